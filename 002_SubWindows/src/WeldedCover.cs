/*
 * Builds the 3D model of a welded cover for the sketch named by SketchType, then rotates it about
 * X and shifts it along Z. GetMesh3D clears the shared lists, lets a profile builder append a
 * closed outline, and revolves it. Sketches A–D hand curvePoints to RotateSurface, and all others
 * revolve weldedCoveProfile about Z with HelixToolkit's AddRevolvedGeometry. Builders write the
 * profile as (axial, radius) points, each with a texture value, and some also write curvePoints as
 * (radius, axial, 0). Only the list the chosen branch reads shapes the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows;

using Utility = Common.Utility;
using HelixToolkit.Wpf;
using Point = System.Windows.Point;

namespace SubWindows
{
    public class WeldedCover
    {
        /// <summary>
        /// Profiles append to these lists; each read of Mesh3D clears them and builds a new group.
        /// </summary>
        IList<Point> weldedCoveProfile = new List<Point>();
        /// <summary>
        /// One texture value per profile point, paired by index; every builder appends 1, 2, 3, …
        /// in step with its points, so both counts stay equal.
        /// </summary>
        IList<double> textValsWeldedCover = new List<double>();
        /// <summary>
        /// Holds the outline with X as radius and Y as axial position; only the RotateSurface
        /// branch reads it.
        /// </summary>
        List<Point3D> curvePoints = new List<Point3D>();
        Model3DGroup weldedCoverGroup = new Model3DGroup();

        public double HeadID { get; set; }
        public double HeadThk { get; set; }
        public double FlgThk { get; set; }
        public double ConerIR { get; set; }
        public double FlgLength { get; set; }
        public double ShellThkAttached { get; set; }
        public double CurrentShellID { get; set; }
        public double CurrentShellThk { get; set; }
        public double RotatingAngle { get; set; }
        public double OffsetZ { get; set; }
        /// <summary>
        /// Matched by exact, case-sensitive string equality; a value matching no branch leaves the
        /// lists empty, and the revolve branch then receives empty input.
        /// </summary>
        public string SketchType { get; set; }
        public double WeldLen { get; set; } //G型會用到 //G type will be used
        /// <summary>
        /// Read only for rdSketchH and rdSketchI, where the Chinese labels and the English "Sketch
        /// (x)" labels select the same builders.
        /// </summary>
        public string UW132Sketch { get; set; }
        public Material Material { get; set; }
        public Model3DGroup Mesh3D { get { return GetMesh3D(); } }
        private Model3DGroup GetMesh3D()
        {
            weldedCoveProfile.Clear();
            textValsWeldedCover.Clear();
            curvePoints.Clear();
            weldedCoverGroup = new Model3DGroup();
            if (SketchType == "rdSketchA")
            {


                CreateProfile(HeadID, HeadThk, ConerIR, FlgLength, CurrentShellID, CurrentShellThk);
            }

            if (SketchType == "rdSketchB1")
            {


                CreateProfile(HeadID, HeadThk, FlgThk, ConerIR, FlgLength, CurrentShellID, CurrentShellThk);
            }

            if (SketchType == "rdSketchB2")
            {


                // B2 reuses the B1 builder with the shell's ID as head ID and the shell thickness
                // as flgThk, so the outer knuckle centre sits at radius CurrentShellID/2 +
                // CurrentShellThk − ConerIR.
                CreateProfile(CurrentShellID, HeadThk, CurrentShellThk, ConerIR, FlgLength, CurrentShellID, CurrentShellThk);
            }

            if (SketchType == "rdSketchC")
            {


                // C and D build exactly the same profile as A.
                CreateProfile(HeadID, HeadThk, ConerIR, FlgLength, CurrentShellID, CurrentShellThk);
            }

            if (SketchType == "rdSketchD")
            {
                CreateProfile(HeadID, HeadThk, ConerIR, FlgLength, CurrentShellID, CurrentShellThk);

            }

            //--------
            //E、F、G、H、I：局部等非補強件，無曲面 //E, F, G, H, I: Local and other non-reinforcing parts, without curved surfaces

            if (SketchType == "rdSketchE")
            {
                CreateProfile(HeadID, HeadThk, CurrentShellThk);

            }

            if (SketchType == "rdSketchF")
            {
                CreateProfileF(HeadID, HeadThk, CurrentShellThk);

            }

            if (SketchType == "rdSketchG")
            {
                CreateProfile(HeadID, HeadThk, CurrentShellThk, WeldLen);

            }



            if (SketchType == "rdSketchH" || SketchType == "rdSketchI")
            {


                if (UW132Sketch == "接触面(a)" || UW132Sketch == "Sketch (a)")

                {
                    CreateProfileSketchA(HeadID, HeadThk, CurrentShellThk);
                }

            }

            if (SketchType == "rdSketchH" || SketchType == "rdSketchI")
            {


                if (UW132Sketch == "接触面(b)" || UW132Sketch == "接触面(c)" || UW132Sketch == "接触面(d)" ||
                    UW132Sketch == "Sketch (b)" || UW132Sketch == "Sketch (c)" || UW132Sketch == "Sketch (d)")

                {

                    CreateProfileSketchB(HeadID, HeadThk, CurrentShellThk);
                }

            }

            if (SketchType == "rdSketchH" || SketchType == "rdSketchI")
            {

                // All four labels here, (e-1) included, pass HeadID + 2·CurrentShellThk, giving a
                // plate radius of HeadID/2 + 2·CurrentShellThk. With HeadID 1000 and thickness 10
                // that is 520, against 510 for (a).
                if (UW132Sketch == "接触面(e-1)" || UW132Sketch == "接触面(e-2)" || UW132Sketch == "接触面(f)" ||
                    UW132Sketch == "接触面(g)" ||
                    UW132Sketch == "Sketch (e-1)" || UW132Sketch == "Sketch (e-2)" || UW132Sketch == "Sketch (f)" ||
                    UW132Sketch == "Sketch (g)")


                //接觸面(e-2)、(f)、(g)，內外徑等則需加上2倍實際補強板厚度 
                //Contact surfaces (e-2), (f), and (g), the inner and outer diameters must be increased by 2 times the actual stiffener thickness
                { CreateProfileSketchA(HeadID + 2 * CurrentShellThk, HeadThk, CurrentShellThk); }



            }
            //---------

            if (SketchType == "rdSketchA" || SketchType == "rdSketchB1" || SketchType == "rdSketchB2" ||
                    SketchType == "rdSketchC" || SketchType == "rdSketchD")
            {
                // Its geometry takes this class's Material and joins the group.
                RotateSurface rotatesfc = new RotateSurface();
                rotatesfc.CurvePoints = curvePoints;
                rotatesfc.CreateSurface();
                rotatesfc.geometry.Material = Material;
                weldedCoverGroup.Children.Add(rotatesfc.geometry);

            }
            else
            {
                HelixToolkit.Wpf.MeshBuilder meshbuilderWeldedCover = new HelixToolkit.Wpf.MeshBuilder();
                GeometryModel3D f = new GeometryModel3D();

                // Revolves about the Z axis through the origin in 60 divisions; each point's X
                // becomes its position along Z and its Y its radius.
                meshbuilderWeldedCover.AddRevolvedGeometry(weldedCoveProfile, textValsWeldedCover, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
                f.Geometry = meshbuilderWeldedCover.ToMesh();
                f.Material = Material;
                weldedCoverGroup.Children.Add(f);
            }

            // Transform3DGroup applies children in order: the rotation by RotatingAngle degrees
            // about X runs first, then the shift, so OffsetZ moves along world Z whatever the
            // angle.
            var transformgroup = new Transform3DGroup();
            var axisRotation = new RotateTransform3D();
            var myRotation = new AxisAngleRotation3D();
            //以x軸為旋轉軸 // Take the x-axis as the rotation axis
            myRotation.Axis = new Vector3D(1, 0, 0);

            myRotation.Angle = (RotatingAngle);


            axisRotation.Rotation = myRotation;
            transformgroup.Children.Add(axisRotation);

            //添加 負 z軸殼件厚度生成的位移    
            //Add displacement in negative z-axis caused by shell thickness
            var translation = new TranslateTransform3D();
            translation.OffsetZ = OffsetZ;

            //添加位移
            //Add displacement
            transformgroup.Children.Add(translation);
            weldedCoverGroup.Transform = transformgroup;
            //----------------


            return weldedCoverGroup;

        }


        /// <summary>
        /// The outline starts at the shell's inner radius, crosses its wall and runs flgLength
        /// along it. It rounds an outer knuckle of radius conerIR + headThk centred at (flgLength,
        /// headID/2 − conerIR), then goes down the plate's outer face to the axis and back across
        /// headThk. It then goes up and around the inner knuckle of radius conerIR and returns to
        /// the start. curvePoints gets the same path with its axes swapped.
        /// </summary>
        private void CreateProfile(double headID, double headThk, double conerIR, double flgLength, double currentShellID, double currentShellThk)
        {
            weldedCoveProfile.Add(new Point(0, currentShellID / 2));
            weldedCoveProfile.Add(new Point(0, currentShellID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(flgLength, currentShellID / 2 + currentShellThk));
            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);


            curvePoints.Add(new Point3D(currentShellID / 2, 0, 0));
            curvePoints.Add(new Point3D(currentShellID / 2 + currentShellThk, 0, 0));
            curvePoints.Add(new Point3D(currentShellID / 2 + currentShellThk, flgLength, 0));
            // Each knuckle uses steps of π/16 (11.25°); the loops take i = 1..7, interior points
            // only, and the 0° end is added afterwards as a plain point.
            int count = 8;
            double theta = (Math.PI / 2) / count;
            double currentTheta = Math.PI / 2;

            for (int i = 1; i < count; i++)
            {
                // The outer knuckle runs from 78.75° down to 11.25°. Example: conerIR 50, headThk
                // 20, headID 1000, flgLength 40, i = 1 gives axial 40 + 70·cos 78.75° ≈ 53.66 and
                // radius 450 + 70·sin 78.75° ≈ 518.66.
                var countx = (conerIR + headThk) * Math.Cos(currentTheta - theta * i);
                countx = countx + flgLength;

                var county = (conerIR + headThk) * Math.Sin(currentTheta - theta * i);
                county = county + headID / 2 - conerIR;

                weldedCoveProfile.Add(new Point(countx, county));
                textValsWeldedCover.Add(3 + i);
                curvePoints.Add(new Point3D(county, countx, 0));
            }

            weldedCoveProfile.Add(new Point(flgLength + conerIR + headThk, headID / 2 - conerIR));


            // The plate's outer face lies at axial flgLength + conerIR + headThk, down to radius
            // 0, and the inner face lies headThk back.
            weldedCoveProfile.Add(new Point(flgLength + conerIR + headThk, 0));
            weldedCoveProfile.Add(new Point(flgLength + conerIR, 0));
            weldedCoveProfile.Add(new Point(flgLength + conerIR, headID / 2 - conerIR));
            // The values continue at 11–14 after the seven arc points valued 4–10, and the whole
            // profile ends with 24 points valued 1..24.
            textValsWeldedCover.Add(3 + count - 1 + 1);
            textValsWeldedCover.Add(3 + count - 1 + 2);
            textValsWeldedCover.Add(3 + count - 1 + 3);
            textValsWeldedCover.Add(3 + count - 1 + 4);


            curvePoints.Add(new Point3D(headID / 2 - conerIR, flgLength + conerIR + headThk, 0));
            curvePoints.Add(new Point3D(0, flgLength + conerIR + headThk, 0));
            curvePoints.Add(new Point3D(0, flgLength + conerIR, 0));
            curvePoints.Add(new Point3D(headID / 2 - conerIR, flgLength + conerIR, 0));



            for (int i = 1; i < count; i++)
            {
                // The inner knuckle climbs from 11.25° to 78.75° about the same centre with radius
                // conerIR.
                var countx = conerIR * Math.Cos(theta * i);
                countx = countx + flgLength;


                var county = conerIR * Math.Sin(theta * i);
                county = county + headID / 2 - conerIR;

                weldedCoveProfile.Add(new Point(countx, county));
                textValsWeldedCover.Add(3 + count - 1 + 4 + i);
                curvePoints.Add(new Point3D(county, countx, 0));
            }

            weldedCoveProfile.Add(new Point(flgLength, headID / 2));
            // Returns from radius headID/2 to the start through a point at a third of flgLength,
            // so the last point equals the first.
            weldedCoveProfile.Add(new Point(flgLength / 3, headID / 2));
            weldedCoveProfile.Add(new Point(0, currentShellID / 2));
            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 1);
            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 2);
            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 3);


            curvePoints.Add(new Point3D(headID / 2, flgLength, 0));
            curvePoints.Add(new Point3D(headID / 2, flgLength / 3, 0));
            curvePoints.Add(new Point3D(currentShellID / 2, 0, 0));


        }

        /// <summary>
        /// Same path as the A builder, but the outer wall and knuckle move by headThk axially and
        /// flgThk radially. The outer arc, radius conerIR, is centred at (flgLength + headThk,
        /// headID/2 + flgThk − conerIR), and the inner arc stays at (flgLength, headID/2 −
        /// conerIR). Counts again reach 24.
        /// </summary>
        private void CreateProfile(double headID,double headThk,double flgThk,double conerIR,double flgLength,double currentShellID,double currentShellThk)
        {
            //中間厚板
            //Middle thick plate
            weldedCoveProfile.Add(new Point(0, currentShellID / 2));
            weldedCoveProfile.Add(new Point(0, currentShellID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(flgLength + headThk, currentShellID / 2 + currentShellThk));
            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);


            curvePoints.Add(new Point3D(currentShellID / 2, 0, 0));
            curvePoints.Add(new Point3D(currentShellID / 2 + currentShellThk, 0, 0));
            curvePoints.Add(new Point3D(currentShellID / 2 + currentShellThk, flgLength + headThk, 0));


            int count = 8;
            double theta = (Math.PI / 2) / count;
            double currentTheta = Math.PI / 2;

            //R 接近
            for (int i = 1; i < count; i++)
            {
                var countx = conerIR * Math.Cos(currentTheta - theta * i);
                countx = countx + flgLength + headThk;

                var county = conerIR * Math.Sin(currentTheta - theta * i);
                county = county + headID / 2 + flgThk - conerIR;

                weldedCoveProfile.Add(new Point(countx, county));
                textValsWeldedCover.Add(3 + i);
                curvePoints.Add(new Point3D(county, countx, 0));
            }

            weldedCoveProfile.Add(new Point(flgLength + conerIR + headThk, headID / 2 + flgThk - conerIR));

            //R 遠離 縮小開孔
            weldedCoveProfile.Add(new Point(flgLength + conerIR + headThk, 0));
            weldedCoveProfile.Add(new Point(flgLength + conerIR, 0));
            weldedCoveProfile.Add(new Point(flgLength + conerIR, headID / 2 - conerIR));
            textValsWeldedCover.Add(3 + count - 1 + 1);
            textValsWeldedCover.Add(3 + count - 1 + 2);
            textValsWeldedCover.Add(3 + count - 1 + 3);
            textValsWeldedCover.Add(3 + count - 1 + 4);

            curvePoints.Add(new Point3D(headID / 2 + flgThk - conerIR, flgLength + conerIR + headThk, 0));
            curvePoints.Add(new Point3D(0, flgLength + conerIR + headThk, 0));
            curvePoints.Add(new Point3D(0, flgLength + conerIR, 0));
            curvePoints.Add(new Point3D(headID / 2 - conerIR, flgLength + conerIR, 0));


            for (int i = 1; i < count; i++)
            {
                var countx = conerIR * Math.Cos(theta * i);
                countx = countx + flgLength;

                var county = conerIR * Math.Sin(theta * i);
                county = county + headID / 2 - conerIR;

                weldedCoveProfile.Add(new Point(countx, county));
                textValsWeldedCover.Add(3 + count - 1 + 4 + i);
                curvePoints.Add(new Point3D(county, countx, 0));
            }

            weldedCoveProfile.Add(new Point(flgLength, headID / 2));
            weldedCoveProfile.Add(new Point(flgLength / 3, headID / 2));
            weldedCoveProfile.Add(new Point(0, currentShellID / 2));

            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 1);
            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 2);
            textValsWeldedCover.Add(3 + count - 1 + 4 + count - 1 + 3);

            curvePoints.Add(new Point3D(headID / 2, flgLength, 0));

            // Only the closing order of curvePoints depends on the diameters: a shell wider than
            // the head puts the shell point before (headID/2, flgLength/3), otherwise after it, as
            // in the profile.
            if (currentShellID > headID)
            {
                curvePoints.Add(new Point3D(currentShellID / 2, 0, 0));
                curvePoints.Add(new Point3D(headID / 2, flgLength / 3, 0));
            }
            else
            {
                curvePoints.Add(new Point3D(headID / 2, flgLength / 3, 0));
                curvePoints.Add(new Point3D(currentShellID / 2, 0, 0));
            }
            
            


        }

        /// <summary>
        /// A closed rectangle from axial −(headThk − currentShellThk) to currentShellThk, so
        /// headThk thick, from the axis to headID/2. Example: headThk 30 and shell 10 span −20 to
        /// 10.
        /// </summary>
        private void CreateProfile(double headID, double headThk, double currentShellThk)
        {
            //补强件为等节点（25px*20px）
            //Reinforcement is an isometric node (25px*20px)
            weldedCoveProfile.Add(new Point(-(headThk - currentShellThk), headID / 2));
            weldedCoveProfile.Add(new Point(currentShellThk, headID / 2));
            weldedCoveProfile.Add(new Point(currentShellThk, 0));
            weldedCoveProfile.Add(new Point(-(headThk - currentShellThk), 0));
            weldedCoveProfile.Add(new Point(-(headThk - currentShellThk), headID / 2));

            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);
            textValsWeldedCover.Add(4);
            textValsWeldedCover.Add(5);
        }

        /// <summary>
        /// The same rectangle shifted to span −headThk − currentShellThk to −currentShellThk,
        /// wholly on the negative axial side.
        /// </summary>
        private void CreateProfileF(double headID, double headThk, double currentShellThk)
        {
            //补强件为等节点（25px*20px）
            //Reinforcement is an isometric node (25px*20px)
            weldedCoveProfile.Add(new Point(-headThk - currentShellThk, headID / 2));
            weldedCoveProfile.Add(new Point(-currentShellThk, headID / 2));
            weldedCoveProfile.Add(new Point(-currentShellThk, 0));
            weldedCoveProfile.Add(new Point(-headThk - currentShellThk, 0));
            weldedCoveProfile.Add(new Point(-headThk - currentShellThk, headID / 2));

            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);
            textValsWeldedCover.Add(4);
            textValsWeldedCover.Add(5);

            curvePoints.Add(new Point3D(headID / 2, -headThk - currentShellThk, 0));
            curvePoints.Add(new Point3D(headID / 2, -currentShellThk, 0));
            curvePoints.Add(new Point3D(0, -currentShellThk, 0));
            curvePoints.Add(new Point3D(0, -headThk - currentShellThk, 0));
            curvePoints.Add(new Point3D(headID / 2, -headThk - currentShellThk, 0));
        }

        /// <summary>
        /// A plate from axial −headThk to 0 with a stepped rim. At −currentShellThk the radius
        /// drops 0.7·currentShellThk, then a straight edge to axial 0 drops another
        /// currentShellThk, a 45° bevel. Example: headID 1000, shell 10 give a rim at 500, a step
        /// to 493 and a bevel to 483.
        /// </summary>
        private void CreateProfile(double headID, double headThk, double currentShellThk, double weldLen)
        {
            //补强件为等节点（25px*20px）
            //Reinforcement is an isometric node (25px*20px)
            weldedCoveProfile.Add(new Point(-headThk , headID / 2));
            weldedCoveProfile.Add(new Point(-currentShellThk, headID / 2));
            weldedCoveProfile.Add(new Point(-currentShellThk, headID / 2-0.7 * currentShellThk));
            weldedCoveProfile.Add(new Point(0, headID / 2 - 1.7 * currentShellThk));
            weldedCoveProfile.Add(new Point(0, 0));
            weldedCoveProfile.Add(new Point(-headThk, 0));
            weldedCoveProfile.Add(new Point(-headThk, headID / 2));

            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);
            textValsWeldedCover.Add(4);
            textValsWeldedCover.Add(5);
            textValsWeldedCover.Add(6);
            textValsWeldedCover.Add(7);
        }

        /// <summary>
        /// A rectangle from axial 0 to headThk whose radius headID/2 + currentShellThk covers the
        /// shell wall; callers widen it by passing a larger headID.
        /// </summary>
        private void CreateProfileSketchA(double headID, double headThk, double currentShellThk)
        {
            weldedCoveProfile.Add(new Point(0, headID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(headThk, headID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(headThk, 0));
            weldedCoveProfile.Add(new Point(0, 0));
            weldedCoveProfile.Add(new Point(0, headID / 2 + currentShellThk));
            
            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);
            textValsWeldedCover.Add(4);
            textValsWeldedCover.Add(5);
        }

        /// <summary>
        /// supportHalfWidth s is currentShellThk capped at 0.25, so a 10 thick shell gives 0.25 and
        /// a 0.1 thick one gives 0.1. The plate spans −(headThk − s) to s, headThk in all, with a
        /// lip from axial 0 to s reaching currentShellThk past headID/2.
        /// </summary>
        private void CreateProfileSketchB(double headID, double headThk, double currentShellThk)
        {
            var supportHalfWidth = Math.Min(0.25, currentShellThk);

            weldedCoveProfile.Add(new Point(-(headThk - supportHalfWidth), headID / 2));
            weldedCoveProfile.Add(new Point(0, headID / 2));
            weldedCoveProfile.Add(new Point(0, headID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(supportHalfWidth, headID / 2 + currentShellThk));
            weldedCoveProfile.Add(new Point(supportHalfWidth, 0));
            weldedCoveProfile.Add(new Point(-(headThk - supportHalfWidth), 0));
            weldedCoveProfile.Add(new Point(-(headThk - supportHalfWidth), headID / 2));

            textValsWeldedCover.Add(1);
            textValsWeldedCover.Add(2);
            textValsWeldedCover.Add(3);
            textValsWeldedCover.Add(4);
            textValsWeldedCover.Add(5);
            textValsWeldedCover.Add(6);
            textValsWeldedCover.Add(7);
        }
    }
}
