using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A plate lifting lug, built anew whenever a dimension, flag or material changes. The plate
    /// stands on its base at Center: Height up its own Y, Length along its own Z and Thk across
    /// its own X; the shackle hole (shackleOD) is a2 above the base and a1 along the length from
    /// the plate's centre line, with an optional collar (Dc, tc_len proud of each face). The plate
    /// is spun about its height by RotationY (0: length along the vessel axis, 90: round the
    /// vessel) and stood on the shell: its height turned radial, moved out by OffsetX (and
    /// OffsetY), turned about the vessel axis by RotationZ and lifted to OffsetZ (angles in
    /// degrees). An optional curved pad (padID to padOD, Bp round by Lp along) lies under the base
    /// on the shell.
    /// </summary>
    public class LiftingLug : UIElement3D
    {
        public LiftingLugsWin frmLiftingLugsWin;
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        private double length;
        private double height;
        private double thk;
        private Point3D center;
        private double _shackleOD;
        private double _a1;
        private double _a2;
        private bool _hasCollar;
        private bool _isHollowBar;
        private double dc;
        private double _tc_len;
        private bool _hasPad;
        private double lp;
        private double bp;
        private double _padID;
        private double _padOD;
        private double _angularPosition;
        private double rotationY;
        private double rotationZ;
        private double offsetX;
        private double offsetY;
        private double offsetZ;
        private Material material = Materials.Blue;

        public double Length { get { return length; } set { length = value; InvalidateModel(); } }
        public double Height { get { return height; } set { height = value; InvalidateModel(); } }
        public double Thk { get { return thk; } set { thk = value; InvalidateModel(); } }
        public Point3D Center { get { return center; } set { center = value; InvalidateModel(); } }
        public double shackleOD { get { return _shackleOD; } set { _shackleOD = value; InvalidateModel(); } }
        public double a1 { get { return _a1; } set { _a1 = value; InvalidateModel(); } }
        public double a2 { get { return _a2; } set { _a2 = value; InvalidateModel(); } }
        public bool hasCollar { get { return _hasCollar; } set { _hasCollar = value; InvalidateModel(); } }
        public bool isHollowBar { get { return _isHollowBar; } set { _isHollowBar = value; InvalidateModel(); } }
        public double Dc { get { return dc; } set { dc = value; InvalidateModel(); } }
        public double tc_len { get { return _tc_len; } set { _tc_len = value; InvalidateModel(); } }
        public bool hasPad { get { return _hasPad; } set { _hasPad = value; InvalidateModel(); } }
        public double Lp { get { return lp; } set { lp = value; InvalidateModel(); } }
        public double Bp { get { return bp; } set { bp = value; InvalidateModel(); } }
        public double padID { get { return _padID; } set { _padID = value; InvalidateModel(); } }
        public double padOD { get { return _padOD; } set { _padOD = value; InvalidateModel(); } }
        public double angularPosition { get { return _angularPosition; } set { _angularPosition = value; InvalidateModel(); } }
        public double RotationY { get { return rotationY; } set { rotationY = value; InvalidateModel(); } }
        public double RotationZ { get { return rotationZ; } set { rotationZ = value; InvalidateModel(); } }
        public double OffsetX { get { return offsetX; } set { offsetX = value; InvalidateModel(); } }
        public double OffsetY { get { return offsetY; } set { offsetY = value; InvalidateModel(); } }
        public double OffsetZ { get { return offsetZ; } set { offsetZ = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        protected override void OnUpdateModel()
        {
            Model3DGroup plateGroup = new Model3DGroup();

            CubeGeometry plate = new CubeGeometry
            {
                Length = thk,
                Height = height,
                Width = length,
                Center = new Point3D(center.X, center.Y + height / 2, center.Z)
            };
            plateGroup.Children.Add(new GeometryModel3D(plate.Mesh3D, material));

            Point3D holeCentre = new Point3D(center.X, center.Y + a2, center.Z + a1);
            // The hole shows as a dark pin a little longer than the plate is thick.
            plateGroup.Children.Add(Bar(holeCentre, 0, shackleOD, thk * 1.02, Materials.Black));
            if (hasCollar && Dc > 0)
            {
                plateGroup.Children.Add(Bar(holeCentre, shackleOD, Dc, thk + 2 * tc_len, material));
            }

            // Spin about the height, then stand the height radial (+X) with the length along Z.
            Transform3DGroup stand = new Transform3DGroup();
            stand.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), rotationY)));
            stand.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), -90)));
            plateGroup.Transform = stand;

            Model3DGroup lug = new Model3DGroup();
            lug.Children.Add(plateGroup);

            if (hasPad && padOD > padID && Bp > 0 && Lp > 0)
            {
                // The pad follows the shell whatever the spin: its axis is the vessel's, and its
                // outside face is at the base.
                WearPlate pad = new WearPlate(padID, padOD, Bp, Lp, 0);
                pad.wearPlate.Transform = new TranslateTransform3D(-padOD / 2, 0, center.Z);
                pad.wearPlate.Material = material;
                pad.wearPlate.BackMaterial = material;
                lug.Children.Add(pad.wearPlate);
            }

            Transform3DGroup place = new Transform3DGroup();
            place.Children.Add(new TranslateTransform3D(offsetX, offsetY, 0));
            place.Children.Add(new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), rotationZ)));
            place.Children.Add(new TranslateTransform3D(0, 0, offsetZ));
            lug.Transform = place;

            Visual3DModel = lug;
        }

        /// <summary>
        /// A ring (or, with inner 0, a rod) of the given diameters and length, through the plate's
        /// thickness at centre.
        /// </summary>
        private static GeometryModel3D Bar(Point3D centre, double inner, double outer, double barLength, Material barMaterial)
        {
            IList<Point> profile = new List<Point>
            {
                new Point(0, inner / 2), new Point(0, outer / 2), new Point(barLength, outer / 2), new Point(barLength, inner / 2)
            };
            if (inner > 0)
            {
                profile.Add(new Point(0, inner / 2));
            }
            MeshBuilder builder = new MeshBuilder();
            builder.AddRevolvedGeometry(profile, null, new Point3D(centre.X - barLength / 2, centre.Y, centre.Z), new Vector3D(1, 0, 0), 36);
            return new GeometryModel3D(builder.ToMesh(), barMaterial) { BackMaterial = barMaterial };
        }
    }
}
