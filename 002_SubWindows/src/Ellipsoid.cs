using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// An ellipsoidal head, hemispherical head or pipe cap on the vessel. It is an ASMEEllipsoid3D
    /// set up from the head's semi-axes: XLength (and YLength) the inside radius, ZLength the
    /// inside depth, Center the centre of the dome, which lies on the flange's far end; the
    /// straight flange runs from Center up by Straightflangelength and the dome hangs below
    /// Center. The window that adds the head sets Transform to turn it over for the top head.
    /// </summary>
    public class Ellipsoid : ASMEEllipsoid3D
    {
        public EllipsoidalHeadWin frmEllipsoidal;
        public EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensions;
        public HemiHeadDimWin frmHemiHeadDimWin;
        public PipeCapDimWin frmPipeCapDimWin;

        private double yLength;
        private double zLength;
        private Point3D center;
        private int thetaDiv = 60;
        private int phiDiv = 30;
        private Material material = HelixToolkit.Wpf.Materials.Orange;
        private Material backmaterial;

        public Ellipsoid()
        {
            NumberOfHead = 1;
        }

        public double XLength
        {
            get { return IR; }
            set { IR = value; UpdateRatio(); }
        }

        public double YLength
        {
            get { return yLength; }
            set { yLength = value; InvalidateModel(); }
        }

        public double ZLength
        {
            get { return zLength; }
            set { zLength = value; UpdateRatio(); }
        }

        public Point3D Center
        {
            get { return center; }
            set { center = value; Z1 = center.Z + StraightFlangeLength; }
        }

        public double Headthickness
        {
            get { return HeadThk; }
            set { HeadThk = value; }
        }

        public double Straightflangelength
        {
            get { return StraightFlangeLength; }
            set { StraightFlangeLength = value; Z1 = center.Z + value; }
        }

        public double Straightflangethickness
        {
            get { return StraightFlangeThk; }
            set { StraightFlangeThk = value; }
        }

        public int ThetaDiv
        {
            get { return thetaDiv; }
            set { thetaDiv = value; InvalidateModel(); }
        }

        public int PhiDiv
        {
            get { return phiDiv; }
            set { phiDiv = value; InvalidateModel(); }
        }

        public Material Material
        {
            get { return material; }
            set { material = value; InvalidateModel(); }
        }

        public Material Backmaterial
        {
            get { return backmaterial; }
            set { backmaterial = value; InvalidateModel(); }
        }

        private void UpdateRatio()
        {
            if (zLength > 0)
            {
                EllipcalRatio = IR / zLength;
            }
        }

        /// <summary>
        /// Builds the head with the base class's dimensions plus this head's mesh divisions and
        /// materials, then stretches it across Y when YLength differs from XLength, and moves it
        /// sideways to Center.
        /// </summary>
        protected override void OnUpdateModel()
        {
            Model3DGroup head = new ASMEEllipsoid
            {
                IR = IR,
                EllipcalRatio = EllipcalRatio,
                StraightFlangeLength = StraightFlangeLength,
                StraightFlangeThk = StraightFlangeThk,
                HeadThk = HeadThk,
                NumberOfHead = NumberOfHead,
                Z1 = Z1,
                ThetaDiv = thetaDiv,
                PhiDiv = phiDiv,
                Material = material,
                BackMaterial = backmaterial
            }.Mesh3D;

            Transform3DGroup placement = new Transform3DGroup();
            if (yLength > 0 && IR > 0 && yLength != IR)
            {
                placement.Children.Add(new ScaleTransform3D(1, yLength / IR, 1));
            }
            placement.Children.Add(new TranslateTransform3D(center.X, center.Y, 0));
            head.Transform = placement;

            Visual3DModel = head;
        }

        // Names and placement
        public string headName;
        public double existingEllipsoidalElevation;

        // External pressure (UG-33) values
        public double B;
        public double Bmaep;
        public double Domin;
        public double Ko;
        public double Komaep;
        public double Pa;
        public string vChart;
        public double tmin;
        public double tre;
        public double td;
        public double tdsf;
        public double tde_len;
        public double leBottom;
        public double leTop;

        public double chamberMAWP;
        public double chamberMAP;
        public double chamberMAEP;
        public double MDMT;
        public double MDMTsf;
        public string MDMTDetails;
        public string MDMTExemption;

        // Static heads and liquid pressures
        public double HsOPR;
        public double HsTH;
        public double HsTV;
        public double PsOPR;
        public double PsTH;
        public double PsTV;

        // Wind loads
        public double topWindMoment;
        public double topWindShear;
        public double bottomWindMoment;
        public double bottomWindShear;

        // Weights
        public double ellipsoidalWeightNew;
        public double ellipsoidalWeightCor;
        public double ellipLiquidWeightNew;
        public double ellipLiquidWeightCor;
        public double ellipLiquidWeightTestNew;
        public double ellipLiquidWeightTestCor;
        public double nozzleWeightNew;
        public double nozzleWeightCor;
        public double attachmentWeight;
        public double ladderPlatformWeight;

        // Insulation and lining
        public double insulationThk;
        public double insulationDensity;
        public double insulationSupSpacing;
        public double insulationSupEachWeight;
        public double insulationWeight;
        public double liningThk;
        public double liningDensity;
        public double liningWeight;
    }
}
