/*
 * Reads the shell's size, corrosion allowances, pressures, temperatures and material from the two
 * cylinder windows. It reduces the section to its corroded outside diameter Do and thickness tc,
 * then runs the external-pressure chart lookups. A and B come from VacuumBCalculation at tc, MAEP
 * from PressurePartDesign.CylinderMAEP, and tre from ExternalThickness. Ae and Be come from a
 * second VacuumBCalculation at tre. Fields that cannot be computed stay 0.
 */
using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// UG-28(c) for the shell between stiffening rings: with the design length Le, the required
    /// thickness tre under the shell's external design pressure (with its chart factors Ae, Be),
    /// and at the corroded shell thickness the factors A, B and the allowable pressure MAEP.
    /// </summary>
    public class VacuumThkRequired
    {
        public double A;
        public double B;
        public double Ae;
        public double Be;
        public double tre;
        public double MAEP;

        public VacuumThkRequired(UserControl1 uc, string vChart, CylinderWin frmCylinderWin, CylinderDimensionsWin frmCylinderDimensionsWin, double Le, string alloyDesig, string materialClass, double Sy)
        {
            double tn = Convert.ToDouble(frmCylinderDimensionsWin.txtShellThk_L.Text);
            double ID = Convert.ToDouble(frmCylinderDimensionsWin.txtShellDiam_L.Text);
            if (frmCylinderDimensionsWin.rdOuterDiameter.Checked)
            {
                // When the diameter is entered as an outside diameter, it is turned into an inside
                // diameter: OD 1000 with tn 10 gives ID 980.
                ID -= 2 * tn;
            }
            double innerCor = Convert.ToDouble(frmCylinderWin.txtInnerCor_L.Text);
            double outerCor = Convert.ToDouble(frmCylinderWin.txtOuterCor_L.Text);
            double Pe = Convert.ToDouble(frmCylinderWin.txtExternal_P.Text);
            double designTemp = Convert.ToDouble(frmCylinderWin.txtInternal_T.Text);
            double exDesignTemp = Convert.ToDouble(frmCylinderWin.txtExternal_T.Text);
            double coldTemp = Convert.ToDouble(frmCylinderWin.txtTestTemp_T.Text);
            int materialIndex = (int)((ComboboxItem)frmCylinderWin.cmbMaterial.SelectedItem).Value;
            // A modulus set on the dimensions window wins; otherwise it is looked up at the
            // external design temperature.
            double E = frmCylinderDimensionsWin.E > 0
                ? frmCylinderDimensionsWin.E
                : new MaterialProperties(exDesignTemp.ToString(), materialIndex, uc.materialTable, uc).elasticity;

            // Sy is the material table's minimum yield strength in ksi.
            DataTable bDt = PressurePartDesign.BTable(uc, vChart, alloyDesig, materialClass, Sy);
            // Sy in ksi becomes psi, and then MPa when the units are SI.
            double yieldStress = uc.ud.units == "SI" ? UnitsConverter.psiToMPa(Sy * 1000.0) : Sy * 1000.0;
            // Only the outside corrosion shrinks the diameter: ID 980, tn 10 and outerCor 1 give
            // Do 998, and with innerCor 1.5, tc is 7.5.
            double Do = ID + 2 * tn - 2 * outerCor;
            double tc = tn - innerCor - outerCor;
            // Leaves A, B, Ae, Be, tre and MAEP at 0 when no B table is found or the diameter is
            // not positive.
            if (bDt == null || Do <= 0)
            {
                return;
            }

            VacuumBCalculation atShell = new VacuumBCalculation(Le, Do, tc, materialIndex, exDesignTemp, designTemp, coldTemp,
                uc.ds.Tables["TableG"], bDt, E, uc);
            A = atShell.A;
            B = atShell.B;
            MAEP = PressurePartDesign.CylinderMAEP(Le, Do, tc, materialIndex, exDesignTemp, designTemp, coldTemp, bDt, E,
                frmCylinderDimensionsWin.allowableStress, yieldStress, uc);

            tre = PressurePartDesign.ExternalThickness(Le, Do, tc, Pe, materialIndex, exDesignTemp, designTemp, coldTemp, bDt, E, uc);
            // Ae and Be stay 0 when no positive required thickness comes back.
            if (tre > 0)
            {
                VacuumBCalculation atRequired = new VacuumBCalculation(Le, Do, tre, materialIndex, exDesignTemp, designTemp, coldTemp,
                    uc.ds.Tables["TableG"], bDt, E, uc);
                Ae = atRequired.A;
                Be = atRequired.B;
            }
        }
    }
}
