/*
 * Works out required shell thicknesses and allowable pressures for a vertical cylinder from
 * pressure, a moment and the input W: always for a wind case, and for a seismic case when SDS is
 * nonzero. The constructor copies its inputs into private fields and then runs the calculation
 * methods, which read those fields and write public result fields, so results are ready once
 * construction returns. Net thicknesses are stored as magnitudes; only the wind case records in
 * text whether each net value was tensile or compressive.
 */
using System;

namespace Common
{
    /// <summary>
    /// 直立容器厚度计算
    /// </summary>
    public class VerticalCylinderThickness
    {
        /// <summary>
        /// Private copies of the constructor inputs, read by both calculation methods and not
        /// changed afterwards.
        /// </summary>
        private double P;

        private double R;

        private double S;

        private double Ks;

        private double Ec;

        private double M;

        private double W;

        private double Rm;

        private double t;

        private double SDS;

        public double tp;

        public double tm;

        public double tw_wind;

        public double tw_seismic;

        public double tt_wind;

        public double tt_seismic;

        public double twc_wind;

        public double twc_seismic;

        public double tc_seismic;

        public double tc_wind;

        public double MAWP_wind;

        public double MAWP_seismic;

        public double MAEP_wind;

        public double MAEP_seismic;

        /// <summary>
        /// Set only by the wind method, in the language isChineseReport picks.
        /// </summary>
        public string thkToTensile;

        public string thkToCompressive;

        /// <param name="P">P 内压设计压力,MPa</param>
        /// <param name="R">R 圆筒内半径,mm</param>
        /// <param name="S">S 钢板在设计温度下的许用应力,MPa</param>
        /// <param name="Ec">E 焊缝接头系数。</param>
        /// <param name="M">M 得到的外载荷弯矩值（N.mm）</param>
        /// <param name="Rm">Rm 圆筒平均半径，mm</param>
        /// <param name="t">t 实际圆筒壁厚，mm</param>
        public VerticalCylinderThickness(double W, double P, double R, double S, double Ks, double Ec, double M, double Rm, double t, double SDS, bool isChineseReport)
        {
            this.P = P;
            this.R = R;
            this.S = S;
            this.Ks = Ks;
            this.Ec = Ec;
            this.M = M;
            this.Rm = Rm;
            this.W = W;
            this.t = t;
            this.SDS = SDS;

            ThicknessRequiredWind(isChineseReport);
            // With SDS 0.0 the seismic method is skipped and every seismic output stays 0.0.
            if (SDS != 0.0)
            {
                ThicknessRequiredSeismic();
            }

        }

        private void ThicknessRequiredWind(bool isChineseReport)
        {
            //筒体计算壁厚
            tp = this.P * this.R / (2 * this.S * this.Ks * this.Ec + 0.4 * Math.Abs(this.P));
            // tp example: P 1, R 500, S 100, Ks 1, Ec 1 gives 500 / (200 + 0.4) ≈ 2.495.
            tm = this.M / (Math.PI * this.Rm * this.Rm * this.S * this.Ks * this.Ec);

            //由风弯矩引起的筒体壁厚
            tw_wind = 0.6 * this.W / (2 * Math.PI * this.Rm * this.S * this.Ks * this.Ec);

            //Check Cylinder Thickness For Tensile
            tt_wind = tp + tm - tw_wind;
            // The sign is read before the absolute value is taken: a negative tp + tm - tw_wind is
            // labelled compressive.
            if (isChineseReport)
            {
                if (tt_wind < 0.0)
                    thkToTensile = "压缩";
                else
                    thkToTensile = "拉伸";
            }
            else
            {
                if (tt_wind < 0.0)
                    thkToTensile = "compressive";
                else
                    thkToTensile = "tensile";
            }
            tt_wind = Math.Abs(tt_wind);

            //Check Cylinder Thickness For Compressive
            twc_wind = this.W / (2 * Math.PI * this.Rm * this.S * this.Ks * this.Ec);

            // Mirror of the tensile check: the full twc_wind term adds to tm and tp is subtracted,
            // so a negative net is labelled tensile.
            tc_wind = tm + twc_wind - tp;
            if (isChineseReport)
            {
                if (tc_wind < 0.0)
                    thkToCompressive = "拉伸";
                else
                    thkToCompressive = "压缩";
            }
            else
            {
                if (tc_wind < 0.0)
                    thkToCompressive = "tensile";
                else
                    thkToCompressive = "compressive";
            }
            tc_wind = Math.Abs(tc_wind);

            //Calculated MAWP by Superimposed Wind Moment
            MAWP_wind = 2 * this.S * this.Ks * this.Ec * (this.t - this.tm + this.tw_wind) / (this.R - 0.4 * (this.t - this.tm + this.tw_wind));
            
            //Calculated MAEP by Superimposed Wind Moment
            MAEP_wind = 2 * this.S * this.Ks * (this.t - this.tm - this.tw_wind) / (this.R - 0.4 * (this.t - this.tm - this.tw_wind));
        }

        /// <summary>
        /// Recomputes tp and tm with the wind formulas, giving the same values.
        /// </summary>
        private void ThicknessRequiredSeismic()
        {
            //筒体计算壁厚
            tp = this.P * this.R / (2 * this.S * this.Ks * this.Ec + 0.4 * Math.Abs(this.P));
            tm = this.M / (Math.PI * this.Rm * this.Rm * this.S * this.Ks * this.Ec);


            // SDS lowers the tensile factor from 0.6 and raises the compressive factor from 1.0;
            // with SDS 1.0 they are 0.46 and 1.14.
            tw_seismic = (0.6 - 0.14 * this.SDS) * this.W / (2 * Math.PI * this.Rm * this.S * this.Ks * this.Ec);

            //Check Cylinder Thickness For Tensile
            tt_seismic = Math.Abs(tp + tm - tw_seismic);

            //Check Cylinder Thickness For Compressive
            twc_seismic = (1.0 + 0.14 * this.SDS) * this.W / (2 * Math.PI * this.Rm * this.S * this.Ks * this.Ec);

            // Only magnitudes are kept; no label records whether the net was negative.
            tc_seismic = Math.Abs(tm + twc_seismic - tp);

            //Calculated MAWP by Superimposed Seismic Moment
            MAWP_seismic = 2 * this.S * this.Ks * this.Ec * (this.t - this.tm + this.tw_seismic) / (this.R - 0.4 * (this.t - this.tm + this.tw_seismic));
            
            //Calculated MAEP by Superimposed Seismic Moment
            MAEP_seismic = 2 * this.S * this.Ks * (this.t - this.tm - this.tw_seismic) / (this.R - 0.4 * (this.t - this.tm - this.tw_seismic));
        }
    }
}
