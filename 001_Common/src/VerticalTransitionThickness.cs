/*
 * Computes shell thicknesses for a section inclined by alpha radians (each term divided by
 * cos(alpha)) under pressure, bending moment and weight, for a wind case, a seismic case or both,
 * plus the pressures a given thickness t allows. Each constructor stores its inputs, then runs the
 * calculation routines, which fill the public result properties. Setting properties later
 * recomputes nothing. Both routines write the same tp, tm, tw, twc, MAWP, MAEP and label fields,
 * so when both run, the later one's values remain.
 */
using System;

namespace Common
{
    public class VerticalTransitionThickness
    {
        public double tt_wind { get; set; }

        public double tc_wind { get; set; }

        public double tt_seismic { get; set; }

        public double tc_seismic { get; set; }

        public double MAWP { get; set; }

        public double MAEP { get; set; }

        public double tp { get; set; }

        public double tm { get; set; }

        public double tw { get; set; }

        public double twc { get; set; }

        public double P { get; set; }
        public double R { get; set; }
        public double St { get; set; }
        public double Sc { get; set; }
        public double Ks { get; set; }
        public double Ec { get; set; }
        public double M { get; set; }
        public double W { get; set; }
        public double Rm { get; set; }
        public double t { get; set; }
        public double SDS { get; set; }
        public double alpha { get; set; }

        public double Angle { get; set; }

        public double IDT_tmp { get; set; }

        public double totalCor_len { get; set; }

        public string Condition { get; set; }

        /// <summary>
        /// Name the sign of each net thickness before Math.Abs is applied, from the last routine
        /// run.
        /// </summary>
        public string thkToTensile { get; set; }
        public string thkToCompressive { get; set; }

        public VerticalTransitionThickness(double W, double P, double R, double St, double Sc, double Ks, double Ec, double M, double Rm, double t, double SDS, double alpha, bool isWind)
        {
            this.P = P;
            this.R = R;
            this.St = St;
            this.Sc = Sc;
            this.Ks = Ks;
            this.Ec = Ec;
            this.M = M;
            this.Rm = Rm;
            this.W = W;
            this.t = t;
            this.SDS = SDS;
            this.alpha = alpha;

            // Converts radians to degrees, e.g. alpha = π/6 gives 30; only this constructor sets
            // Angle.
            this.Angle = (180.0 * alpha) / Math.PI;

            if (isWind)
                ThicknessRequiredWind();
            else
                ThicknessRequiredSeismic();
        }

        public VerticalTransitionThickness(double W, double P, double R, double St, double Ks, double Ec, double M, double Rm, double t, double SDS, double alpha)
        {
            this.P = P;
            this.R = R;
            this.St = St;
            // The compressive allowable is taken equal to the tensile allowable here.
            this.Sc = St;
            this.Ks = Ks;
            this.Ec = Ec;
            this.M = M;
            this.Rm = Rm;
            this.W = W;
            this.t = t;
            this.SDS = SDS;
            this.alpha = alpha;

            ThicknessRequiredWind();
            // Seismic runs second, so tp, tm, tw, twc, MAWP, MAEP and the labels keep seismic
            // values, while tt_wind and tc_wind keep the wind results.
            ThicknessRequiredSeismic();
        }

        private void ThicknessRequiredWind()
        {
            // Using |P| in the denominator keeps it positive under vacuum, while tp takes P's
            // sign. Example: P=100, R=50, St=20000, Ks=Ec=1, alpha=0 gives 5000/40040 ≈ 0.125.
            tp = P * R / (2 * St * Ks * Ec + 0.4 * Math.Abs(P)) / Math.Cos(alpha);
            tm = M / (Math.PI * Rm * Rm * St * Ks * Ec) / Math.Cos(alpha);
            tw = W / (2 * Math.PI * Rm * St * Ks * Ec) / Math.Cos(alpha);
            // On the tension side, pressure and moment add while weight relieves; Math.Abs drops
            // the sign, which thkToTensile records.
            tt_wind = Math.Abs(tp + tm - tw);

            // Same weight term as tw but divided by the compressive allowable Sc.
            twc = W / (2 * Math.PI * Rm * Sc * Ks * Ec) / Math.Cos(alpha);
            tc_wind = Math.Abs(tm + twc - tp);

            // Weight adds to the usable thickness for internal pressure and is subtracted for
            // external pressure; that thickness times cos(alpha) undoes the cone factor of tp, and
            // if R equals 0.4 times it, the result is infinite.
            MAWP = 2 * St * Ks * Ec * (t - tm + tw) * Math.Cos(alpha) / (R - 0.4 * (t - tm + tw) * Math.Cos(alpha));
            MAEP = 2 * Sc * Ks * (t - tm - tw) * Math.Cos(alpha) / (R - 0.4 * (t - tm - tw) * Math.Cos(alpha));

            // A net value of exactly zero is labelled Tensile.
            if (tp + tm - tw >= 0)
            {
                this.thkToTensile = "Tensile";
            }
            else
            {
                this.thkToTensile = "Compressive";
            }
            // Compression side: moment and weight add while pressure relieves; zero is labelled
            // Compressive.
            if (tm + twc - tp >= 0)
            {
                this.thkToCompressive = "Compressive";
            }
            else
            {
                this.thkToCompressive = "Tensile";
            }
        }

        private void ThicknessRequiredSeismic()
        {
            //Seismic
            tp = P * R / (2 * St * Ks * Ec + 0.4 * Math.Abs(P)) / Math.Cos(alpha);
            tm = M / (Math.PI * Rm * Rm * St * Ks * Ec) / Math.Cos(alpha);
            // Seismic weight factors: the tension side scales weight by 0.6 - 0.14·SDS and the
            // compression side by 1 + 0.14·SDS; SDS = 1 gives 0.46 and 1.14.
            tw = (0.6 - 0.14 * SDS) * W / (2 * Math.PI * Rm * St * Ks * Ec) / Math.Cos(alpha);
            tt_seismic = Math.Abs(tp + tm - tw);

            twc = (1 + 0.14 * SDS) * W / (2 * Math.PI * Rm * Sc * Ks * Ec) / Math.Cos(alpha);
            tc_seismic = Math.Abs(tm + twc - tp);

            // Same limit formulas as the wind case, but tw now carries the seismic factor.
            MAWP = 2 * St * Ks * Ec * (t - tm + tw) * Math.Cos(alpha) / (R - 0.4 * (t - tm + tw) * Math.Cos(alpha));
            MAEP = 2 * Sc * Ks * (t - tm - tw) * Math.Cos(alpha) / (R - 0.4 * (t - tm - tw) * Math.Cos(alpha));

            if (tp + tm - tw >= 0)
            {
                this.thkToTensile = "Tensile";
            }
            else
            {
                this.thkToTensile = "Compressive";
            }
            if (tm + twc - tp >= 0)
            {
                this.thkToCompressive = "Compressive";
            }
            else
            {
                this.thkToCompressive = "Tensile";
            }
        }
    }
}
