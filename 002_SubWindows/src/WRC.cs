using System;
using System.Collections.Generic;
using System.Globalization;
using Common;

namespace SubWindows
{
    /// <summary>
    /// WRC 537 (WRC 107 curves as refitted) local stresses in the shell at an attachment: a nozzle
    /// (WRC537Nozzle, loads from the nozzle's WRC 107 load cases) or a lug, trunnion or ear
    /// (WRC537Attachment, loads set by the calling report). The curve work is done by
    /// Common.WRC537 on uc.dsWRC; this class picks the shell and attachment geometry, runs every
    /// load case, keeps the governing one and checks it: Pl (largest membrane stress) against
    /// Sl_max = 1.5 S, Pl + Pb + Q (largest stress intensity) against Smax = 3 S.
    /// Loads follow the WRC 107 sign convention: P radial, Vc/VL shears, Mc/ML moments, Mt torsion
    /// (V1 = VL, V2 = Vc, M1 = Mc, M2 = ML on a sphere).
    /// </summary>
    public class WRC
    {
        public NozzleTypesWin frmNozzleTypesWin;
        public NozzleDetailsWin frmNozzleDetailsWin;
        public List<string> lstWRC107;
        public WRC537 WRC537obj = new WRC537();

        public bool IsOnFirstHead;
        public bool IsOnSecondHead;
        public bool isRoundAttch;
        public bool isHollowAttch;
        public bool isNozzleWRC;

        public double nozzleOD { get; set; }
        public double nozzleID { get; set; }
        /// <summary>Pressure stress intensification factor applied to the pressure terms.</summary>
        public double I { get; set; } = 1.0;
        /// <summary>Internal pressure acting with the loads (0 for hot shut down).</summary>
        public double P { get; set; }
        public string LoadCase { get; set; }
        public double Pr { get; set; }
        public double Mc { get; set; }
        public double Vc { get; set; }
        public double ML { get; set; }
        public double VL { get; set; }
        public double Mt { get; set; }
        /// <summary>Shell mean radius and thickness used, attachment outer radius.</summary>
        public double Rm { get; set; }
        public double T { get; set; }
        public double ro { get; set; }
        public double c1 { get; set; }
        public double c2 { get; set; }
        /// <summary>Nondimensional attachment parameter (sphere only, 0 on a cylinder).</summary>
        public double U { get; set; }
        public double gamma { get; set; }
        public double beta { get; set; }
        public double S { get; set; }
        public double Pl_x { get; set; }
        public double Pl_y { get; set; }
        public double Pl { get; set; }
        public double Pl_Pb_Q { get; set; }
        public double Sl_max { get; set; }
        public double Smax { get; set; }
        public string IsOverStressed { get; set; } = "No";

        /// <summary>
        /// Local stresses in the shell at a nozzle, for each load case of lstWRC107
        /// ("name;P;V1;V2;M1;M2;MT"); the governing case is kept. With isNozzleWRC the check is
        /// at the nozzle OD on shell plus pad; without it, at the pad edge on the shell alone.
        /// </summary>
        public void WRC537Nozzle(UserControl1 uc)
        {
            NozzleStress ns = new NozzleStress(frmNozzleTypesWin, frmNozzleDetailsWin, P, uc);
            bool onSphere = IsOnFirstHead || IsOnSecondHead || ns.isOnHead;

            double Tshell = ns.t;
            double rAttach = ns.dno / 2.0;
            if (ns.te > 0 && isNozzleWRC)
            {
                Tshell = ns.t + ns.te;
            }
            else if (ns.te > 0)
            {
                rAttach = ns.dno / 2.0 + ns.Wp;
            }
            if (rAttach <= 0) rAttach = nozzleOD / 2.0;

            S = ns.S;
            Sl_max = 1.5 * S;
            WRC107LocalStress frmLoads = frmNozzleDetailsWin != null ? frmNozzleDetailsWin.RefToWRC107LocalStress : null;
            if (frmLoads != null)
            {
                if (double.TryParse(frmLoads.txtPS_P.Text, out double sUser) && sUser > 0)
                {
                    S = sUser;
                    Sl_max = 1.5 * S;
                }
                if (double.TryParse(frmLoads.txtPA_P.Text, out double saUser) && saUser > 0)
                {
                    Sl_max = saUser;
                }
                if (frmLoads.chUserDefinedSIF.Checked && double.TryParse(frmLoads.txtNozzleSIF.Text, out double sifUser))
                {
                    I = sifUser;
                }
            }
            Smax = 3.0 * S;

            List<double[]> cases = new List<double[]>();
            List<string> names = new List<string>();
            if (lstWRC107 != null)
            {
                foreach (string entry in lstWRC107)
                {
                    string[] parts = entry.Split(';');
                    if (parts.Length != 7) continue;
                    double[] v = new double[6];
                    for (int k = 0; k < 6; k++)
                    {
                        double.TryParse(parts[k + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out v[k]);
                    }
                    cases.Add(v);
                    names.Add(parts[0]);
                }
            }
            if (cases.Count == 0)
            {
                cases.Add(new double[6]);
                names.Add("Pressure only");
            }

            WRC537 governing = null;
            double[] governingLoads = null;
            string governingName = "";
            foreach (double[] v in cases)
            {
                // v: P, V1, V2, M1, M2, MT
                Pr = v[0];
                VL = v[1];
                Vc = v[2];
                Mc = v[3];
                ML = v[4];
                Mt = v[5];
                WRC537Attachment(uc, onSphere, ns.Ri + Tshell / 2.0, Tshell, ns.Ri, rAttach, 0, 0, ns.tn);
                if (governing == null || WRC537obj.Pl_Pb_Q > governing.Pl_Pb_Q)
                {
                    governing = WRC537obj;
                    governingLoads = v;
                    governingName = names[cases.IndexOf(v)];
                }
            }
            WRC537obj = governing;
            LoadCase = governingName;
            Pr = governingLoads[0];
            VL = governingLoads[1];
            Vc = governingLoads[2];
            Mc = governingLoads[3];
            ML = governingLoads[4];
            Mt = governingLoads[5];
            Summarize();
        }

        /// <summary>
        /// Local stresses for one set of loads (Pr, Mc, ML, Vc, VL, Mt already set). Rm and T are
        /// the shell mean radius and thickness, Ri the inside radius for the pressure stress,
        /// ro the attachment outer radius (round) or c1/c2 the half lengths in the circumferential
        /// and longitudinal directions (rectangular), tAttach the wall of a hollow attachment.
        /// </summary>
        public void WRC537Attachment(UserControl1 uc, bool onSphere, double Rm, double T, double Ri, double ro, double c1, double c2, double tAttach)
        {
            this.Rm = Rm;
            this.T = T;
            this.ro = ro;
            this.c1 = c1;
            this.c2 = c2;
            WRC537 w = new WRC537();
            w.dsWRC = uc.dsWRC;
            w.I = I;
            w.P = P;
            w.Ri = Ri;
            w.T = T;
            w.Pr = Pr;
            w.MT = Mt;
            bool round = isRoundAttch || c1 <= 0;
            if (onSphere)
            {
                w.isRoundAttch = round;
                w.isSquareAttch = !round;
                w.isHollowAttch = isHollowAttch;
                w.isSolidAttch = !isHollowAttch;
                w.ro = round ? ro : Math.Sqrt(c1 * c2);
                w.c1 = Math.Sqrt(Math.Max(c1, 0) * Math.Max(c2, 0));
                w.Rms = Rm;
                w.Ts = T;
                w.t = tAttach > 0 ? tAttach : T;
                w.rm = w.ro - w.t / 2.0;
                w.M1 = Mc;
                w.M2 = ML;
                w.V1 = VL;
                w.V2 = Vc;
                w.WRC537SphericalShell();
                U = w.U;
                double m = 0;
                foreach (double s in new[] { w.S_Au, w.S_AL, w.S_Bu, w.S_BL, w.S_Cu, w.S_CL, w.S_Du, w.S_DL })
                {
                    m = Math.Max(m, s);
                }
                w.Pl_Pb_Q = m;
            }
            else
            {
                U = 0;
                w.isRoundAttch = round;
                w.isRectangular = !round;
                w.isHollowAttch = isHollowAttch;
                w.isSolidAttch = !isHollowAttch;
                w.ro = ro;
                w.c1 = c1;
                w.c2 = c2;
                w.Rmc = Rm;
                w.Tc = T;
                w.galma = Rm / T;
                w.Mc = Mc;
                w.ML = ML;
                w.Vc = Vc;
                w.VL = VL;
                w.WRC537CylindricalShell();
            }
            gamma = Rm / T;
            beta = w.beta;
            w.Sxm_max = MaxAbs(w.Sxm_Au, w.Sxm_AL, w.Sxm_Bu, w.Sxm_BL, w.Sxm_Cu, w.Sxm_CL, w.Sxm_Du, w.Sxm_DL);
            w.Sym_max = MaxAbs(w.Sym_Au, w.Sym_AL, w.Sym_Bu, w.Sym_BL, w.Sym_Cu, w.Sym_CL, w.Sym_Du, w.Sym_DL);
            w.Sm_max = Math.Max(w.Sxm_max, w.Sym_max);
            w.Smax = w.Pl_Pb_Q;
            WRC537obj = w;
            if (S > 0)
            {
                w.AllowableStress = Smax > 0 ? Smax : 3.0 * S;
            }
            Summarize();
        }

        private void Summarize()
        {
            Pl_x = WRC537obj.Sxm_max;
            Pl_y = WRC537obj.Sym_max;
            Pl = Math.Max(Pl_x, Pl_y);
            Pl_Pb_Q = WRC537obj.Pl_Pb_Q;
            if (Sl_max <= 0) Sl_max = 1.5 * S;
            if (Smax <= 0) Smax = 3.0 * S;
            IsOverStressed = (Pl > Sl_max || Pl_Pb_Q > Smax) ? "Yes" : "No";
        }

        private static double MaxAbs(params double[] values)
        {
            double m = 0;
            foreach (double v in values) m = Math.Max(m, Math.Abs(v));
            return m;
        }
    }
}
