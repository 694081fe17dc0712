using System;

namespace SubWindows
{
    /// <summary>
    /// Reinforcement of a cone-to-cylinder junction without knuckle for one load case.
    /// ConeEndReinforceCalculations: the axial line load f at the end from weight W and moment M
    /// (wind, or seismic with the seismic window's weight factors), Q = P R / 2 + f,
    /// and the area check of Appendix 1-5(d)/(e) for internal pressure (reinforcement needed only
    /// when delta from Table 1-5.1 is below alpha) or 1-8(b)(1)/(c)(1) for external pressure.
    /// TransitionLargeEnd1_8b_3 / TransitionSmallEnd1_8c_3: the moment of inertia of the junction
    /// ring for external pressure, Is = A D^2 AT / 14 and I's = A D^2 AT / 10.9.
    /// Angles are in radians; M is in the vessel's moment unit per foot (converted with 12).
    /// </summary>
    public class ConeEndReinforcement : ICloneable
    {
        public bool isChineseReport { get; set; }
        public bool isLargeEnd { get; set; }
        public bool isWind { get; set; }
        public bool isInternal { get; set; }

        public double cylinderLength { get; set; }
        public double R { get; set; }
        public double Rm { get; set; }
        public double M { get; set; }
        public double W { get; set; }
        public double P { get; set; }
        public double S { get; set; }
        public double E { get; set; }
        public double As { get; set; }
        public double delta { get; set; }
        public double pSsE { get; set; }
        public double k { get; set; }
        public double alpha { get; set; }
        public double D { get; set; }
        public double tc_len { get; set; }
        public double SDS { get; set; }
        public SeismicCodeWinData seismic { get; set; }
        public double ts { get; set; }
        public double tsd { get; set; }
        public double tr { get; set; }

        // Appendix 1-8 inputs.
        public double RL { get; set; }
        public double Rs { get; set; }
        public double LL { get; set; }
        public double Ls { get; set; }
        public double L { get; set; }
        public double DL { get; set; }
        public double Ds { get; set; }
        public double EDT_tmp { get; set; }
        public double A { get; set; }
        public string vChart { get; set; }
        public double I_ { get; set; }

        // Results.
        public double f { get; set; }
        public double Q { get; set; }
        public double Ar { get; set; }
        public double Ae { get; set; }
        public double deltaDeg { get; set; }
        public double alphaDeg { get; set; }
        public string isCheckRequired { get; set; }
        public string isU2gRequired { get; set; }
        public string AreaStatus { get; set; }
        public double Lc { get; set; }
        public double Mfactor { get; set; }
        public double F { get; set; }
        public double AT { get; set; }
        public double B { get; set; }
        public double Is { get; set; }
        public double Is_ { get; set; }
        public string InertiaStatus { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public void ConeEndReinforceCalculations()
        {
            deltaDeg = delta * 180.0 / Math.PI;
            alphaDeg = alpha * 180.0 / Math.PI;
            double Mx = 12.0 * M;
            double wTension = isWind ? 1.0 : seismic.TensileFactor(SDS);
            double wCompression = isWind ? 1.0 : seismic.CompressiveFactor(SDS);
            if (R > 0)
            {
                // Internal pressure: tension positive, so the weight relieves the moment. External
                // pressure: compression positive, so the weight adds to it.
                f = isInternal
                    ? -wTension * W / (2.0 * Math.PI * R) + Mx / (Math.PI * R * R)
                    : wCompression * W / (2.0 * Math.PI * R) + Mx / (Math.PI * R * R);
            }
            Q = P * R / 2.0 + f;
            isU2gRequired = Q < 0 ? "Yes" : "No";

            double tanA = Math.Tan(alpha);
            double SE = S * (E > 0 ? E : 1.0);
            double kk = k > 0 ? k : 1.0;
            if (isInternal)
            {
                isCheckRequired = Math.Abs(delta) >= alpha ? "No" : "Yes";
                Ar = isCheckRequired == "Yes" && SE > 0 ? kk * Q * R * tanA / SE * (1.0 - delta / alpha) : 0.0;
            }
            else
            {
                isCheckRequired = "Yes";
                if (isLargeEnd && Q != 0 && alpha > 0)
                {
                    Ar = kk * Q * R * tanA / SE * (1.0 - 0.25 * ((P * R - Q) / Q) * (delta / alpha));
                }
                else
                {
                    Ar = SE > 0 ? kk * Q * R * tanA / SE : 0.0;
                }
            }
            Ar = Math.Max(Ar, 0.0);

            double cosA = Math.Cos(alpha);
            if (isLargeEnd)
            {
                Ae = (ts - tsd) * Math.Sqrt(R * ts) + (tc_len - tr) * Math.Sqrt(R * tc_len / cosA);
            }
            else
            {
                Ae = 0.78 * Math.Sqrt(R * ts) * ((ts - tsd) + (tc_len - tr) / cosA);
            }
            bool adequate = Ae + As >= Ar;
            AreaStatus = isChineseReport ? (adequate ? "足够" : "不足") : (adequate ? "Adequate" : "Inadequate");
        }

        public void TransitionLargeEnd1_8b_3()
        {
            ConeEndCalculations c = new ConeEndCalculations(RL, Rs, RL, ts, tc_len, alpha, LL, L, As, P, f, DL);
            InertiaCheck(c, DL);
        }

        public void TransitionSmallEnd1_8c_3()
        {
            ConeEndCalculations c = new ConeEndCalculations(Rs, Rs, RL, ts, tc_len, alpha, Ls, L, As, P, f, Ds);
            InertiaCheck(c, Ds);
        }

        private void InertiaCheck(ConeEndCalculations c, double diameter)
        {
            Lc = c.Lc;
            Mfactor = c.Mfactor;
            F = c.F;
            AT = c.AT;
            B = c.B;
            Is = A * diameter * diameter * AT / 14.0;
            Is_ = A * diameter * diameter * AT / 10.9;
            bool adequate = I_ >= Is_;
            InertiaStatus = isChineseReport ? (adequate ? "足够" : "不足") : (adequate ? "Adequate" : "Inadequate");
        }
    }
}
