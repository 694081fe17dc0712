using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// UG-33 factors of a formed head under external pressure, in the model's units. For an
    /// ellipsoidal head Ro = Ko·Do with Ko of Table UG-33.1 for the ratio D/2h
    /// (PVPUtility.EllipsoidalRadious); a hemispherical head has Ko = 0.5, and for a torispherical
    /// head the crown radius Ro is given. Then A = 0.125/(Ro/t) and B is read off the material's
    /// chart at the external design temperature; Pa = B/(Ro/t).
    /// </summary>
    public class VacuumBHeadCalculation
    {
        public double A;
        public double B;
        public double Ro;
        public double k;
        public string vChart;

        /// <summary>
        /// Head of the model: the ratio from its dimensions window (hemispherical when it has a
        /// hemi-head window), material and temperature from its head window.
        /// </summary>
        public VacuumBHeadCalculation(double Do, double t, Ellipsoid item, UserControl1 uc)
        {
            FromWindows(Do, t, item.frmEllipsoidal, item.frmEllipsoidalHeadDimensions, item.frmHemiHeadDimWin, uc);
        }

        /// <summary>
        /// A head being designed in its windows; a hemi-head window given instead of the
        /// ellipsoidal dimensions makes the head hemispherical. The last two windows are not
        /// read.
        /// </summary>
        public VacuumBHeadCalculation(double Do, double t, EllipsoidalHeadWin frmEllipsoidalHeadWin, EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensions, HemiHeadDimWin frmHemiHeadDimWin, PipeCapDimWin frmPipeCapDimWin, FDHeadDimWin frmFDHeadDimWin, UserControl1 uc)
        {
            FromWindows(Do, t, frmEllipsoidalHeadWin, frmEllipsoidalHeadDimensions, frmHemiHeadDimWin, uc);
        }

        /// <summary>
        /// Ellipsoidal head of ratio headRatio with the chart bDt and E given.
        /// </summary>
        public VacuumBHeadCalculation(double Do, double t, double headRatio, double exDesignTemp, DataTable bDt, double E, UserControl1 uc)
        {
            k = PVPUtility.EllipsoidalRadious(headRatio);
            Calculate(k * Do, t, exDesignTemp, bDt, E, uc);
            vChart = bDt.TableName;
        }

        /// <summary>
        /// Spherical part of radius Ro (hemispherical head, crown of a torispherical head).
        /// </summary>
        public VacuumBHeadCalculation(double Ro, double t, double exDesignTemp, DataTable bDt, double E, UserControl1 uc)
        {
            k = 1;
            Calculate(Ro, t, exDesignTemp, bDt, E, uc);
            vChart = bDt.TableName;
        }

        private void FromWindows(double Do, double t, EllipsoidalHeadWin frmHead, EllipsoidalHeadDimensionsWin frmDimensions, HemiHeadDimWin frmHemi, UserControl1 uc)
        {
            if (frmDimensions != null)
                k = PVPUtility.EllipsoidalRadious(Convert.ToDouble(frmDimensions.txtHeadRatio.Text));
            else
                k = 0.5;
            int materialIndex = (int)((ComboboxItem)frmHead.cmbMaterial.SelectedItem).Value;
            double exDesignTemp = Convert.ToDouble(frmHead.txtExternal_T.Text);
            DataTable chart = ExternalPressureChart.ChartOf(uc, materialIndex, out vChart);
            double E = new MaterialProperties(frmHead.txtExternal_T.Text, materialIndex, uc.materialTable, uc).elasticity;
            Calculate(k * Do, t, exDesignTemp, chart, E, uc);
        }

        private void Calculate(double Ro, double t, double exDesignTemp, DataTable chart, double E, UserControl1 uc)
        {
            this.Ro = Ro;
            A = 0.125 / (Ro / t);
            B = ExternalPressureChart.B(exDesignTemp, chart, A, E, uc);
        }
    }
}
