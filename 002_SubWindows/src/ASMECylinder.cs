using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A cylindrical shell course of the vessel: a pipe from Z1 to Z2 along the vessel axis, whose
    /// rims and seam line are drawn as one line visual (Lines3D) held as its child. The windows it
    /// was made from, and the loads, pressures and weights the reports put on it, travel with it.
    /// </summary>
    public class ASMECylinder : PipeVisual3D
    {
        public CylinderWin frmCylinder;
        public CylinderDimensionsWin frmCylinderDimensions;

        private double seamAngle;
        private bool insideSetLast;
        private bool updating;

        /// <summary>
        /// The rims at Z1 and Z2 and the longitudinal seam. HideAllCylinders takes it out of
        /// Children and RedisplayAllCylinders puts this same object back.
        /// </summary>
        public LinesVisual3D Lines3D { get; } = new LinesVisual3D { Color = Colors.Black, Thickness = 1 };

        public ASMECylinder()
        {
            updating = true;
            Diameter = 0;
            InnerDiameter = 0;
            Point1 = new Point3D(0, 0, 0);
            Point2 = new Point3D(0, 0, 0);
            updating = false;
            Children.Add(Lines3D);
        }

        /// <summary>
        /// Half of Diameter. Setting it keeps the wall thickness, so the inside follows.
        /// </summary>
        public double OutsideRadius
        {
            get { return Diameter / 2; }
            set
            {
                double thickness = shellThk;
                Resize(2 * value, 2 * value - 2 * thickness);
                insideSetLast = false;
            }
        }

        /// <summary>
        /// Half of Diameter less InnerDiameter. Setting it keeps whichever diameter was set last:
        /// the outside (through OutsideRadius or Diameter) or the inside (InnerDiameter).
        /// </summary>
        public double shellThk
        {
            get { return (Diameter - InnerDiameter) / 2; }
            set
            {
                if (insideSetLast)
                {
                    Resize(InnerDiameter + 2 * value, InnerDiameter);
                }
                else
                {
                    Resize(Diameter, Diameter - 2 * value);
                }
            }
        }

        public double Z1
        {
            get { return Point1.Z; }
            set { Point1 = new Point3D(0, 0, value); }
        }

        public double Z2
        {
            get { return Point2.Z; }
            set { Point2 = new Point3D(0, 0, value); }
        }

        /// <summary>
        /// Degrees, in the convention of ASMECylinderEdges.Draw_SeamLine.
        /// </summary>
        public double SeamAngle
        {
            get { return seamAngle; }
            set { seamAngle = value; UpdateLines(); }
        }

        private void Resize(double diameter, double innerDiameter)
        {
            updating = true;
            Diameter = diameter;
            InnerDiameter = innerDiameter;
            updating = false;
            UpdateLines();
        }

        /// <summary>
        /// Diameters and ends may also be set straight on the pipe; the rims and seam follow, and
        /// a wall thickness set afterwards keeps the diameter that was set last.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (updating)
            {
                return;
            }
            if (e.Property == InnerDiameterProperty)
            {
                insideSetLast = true;
                UpdateLines();
            }
            else if (e.Property == DiameterProperty)
            {
                insideSetLast = false;
                UpdateLines();
            }
            else if (e.Property == Point1Property || e.Property == Point2Property)
            {
                UpdateLines();
            }
        }

        private void UpdateLines()
        {
            var edges = new ASMECylinderEdges();
            var rims = edges.Draw_Circle(OutsideRadius, Z1, Z2, 100);
            var seam = edges.Draw_SeamLine(OutsideRadius, Z1, Z2, seamAngle);
            Lines3D.Points = new Point3DCollection(rims.Points.Concat(seam.Points));
        }

        // External pressure chart values (UG-28) and rated pressures
        public double A;
        public double Ae;
        public double B;
        public double Bcold;
        public double Be;
        public double Bhc;
        public double Pe;
        public double ratedPe;
        public string vChart;
        public double tmin;
        public double tr;
        public double td;
        public double tde_len;
        public double leBottom;
        public double leTop;

        public double chamberMAWP;
        public double chamberMAP;
        public double chamberMAEP;
        public double chamberMDMT;
        public string MDMTDetails;
        public string MDMTExemption;

        // Static heads and liquid pressures
        public double HsOPR;
        public double HsTH;
        public double HsTV;
        public double Ps;
        public double PsOPR;
        public double PsTH;
        public double PsTV;
        public double hydrostaticHor;
        public double hydrostaticVert;

        // Wind and seismic loads
        public double SDS;
        public double Mtop;
        public double topWindMoment;
        public double topWindShear;
        public double bottomWindMoment;
        public double bottomWindShear;
        public double totalWeightAbove;
        public double totalWeightAboveCor;

        // Weights
        public double existingCylinderElevation;
        public double cylinderWeightNew;
        public double cylinderWeightCor;
        public double cylinderLiquidWeightNew;
        public double cylinderLiquidWeightCor;
        public double cylinderTestLiquidWeightNew;
        public double cylinderTestLiquidWeightCor;
        public double nozzleWeightNew;
        public double nozzleWeightCor;
        public double attachmentWeight;
        public double ladderPlatformWeight;
        public double vacuumRingWeight;
        public double trayWeight;
        public double traySupportWeight;
        public double bedWeight;

        // Insulation and lining
        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double insualtionWeight;
        public double insualtionSupport;
        public double liningThk;
        public double liningDensity;
        public double liningWeight;
    }
}
