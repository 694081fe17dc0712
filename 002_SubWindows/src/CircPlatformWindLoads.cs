using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Wind loads of the platforms. One platform: its wind shear (qz·G·Cf·Ae, from
    /// PlatformCalcsReport) and the moment of that shear about the grating, from the height of the
    /// centroid of its exposed area. One report row: the platform shear acting on the vessel above
    /// the row's lower elevation, as text for the four load cases, or null when no platform is
    /// above it. Model units: inches, mph, lbf and lbf·ft (US); millimetres, m/s, N and N·m (SI).
    /// </summary>
    public class CircPlatformWindLoads
    {
        public double shear;
        public double moment;

        public string CorOperPltWindShear;
        public string CorEmptyPltWindShear;
        public string CorVcmPltWindShear;
        public string FieldHydroNewPltWindShear;

        /// <summary>
        /// Loads of one circular or rectangular platform whose grating is at bottomElevation above
        /// grade.
        /// </summary>
        public CircPlatformWindLoads(Visual3D model, UserControl1 uc1, double bottomElevation, double h, double Kzt, double Kd, double V,
            double gQ, double gv, double baseAboveGround)
        {
            PlatformCalcsReport p = Platform(model, uc1, bottomElevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround);
            if (p == null) return;
            shear = p.Vp;
            if (p.Ae > 0)
            {
                // Railings stand on the grating, the platform frame hangs below it.
                double arm = ((p.AeFR + p.AeRR) * p.Hr / 2.0 - p.AeP * p.Hp / 2.0) / p.Ae;
                arm = uc1.ud.units == "SI" ? arm / 1000.0 : arm / 12.0;
                moment = shear * arm;
            }
        }

        /// <summary>
        /// Platform shear above the lower elevation of one component (bottomElevation, above
        /// grade): every circular platform higher up plus the top platform's shear.
        /// </summary>
        public CircPlatformWindLoads(double topPlatformWindShear, UserControl1 uc1, double bottomElevation, double h, double Kzt, double Kd,
            double V, double gQ, double gv, double referenceLineToGrade, double baseAboveGround)
        {
            bool found = false;
            double sum = 0;
            foreach (Visual3D model in uc1.SolidModels.Children)
            {
                if (model is CircularPlatformASME)
                {
                    double elevation = Convert.ToDouble(((CircularPlatformASME)model).frmLadderAndPlatformWin.txtPltDatum_L.Text) + referenceLineToGrade;
                    if (elevation >= bottomElevation)
                    {
                        sum += new CircPlatformWindLoads(model, uc1, elevation, h, Kzt, Kd, V, gQ, gv, baseAboveGround).shear;
                        found = true;
                    }
                }
                else if (model is RectangularPlatformASME)
                {
                    double elevation = Convert.ToDouble(((RectangularPlatformASME)model).frmLadderAndPlatformWin.txtTopDatum_L.Text) + referenceLineToGrade;
                    if (elevation >= bottomElevation)
                    {
                        sum += topPlatformWindShear;
                        found = true;
                    }
                }
            }
            if (!found) return;
            CorOperPltWindShear = sum.ToString("#,#0");
            CorEmptyPltWindShear = CorOperPltWindShear;
            CorVcmPltWindShear = CorOperPltWindShear;
            FieldHydroNewPltWindShear = CorOperPltWindShear;
        }

        /// <summary>
        /// The platform's wind figures at grating elevation bottomElevation; the report class
        /// adds the platform datum to the reference line, so the reference line passed is the
        /// elevation less the datum.
        /// </summary>
        internal static PlatformCalcsReport Platform(Visual3D model, UserControl1 uc1, double bottomElevation, double h, double Kzt, double Kd,
            double V, double gQ, double gv, double baseAboveGround)
        {
            string exposure = uc1.ud.frmWindCodeWinData.cmbExposureSelectedItem;
            bool isSI = uc1.ud.units == "SI";
            if (model is CircularPlatformASME)
            {
                CircularPlatformASME c = (CircularPlatformASME)model;
                double referenceLine = bottomElevation - Convert.ToDouble(c.frmLadderAndPlatformWin.txtPltDatum_L.Text);
                return isSI ? new PlatformCalcsReport(true, c, h, Kzt, Kd, V, exposure, gQ, gv, referenceLine, baseAboveGround)
                            : new PlatformCalcsReport(c, h, Kzt, Kd, V, exposure, gQ, gv, referenceLine, baseAboveGround);
            }
            if (model is RectangularPlatformASME)
            {
                RectangularPlatformASME r = (RectangularPlatformASME)model;
                double referenceLine = bottomElevation - Convert.ToDouble(r.frmLadderAndPlatformWin.txtPltDatum_L.Text);
                return isSI ? new PlatformCalcsReport(true, r, h, Kzt, Kd, V, exposure, gQ, gv, referenceLine, baseAboveGround)
                            : new PlatformCalcsReport(r, h, Kzt, Kd, V, exposure, gQ, gv, referenceLine, baseAboveGround);
            }
            return null;
        }
    }
}
