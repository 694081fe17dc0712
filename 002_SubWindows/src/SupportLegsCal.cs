using System;

namespace SubWindows
{
    /// <summary>
    /// One support leg under its axial load P1 and horizontal load Vn, checked as an AISC (ASD)
    /// beam-column: Cc = sqrt(2 pi^2 E / Fy), Fa from KL/r (E2-1 below Cc, E2-2 above),
    /// F'e = 12 pi^2 E / (23 (KL/r)^2), Fb = 0.66 Fy, St = 0.6 Fy, and the interaction ratios
    /// H1-1 = fa/Fa + Cm fb / ((1 - fa/F'e) Fb) per axis and H1-2 = fa/(0.6 Fy) + fb/Fb. The
    /// axial load bends the leg through the eccentricity Ecc; an unbraced leg also takes Vn as a
    /// cantilever of length l, a braced leg passes it to its n_brace braces (chord c1, height h1)
    /// whose force fn, compressive stress fa and weld are checked too.
    /// </summary>
    public class SupportLegsCal
    {
        public double P1 { get; set; }
        public double Vn { get; set; }
        public double N { get; set; }
        public bool isBraced { get; set; }
        public double E_leg { get; set; }
        public double Fy { get; set; }
        public double K { get; set; }
        public double l { get; set; }
        public double A { get; set; }
        public double Ecc { get; set; }
        public double Ix { get; set; }
        public double Iy { get; set; }
        public double Cx { get; set; }
        public double Cy { get; set; }
        public double Cmx { get; set; }
        public double Cmy { get; set; }
        public double c1 { get; set; }
        public double h1 { get; set; }
        public double n_brace { get; set; }
        public double Imin { get; set; }
        public double Ab_brace { get; set; }
        public double k1 { get; set; }
        public double Sy_brace { get; set; }
        public double E_brace { get; set; }
        public double Fy_brace { get; set; }
        public double Sbw { get; set; }
        public double wbw { get; set; }
        public double lbw { get; set; }

        public double Cc { get; set; }
        public double KLr { get; set; }
        public double Fa { get; set; }
        public double Fb { get; set; }
        public double Fex { get; set; }
        public double Fey { get; set; }
        public double St { get; set; }
        public double fa { get; set; }
        public double fa_leg { get; set; }
        public double fbx { get; set; }
        public double fby { get; set; }
        public double H1_1 { get; set; }
        public double H1_2 { get; set; }
        public double fn { get; set; }
        public double BraceLength { get; set; }
        public double BraceFa { get; set; }
        public double BraceWeldStress { get; set; }

        public void CalH11H12()
        {
            double rx = A > 0 ? Math.Sqrt(Ix / A) : 0.0;
            double ry = A > 0 ? Math.Sqrt(Iy / A) : 0.0;
            double r = Math.Min(rx, ry);
            Cc = Fy > 0 ? Math.Sqrt(2.0 * Math.PI * Math.PI * E_leg / Fy) : 0.0;
            KLr = r > 0 ? K * l / r : 0.0;
            Fa = ColumnAllowable(KLr, Cc, Fy, E_leg);
            double KLrx = rx > 0 ? K * l / rx : 0.0;
            double KLry = ry > 0 ? K * l / ry : 0.0;
            Fex = KLrx > 0 ? 12.0 * Math.PI * Math.PI * E_leg / (23.0 * KLrx * KLrx) : double.MaxValue;
            Fey = KLry > 0 ? 12.0 * Math.PI * Math.PI * E_leg / (23.0 * KLry * KLry) : double.MaxValue;
            Fb = 0.66 * Fy;
            St = 0.6 * Fy;

            fa_leg = A > 0 ? Math.Abs(P1) / A : 0.0;
            double Mh = isBraced ? 0.0 : Vn * l;
            fbx = Ix > 0 ? Math.Abs(P1) * Ecc * Cy / Ix : 0.0;
            fby = Iy > 0 ? Mh * Cx / Iy : 0.0;
            double ax = Fex > 0 ? Math.Max(1.0 - fa_leg / Fex, 1e-9) : 1.0;
            double ay = Fey > 0 ? Math.Max(1.0 - fa_leg / Fey, 1e-9) : 1.0;
            H1_1 = (Fa > 0 ? fa_leg / Fa : 0.0) + (Fb > 0 ? Cmx * fbx / (ax * Fb) + Cmy * fby / (ay * Fb) : 0.0);
            H1_2 = (Fy > 0 ? fa_leg / (0.6 * Fy) : 0.0) + (Fb > 0 ? (fbx + fby) / Fb : 0.0);
            fa = fa_leg;

            if (isBraced && n_brace > 0)
            {
                double angle = c1 > 0 ? Math.Atan(h1 / c1) : Math.PI / 2.0;
                BraceLength = Math.Sqrt(c1 * c1 + h1 * h1);
                // The shear of the leg bay is shared by its braces along their inclined length.
                fn = Vn / (n_brace * Math.Cos(angle));
                fa = Ab_brace > 0 ? fn / Ab_brace : 0.0;
                double rb = Ab_brace > 0 ? Math.Sqrt(Imin / Ab_brace) : 0.0;
                double KLrb = rb > 0 ? k1 * BraceLength / rb : 0.0;
                double Ccb = Fy_brace > 0 ? Math.Sqrt(2.0 * Math.PI * Math.PI * E_brace / Fy_brace) : 0.0;
                BraceFa = ColumnAllowable(KLrb, Ccb, Fy_brace, E_brace);
                BraceWeldStress = wbw * lbw > 0 ? fn / (0.707 * wbw * lbw) : 0.0;
            }
        }

        /// <summary>AISC allowable compressive stress for the slenderness KL/r.</summary>
        private static double ColumnAllowable(double KLr, double Cc, double Fy, double E)
        {
            if (KLr <= 0 || Cc <= 0) return 0.6 * Fy;
            if (KLr <= Cc)
            {
                double ratio = KLr / Cc;
                double FS = 5.0 / 3.0 + 3.0 * ratio / 8.0 - ratio * ratio * ratio / 8.0;
                return (1.0 - ratio * ratio / 2.0) * Fy / FS;
            }
            return 12.0 * Math.PI * Math.PI * E / (23.0 * KLr * KLr);
        }
    }
}
