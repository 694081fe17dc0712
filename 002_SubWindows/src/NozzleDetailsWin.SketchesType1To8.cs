/*
 * Draws a 2D cross-section of a nozzle through or on a shell plate onto userControl2D1.plotCanvas,
 * for the nozzle type picked by radio buttons on RefToNozzleTypesWin. One method serves types 1,
 * 3, 5 and 7; the other serves types 2, 4 and 8, which add a pad on the shell. Each method reads
 * its type's sizes from text boxes into shared fields, fixes the drawn nozzle width at 10 (254 in
 * SI), and scales horizontal offsets from the nozzle by xRatio. It then builds one point list, and
 * fixed four-point slices of that list fill the passed-in WPF polygons. Every point goes through
 * LimitsUpdate, and each is passed through Normalize as it is added to a polygon; dimensions or
 * reinforcement limits and then WeldShapes welds are drawn last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Builds 20 points in five groups of four: left nozzle wall, right nozzle wall, left shell
        /// piece, right shell piece and the reinforcement-limit rectangle, which fill polygon1 to
        /// polygon4 and reinfLimits in that order. The fixed slices 0-3, 4-7 and so on hold only
        /// because each type branch below adds exactly one point where it appears.
        /// </summary>
        private void type1Or3Or5Or7Sketch(
            System.Windows.Shapes.Polygon polygon1,
            System.Windows.Shapes.Polygon polygon2,
            System.Windows.Shapes.Polygon polygon3,
            System.Windows.Shapes.Polygon polygon4,
            System.Windows.Shapes.Polygon reinfLimits,
            string nozzleType)
        {
            List<System.Windows.Point> points = new List<System.Windows.Point>();

            nozzleRealOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            nozzleOD = 10;
            xRatio = nozzleOD / nozzleRealOD;

            // In SI the drawing width becomes 254, which is 25.4 times 10, and xRatio is
            // recomputed so it still maps the real OD onto the drawn one.
            if (uc2.ud.units == "SI")
            {
                nozzleOD *= 25.4;
                xRatio = nozzleOD / nozzleRealOD;
            }

            // Each type reads only its own boxes; an empty box leaves the field holding whatever
            // it held before, possibly a value from another type or an earlier sketch.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                if (txtType1LowerGrooveWeld_L.Text != "")
                {
                    lowerGrooveWeldSize = Convert.ToDouble(txtType1LowerGrooveWeld_L.Text);
                }
                if (txtType1InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType1InnerFillet_L.Text);
                }
                // calReinforcLimits takes the three limit fields by ref, and reinfLimitRad,
                // reinfLimitInnerLon and reinfLimitOuterLon are read below after this call. Types
                // 1, 5 and 7 pass zeros as the last three arguments, while type 3 passes 0, tn and
                // innerProj.
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, 0, 0, 0);

            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                if (txtType3InnerProjection_L.Text != "")
                {
                    innerProj = Convert.ToDouble(txtType3InnerProjection_L.Text);
                }
                if (txtType3LowerGrooveWeld_L.Text != "")
                {
                    lowerGrooveWeldSize = Convert.ToDouble(txtType3LowerGrooveWeld_L.Text);
                }
                if (txtType3InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType3InnerFillet_L.Text);
                }
                if (txtType3LowerFillet_L.Text != "")
                {
                    lowerFilletWeldSize = Convert.ToDouble(txtType3LowerFillet_L.Text);
                }
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, 0, tn, innerProj);

            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked)
            {

                if (txtType5InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType5InnerFillet_L.Text);
                }
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, 0, 0, 0);

            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                if (txtType7InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType7InnerFillet_L.Text);
                }
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, 0, 0, 0);

            }

            // Only the part of the limit radius beyond the real nozzle radius is scaled, and it is
            // then added to the drawn radius. Example: real OD 20, limit radius 15, drawn OD 10
            // gives xRatio 0.5, so (15 - 10) * 0.5 + 5 = 7.5.
            reinforLimit = (reinfLimitRad - 0.5 * nozzleRealOD) * xRatio + (nozzleOD / 2);

            // Points 0 to 3 form the left wall: outer face bottom, outer face top, inner face top,
            // inner face bottom. The bottom is at y 0 for type 1, at -innerProj for type 3 so the
            // wall projects past the shell's y 0 face, and at shellThk for types 5 and 7 so the
            // wall starts on the shell's top face.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk));
            }

            // The wall height is ratioLenDia * nozzleOD, raised to 1.5 * shellThk when it would be
            // smaller. Example: nozzleOD 10, ratioLenDia 0.5 and shellThk 4 give 5 < 6, so the top
            // is at y 6. The same test later picks the shell width. Wall thickness tn is added
            // unscaled in x.
            if (ratioLenDia * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 1.5 * shellThk));
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, (1.5 * shellThk)));
            }
            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, ratioLenDia * nozzleOD));
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, ratioLenDia * nozzleOD));
            }

            // Closes the left wall at the same bottom y as point 0.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, 0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, -innerProj));
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, shellThk));
            }

            // Points 4 to 7 mirror the left wall about x 0 for polygon2, with the inner face at
            // nozzleOD / 2 - tn.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, -innerProj));
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, shellThk));
            }

            if (ratioLenDia * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 1.5 * shellThk));

                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 1.5 * shellThk));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, ratioLenDia * nozzleOD));

                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, ratioLenDia * nozzleOD));
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, shellThk));
            }

            // Points 8 to 11 form the left shell piece. For types 5 and 7 it runs in to the nozzle
            // bore at -nozzleOD / 2 + tn, under the wall that sits on it; for types 1 and 3 it
            // stops at the wall's outer face.
            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, 0));
            }

            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 0));
            }

            // When the short-nozzle branch applies, the shell is drawn out to twice the limit
            // radius; otherwise it ends at the limit line itself.
            if (ratioLenDia * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(-2 * reinforLimit, 0));
                points.Add(new System.Windows.Point(-2 * reinforLimit, shellThk));
            }
            else
            {

                points.Add(new System.Windows.Point(-reinforLimit, 0));
                points.Add(new System.Windows.Point(-reinforLimit, shellThk));
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, shellThk));
            }
            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk));
            }

            // Points 12 to 15 form the right shell piece, mirroring points 8 to 11.
            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 0));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 0));
            }

            if (ratioLenDia * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(2 * reinforLimit, 0));

                points.Add(new System.Windows.Point(2 * reinforLimit, shellThk));
            }
            else
            {
                points.Add(new System.Windows.Point(reinforLimit, 0));

                points.Add(new System.Windows.Point(reinforLimit, shellThk));
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, shellThk));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, shellThk));
            }

            // Points 16 to 19 form the limit rectangle, spanning y -reinfLimitInnerLon to shellThk
            // + reinfLimitOuterLon. It always sits at plus or minus reinforLimit, whichever shell
            // width was chosen above.
            points.Add(new System.Windows.Point(-reinforLimit, -reinfLimitInnerLon));

            points.Add(new System.Windows.Point(-reinforLimit, shellThk + reinfLimitOuterLon));
            points.Add(new System.Windows.Point(reinforLimit, shellThk + reinfLimitOuterLon));
            points.Add(new System.Windows.Point(reinforLimit, -reinfLimitInnerLon));

            // CanvasLimitsAdjustment runs once, then every point goes through LimitsUpdate, and
            // both happen before any polygon receives its points.
            CanvasLimitsAdjustment();

            for (var i = 0; i < points.Count; i++)
            {
                LimitsUpdate(points[i]);
            }

            // The dims helper is called with true here, before the polygons are added, and again
            // with false after them when currentShowDim is off.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked || RefToNozzleTypesWin.rdBtnNozzleType3.Checked
                || RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                nozzleType1Type3Type5Type7Dims(reinforLimit, true);
            }

            // These slices assume the 20-point layout built above.
            for (var i = 0; i < 4; i++)
            {
                polygon1.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add(polygon1);

            for (var i = 4; i < 8; i++)
            {
                polygon2.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add(polygon2);

            for (var i = 8; i < 12; i++)
            {
                polygon3.Points.Add(Normalize(points[i]));
            }
            userControl2D1.plotCanvas.Children.Add(polygon3);

            for (var i = 12; i < 16; i++)
            {
                polygon4.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add(polygon4);

            for (var i = 16; i < 20; i++)
            {
                reinfLimits.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add(reinfLimits);

            // With currentShowDim set, ReinforcmentLimits2D is called instead of the second dims
            // call.
            if (currentShowDim)
            {
                ReinforcmentLimits2D();
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked || RefToNozzleTypesWin.rdBtnNozzleType3.Checked
                || RefToNozzleTypesWin.rdBtnNozzleType5.Checked || RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                nozzleType1Type3Type5Type7Dims(reinforLimit, false);
            }

            // Each WeldShapes object gets ShapesParaTransfer before its draw call, and types 1 and
            // 3 copy their groove-out checkbox into it. Type 1 draws a shell groove weld and an
            // inner fillet. The last argument to innerFilletWeld is 0 here, where the pad types
            // pass padThk.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked)
            {
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.chkTypeDrawGrooveOut = chType1DrawGrooveOut;
                weldObj1.shellGrooveWeld(nozzleOD, shellThk, lowerGrooveWeldSize);

                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.chkTypeDrawGrooveOut = chType1DrawGrooveOut;

                weldObj2.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, 0);

            }


            // Type 3 adds a lower fillet to the type 1 pair, sized by lowerFilletWeldSize as read
            // above.
            if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.chkTypeDrawGrooveOut = chType3DrawGrooveOut;
                weldObj1.shellGrooveWeld(nozzleOD, shellThk, lowerGrooveWeldSize);

                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.chkTypeDrawGrooveOut = chType3DrawGrooveOut;

                weldObj2.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, 0);

                WeldShapes weldObj3 = new WeldShapes();
                ShapesParaTransfer(weldObj3);
                weldObj3.chkTypeDrawGrooveOut = chType3DrawGrooveOut;
                weldObj3.lowerFilletWeld(nozzleOD, shellThk, lowerFilletWeldSize);

            }


            // The weld objects for types 5 and 7 get no chkTypeDrawGrooveOut assignment. Type 7
            // also draws a nozzle groove weld sized by the wall thickness tn.
            if (RefToNozzleTypesWin.rdBtnNozzleType5.Checked)
            {
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, 0);

            }


            if (RefToNozzleTypesWin.rdBtnNozzleType7.Checked)
            {
                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, 0);

                WeldShapes weldObj3 = new WeldShapes();
                ShapesParaTransfer(weldObj3);
                weldObj3.nozzleGrooveWeld(nozzleOD, shellThk, tn);

            }

        }



        /// <summary>
        /// Builds 28 points: left and right nozzle walls (0-7), left and right shell pieces (8-15),
        /// the limit rectangle (16-19), then left and right pad rectangles (20-27). polygon5 and
        /// polygon6 take the pad slices and reinfLimits takes 16 to 19, so the limit rectangle sits
        /// between the shell points and the pad points in the list.
        /// </summary>
        private void type2Or4Or8Sketch(System.Windows.Shapes.Polygon polygon1, System.Windows.Shapes.Polygon polygon2, System.Windows.Shapes.Polygon polygon3,
           System.Windows.Shapes.Polygon polygon4, System.Windows.Shapes.Polygon polygon5, System.Windows.Shapes.Polygon polygon6, System.Windows.Shapes.Polygon reinfLimits, string nozzleType)
        {
            List<System.Windows.Point> points = new List<System.Windows.Point>();

            if (RefToNozzleTypesWin != null)
            {
                nozzleRealOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            }

            // lLength is the nozzle height as a fraction of the drawn OD. h is extra horizontal
            // reach used only in the four corner points, and in SI it is scaled with the drawing
            // width (1.8 becomes 45.72).
            double lLength = 0.5;
            double h = 1.8;
            nozzleOD = 10;

            xRatio = nozzleOD / nozzleRealOD;

            if (uc2.ud.units == "SI")
            {
                h *= 25.4;
                nozzleOD *= 25.4;
                xRatio = nozzleOD / nozzleRealOD;
            }

            // As in the other sketch, an empty box keeps the previous field value.
            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                if (txtType4PadWidth_L.Text != "")
                {
                    padWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                }
                if (txtType4PadThk_L.Text != "")
                {
                    padThk = Convert.ToDouble(txtType4PadThk_L.Text);
                }
                if (txtType4InnerProjection_L.Text != "")
                {
                    innerProj = Convert.ToDouble(txtType4InnerProjection_L.Text);
                }
                if (txtType4OuterFillet_L.Text != "")
                {
                    outerFilletWeldSize = Convert.ToDouble(txtType4OuterFillet_L.Text);
                }
                if (txtType4UpperGrooveWeld_L.Text != "")
                {
                    upperGrooveWeldSize = Convert.ToDouble(txtType4UpperGrooveWeld_L.Text);
                }
                if (txtType4InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType4InnerFillet_L.Text);
                }
                if (txtType4LowerGrooveWeld_L.Text != "")
                {
                    lowerGrooveWeldSize = Convert.ToDouble(txtType4LowerGrooveWeld_L.Text);
                }
                // padWidth is rescaled to drawing units in place, so after this line the field
                // holds the drawn width, which is also what outerFilletWeld receives. padThk stays
                // unscaled, like every vertical size.
                padWidth = padWidth * xRatio;
                // Type 4 passes padThk, tn and innerProj as the last three arguments; types 2 and
                // 8 pass padThk followed by two zeros.
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon,
                    ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, padThk, tn, innerProj);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                if (txtType2PadWidth_L.Text != "")
                {
                    padWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                }
                if (txtType2PadThk_L.Text != "")
                {
                    padThk = Convert.ToDouble(txtType2PadThk_L.Text);
                }
                if (txtType2OuterFillet_L.Text != "")
                {
                    outerFilletWeldSize = Convert.ToDouble(txtType2OuterFillet_L.Text);
                }

                if (txtType2UpperGrooveWeld_L.Text != "")
                {
                    upperGrooveWeldSize = Convert.ToDouble(txtType2UpperGrooveWeld_L.Text);
                }

                if (txtType2InnerFillet_L.Text != "")
                {
                    innerFilletWeldSize = Convert.ToDouble(txtType2InnerFillet_L.Text);
                }
                if (txtType2LowerGrooveWeld_L.Text != "")
                {
                    lowerGrooveWeldSize = Convert.ToDouble(txtType2LowerGrooveWeld_L.Text);
                }
                padWidth = padWidth * xRatio;
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon,
                    ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, padThk, 0, 0);


            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                // Type 8 reads its four boxes without the empty check used by the other types, so
                // each box must hold a number here.
                padWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                padThk = Convert.ToDouble(txtType8PadThk_L.Text);
                outerFilletWeldSize = Convert.ToDouble(txtType8OuterFillet_L.Text);
                innerFilletWeldSize = Convert.ToDouble(txtType8InnerFillet_L.Text);
                padWidth = padWidth * xRatio;
                reinforLimitsObj = new calReinforcLimits(ref reinfLimitRad, ref reinfLimitInnerLon,
                    ref reinfLimitOuterLon, 0.5 * d, tn, shellThk, d, padThk, 0, 0);


            }



            // The corners reach past the pad edge by the outer fillet size plus h in x, and span y
            // shellThk to 0.25 * nozzleOD. They go to CanvasLimitsUpdate by ref before any part
            // point exists.
            System.Windows.Point upperLeftCorner = new System.Windows.Point(-nozzleOD / 2 - padWidth - outerFilletWeldSize - h, shellThk);
            System.Windows.Point lowerLeftCorner = new System.Windows.Point(-nozzleOD / 2 - padWidth - outerFilletWeldSize - h, 0.25 * nozzleOD);
            System.Windows.Point upperRightCorner = new System.Windows.Point(nozzleOD / 2 + padWidth + outerFilletWeldSize + h, shellThk);
            System.Windows.Point lowerRightCorner = new System.Windows.Point(nozzleOD / 2 + padWidth + outerFilletWeldSize + h, 0.25 * nozzleOD);

            CanvasLimitsUpdate(ref upperLeftCorner, ref lowerLeftCorner, ref upperRightCorner, ref lowerRightCorner);

            // The wall bottom is at -innerProj for type 4, 0 for type 2, and shellThk for type 8,
            // which sits on the shell.
            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, -innerProj)); ;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 0)); ;
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk));
            }

            // Same height rule as the other sketch with a fixed ratio of 0.5, but the raised
            // height is 1.5 times shell plus pad thickness, while the test itself uses shellThk
            // alone. Example: nozzleOD 10, shellThk 4 and padThk 1 give 5 < 6, so the top is at
            // 1.5 * 5 = 7.5.
            if (lLength * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 1.5 * (shellThk + padThk)));

                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, 1.5 * (shellThk + padThk)));

            }
            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, lLength * nozzleOD));

                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, lLength * nozzleOD));
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, 0));
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, shellThk));
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 0));
            }


            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, shellThk));
            }

            if (lLength * nozzleOD < 1.5 * shellThk)
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 1.5 * (shellThk + padThk)));

                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 1.5 * (shellThk + padThk)));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, lLength * nozzleOD));

                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, lLength * nozzleOD));
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 0));
            }

            else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, shellThk));
            }

            // Points 8 to 11 form the left shell; for type 8 it runs under the wall to the bore.
            // Its outer end is fixed at padWidth + 3 * outerFilletWeldSize past the nozzle face,
            // not at the reinforcement limit.
            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2 + tn, 0));
            }
            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, 0));
            }

            points.Add(new System.Windows.Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2, 0)); // shell (left)

            points.Add(new System.Windows.Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2, shellThk)); // shell (left)



            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point((-nozzleOD / 2) + tn, shellThk));

            }
            else
            {
                points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk));

            }

            // Points 12 to 15 form the right shell, mirroring 8 to 11.
            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, 0));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, 0));

            }

            points.Add(new System.Windows.Point(padWidth + 3 * outerFilletWeldSize + nozzleOD / 2, 0)); // shell (right)

            points.Add(new System.Windows.Point(padWidth + 3 * outerFilletWeldSize + nozzleOD / 2, shellThk)); // shell (right)


            


            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                points.Add(new System.Windows.Point((nozzleOD / 2) - tn, shellThk));
            }
            else
            {
                points.Add(new System.Windows.Point(nozzleOD / 2, shellThk));
            }

            // Same scaling as in the other sketch. Here reinforLimit is used only by the limit
            // rectangle and the dims calls.
            reinforLimit = (reinfLimitRad - 0.5 * nozzleRealOD) * xRatio + (nozzleOD / 2);

            points.Add(new System.Windows.Point(-reinforLimit, -reinfLimitInnerLon));

            points.Add(new System.Windows.Point(-reinforLimit, shellThk + reinfLimitOuterLon));
            points.Add(new System.Windows.Point(reinforLimit, shellThk + reinfLimitOuterLon));
            points.Add(new System.Windows.Point(reinforLimit, -reinfLimitInnerLon));

            CanvasLimitsAdjustment();

            // Points 20 to 27 are pad rectangles on the shell's shellThk face, running from the
            // nozzle's outer face out by the drawn padWidth and up by padThk. Example: drawn OD 10
            // and drawn padWidth 3 give x from -5 to -8.
            points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk)); // pad (left)

            points.Add(new System.Windows.Point(-(nozzleOD / 2 + padWidth), shellThk)); // pad (left)

            points.Add(new System.Windows.Point(-(nozzleOD / 2 + padWidth), shellThk + padThk)); // pad (left)

            points.Add(new System.Windows.Point(-nozzleOD / 2, shellThk + padThk));



            points.Add(new System.Windows.Point(nozzleOD / 2, shellThk)); // pad (right)

            points.Add(new System.Windows.Point(nozzleOD / 2 + padWidth, shellThk)); // pad (right)

            points.Add(new System.Windows.Point(nozzleOD / 2 + padWidth, shellThk + padThk)); // pad (right)

            points.Add(new System.Windows.Point(nozzleOD / 2, shellThk + padThk));

            // All 28 points, pad corners included, go through LimitsUpdate before any polygon is
            // drawn.
            for (var i = 0; i < points.Count; i++)
            {
                LimitsUpdate(points[i]);
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked
                || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleType2Type4Type8Dims(reinforLimit, true);
            }
            for (var i = 0; i < 4; i++)
            {
                polygon1.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon1));

            for (var i = 4; i < 8; i++)
            {
                polygon2.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon2));

            for (var i = 8; i < 12; i++)
            {
                polygon3.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon3));

            for (var i = 12; i < 16; i++)
            {
                polygon4.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon4));

            // The pad slices 20 to 27 are added before the limit rectangle at 16 to 19, so
            // reinfLimits is the last polygon added to the canvas.
            for (var i = 20; i < 24; i++)
            {
                polygon5.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon5));

            for (var i = 24; i < 28; i++)
            {
                polygon6.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add((polygon6));

            for (var i = 16; i < 20; i++)
            {
                reinfLimits.Points.Add(Normalize(points[i]));
            }

            userControl2D1.plotCanvas.Children.Add(reinfLimits);
            if (currentShowDim)
            {
                ReinforcmentLimits2D();
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked
                || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleType2Type4Type8Dims(reinforLimit, false);
            }

            // Types 2 and 4 draw shell and upper groove welds plus inner and outer fillets, each
            // passing padThk. Type 4 reads its lower fillet size here, not with its other boxes,
            // and then adds that fillet.
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
            {
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.chkTypeDrawGrooveOut = chType2DrawGrooveOut;
                weldObj1.shellGrooveWeld(nozzleOD, shellThk, lowerGrooveWeldSize);
                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.chkTypeDrawGrooveOut = chType2DrawGrooveOut;
                weldObj2.upperGrooveWeld(nozzleOD, shellThk, upperGrooveWeldSize, padThk);
                WeldShapes weldObj3 = new WeldShapes();
                ShapesParaTransfer(weldObj3);
                weldObj3.chkTypeDrawGrooveOut = chType2DrawGrooveOut;
                weldObj3.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, padThk);
                WeldShapes weldObj4 = new WeldShapes();
                ShapesParaTransfer(weldObj4);
                weldObj4.chkTypeDrawGrooveOut = chType2DrawGrooveOut;
                weldObj4.outerFilletWeld(nozzleOD, shellThk, outerFilletWeldSize, padThk, padWidth);
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.chkTypeDrawGrooveOut = chType4DrawGrooveOut;
                weldObj1.shellGrooveWeld(nozzleOD, shellThk, lowerGrooveWeldSize);
                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.chkTypeDrawGrooveOut = chType4DrawGrooveOut;
                weldObj2.upperGrooveWeld(nozzleOD, shellThk, upperGrooveWeldSize, padThk);
                WeldShapes weldObj3 = new WeldShapes();
                ShapesParaTransfer(weldObj3);
                weldObj3.chkTypeDrawGrooveOut = chType4DrawGrooveOut;
                weldObj3.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, padThk);
                WeldShapes weldObj4 = new WeldShapes();
                ShapesParaTransfer(weldObj4);
                weldObj4.chkTypeDrawGrooveOut = chType4DrawGrooveOut;
                weldObj4.outerFilletWeld(nozzleOD, shellThk, outerFilletWeldSize, padThk, padWidth);
                if (txtType4LowerFillet_L.Text != "")
                {
                    lowerFilletWeldSize = Convert.ToDouble(txtType4LowerFillet_L.Text);
                }
                WeldShapes weldObj5 = new WeldShapes();
                ShapesParaTransfer(weldObj5);
                weldObj5.chkTypeDrawGrooveOut = chType4DrawGrooveOut;
                weldObj5.lowerFilletWeld(nozzleOD, shellThk, lowerFilletWeldSize);
            }

            // Type 8 sets upperGrooveWeldSize to padThk, so its upper groove spans the full pad
            // thickness, and it adds a nozzle groove weld sized by tn. It draws no shell groove
            // weld and assigns no groove-out flag.
            if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                upperGrooveWeldSize = padThk;
                WeldShapes weldObj1 = new WeldShapes();
                ShapesParaTransfer(weldObj1);
                weldObj1.upperGrooveWeld(nozzleOD, shellThk, upperGrooveWeldSize, padThk);
                WeldShapes weldObj2 = new WeldShapes();
                ShapesParaTransfer(weldObj2);
                weldObj2.innerFilletWeld(nozzleOD, shellThk, innerFilletWeldSize, padThk);
                WeldShapes weldObj3 = new WeldShapes();
                ShapesParaTransfer(weldObj3);
                weldObj3.outerFilletWeld(nozzleOD, shellThk, outerFilletWeldSize, padThk, padWidth);
                WeldShapes weldObj4 = new WeldShapes();
                ShapesParaTransfer(weldObj4);
                weldObj4.nozzleGrooveWeld(nozzleOD, shellThk, tn);
            }
        }
    }
}
