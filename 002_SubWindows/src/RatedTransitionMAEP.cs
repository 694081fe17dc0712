/*
 * Holds the external-pressure results for a conical transition, all computed in the constructor. A
 * damped search finds the thickness tmin at which 4·t·B/(3·DL) equals the entered external
 * pressure, and that step's A and B are kept. The entered cone thickness is then reduced by both
 * corrosion allowances and scaled by cos(alpha), and that thickness is rated to give Ae, Be and
 * ratedMAEP. The two constructors run the same steps; they differ only in whether the windows come
 * through a TransitionASME item or are passed in directly.
 */
using System;
using System.Data;
using Common;

namespace SubWindows
{
    public class RatedTransitionMAEP
    {
        /// <summary>
        /// The search starts from the uncorroded entered thickness.
        /// </summary>
        public double tmin;
        public double ratedMAEP;
        /// <summary>
        /// A and B are taken at tmin. Ae and Be are taken at the corroded, angle-scaled thickness.
        /// </summary>
        public double A;
        public double B;
        public double Ae;
        public double Be;

        public RatedTransitionMAEP(TransitionASME itemTransitionASME, double L, double DL, DataTable dt, DataTable bDt, double alpha, UserControl1 uc)
        {
            double ts = Convert.ToDouble(itemTransitionASME.frmTransitionDimWin.txtConeThk_L.Text);
            // A material must be selected before construction, because its Value is read from the
            // selected ComboboxItem.
            int Mat_no = (int)((ComboboxItem)itemTransitionASME.frmTransitionWin.cmbMaterial.SelectedItem).Value;
            double p_internal = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtInternal_T.Text);
            double p_external = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtExternal_T.Text);
            double Temp_Test = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtTestTemp_T.Text);
            double inner_cor = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtInnerCor_L.Text);
            double outer_cor = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtOuterCor_L.Text);
            double E = itemTransitionASME.frmTransitionDimWin.E;
            double P1 = Convert.ToDouble(itemTransitionASME.frmTransitionWin.txtExternal_P.Text);

            double eps = 0.0001;
            VacuumBCalculation vcal = new VacuumBCalculation(L, DL, ts, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            tmin = ts;
            // DL stays fixed during the search and only the thickness moves. Each pass adds half
            // of f and rebuilds B, stopping once |f| is within eps.
            double f = (3.0 * DL * P1 / 4.0 / vcal.B) - ts;
            while (Math.Abs(f) > eps)
            {
                tmin = tmin + (f / 2.0);
                vcal = new VacuumBCalculation(L, DL, tmin, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
                f = (3.0 * DL * P1 / 4.0 / vcal.B) - tmin;
            }
            // This rebuilds B at the final tmin, which is the same thickness as the last loop
            // step.
            vcal = new VacuumBCalculation(L, DL, tmin, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            A = vcal.A;
            B = vcal.B;
            // Math.Cos works in radians, so alpha must be given in radians. For example, thickness
            // 1.0 with 0.125 total corrosion and alpha 0.5236 gives 0.875 × 0.866 ≈ 0.758.
            ts = (ts - inner_cor - outer_cor) * Math.Cos(alpha);
            vcal = new VacuumBCalculation(L, DL, ts, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            Ae = vcal.A;
            Be = vcal.B;
            // With ts 0.758, Be 8000 and DL 60, this gives about 134.8.
            ratedMAEP = (4.0 * ts * Be) / 3.0 / DL;
        }

        /// <summary>
        /// Runs the same steps as the constructor above, but with the two windows passed in
        /// directly instead of through an item.
        /// </summary>
        public RatedTransitionMAEP(TransitionWin frmTransitionWin, TransitionDimWin frmTransitionDimWin, double L, double DL, DataTable dt, DataTable bDt, double alpha, UserControl1 uc)
        {
            double ts = Convert.ToDouble(frmTransitionDimWin.txtConeThk_L.Text);
            int Mat_no = (int)((ComboboxItem)frmTransitionWin.cmbMaterial.SelectedItem).Value;
            double p_internal = Convert.ToDouble(frmTransitionWin.txtInternal_T.Text);
            double p_external = Convert.ToDouble(frmTransitionWin.txtExternal_T.Text);
            double Temp_Test = Convert.ToDouble(frmTransitionWin.txtTestTemp_T.Text);
            double inner_cor = Convert.ToDouble(frmTransitionWin.txtInnerCor_L.Text);
            double outer_cor = Convert.ToDouble(frmTransitionWin.txtOuterCor_L.Text);
            double E = frmTransitionDimWin.E;
            double P1 = Convert.ToDouble(frmTransitionWin.txtExternal_P.Text);

            double eps = 0.0001;
            VacuumBCalculation vcal = new VacuumBCalculation(L, DL, ts, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            tmin = ts;
            double f = (3.0 * DL * P1 / 4.0 / vcal.B) - ts;
            while (Math.Abs(f) > eps)
            {
                tmin = tmin + (f / 2.0);
                vcal = new VacuumBCalculation(L, DL, tmin, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
                f = (3.0 * DL * P1 / 4.0 / vcal.B) - tmin;
            }
            vcal = new VacuumBCalculation(L, DL, tmin, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            A = vcal.A;
            B = vcal.B;
            ts = (ts - inner_cor - outer_cor) * Math.Cos(alpha);
            vcal = new VacuumBCalculation(L, DL, ts, Mat_no, p_external, p_internal, Temp_Test, dt, bDt, E, uc);
            Ae = vcal.A;
            Be = vcal.B;
            ratedMAEP = (4.0 * ts * Be) / 3.0 / DL;
        }
        /// <summary>
        /// Reads no field of this object. It rates the cylinder's corroded thickness using the
        /// cylinder windows and Table G, with the same code as RatedCylinderMAEP.MAEPOnly.
        /// </summary>
        public double MAEPOnly(ASMECylinder itemASMECylinder, UserControl1 uc1)
        {
            double L = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShell_L.Text);
            double Do_1 = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShellDiam_L.Text);
            double ts_1 = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShellThk_L.Text);
            double L_in_1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtInnerCor_L.Text);
            double L_out_1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtOuterCor_L.Text);
            double P1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtExternal_P.Text);

            VacuumBCalculation vcal = new VacuumBCalculation(L, Do_1 + 2.0 * ts_1, ts_1 - L_in_1 - L_out_1, itemASMECylinder.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, uc1.ds.Tables["TableG"], itemASMECylinder.frmCylinderDimensions.vChart, uc1);
            // The corroded thickness is divided into the uncorroded outside diameter Do_1 +
            // 2·ts_1.
            double P_MAE = (4.0 * (ts_1 - L_in_1 - L_out_1) * vcal.B) / (3.0 * (Do_1 + 2.0 * ts_1));
            return P_MAE;
        }
    }
}
