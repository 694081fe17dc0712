/*
 * Rates a cylindrical shell under external pressure from values typed into the cylinder windows.
 * ratedMAEP first searches for the thickness at which 4·t·B/(3·Do) equals the entered external
 * pressure, building a new VacuumBCalculation at each step to get B. It then rates the corroded
 * entered thickness and writes both sets of results onto the ASMECylinder item. MAEPOnly returns
 * the corroded rating alone and stores nothing.
 */
using System;
using Common;

namespace SubWindows
{
    public class RatedCylinderMAEP
    {
        public double ratedMAEP(ASMECylinder item, UserControl1 uc1)
        {
            double Do_1 = Convert.ToDouble(item.frmCylinderDimensions.txtShellDiam_L.Text);
            double ts_1 = Convert.ToDouble(item.frmCylinderDimensions.txtShellThk_L.Text);
            // Do_1 becomes the inside diameter. An outside-diameter entry of 60 with thickness 0.5
            // gives 59.
            if (item.frmCylinderDimensions.rdOuterDiameter.Checked)
            {
                Do_1 = Do_1 - 2.0 * ts_1;
            }
            double L_in_1 = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            double L_out_1 = Convert.ToDouble(item.frmCylinder.txtOuterCor_L.Text);
            double L_cor_1 = L_in_1 + L_out_1;
            double tsc_1 = ts_1 - L_cor_1;
            double Do_2 = Do_1 + 2.0 * ts_1;
            double P1 = Convert.ToDouble(item.frmCylinder.txtExternal_P.Text);
            // The longer of the item's two lengths is used as L in every B lookup below.
            double L = Math.Max(item.leTop, item.leBottom);
            double eps = 0.0001;
            VacuumBCalculation vcal = new VacuumBCalculation(L, Do_2, tsc_1, item.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, 
                uc1.ds.Tables["TableG"], item.frmCylinderDimensions.vChart, uc1);
            double ts_2 = tsc_1;
            // f is the gap between the thickness that makes the allowable pressure equal P1 and
            // the current thickness. With Do_2 = 40, P1 = 15 and B = 10000, the target is 0.045,
            // so starting from 0.5 gives f = -0.455.
            double f = (3.0 * Do_2 * P1 / 4.0 / vcal.B) - tsc_1;
            while (Math.Abs(f) > eps)
            {
                // Only half the gap is added at each step because B changes with the thickness.
                // The loop ends once |f| is within eps.
                ts_2 = ts_2 + (f / 2.0);
                vcal = new VacuumBCalculation(L, Do_2, ts_2, item.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, 
                    uc1.ds.Tables["TableG"], item.frmCylinderDimensions.vChart, uc1);
                double Do_2_temp = Do_1 + 2.0 * (ts_2 + L_in_1);
                f = (3.0 * Do_2_temp * P1 / 4.0 / vcal.B) - ts_2;
            }
            vcal = new VacuumBCalculation(L, Do_1 + 2.0 * ts_2, ts_2, item.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, 
                uc1.ds.Tables["TableG"], item.frmCylinderDimensions.vChart, uc1);
            // With t = 0.5, B = 10000 and Do = 40, this gives about 166.7.
            double P_MAE = (4.0 * ts_2 * vcal.B) / (3.0 * (Do_1 + 2.0 * ts_2));
            
            item.tmin = ts_2;
            item.A = vcal.A;
            item.B = vcal.B;
            item.Bhc = vcal.Bhc;
            item.Bcold = vcal.Bcold;
            item.vChart = vcal.vChart;
            item.Pe = P_MAE;
            
            // The rating uses the corroded thickness and the outside diameter less the outer
            // corrosion only.
            vcal = new VacuumBCalculation(L, Do_2 - (2.0 * L_out_1), tsc_1, item.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, 
                uc1.ds.Tables["TableG"], item.frmCylinderDimensions.vChart, uc1);
            double P_SA = (4.0 * tsc_1 * vcal.B) / (3.0 * (Do_2 - (2.0 * L_out_1)));
            item.Ae = vcal.A;
            item.Be = vcal.B;
            item.ratedPe = P_SA;
            return P_SA;
        }

        /// <summary>
        /// Rating from the entered thickness less corrosion, with no search; B comes from the corroded
        /// thickness, and the result is not stored on the item.
        /// </summary>
        public double MAEPOnly(ASMECylinder itemASMECylinder, UserControl1 uc1)
        {
            // L comes from the shell-length field, not from the item's lengths. The diameter is
            // treated as an inside diameter whatever the radio button shows.
            double L = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShell_L.Text);
            double Do_1 = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShellDiam_L.Text);
            double ts_1 = Convert.ToDouble(itemASMECylinder.frmCylinderDimensions.txtShellThk_L.Text);
            double L_in_1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtInnerCor_L.Text);
            double L_out_1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtOuterCor_L.Text);
            double P1 = Convert.ToDouble(itemASMECylinder.frmCylinder.txtExternal_P.Text);

            VacuumBCalculation vcal = new VacuumBCalculation(L, Do_1 + 2.0 * ts_1, ts_1 - L_in_1 - L_out_1, itemASMECylinder.frmCylinder, (SkirtSupportWin)null, (EllipsoidalHeadWin)null, 
                uc1.ds.Tables["TableG"], itemASMECylinder.frmCylinderDimensions.vChart, uc1);
            double P_MAE = (4.0 * (ts_1 - L_in_1 - L_out_1) * vcal.B) / (3.0 * (Do_1 + 2.0 * ts_1));
            return P_MAE;
        }
    }
}
