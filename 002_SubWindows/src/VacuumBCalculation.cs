using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// UG-28 factors of a cylinder (or cone, by its equivalent cylinder) under external pressure,
    /// in the model's units: A from Figure G (dtG: DoT, LDo, A) for L/Do and Do/t, and B from the
    /// material chart at the external design temperature (B), the internal design temperature
    /// (Bhc) and ambient (Bcold). The chart reading is Common.VacuumABCalculation's; here the
    /// temperatures and E are taken to °F and psi and B brought back to MPa for SI models.
    /// </summary>
    public class VacuumBCalculation
    {
        public double A;
        public double B;
        public double Bhc;
        public double Bcold;
        public double ratioDo2t;
        public double ratioL2Do;
        public string vChart;

        /// <summary>
        /// Ambient of the cold-condition reading, 80 °F as in the reports.
        /// </summary>
        private const double AmbientF = 80.0;

        /// <summary>
        /// Material and temperatures from the part's window: the cylinder window, or the skirt
        /// window (design and vacuum design temperatures), or the head window.
        /// </summary>
        public VacuumBCalculation(double L, double Do, double t, CylinderWin frmCylinder, SkirtSupportWin frmSkirtSupportWin, EllipsoidalHeadWin frmEllipsoidalHeadWin, DataTable dtG, string vChart, UserControl1 uc)
        {
            int materialIndex;
            double exDesignTemp, designTemp;
            if (frmCylinder != null)
            {
                materialIndex = (int)((ComboboxItem)frmCylinder.cmbMaterial.SelectedItem).Value;
                exDesignTemp = Convert.ToDouble(frmCylinder.txtExternal_T.Text);
                designTemp = Convert.ToDouble(frmCylinder.txtInternal_T.Text);
            }
            else if (frmSkirtSupportWin != null)
            {
                materialIndex = (int)((ComboboxItem)frmSkirtSupportWin.cmbMaterial.SelectedItem).Value;
                exDesignTemp = Convert.ToDouble(frmSkirtSupportWin.txtVacDesignTemperature_T.Text);
                designTemp = Convert.ToDouble(frmSkirtSupportWin.txtDesignTemperature_T.Text);
            }
            else
            {
                materialIndex = (int)((ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value;
                exDesignTemp = Convert.ToDouble(frmEllipsoidalHeadWin.txtExternal_T.Text);
                designTemp = Convert.ToDouble(frmEllipsoidalHeadWin.txtInternal_T.Text);
            }
            double coldTemp = ExternalPressureChart.IsSI(uc) ? UnitsConverter.FToC(AmbientF) : AmbientF;
            double E = new MaterialProperties(exDesignTemp.ToString(), materialIndex, uc.materialTable, uc).elasticity;
            Calculate(L, Do, t, materialIndex, exDesignTemp, designTemp, coldTemp, dtG, uc.ds.Tables[vChart], E, uc);
            this.vChart = vChart;
        }

        /// <summary>
        /// The three readings at the given temperatures, with the chart bDt and E given.
        /// </summary>
        public VacuumBCalculation(double L, double Do, double t, int selectedMaterialIndex, double exDesignTemp, double designTemp, double coldTemp, DataTable dtG, DataTable bDt, double E, UserControl1 uc)
        {
            Calculate(L, Do, t, selectedMaterialIndex, exDesignTemp, designTemp, coldTemp, dtG, bDt, E, uc);
            vChart = bDt.TableName;
        }

        /// <summary>
        /// One temperature for all three readings (a nozzle neck at its external design
        /// temperature).
        /// </summary>
        public VacuumBCalculation(double L, double Do, double t, int selectedMaterialIndex, double designTemp, DataTable dtG, DataTable bDt, double E, UserControl1 uc)
        {
            Calculate(L, Do, t, selectedMaterialIndex, designTemp, designTemp, designTemp, dtG, bDt, E, uc);
            vChart = bDt.TableName;
        }

        /// <summary>
        /// Longitudinal compressive allowable of UG-23(b) for a cylinder: A = 0.125/(Ro/t), and B
        /// from the material's chart at the temperature.
        /// </summary>
        public VacuumBCalculation(double Do, double t, int selectedMaterialIndex, double temperature, UserControl1 uc)
        {
            DataTable chart = ExternalPressureChart.ChartOf(uc, selectedMaterialIndex, out vChart);
            double E = new MaterialProperties(temperature.ToString(), selectedMaterialIndex, uc.materialTable, uc).elasticity;
            double Ro = Do / 2.0;
            A = 0.125 / (Ro / t);
            B = ExternalPressureChart.B(temperature, chart, A, E, uc);
            Bhc = B;
            Bcold = B;
            ratioDo2t = Do / t;
        }

        private void Calculate(double L, double Do, double t, int materialIndex, double exDesignTemp, double designTemp, double coldTemp, DataTable dtG, DataTable bDt, double E, UserControl1 uc)
        {
            VacuumABCalculation ab = new VacuumABCalculation(L, Do, t, materialIndex,
                ExternalPressureChart.ToF(exDesignTemp, uc), ExternalPressureChart.ToF(designTemp, uc), ExternalPressureChart.ToF(coldTemp, uc),
                dtG, bDt, ExternalPressureChart.ToPsi(E, uc));
            A = ab.A;
            B = ExternalPressureChart.FromPsi(ab.B, uc);
            Bhc = ExternalPressureChart.FromPsi(ab.Bhc, uc);
            Bcold = ExternalPressureChart.FromPsi(ab.Bcold, uc);
            ratioDo2t = ab.ratioDo2t;
            ratioL2Do = ab.ratioL2Do;
        }
    }
}
