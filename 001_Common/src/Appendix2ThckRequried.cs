using System;

namespace Common
{
    /// <summary>
    /// Required thickness and pressure ratings of an Appendix 2 flange. The flange is described by
    /// the factors its calculation already found (B, Y, Z, e, T, d, f, V, g0, g1, h0, K, KI) and
    /// by its design moments (Mo, Mg, Moe, Mge). Stresses follow 2-7: with a hub
    /// SH = f M / (L g1^2 B), SR = (1.33 t e + 1) M / (L t^2 B), ST = Y M / (t^2 B) - Z SR,
    /// L = (t e + 1) / T + t^3 / d, J = 52.14 V M / (L E g0^2 KI h0); without a hub (loose ring,
    /// lap joint, split ring, reverse loose, full face) ST = Y M / (t^2 B) and
    /// J = 109.4 M / (E t^3 KI ln K); a full-face gasket's seating moment gives the radial stress
    /// 6 Mg / (t^2 (pi C - n d1)). Limits 2-8: SH &lt;= min(1.5 Sf, 2.5 Sn), SR, ST, (SH + SR)/2,
    /// (SH + ST)/2 &lt;= Sf, J &lt;= J (the rigidity target). Appendix2MinThkRequired bisects for
    /// the least thickness meeting every limit in the operating (Sfo, Sno, Eo), seating (Sfa,
    /// Sna, Est) and external (Sfv, Snv, Ev) cases. The P methods give the largest pressure at a
    /// thickness: stresses grow in proportion to the pressure moment, so each limit gives a
    /// pressure, the least of them governs (governedBy names it), and the bolt load
    /// Ab Sb &gt;= H + Hp bounds it too.
    /// </summary>
    public class Appendix2ThckRequried
    {
        public double e, T, d, f = 1.0, g0, g1, h0, V;
        public double B, Y, Z, K, KI = 0.3;
        public double Mo, Moe, Mg, Mge;
        public double Sfo, Sno, Sfa, Sna, Sfv, Snv;
        public double Eo, Est, Ev;
        public double J = 1.0;
        public double C, d1, n, hG_G, hG_GG;
        public double hD, hT, hG, G, b, m, y;
        public double Ab, Am1, Am2, Sa, Sb;
        public bool hasHub;
        public string governedBy = "";

        private readonly bool isChineseReport;

        public Appendix2ThckRequried(bool isChineseReport)
        {
            this.isChineseReport = isChineseReport;
        }

        /// <summary>Whether the flange type is calculated with hub stresses.</summary>
        private bool HubModel(int flgTypeIndex)
        {
            switch (flgTypeIndex)
            {
                case 0: case 3: case 4: case 5: case 6: case 7:
                    return true;
                case 9: case 10:
                    return hasHub;
                default:
                    return false;
            }
        }

        private static bool FullFace(int flgTypeIndex)
        {
            return flgTypeIndex == 1 || flgTypeIndex == 4;
        }

        /// <summary>
        /// Least thickness that keeps every stress and the rigidity index within the limits for
        /// the operating, seating and external design moments, found by bisection to tol.
        /// </summary>
        public double Appendix2MinThkRequired(double t, double tol, int flgTypeIndex)
        {
            double lo = tol;
            double hi = Math.Max(t, tol) * 2.0;
            int guard = 0;
            while (!Passes(hi, flgTypeIndex) && guard++ < 60)
            {
                hi *= 2.0;
            }
            if (!Passes(hi, flgTypeIndex)) return hi;
            while (hi - lo > tol)
            {
                double mid = 0.5 * (lo + hi);
                if (Passes(mid, flgTypeIndex)) hi = mid;
                else lo = mid;
            }
            return hi;
        }

        private bool Passes(double t, int type)
        {
            bool hub = HubModel(type);
            if (Ratio(t, Mo, Sfo, Sno, Eo, hub, false) > 1.0) return false;
            if (Ratio(t, Moe, Sfv, Snv, Ev, hub, false) > 1.0) return false;
            bool seatingFullFace = FullFace(type);
            if (Ratio(t, Mg, Sfa, Sna, Est, hub, seatingFullFace) > 1.0) return false;
            if (Ratio(t, Mge, Sfa, Sna, Est, hub, seatingFullFace) > 1.0) return false;
            return true;
        }

        /// <summary>
        /// Largest ratio of stress to its limit (and of J to its target) at thickness t under
        /// moment M; the name of the governing check is kept in lastCheck.
        /// </summary>
        private double Ratio(double t, double M, double Sf, double Sn, double E, bool hub, bool fullFaceSeating)
        {
            M = Math.Abs(M);
            double worst = 0.0;
            lastCheck = "";
            if (M <= 0 || t <= 0) return 0.0;
            if (fullFaceSeating)
            {
                double SR = 6.0 * M / (t * t * (Math.PI * C - n * d1));
                Take(ref worst, SR / Sf, Names.SR);
                if (hub)
                {
                    double L = Lfactor(t);
                    Take(ref worst, 52.14 * V * M / (L * E * g0 * g0 * KI * h0) / J, Names.J);
                }
                else if (K > 1)
                {
                    Take(ref worst, 109.4 * M / (E * t * t * t * KI * Math.Log(K)) / J, Names.J);
                }
                return worst;
            }
            if (hub)
            {
                double L = Lfactor(t);
                double SH = f * M / (L * g1 * g1 * B);
                double SR = (1.33 * t * e + 1.0) * M / (L * t * t * B);
                double ST = Y * M / (t * t * B) - Z * SR;
                double SHallow = Sn > 0 ? Math.Min(1.5 * Sf, 2.5 * Sn) : 1.5 * Sf;
                Take(ref worst, SH / SHallow, Names.SH);
                Take(ref worst, SR / Sf, Names.SR);
                Take(ref worst, ST / Sf, Names.ST);
                Take(ref worst, 0.5 * (SH + SR) / Sf, Names.SHSR);
                Take(ref worst, 0.5 * (SH + ST) / Sf, Names.SHST);
                Take(ref worst, 52.14 * V * M / (L * E * g0 * g0 * KI * h0) / J, Names.J);
            }
            else
            {
                double ST = Y * M / (t * t * B);
                Take(ref worst, ST / Sf, Names.ST);
                double k = K > 1 ? K : 0.0;
                if (k > 1)
                {
                    Take(ref worst, 109.4 * M / (E * t * t * t * KI * Math.Log(k)) / J, Names.J);
                }
            }
            return worst;
        }

        private double Lfactor(double t)
        {
            return (t * e + 1.0) / T + t * t * t / d;
        }

        private string lastCheck = "";

        private enum Names { SH, SR, ST, SHSR, SHST, J, Bolt }

        private void Take(ref double worst, double ratio, Names name)
        {
            if (double.IsNaN(ratio) || double.IsInfinity(ratio)) return;
            if (ratio > worst)
            {
                worst = ratio;
                lastCheck = Describe(name);
            }
        }

        private string Describe(Names name)
        {
            switch (name)
            {
                case Names.SH: return isChineseReport ? "纵向轴颈应力 SH" : "longitudinal hub stress SH";
                case Names.SR: return isChineseReport ? "径向应力 SR" : "radial flange stress SR";
                case Names.ST: return isChineseReport ? "切向应力 ST" : "tangential flange stress ST";
                case Names.SHSR: return isChineseReport ? "(SH + SR)/2" : "(SH + SR)/2";
                case Names.SHST: return isChineseReport ? "(SH + ST)/2" : "(SH + ST)/2";
                case Names.J: return isChineseReport ? "法兰刚性指标 J" : "flange rigidity index J";
                default: return isChineseReport ? "螺栓载荷" : "bolt load";
            }
        }

        /// <summary>
        /// Pressure at which the flange reaches its first limit, for a moment growing as
        /// momentPerPressure times P; the bolt load limit applies to internal pressure.
        /// </summary>
        private double Rate(double t, double Sf, double Sn, double E, double momentPerPressure, bool hub, bool internalPressure, double boltLoadPerPressure)
        {
            momentPerPressure = Math.Abs(momentPerPressure);
            double Pmax = double.MaxValue;
            string by = "";
            if (momentPerPressure > 0)
            {
                double r = Ratio(t, momentPerPressure, Sf, Sn, E, hub, false);
                if (r > 0)
                {
                    Pmax = 1.0 / r;
                    by = lastCheck;
                }
            }
            if (internalPressure && boltLoadPerPressure > 0 && Ab > 0 && Sb > 0)
            {
                double Pbolt = Ab * Sb / boltLoadPerPressure;
                if (Pbolt < Pmax)
                {
                    Pmax = Pbolt;
                    by = Describe(Names.Bolt);
                }
            }
            governedBy = by;
            return Pmax == double.MaxValue ? 0.0 : Pmax;
        }

        private double BoltLoadPerPressure(bool fullFace)
        {
            double perP = 0.785 * G * G + 2.0 * b * Math.PI * G * m;
            if (fullFace && hG_G > 0)
            {
                perP += hG / hG_G * 2.0 * b * Math.PI * G * m;
            }
            return perP;
        }

        /// <summary>Moment per unit pressure of a gasketed flange inside the bolt circle.</summary>
        private double MomentPerPressure(bool internalPressure, double factor)
        {
            double mpp = internalPressure
                ? 0.785 * B * B * hD + 0.785 * (G * G - B * B) * hT + 2.0 * b * Math.PI * G * m * hG
                : 0.785 * B * B * (hD - hG) + 0.785 * (G * G - B * B) * (hT - hG);
            return factor * mpp;
        }

        private double ModulusFor(double Sf, bool reportMAWP)
        {
            if (!reportMAWP) return Ev;
            return Sf == Sfa && Sfa != Sfo ? Est : Eo;
        }

        /// <summary>Integral flange with hub (ring type integral, slip-on integral).</summary>
        public double P06(double t, double Sf, double Sn, bool reportMAWP)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, 1.0), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Ring type flange with full-face gasket.</summary>
        public double P1(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, momentPerPressure, false, true, BoltLoadPerPressure(true));
        }

        public double P1V(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, momentPerPressure, false, false, 0);
        }

        /// <summary>Ring type loose flange.</summary>
        public double P2(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, momentPerPressure, false, true, BoltLoadPerPressure(false));
        }

        public double P2V(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, momentPerPressure, false, false, 0);
        }

        /// <summary>Weld neck integral flange.</summary>
        public double P3(double t, double Sf, double Sn, bool reportMAWP)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, 1.0), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Slip-on flange with full-face gasket (hub stresses in operation).</summary>
        public double P4(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            double Sn = E == Est && Est != Eo ? Sna : Sno;
            return Rate(t, Sf, Sn, E, momentPerPressure, true, true, BoltLoadPerPressure(true));
        }

        public double P4V(double t, double Sf, double E, double K, double momentPerPressure)
        {
            this.K = K;
            return Rate(t, Sf, Snv, E, momentPerPressure, true, false, 0);
        }

        /// <summary>Slip-on loose flange with hub.</summary>
        public double P5(double t, double Sf, double Sn, bool reportMAWP)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, 1.0), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Reverse integral flange (factors already adjusted for the reverse form).</summary>
        public double P_reverse(double t, double Sf, double Sn, bool reportMAWP)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, 1.0), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Reverse loose flange (no hub), moment per unit pressure given.</summary>
        public double P(double t, double Sf, double E, double K, double M, bool reportMAWP)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, M, false, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Lap joint loose flange with hub.</summary>
        public double P9(double t, double Sf, double Sn, bool reportMAWP)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, 1.0), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Lap joint loose flange without hub, moment per unit pressure given.</summary>
        public double P9NoHub(double t, double Sf, double E, double K, double momentPerPressure, bool reportMAWP)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, momentPerPressure, false, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Split loose flange with hub; fPair scales the moments (2-9).</summary>
        public double P10(double t, double Sf, double Sn, bool reportMAWP, double fPair)
        {
            return Rate(t, Sf, Sn, ModulusFor(Sf, reportMAWP), MomentPerPressure(reportMAWP, fPair), true, reportMAWP, BoltLoadPerPressure(false));
        }

        /// <summary>Split loose flange without hub; fPair scales the moment (2-9).</summary>
        public double P10NoHub(double t, double Sf, double E, double K, double momentPerPressure, bool reportMAWP, double fPair)
        {
            this.K = K;
            return Rate(t, Sf, 0, E, fPair * momentPerPressure, false, reportMAWP, BoltLoadPerPressure(false));
        }
    }
}
