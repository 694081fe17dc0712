using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A conical or toriconical transition between two shell courses: large end at Z1, small end
    /// at Z2, with an optional knuckle at the large end and flare at the small end. The wall is
    /// one closed profile revolved about the vessel axis.
    /// </summary>
    public class TransitionASME : UIElement3D
    {
        public TransitionWin frmTransitionWin;
        public TransitionDimWin frmTransitionDimWin;

        private double largeEndID;
        private double smallEndID;
        private double coneThickness;
        private double knuckleRadius;
        private double knuckleThickness;
        private double flareRadius;
        private double flareThickness;
        private double overAllLength;
        private double z1;
        private double z2;
        private Material material = Materials.Red;
        private Material backMaterial = Materials.Red;

        public double LargeEndID { get { return largeEndID; } set { largeEndID = value; InvalidateModel(); } }
        public double SmallEndID { get { return smallEndID; } set { smallEndID = value; InvalidateModel(); } }
        public double ConeThickness { get { return coneThickness; } set { coneThickness = value; InvalidateModel(); } }
        public double KnuckleRadius { get { return knuckleRadius; } set { knuckleRadius = value; InvalidateModel(); } }
        public double KnuckleThickness { get { return knuckleThickness; } set { knuckleThickness = value; InvalidateModel(); } }
        public double FlareRadius { get { return flareRadius; } set { flareRadius = value; InvalidateModel(); } }
        public double FlareThickness { get { return flareThickness; } set { flareThickness = value; InvalidateModel(); } }
        public double OverAllLength { get { return overAllLength; } set { overAllLength = value; InvalidateModel(); } }
        public double Z1 { get { return z1; } set { z1 = value; InvalidateModel(); } }
        public double Z2 { get { return z2; } set { z2 = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public Material BackMaterial { get { return backMaterial; } set { backMaterial = value; InvalidateModel(); } }

        protected override void OnUpdateModel()
        {
            double length = Z2 != Z1 ? Math.Abs(Z2 - Z1) : OverAllLength;
            double rL = LargeEndID / 2;
            double rS = SmallEndID / 2;
            double alpha = HalfApexAngle(rL, rS, length);

            // Profile: X along the axis from the large end, Y the radius.
            List<Point> inside = new List<Point>();
            List<Point> outside = new List<Point>();
            int div = 12;
            double tKnuckle = KnuckleRadius > 0 ? KnuckleThickness : ConeThickness;
            double tFlare = FlareRadius > 0 ? FlareThickness : ConeThickness;
            for (int i = 0; i <= div; i++)
            {
                double theta = alpha * i / div;
                Point p = new Point(KnuckleRadius * Math.Sin(theta), rL - KnuckleRadius + KnuckleRadius * Math.Cos(theta));
                inside.Add(p);
                outside.Add(new Point(p.X + tKnuckle * Math.Sin(theta), p.Y + tKnuckle * Math.Cos(theta)));
            }
            for (int i = div; i >= 0; i--)
            {
                double theta = alpha * i / div;
                Point p = new Point(length - FlareRadius * Math.Sin(theta), rS + FlareRadius - FlareRadius * Math.Cos(theta));
                inside.Add(p);
                outside.Add(new Point(Math.Min(length, p.X + tFlare * Math.Sin(theta)), p.Y + tFlare * Math.Cos(theta)));
            }

            // Run out across the large end, along the outside, in across the small end and back
            // along the inside, so every face of the revolved wall looks out of the metal.
            List<Point> profile = new List<Point> { inside[0] };
            profile.AddRange(outside);
            inside.Reverse();
            profile.AddRange(inside);
            List<double> textureValues = new List<double>();
            for (int i = 0; i < profile.Count; i++)
            {
                textureValues.Add(i);
            }

            MeshBuilder meshBuilder = new MeshBuilder();
            meshBuilder.AddRevolvedGeometry(profile, textureValues, new Point3D(0, 0, Z1),
                new Vector3D(0, 0, Z2 < Z1 ? -1 : 1), 60);

            Model3DGroup group = new Model3DGroup();
            group.Children.Add(new GeometryModel3D
            {
                Geometry = meshBuilder.ToMesh(),
                Material = material,
                BackMaterial = backMaterial
            });
            Visual3DModel = group;
        }

        /// <summary>
        /// Half apex angle of the cone: the common tangent of the knuckle circle (centre at radius
        /// rL - KnuckleRadius on the large end) and the flare circle (centre at radius rS +
        /// FlareRadius on the small end), the same construction the nozzle windows use.
        /// </summary>
        private double HalfApexAngle(double rL, double rS, double length)
        {
            if (length <= 0)
            {
                return Math.PI / 2;
            }
            double h = (rL - KnuckleRadius) - (rS + FlareRadius);
            double hyp = Math.Sqrt(h * h + length * length);
            double r = KnuckleRadius + FlareRadius;
            if (r <= 0)
            {
                return Math.Atan(h / length);
            }
            if (h > 0)
            {
                return Math.Asin(Math.Min(1, r / hyp)) + Math.Atan(h / length);
            }
            return Math.PI / 2 - Math.Acos(Math.Min(1, r / hyp)) - Math.Atan(Math.Abs(h) / length);
        }

        public double existingTransitionElevation;
        public double smallCylinderLength;
        public double LL_Small;
        public double leBottom;
        public double leTop;
        public double tsl;

        public double MAWP;
        public double MAP;
        public double MAEP;
        public double MDMT;
        public string MDMTDetails;
        public string MDMTExemption;
        public double hydrostaticHor;
        public double hydrostaticVert;

        // Wind and seismic loads at both ends
        public double SDS;
        public double Mtop;
        public double Mtemp;
        public double Mtva;
        public double Mtop_top;
        public double Mtemp_top;
        public double Mtva_top;
        public double topWindMoment;
        public double topWindShear;
        public double bottomWindMoment;
        public double bottomWindShear;

        // Weights
        public double transitionWeightNew;
        public double transitionWeightCor;
        public double transitionLiquidWeightNew;
        public double transitionLiquidWeightCor;
        public double transitionTestLiquidWeightNew;
        public double transitionTestLiquidWeightCor;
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
        public double insulationWeight;
        public double insulationSupport;
        public double liningThk;
        public double liningDensity;
        public double liningWeight;
    }
}
