/*
 * Builds a 3D model of a set of stiffening rings around a vessel shell by revolving a 2D
 * cross-section about the Z axis. Reading Mesh3D calls GetMesh3D, which first has CreateProfile
 * refill the shared ringProfile and textVals lists from the current property values. It then
 * revolves that same profile once per ring, stepping along Z by RingSpacing. In the profile, X is
 * the offset along the axis and Y is the radius, starting at VesselOD / 2. IsInnerRing sets
 * whether the section grows outward or inward from there, and RingType selects the section shape.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Common;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public class VacuumRing
    {
        /// <summary>
        /// Taken as a diameter: every profile point is built from VesselOD / 2, the shell radius
        /// where the section is attached.
        /// </summary>
        public double VesselOD { get; set; }
        public double RingWidth { get; set; }
        public double RingDepth { get; set; }
        /// <summary>
        /// Plate thickness for the flat bar, angle, tee and channel shapes; the wide flange uses
        /// WideFlgThk and WebThk instead.
        /// </summary>
        public double RingThk { get; set; }
        /// <summary>
        /// Read only by the "rdWideFlange" branches, as the thickness of both flanges.
        /// </summary>
        public double WideFlgThk { get; set; }
        public double WebThk { get; set; }
        public double RingSpacing { get; set; }
        /// <summary>
        /// Z position of the first ring; ring i sits at DistanceToDatum + i * RingSpacing.
        /// </summary>
        public double DistanceToDatum { get; set; }
        /// <summary>
        /// False builds the section outward from the shell radius, true builds it inward.
        /// </summary>
        public bool IsInnerRing { get; set; }
        /// <summary>
        /// Number of rings revolved; zero or a negative value leaves the returned group empty.
        /// </summary>
        public int RingNumber { get; set; }
        public string RingType { get; set; }
        public Material Material { get; set; }
        /// <summary>
        /// Each read builds a new Model3DGroup from the current properties, so changes to them show
        /// on the next read.
        /// </summary>
        public Model3DGroup Mesh3D
        {
            get => GetMesh3D();
        }

        private Model3DGroup GetMesh3D()
        {
            var model3DGroup = new Model3DGroup();
            // Must run before the loop, since every ring revolves the profile this call writes
            // into the shared fields.
            CreateProfile();
            // Creating the ring stiffeners
            for (var i = 0; i < RingNumber; i++)
            {
                var mesh = new MeshBuilder();
                var ringMesh = new GeometryModel3D();
                // Each ring's revolve origin moves along Z. For example, DistanceToDatum 100,
                // RingSpacing 500 and RingNumber 3 give rings at Z = 100, 600 and 1100. The 60
                // sets how many segments make up the circle.
                mesh.AddRevolvedGeometry(ringProfile, textVals, new Point3D(0, 0, DistanceToDatum + i * RingSpacing), new Vector3D(0, 0, 1), 60);
                ringMesh.Geometry = mesh.ToMesh();
                // The same Material instance is assigned to every ring in the group.
                ringMesh.Material = Material;
                model3DGroup.Children.Add(ringMesh);
            }

            return model3DGroup;
        }

        private void CreateProfile()
        {
            // The lists are instance fields reused on every call, so they are cleared first;
            // otherwise points from earlier reads would pile up.
            ringProfile.Clear();
            textVals.Clear();

            if (!IsInnerRing)
            {
                // Each branch adds a closed polygon, so its last point repeats the first. If
                // RingType matches none of the strings, ringProfile stays empty when it is
                // revolved.
                if (RingType == "rdFlatBar")
                {
                    // Flat bar centred on the ring plane, RingThk wide axially. For example,
                    // VesselOD 2000, RingDepth 100 and RingThk 10 give X from -5 to 5 and radius
                    // from 1000 to 1100.
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                }
                // Angle with its RingWidth leg lying against the shell, RingThk thick, and the
                // other leg rising to RingDepth. It extends toward negative X from the ring plane.
                if (RingType == "rdEqualAngleEasy" || RingType == "rdUnequalAngleEasy")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(-RingWidth, VesselOD / 2));
                    ringProfile.Add(new Point(-RingWidth, VesselOD / 2 + RingThk));
                    ringProfile.Add(new Point(-RingThk, VesselOD / 2 + RingThk));
                    ringProfile.Add(new Point(-RingThk, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
                // Angle with a RingThk-wide leg standing on the shell and the RingWidth leg at the
                // tip, from RingDepth - RingThk up to RingDepth.
                if (RingType == "rdEqualAngleHard" || RingType == "rdUnequalAngleHard")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(-RingWidth, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(-RingWidth, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
                // I-shaped section centred on X = 0: two flanges of RingWidth by WideFlgThk, one
                // at the shell and one at the tip, joined by a web WebThk wide. The polygon has 13
                // points.
                if (RingType == "rdWideFlange")
                {
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 + WideFlgThk));
                    ringProfile.Add(new Point(-WebThk / 2, VesselOD / 2 + WideFlgThk));
                    ringProfile.Add(new Point(-WebThk / 2, VesselOD / 2 + RingDepth - WideFlgThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 + RingDepth - WideFlgThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 + RingDepth - WideFlgThk));
                    ringProfile.Add(new Point(WebThk / 2, VesselOD / 2 + RingDepth - WideFlgThk));
                    ringProfile.Add(new Point(WebThk / 2, VesselOD / 2 + WideFlgThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 + WideFlgThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2));
                }
                // Tee with a RingThk-wide web from the shell and a RingWidth-wide flange, RingThk
                // thick, at the tip.
                if (RingType == "rdTee")
                {
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                }
                // Channel with its web from X = 0 to RingThk and flanges RingWidth long at the
                // shell and at the tip, opening toward positive X.
                if (RingType == "rdChannel")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(0, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 + RingDepth));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 + RingDepth - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
            }
            else
            {
                // The inner-ring branches mirror the outer ones: radii run from VesselOD / 2 down
                // to VesselOD / 2 - RingDepth. The angle, channel and hard-angle shapes extend
                // toward positive X instead of negative.
                if (RingType == "rdFlatBar")
                {
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                }
                if (RingType == "rdEqualAngleEasy" || RingType == "rdUnequalAngleEasy")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
                // The RingWidth leg sits at the innermost radius, between VesselOD / 2 - RingDepth
                // and that plus RingThk.
                if (RingType == "rdEqualAngleHard" || RingType == "rdUnequalAngleHard")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
                if (RingType == "rdWideFlange")
                {
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 - WideFlgThk));
                    ringProfile.Add(new Point(WebThk / 2, VesselOD / 2 - WideFlgThk));
                    ringProfile.Add(new Point(WebThk / 2, VesselOD / 2 - RingDepth + WideFlgThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 - RingDepth + WideFlgThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 - RingDepth + WideFlgThk));
                    ringProfile.Add(new Point(-WebThk / 2, VesselOD / 2 - RingDepth + WideFlgThk));
                    ringProfile.Add(new Point(-WebThk / 2, VesselOD / 2 - WideFlgThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 - WideFlgThk));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2));
                }
                if (RingType == "rdTee")
                {
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2));
                    ringProfile.Add(new Point(RingThk / 2, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(-RingWidth / 2, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(-RingThk / 2, VesselOD / 2));
                }
                if (RingType == "rdChannel")
                {
                    ringProfile.Add(new Point(0, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 - RingThk));
                    ringProfile.Add(new Point(RingThk, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingDepth + RingThk));
                    ringProfile.Add(new Point(RingWidth, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2 - RingDepth));
                    ringProfile.Add(new Point(0, VesselOD / 2));
                }
            }

            // Always 13 entries, matching the wide-flange point count, the largest profile here.
            // The other shapes have fewer points: 5 for the flat bar, 7 for the angles, 9 for the
            // tee and channel.
            textVals.Add(1);
            textVals.Add(2);
            textVals.Add(3);
            textVals.Add(4);
            textVals.Add(5);
            textVals.Add(6);
            textVals.Add(7);
            textVals.Add(8);
            textVals.Add(9);
            textVals.Add(10);
            textVals.Add(11);
            textVals.Add(12);
            textVals.Add(13);
        }

        /// <summary>
        /// Shared between CreateProfile, which fills it, and GetMesh3D, which revolves it; only
        /// valid right after CreateProfile has run.
        /// </summary>
        IList<Point> ringProfile = new List<Point>();
        /// <summary>
        /// Passed to AddRevolvedGeometry together with ringProfile, and refilled with 1 through 13
        /// on every profile build.
        /// </summary>
        IList<double> textVals = new List<double>();
    }
}
