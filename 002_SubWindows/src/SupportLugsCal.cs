using System;

namespace SubWindows
{
    /// <summary>
    /// Stresses in one ring of a lug support with top and base rings (girder support), for one
    /// load case, at a support or midway between supports. The lug reaction Q acting at the
    /// distance a from the shell is resisted by a couple of radial forces H = Q a / h on the two
    /// rings (h apart). Each ring, with the shell width 0.78 sqrt(R t) on each side of it, is a
    /// ring under n equal radial loads H (theta = pi / n): at a load M = H R / 2 (1/theta -
    /// cot theta), T = H / 2 cot theta; between loads M = H R / 2 (1/sin theta - 1/theta),
    /// T = H / (2 sin theta). The stresses at the ring's outer edge and at the shell follow from
    /// T / A and M c / I; the shell adds its pressure hoop stress P R / t.
    /// </summary>
    public class SupportLugsCal
    {
        public string LoadCase { get; set; }
        public string Location { get; set; }
        public string Ring { get; set; }
        public double W { get; set; }
        public double M { get; set; }
        public double n { get; set; }
        public double Dl { get; set; }
        public double Q { get; set; }
        public double a { get; set; }
        public double h { get; set; }
        public double H { get; set; }
        public double R { get; set; }
        public double t { get; set; }
        public double P { get; set; }
        public double theta { get; set; }
        public double br { get; set; }
        public double tr { get; set; }
        public double be { get; set; }
        public double A { get; set; }
        public double yc { get; set; }
        public double I { get; set; }
        public double Mr { get; set; }
        public double T { get; set; }
        public double StressRing { get; set; }
        public double StressShell { get; set; }
        public double AllowableRing { get; set; }
        public double AllowableShell { get; set; }
        public string RingStatus { get; set; }
        public string ShellStatus { get; set; }

        public SupportLugsCal(string loadCase, bool atSupport, bool topRing, double W, double M, double n, double Dl,
            double a, double h, double R, double t, double P, double br, double tr, double Sring, double Sshell, bool chinese)
        {
            LoadCase = loadCase;
            Location = atSupport ? (chinese ? "支座处" : "At support") : (chinese ? "支座之间" : "Between supports");
            Ring = topRing ? (chinese ? "顶环" : "Top ring") : (chinese ? "底环" : "Base ring");
            this.W = W;
            this.M = M;
            this.n = n;
            this.Dl = Dl;
            this.a = a;
            this.h = h;
            this.R = R;
            this.t = t;
            this.P = P;
            this.br = br;
            this.tr = tr;
            AllowableRing = Sring;
            AllowableShell = Sshell;

            // Heaviest lug reaction: its share of the weight plus the overturning moment.
            Q = n > 0 ? W / n + (Dl > 0 ? 4.0 * M / (n * Dl) : 0.0) : 0.0;
            H = h > 0 ? Q * a / h : 0.0;
            theta = n > 0 ? Math.PI / n : 0.0;

            // Ring section: the ring plate standing out from the shell plus the effective shell.
            be = 2.0 * 0.78 * Math.Sqrt(R * t);
            double Ashell = be * t;
            double Aring = br * tr;
            A = Ashell + Aring;
            // Distances measured outward from the inside face of the shell.
            double yShell = t / 2.0;
            double yRing = t + br / 2.0;
            yc = A > 0 ? (Ashell * yShell + Aring * yRing) / A : 0.0;
            I = be * Math.Pow(t, 3) / 12.0 + Ashell * Math.Pow(yc - yShell, 2)
                + tr * Math.Pow(br, 3) / 12.0 + Aring * Math.Pow(yRing - yc, 2);
            double cRing = t + br - yc;
            double cShell = yc;

            if (theta > 0)
            {
                if (atSupport)
                {
                    Mr = H * R / 2.0 * (1.0 / theta - 1.0 / Math.Tan(theta));
                    T = H / 2.0 / Math.Tan(theta);
                }
                else
                {
                    Mr = H * R / 2.0 * (1.0 / Math.Sin(theta) - 1.0 / theta);
                    T = H / (2.0 * Math.Sin(theta));
                }
            }
            StressRing = (A > 0 ? T / A : 0.0) + (I > 0 ? Mr * cRing / I : 0.0);
            StressShell = (A > 0 ? T / A : 0.0) + (I > 0 ? Mr * cShell / I : 0.0) + (t > 0 ? P * R / t : 0.0);
            RingStatus = Status(Math.Abs(StressRing) <= AllowableRing, chinese);
            ShellStatus = Status(Math.Abs(StressShell) <= AllowableShell, chinese);
        }

        private static string Status(bool ok, bool chinese)
        {
            return chinese ? (ok ? "可以接受" : "不可接受") : (ok ? "Acceptable" : "Not acceptable");
        }
    }
}
