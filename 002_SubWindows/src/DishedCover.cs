/*
 * Builds a flanged dished cover as a group of meshes, each made by revolving a 2D profile of
 * (axial position, radius) points about the Z axis with HelixToolkit's MeshBuilder. The flange
 * spans axial 0 to FlgThk, and a type B cover adds a back ring behind it. The dish is the shell
 * between two concentric spheres of radius CrownRadius + HeadThk and CrownRadius, cut where they
 * meet the flange. For type D, IsBasedArm decides whether LeverArm or HeadDepth is the input, and
 * the other is computed and written back to its property. Each read of Mesh3D rebuilds everything,
 * flips the group about Y unless IsOnTop, then shifts it by OffsetZ.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using System.Windows;

namespace SubWindows
{
    public class DishedCover 
    {
        public double FlgOD { get; set; }

        public double FlgID { get; set; }

        public double BDC { get; set; }

        public double GasketOD { get; set; }

        public double GasketID { get; set; }

        public double FlgThk { get; set; }

        public double LeverArm { get; set; }

        public double HeadDepth { get; set; }

        public double CrownRadius { get; set; }

        public double HeadThk { get; set; }

        public int NumberOfBolts { get; set; }

        public double BoltDiameter { get; set; }

        public double BackRingThk { get; set; }

        public System.Windows.Media.Media3D.Material Material { get; set; }

        /// <summary>
        /// This is read only for type D. True takes LeverArm as the input and overwrites HeadDepth;
        /// false takes HeadDepth as the input and overwrites LeverArm.
        /// </summary>
        public bool IsBasedArm { get; set; }

        /// <summary>
        /// The type flags are tested on their own, not as one choice. With none set, no flange or
        /// dish points are added. Type B runs every type C step plus the back ring.
        /// </summary>
        public bool IsTypeD { get; set; }

        public bool IsTypeC { get; set; }

        public bool IsTypeB { get; set; }

        public double OffsetZ { get; set; }

        /// <summary>
        /// As built, the crown sits at a positive axial position, so it points along +Z. False
        /// rotates the finished group 180 degrees about Y.
        /// </summary>
        public bool IsOnTop { get; set; }

        /// <summary>
        /// Each read builds a new group and, for type D, also writes HeadDepth or LeverArm. A
        /// second read therefore starts from the value the first one wrote.
        /// </summary>
        public Model3DGroup Mesh3D => GetMesh3D();

        /// <summary>
        /// These lists are fields and are cleared at the start of every read of Mesh3D, so each
        /// read starts from empty profiles.
        /// </summary>
        IList<System.Windows.Point> flgProfile = new List<System.Windows.Point>();
        IList<double> flgVals = new List<double>();
        IList<System.Windows.Point> dishProfile = new List<System.Windows.Point>();
        IList<double> dishVals = new List<double>();

        private Model3DGroup GetMesh3D()
        {
            flgProfile.Clear();
            flgVals.Clear();
            dishProfile.Clear();
            dishVals.Clear();

            // Children are added in the order flange, back ring (type B only), then dish. The
            // transform set at the end moves all of them together.
            var dishedCover = new Model3DGroup();
            var mb = new MeshBuilder();
            var flgHead = new GeometryModel3D();

            // The type D flange is a plain rectangle in (axial, radius) space: 0 to FlgThk axially
            // and FlgID/2 to FlgOD/2 radially, closed by repeating its first point.
            if (IsTypeD)
            {
                //    ...................................
                //    |                                 |
                //    |               FLange            |
                //    |                                 |
                //    V.................................
                flgProfile.Add(new System.Windows.Point(0, FlgID / 2));
                flgProfile.Add(new System.Windows.Point(0, FlgOD / 2));
                flgProfile.Add(new System.Windows.Point(FlgThk, FlgOD / 2));
                flgProfile.Add(new System.Windows.Point(FlgThk, FlgID / 2));
                flgProfile.Add(new System.Windows.Point(0, FlgID / 2));
            }

            // For C and B, height is the axial position of the dish crown. It is chosen so the
            // inner sphere, radius CrownRadius and centred at height − (CrownRadius + HeadThk),
            // passes through (0, FlgID/2). With CrownRadius 40, HeadThk 2 and FlgID 60: sqrt(1600
            // − 900) ≈ 26.46, so height ≈ 42 − 26.46 = 15.54. If FlgID/2 exceeds CrownRadius, the
            // square root is of a negative number and Math.Pow returns NaN.
            if (IsTypeC || IsTypeB)
            {
                //    ...................................
                //    |                                 |
                //    |               FLange            |
                //    |                                 |
                //    V.................................
                var height = (HeadThk + CrownRadius) - Math.Pow(Math.Pow((CrownRadius), 2) - Math.Pow((FlgID / 2), 2), 0.5);
                // theta1 is the angle at which the outer sphere crosses axial position FlgThk.
                // With the numbers above, cos theta1 = (42 − 13.54) / 42 ≈ 0.678, so that sphere's
                // radius there is about 30.89.
                var theta1 = Math.Acos(((CrownRadius + HeadThk) - (height - FlgThk)) / (CrownRadius + HeadThk));

                flgProfile.Add(new System.Windows.Point(0, FlgID / 2));
                flgProfile.Add(new System.Windows.Point(0, FlgOD / 2));
                flgProfile.Add(new System.Windows.Point(FlgThk, FlgOD / 2));
                // The flange's inner edge runs from the inner sphere at (0, FlgID/2) to the outer
                // sphere at (FlgThk, about 30.89 in the example), so both ends of that edge lie on
                // the dish surfaces.
                flgProfile.Add(new System.Windows.Point(FlgThk, (CrownRadius + HeadThk) * Math.Sin(theta1)));
                flgProfile.Add(new System.Windows.Point(0, FlgID / 2));
            }

            // There are five values, one for each point of either flange profile, kept in step
            // with flgProfile.
            flgVals.Add(1);
            flgVals.Add(2);
            flgVals.Add(3);
            flgVals.Add(4);
            flgVals.Add(5);

            // Profile X is measured along the revolution axis, here the model Z axis through the
            // origin, and profile Y is the radius. The 60 sets the number of divisions around the
            // axis.
            mb.AddRevolvedGeometry(flgProfile, flgVals, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);

            flgHead.Geometry = mb.ToMesh();
            flgHead.Material = Material;

            dishedCover.Children.Add(flgHead);


            var mb2 = new MeshBuilder();
            var flgDish = new GeometryModel3D();
            int numInters = 40;

            if (IsTypeD)
            {
                // For type D, both spheres are cut where their radius equals FlgID/2: theta1 on
                // the outer sphere (radius CrownRadius + HeadThk) and theta2 on the inner one.
                // With FlgID 60, CrownRadius 40 and HeadThk 2, sin theta1 = 30/42 and sin theta2 =
                // 30/40. A FlgID/2 larger than either radius makes Math.Asin return NaN.
                var theta1 = Math.Asin((FlgID / 2) / (CrownRadius + HeadThk));
                var theta2 = Math.Asin((FlgID / 2) / CrownRadius);

                // This is the axial gap between the two cut points on the concentric spheres:
                // sqrt(42² − 30²) − sqrt(40² − 30²) ≈ 29.39 − 26.46 ≈ 2.94 in the example.
                var TPHeightDiff = ((CrownRadius + HeadThk) * Math.Cos(theta1)) - (CrownRadius * Math.Cos(theta2));

                // With IsBasedArm, LeverArm is measured from the flange mid-plane at FlgThk/2 to
                // the midpoint between the two cut points. The two points are placed
                // TPHeightDiff/2 either side of that midpoint, and the first coincides with the
                // last point of the inner arc below.
                if (IsBasedArm)
                {
                    //    <------------------------------>
                    //                LeverArm
                    //                                ......................
                    //                     |    .'                         '.
                    //                     |   /             TP3            \             
                    //                     |  .                              .
                    //                     | /            |                   \
                    //    .................v.'............V...                  '
                    //    |   |             /|'.                    '.           \
                    //    |   |            / |   '.                  '.           |
                    //    |   |           |  |     '.    HeadOD / 2   ;<--------->:
                    //    |   |           |  |    CD   '.          .'            |
                    //    |   |           |  |          / '.     .'              /
                    //    |   |           v  ;<------->: R  '. .'               |
                    //    |   |...........V. |         |     : P                /
                    //    |HeadDepth        '.. CrownRadius /       \      \    '. 
                    //    |                   '.       R2 |      '    '    '    '.
                    //    |                     \  .     /        '.       \    /
                    //    |                      \'.  . /             .   '.'  .
                    //    '                       '.  '              -.:'  '. :
                    //    '                         '..             .-'        . 
                    //     '                           -:.......:- - '      '.  .
                    //      '                           '-.     .-'        'v'v'
                    //         .                           '.. '           '   
                    //         .                            /'*        H_2 ;<--->:
                    //         '                           . . *              '
                    //          '.                         '-:' *           .'
                    //            '.                        '-.'--->  H_1 : .' 
                    //             '                            '-....-'*--;-

                    dishProfile.Add(new System.Windows.Point(FlgThk / 2 - TPHeightDiff / 2 + LeverArm, FlgID / 2));
                    dishProfile.Add(new System.Windows.Point(FlgThk / 2 + TPHeightDiff / 2 + LeverArm, FlgID / 2));

                    // HeadDepth is solved so that the sphere centre plus (CrownRadius + HeadThk)
                    // puts the crown where these cut points require, and it is written back to the
                    // property. It must be set before the arc loops, which use HeadDepth to place
                    // the sphere centre.
                    HeadDepth = LeverArm - ((CrownRadius * Math.Cos(theta2) + (CrownRadius + HeadThk) * Math.Cos(theta1)) / 2)+ FlgThk/2 + (CrownRadius + HeadThk);
                }
                else
                {
                    //    <------------------------------>
                    //                LeverArm
                    //                                ......................
                    //                     |    .'                         '.
                    //                     |   /             TP3            \             
                    //                     |  .                              .
                    //                     | /            |                   \
                    //    .................v.'............V...                  '
                    //    |   |             /|'.                    '.           \
                    //    |   |            / |   '.                  '.           |
                    //    |   |           |  |     '.    HeadOD / 2   ;<--------->:
                    //    |   |           |  |    CD   '.          .'            |
                    //    |   |           |  |          / '.     .'              /
                    //    |   |           v  ;<------(>: R  '. .'               |
                    //    |   |...........V. |         |     : P1                /
                    //    |HeadDepth        '.. CrownRadius /       \      \    '. 
                    //    |                   '.       R2 |      '    '    '    '.
                    //    |                     \  .     /        '.       \    /
                    //    |                      \'.  . /             .   '.'  .
                    //    '                       '.  '              -.:'  '. :
                    //    '                         '..             .-'        . 
                    //     '                           -:.......:- - '      '.  .
                    //      '                           '-.     .-'        'v'v'
                    //         .                           '.. '           '   
                    //         .                            /'*        H_2 ;<--->:
                    //         '                           . . *              '
                    //          '.                         '-:' *           .'
                    //            '.                        '-.'--->  H_1 : .' 
                    //             '                            '-....-'*--;-

                    var TP1Height = CrownRadius * Math.Cos(theta2) - ((CrownRadius + HeadThk) - HeadDepth);
                    var TP1Width = FlgID / 2;
                    var TP2Height = (CrownRadius + HeadThk) * Math.Cos(theta1) - ((CrownRadius + HeadThk) - HeadDepth);
                    var TP2Width = FlgID / 2;

                    // With HeadDepth as input, the crown sits at HeadDepth and the sphere centre
                    // at HeadDepth − (CrownRadius + HeadThk). The cut points are offset from that
                    // centre. With the default HeadDepth of 10.5 and the numbers above, TP1Height
                    // ≈ 26.46 − 31.5 ≈ −5.04 and TP2Height ≈ 29.39 − 31.5 ≈ −2.11.
                    dishProfile.Add(new System.Windows.Point(TP1Height, TP1Width));
                    dishProfile.Add(new System.Windows.Point(TP2Height, TP2Width));

                    // LeverArm is derived and written to the property: (−5.04 − 2.11) / 2 − 1 ≈
                    // −4.57 with FlgThk 2. Nothing later in this method reads it.
                    LeverArm = ((TP1Height + TP2Height) / 2) - FlgThk/2;
                }

                dishVals.Add(1);
                dishVals.Add(2);

                // The outer arc is walked from the cut point to the crown. At i = 0 the angle term
                // is π/2 − theta1, giving radius FlgID/2; at i = numInters − 1 it is π/2, giving
                // (HeadDepth, 0). Dividing by numInters − 1 makes both ends land exactly.
                var dTheta = theta1 / (numInters - 1);

                for (var i =0; i < numInters; i++)
                {
                    var derivedPointX = (CrownRadius + HeadThk) * Math.Sin((Math.PI / 2) - theta1 + (dTheta*i)) - ((CrownRadius + HeadThk) - HeadDepth);
                    var derivedPointY = (CrownRadius + HeadThk) * Math.Cos((Math.PI / 2) - theta1 + (dTheta * i));
                    dishProfile.Add(new System.Windows.Point(derivedPointX, derivedPointY));

                    dishVals.Add(3 + i);
                }

                // The crown point is added again after the arc's last point. The profile then
                // steps inward by HeadThk along the axis to the inner sphere's crown.
                dishProfile.Add(new System.Windows.Point(HeadDepth, 0));
                dishProfile.Add(new System.Windows.Point(HeadDepth - HeadThk, 0));

                // With numInters 40 these values are 44 and 45. The inner arc then takes 46 to 85,
                // so the 84 values match the 84 dish points.
                dishVals.Add(3 + numInters + 1);
                dishVals.Add(3 + numInters + 2);

                var dTheta2 = theta2 / (numInters - 1);

                // The inner arc runs back from its crown at angle π/2 down to π/2 − theta2, ending
                // at radius FlgID/2 on the first profile point, so the dish outline closes on
                // itself.
                for (var i = 0; i < numInters; i++)
                {
                    var derivedPointX = (CrownRadius) * Math.Sin((Math.PI / 2) - (dTheta2 * i)) - ((CrownRadius + HeadThk) - HeadDepth);
                    var derivedPointY = (CrownRadius ) * Math.Cos((Math.PI / 2) - (dTheta2 * i));
                    dishProfile.Add(new System.Windows.Point(derivedPointX, derivedPointY));

                    dishVals.Add(6 + numInters + i);
                }

            }

            // This builds the same two-arc dish as type D, but placed by the derived height
            // instead of HeadDepth, which is not read here. Its first two points are the flange's
            // inner-edge points, so dish and flange share that edge.
            if (IsTypeC || IsTypeB)
            {
                //    .................
                //    |      |        
                //    |      |         
                //    |      v         
                //    |      |                     
                //    |      |                  
                //    |      |                  
                //    |     .'.                              
                //    |    /   \                             
                //    |   .     .                            
                //    |   |     |                            
                //    |   |     |                            
                //    |   |     |                           
                //    .   |     |                            
                //    '    '.   '.                          
                //    '      '.   '.                        
                //    '        '.    '.                      
                //    |          '.    '.                    
                //    |            '.    '.                  
                //    |              '.    '.                
                //    |                '.    '.              
                //    |                  '.    '.            
                //    |                    '.    '.          
                //    |                 HeadDepth   .        
                //    |                       |      v       
                //    |                       |      |       
                //    .                       |      |       
                //     '                      |      |       
                //      '                     |      | Head Thk     
                //       '                     |      |       
                //        '                     |      |       
                //         '                    |      |       
                //          '                    |      |       
                //           '.                             
                //             '.                           
                //               '.                         
                //                 '                        
                //                  '                      


                var height = (HeadThk + CrownRadius) - Math.Pow(Math.Pow((CrownRadius), 2) - Math.Pow((FlgID / 2), 2), 0.5);
                var theta1 = Math.Acos(((CrownRadius + HeadThk) - (height - FlgThk)) / (CrownRadius + HeadThk));
                // theta2 is where the inner sphere reaches radius FlgID/2. Given how height was
                // chosen, that point falls at axial 0, on the first dish point.
                var theta2 = Math.Asin((FlgID / 2) / CrownRadius);

                dishProfile.Add(new System.Windows.Point(0, FlgID / 2));
                dishProfile.Add(new System.Windows.Point(FlgThk, (CrownRadius + HeadThk) * Math.Sin(theta1)));

                dishVals.Add(1);
                dishVals.Add(2);

                var dTheta = theta1 / (numInters - 1);

                for (var i = 0; i < numInters; i++)
                {
                    // At i = 0 this gives (FlgThk, (CrownRadius + HeadThk)·sin theta1), the second
                    // profile point; at the last i it gives (height, 0).
                    var derivedPointX = (CrownRadius + HeadThk) * Math.Sin((Math.PI / 2) - theta1 + (dTheta * i)) - ((CrownRadius + HeadThk) - height);
                    var derivedPointY = (CrownRadius + HeadThk) * Math.Cos((Math.PI / 2) - theta1 + (dTheta * i));
                    dishProfile.Add(new System.Windows.Point(derivedPointX, derivedPointY));

                    dishVals.Add(3 + i);
                }

                dishProfile.Add(new System.Windows.Point(height, 0));
                dishProfile.Add(new System.Windows.Point(height - HeadThk, 0));

                dishVals.Add(3 + numInters + 1);
                dishVals.Add(3 + numInters + 2);

                var dTheta2 = theta2 / (numInters - 1);

                for (var i = 0; i < numInters; i++)
                {
                    var derivedPointX = (CrownRadius) * Math.Sin((Math.PI / 2) - (dTheta2 * i)) - ((CrownRadius + HeadThk) - height);
                    var derivedPointY = (CrownRadius) * Math.Cos((Math.PI / 2) - (dTheta2 * i));
                    dishProfile.Add(new System.Windows.Point(derivedPointX, derivedPointY));

                    dishVals.Add(6 + numInters + i);
                }


                // Type B adds a separate back-ring mesh from FlgThk to FlgThk + BackRingThk
                // axially, over the same FlgID/2 to FlgOD/2 radii. It goes into the group before
                // the dish.
                if (IsTypeB)
                {
                    IList<System.Windows.Point> ringProfile = new List<System.Windows.Point>();
                    IList<double> ringVals = new List<double>();
                    var mbtp2 = new MeshBuilder();
                    var flgRing = new GeometryModel3D();

                    ringProfile.Add(new System.Windows.Point(FlgThk, FlgID / 2));
                    ringProfile.Add(new System.Windows.Point(FlgThk, FlgOD / 2));
                    ringProfile.Add(new System.Windows.Point(BackRingThk + FlgThk, FlgOD / 2));
                    ringProfile.Add(new System.Windows.Point(BackRingThk + FlgThk, FlgID / 2));
                    ringProfile.Add(new System.Windows.Point(FlgThk, FlgID / 2));

                    ringVals.Add(1);
                    ringVals.Add(2);
                    ringVals.Add(3);
                    ringVals.Add(4);
                    ringVals.Add(5);

                    mbtp2.AddRevolvedGeometry(ringProfile, ringVals, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);

                    flgRing.Geometry = mbtp2.ToMesh();
                    flgRing.Material = Material;

                    dishedCover.Children.Add(flgRing);

                }
            }


            mb2.AddRevolvedGeometry(dishProfile, dishVals, new Point3D(0, 0, 0), new Vector3D(0, 0, 1), 60);
            flgDish.Geometry = mb2.ToMesh();
            flgDish.Material = Material;

            dishedCover.Children.Add(flgDish);


            // Transform3DGroup applies its children in order, so the flip happens before the
            // OffsetZ shift. OffsetZ always moves the cover along +Z, whichever way the cover
            // faces.
            Transform3DGroup transformGroup = new Transform3DGroup();

            RotateTransform3D transform = new RotateTransform3D();

            AxisAngleRotation3D axisRotation = new AxisAngleRotation3D();
            axisRotation.Axis = new Vector3D(0, 1, 0);
            if (IsOnTop)
            {
                axisRotation.Angle = 0;
            }
            else
            {
                // Turning 180 degrees about Y maps (x, y, z) to (−x, y, −z), so the crown then
                // points along −Z.
                axisRotation.Angle = 180;
            }
            transform.Rotation = axisRotation;

            TranslateTransform3D translateTransform = new TranslateTransform3D();
            translateTransform.OffsetZ = OffsetZ;

            transformGroup.Children.Add(transform);
            transformGroup.Children.Add(translateTransform);

            dishedCover.Transform = transformGroup;

            return dishedCover;
        }
    }
}
