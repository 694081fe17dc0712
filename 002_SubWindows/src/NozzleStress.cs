using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Pressure stresses at a nozzle-to-shell junction by the pressure-area method (VIII-2
    /// 4.5.5, used here for the local membrane stress of a VIII-1 vessel): the pressure thrust on
    /// the nozzle and on the shell within the limits LR and LH, over the metal area inside those
    /// limits, gives the average local primary membrane stress Pl. SIF is Pl over the nominal
    /// membrane stress of the shell away from the opening (never below 1); the WRC 537 local
    /// stress check scales its pressure terms by it. The form constructor works corroded (design
    /// check), the nozzle constructor works new (hydrostatic test).
    /// </summary>
    public class NozzleStress
    {
        public double SIF;
        public double Pl;
        public double SigmaNominal;
        public double SigmaNeck;

        // Geometry and shell data found for the nozzle, used by the WRC local stress check.
        internal NozzleASME nozzle;
        internal InfoAttachedTo shellInfo;
        internal bool isOnHead;
        internal double Ri;          // shell inside radius (cylinder) or crown radius (head)
        internal double t;           // shell thickness
        internal double Rn;          // nozzle inside radius
        internal double tn;          // nozzle neck thickness
        internal double dno;         // nozzle outside diameter
        internal double te;          // pad thickness
        internal double Wp;          // pad width
        internal double S;           // shell allowable stress at design temperature

        public NozzleStress(NozzleTypesWin frmNozzleTypesWin, NozzleDetailsWin frmNozzleDetailsWin, double P, UserControl1 uc)
        {
            nozzle = FindNozzle(frmNozzleTypesWin, uc);
            Calculate(frmNozzleTypesWin, frmNozzleDetailsWin, P, uc, true);
        }

        public NozzleStress(NozzleASME item, double P, UserControl1 uc)
        {
            nozzle = item;
            Calculate(item.frmNozzleTypesWin, item.frmNozzleDetailsWin, P, uc, false);
        }

        internal static NozzleASME FindNozzle(NozzleTypesWin frmNozzleTypesWin, UserControl1 uc)
        {
            foreach (Visual3D v in uc.SolidModels.Children)
            {
                if (v is NozzleASME && ReferenceEquals(((NozzleASME)v).frmNozzleTypesWin, frmNozzleTypesWin))
                {
                    return (NozzleASME)v;
                }
            }
            return null;
        }

        private void Calculate(NozzleTypesWin frmTypes, NozzleDetailsWin frmDetails, double P, UserControl1 uc, bool corroded)
        {
            dno = Convert.ToDouble(frmTypes.txtPipeOD_L.Text);
            double tnom = Convert.ToDouble(frmTypes.txtPipeNominalThk_L.Text);
            double Cn = corroded ? Convert.ToDouble(frmTypes.txtCorrosionAllowance_L.Text) : 0.0;
            // Pipe necks carry the 12.5% mill undertolerance; forged barrels (types 9 to 12) do not.
            bool isPipe = !(frmTypes.rdBtnNozzleType9.Checked || frmTypes.rdBtnNozzleType10.Checked ||
                            frmTypes.rdBtnNozzleType11.Checked || frmTypes.rdBtnNozzleType12.Checked);
            tn = (isPipe ? 0.875 * tnom : tnom) - Cn;
            Rn = dno / 2.0 - tn;

            isOnHead = nozzle != null && (nozzle.IsOnFirstHead || nozzle.IsOnSecondHead);
            if (nozzle != null && nozzle.IsOnFirstHead)
            {
                shellInfo = new InfoAttachedTo("firstSealHead", uc);
            }
            else if (nozzle != null && nozzle.IsOnSecondHead)
            {
                shellInfo = new InfoAttachedTo("secondSealHead", uc);
            }
            else
            {
                shellInfo = new InfoAttachedTo(Convert.ToDouble(frmTypes.txtOffsetL_L.Text), uc);
            }
            double innerCA = corroded ? shellInfo.innerCA : 0.0;
            double outerCA = corroded ? shellInfo.outerCA : 0.0;
            double shellID = shellInfo.InnerDiameter;
            double shellThk = shellInfo.shellThk;
            if (nozzle != null && nozzle.CurrentShellID > 0)
            {
                shellID = nozzle.CurrentShellID;
                shellThk = nozzle.CurrentShellThickness;
            }
            if (shellID <= 0)
            {
                shellID = frmTypes.currentShellID;
                shellThk = frmTypes.currentShellNominalThickness;
            }
            t = shellThk - innerCA - outerCA;
            double D = shellID + 2.0 * innerCA;
            Ri = D / 2.0;
            if (isOnHead)
            {
                if (shellInfo.FDHeadFound != null)
                {
                    Ri = shellInfo.FDHeadFound.CrownRadious + innerCA;
                }
                else if (shellInfo.headRatio > 0)
                {
                    // Crown radius of an ellipsoidal head, K1 D, with K1 fitted to Table UG-33.1
                    // in D/2h (0.9 for a 2:1 head, 0.5 for a hemisphere).
                    double r = shellInfo.headRatio;
                    double K1 = 0.25346 + 0.13995 * r + 0.12238 * r * r - 0.015297 * r * r * r;
                    Ri = K1 * D;
                }
            }
            S = shellInfo.allowableStress > 0 ? shellInfo.allowableStress : frmTypes.Sn;

            te = 0;
            Wp = 0;
            if (frmTypes.rdBtnNozzleType2.Checked)
            {
                te = Convert.ToDouble(frmDetails.txtType2PadThk_L.Text);
                Wp = Convert.ToDouble(frmDetails.txtType2PadWidth_L.Text);
            }
            else if (frmTypes.rdBtnNozzleType4.Checked)
            {
                te = Convert.ToDouble(frmDetails.txtType4PadThk_L.Text);
                Wp = Convert.ToDouble(frmDetails.txtType4PadWidth_L.Text);
            }
            else if (frmTypes.rdBtnNozzleType8.Checked)
            {
                te = Convert.ToDouble(frmDetails.txtType8PadThk_L.Text);
                Wp = Convert.ToDouble(frmDetails.txtType8PadWidth_L.Text);
            }

            // Pressure-area limits along the shell (LR) and along the nozzle (LH).
            double Reff = isOnHead ? Ri / 2.0 : Ri;
            double LR = Math.Min(Math.Sqrt(Ri * t), 2.0 * Rn);
            double LH = Math.Min(1.5 * t, te) + Math.Sqrt(Rn * tn);
            double teff = t + (te > 0 ? te * Math.Min(Wp, LR) / LR : 0.0);
            // Metal resisting the thrust: shell (and pad) within LR, neck within LH.
            double AT = teff * LR + tn * (LH + t);
            // Thrust on the nozzle wall, on the shell within LR and on the opening.
            double fN = P * Rn * (LH + t);
            double fS = P * Reff * (LR + tn);
            double fY = P * Reff * Rn;
            Pl = AT > 0 ? (fN + fS + fY) / AT : 0.0;
            SigmaNominal = t > 0 ? P * Reff / t : 0.0;
            SIF = SigmaNominal > 0 ? Math.Max(1.0, Pl / SigmaNominal) : 1.0;
            // UG-27 hoop stress of the neck at the same pressure.
            SigmaNeck = tn > 0 ? P * (Rn + 0.6 * tn) / tn : 0.0;
        }
    }
}
