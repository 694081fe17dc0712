/*
 * Draws 2D cross-section sketches of shell nozzle types 6, 9 and 10 (barrel or hub) and types 11
 * and 12 (pad flange) on the plot canvas of userControl2D1. Each sketch method follows the same
 * steps. It reads dimensions from this form and from RefToNozzleTypesWin, and scales the drawing
 * so the nozzle OD or ID is 10 units (254 in SI). It then gets the reinforcement limits from
 * calReinforcLimits and builds a 24-point list, which it splits into four outline polygons plus
 * the limit rectangle. Those points go through CanvasLimitsAdjustment and LimitsUpdate before
 * Normalize, and dimensions, welds and bolt holes are added last. The fields reinforLimit,
 * reinfLimitOuterLon, reinfLimitInnerLon, shellThk and pt11 to pt22 are shared with the two
 * helpers at the end, so the helpers only see correct values after a sketch method has set them.
 */
using HelixToolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input.StylusPlugIns;
using System.Windows.Media;

using Brushes = System.Windows.Media.Brushes;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Sketches the barrel-type nozzles: type 6 with a tapered hub, type 9 with a barrel
        /// sitting on the shell, and type 10 with a barrel projecting inward. The nozzle type is
        /// taken from the radio buttons on RefToNozzleTypesWin; the nozzleType argument is not read
        /// here. The caller supplies the five polygons, and each one is filled and added to the
        /// canvas.
        /// </summary>
        private void type6Or9Or10Sketch(Polygon polygon1, Polygon polygon2, Polygon polygon3, Polygon polygon4, Polygon reinfLimits, string nozzleType)
        {
            // Collects the outline points in drawing units. The index ranges used further down
            // require exactly 24 points in a fixed order: left wall, right wall, left shell, right
            // shell, then the limit box.
            List<System.Windows.Point> list = new List<System.Windows.Point>();

            nozzleThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
            nozzleThkOld = nozzleThk - CA;
            nozzleRealOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            // The nozzle is always drawn 10 units wide, and xRatio maps real sizes to drawing
            // units. For example, a real OD of 20 gives xRatio 0.5.
            nozzleOD = 10.0;
            xRatio = nozzleOD / nozzleRealOD;

            // In SI the drawn OD becomes 254, so the ratio is recomputed. A real OD of 508 mm
            // again gives 0.5.
            if (uc2.ud.units == "SI")
            {
                nozzleOD = nozzleOD * 25.4;
                xRatio = nozzleOD / nozzleRealOD;
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                // For type 6 the hub diameter sets the barrel thickness. With hub 14, OD 10 and
                // nozzleThk 0.5, barrThk = (14 − 10) / 2 + 0.5 = 2.5.
                barrThk = (Convert.ToDouble(txtType6HubDiameter_L.Text) - nozzleRealOD) / 2.0 + nozzleThk;
                barrLen = Convert.ToDouble(txtType6HubSmallThk_L.Text);
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                barrThk = Convert.ToDouble(txtType9BarrThk_L.Text);
                barrLen = Convert.ToDouble(txtType9BarrLen_L.Text);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                barrThk = Convert.ToDouble(txtType10BarrThk_L.Text);
                barrLen = Convert.ToDouble(txtType10BarrLen_L.Text);
            }
            // Only the pipe OD is scaled. Barrel and nozzle thicknesses are added unscaled in
            // drawing units. With nozzleOD 10, barrThk 2.5 and nozzleThk 0.5, barrOD = 10 + 2 ×
            // 2.0 = 14.
            barrOD = nozzleOD + 2.0 * (barrThk - nozzleThk);
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true || RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                double nozzleNominalThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                // barrelOD is built from nutReliefDia rather than the drawn OD, and is used only
                // for types 9 and 10.
                barrelOD = nutReliefDia + 2.0 * (barrThk - nozzleNominalThk);

                ExtProjectionChardLength();
            }

            // A barrel at least 2.5 times as long as it is thick counts at full barrel thickness.
            // Otherwise only nozzleThk − CA counts. With barrThk 2, a barrLen of 5 uses 2, while a
            // barrLen of 4.9 falls back to nozzleThk − CA.
            if (barrLen >= 2.5 * barrThk)
            {
                nozzleReinforThk = barrThk;
            }
            else
            {
                nozzleReinforThk = nozzleThk - CA;
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                // calReinforcLimits returns its results through the three ref fields
                // reinfLimitRad, reinfLimitInnerLon and reinfLimitOuterLon. Everything below reads
                // those fields, so this call must come before reinforLimit and the point list are
                // built.
                reinforLimitsObj = new calReinforcLimits
                (ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon,
                0.5 * d, nozzleReinforThk, shellThk - CA, d, 0.0, 0.0, 0.0);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                // Only type 10 passes a nonzero inner projection and barrel thickness, so only its
                // limits reach below the shell. innerProj is reduced by CA before use.
                innerProj = Convert.ToDouble(txtType10InnerProjection_L.Text) - CA;
                reinforLimitsObj = new calReinforcLimits
                (ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon,
                0.5 * d, nozzleReinforThk, shellThk - CA, d, 0.0, barrThk - 2.0 * CA, innerProj);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                reinforLimitsObj = new calReinforcLimits
                (ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon,
                0.5 * d, nozzleReinforThk, shellThk - CA, d, 0.0, 0.0, 0.0);
            }
            // Converts the real limit radius to drawing units. Only the part beyond the pipe
            // radius is scaled, and it is added to the drawn half OD. With reinfLimitRad 18, real
            // OD 20, xRatio 0.5 and nozzleOD 10: (18 − 10) × 0.5 + 5 = 9.
            reinforLimit = (reinfLimitRad - 0.5 * nozzleRealOD) * xRatio + nozzleOD / 2;



            // The first point of polygon1 is the bottom-left of the barrel. Type 9 starts on the y
            // = 0 shell face, type 10 starts innerProj below it, and type 6 starts on the y =
            // shellThk face.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, shellThk));
            }

            // The type 6 hub rises barrLen above the shell and tapers to the nozzle OD at
            // hubLargerThk. The pipe then continues another half nozzleOD, and the profile crosses
            // the wall to the bore.
            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, barrLen + shellThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text)));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text) + 0.5 * nozzleOD));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text) + 0.5 * nozzleOD));
            }
            else
            {
                // For types 9 and 10 the outer face rises to barrLen above the shell, then steps
                // in by barrThk − nozzleThk. The rise equals the run, giving a 45° shoulder. The
                // nozzle wall then runs up to pipeLengthShort and crosses nozzleThk to the bore at
                // −barrOD/2 + barrThk.
                list.Add(new System.Windows.Point(-barrOD / 2.0, barrLen + shellThk));
                list.Add(new System.Windows.Point(-barrOD / 2.0 + (barrThk - nozzleThk), barrLen + shellThk + Math.Abs(barrThk - nozzleThk)));
                list.Add(new System.Windows.Point(-barrOD / 2.0 + (barrThk - nozzleThk), pipeLengthShort));
                list.Add(new System.Windows.Point(-barrOD / 2.0 + barrThk, pipeLengthShort));
            }
            // Closes polygon1 back down the bore to the starting height of that type, giving six
            // points in all.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0 + barrThk, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0 + barrThk, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, shellThk));
            }

            // Polygon2 mirrors polygon1 about x = 0 with the same six-point order.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, shellThk));
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, barrLen + shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text)));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text) + 0.5 * nozzleOD));
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text) + 0.5 * nozzleOD));
            }
            else
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, barrLen + shellThk));
                list.Add(new System.Windows.Point(barrOD / 2.0 - (barrThk - nozzleThk), barrLen + shellThk + Math.Abs(barrThk - nozzleThk)));
                list.Add(new System.Windows.Point(barrOD / 2.0 - (barrThk - nozzleThk), pipeLengthShort));
                list.Add(new System.Windows.Point(barrOD / 2.0 - barrThk, pipeLengthShort));
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0 - barrThk, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0 - barrThk, -innerProj));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, shellThk));
            }

            // Polygon3 is the left shell segment from y = 0 to y = shellThk. For types 9 and 10 it
            // starts at the barrel outer face; for type 6 it starts at the bore, because the hub
            // sits on top of the shell.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true || RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0 + barrThk, 0.0));
            }
            // The shell extends past whichever is wider. If the barrel radius exceeds the limit,
            // the shell reaches 1.5 × barrel radius (barrOD 14 gives 10.5). Otherwise it reaches
            // reinforLimit + v_3_5.
            if (barrOD / 2.0 > reinforLimit)
            {
                list.Add(new System.Windows.Point(-1.5 * barrOD / 2.0, 0.0));
                list.Add(new System.Windows.Point(-1.5 * barrOD / 2.0, shellThk));
            }
            else
            {
                list.Add(new System.Windows.Point(-reinforLimit - v_3_5, 0.0));
                list.Add(new System.Windows.Point(-reinforLimit - v_3_5, shellThk));
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true || RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0, shellThk));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(-barrOD / 2.0 + barrThk, shellThk));
            }

            // Polygon4 mirrors polygon3 on the right with the same four-point order.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true || RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, 0.0));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0 - barrThk, 0.0));
            }
            if (barrOD / 2.0 > reinforLimit)
            {
                list.Add(new System.Windows.Point(1.5 * barrOD / 2.0, 0.0));
                list.Add(new System.Windows.Point(1.5 * barrOD / 2.0, shellThk));
            }
            else
            {
                list.Add(new System.Windows.Point(reinforLimit + v_3_5, 0.0));
                list.Add(new System.Windows.Point(reinforLimit + v_3_5, shellThk));
            }
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true || RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0, shellThk));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                list.Add(new System.Windows.Point(barrOD / 2.0 - barrThk, shellThk));
            }
            // The reinforcement limit rectangle runs from reinfLimitInnerLon below y = 0 to
            // reinfLimitOuterLon above the outer shell face, at ±reinforLimit.
            list.Add(new System.Windows.Point(-reinforLimit, -reinfLimitInnerLon));
            list.Add(new System.Windows.Point(-reinforLimit, shellThk + reinfLimitOuterLon));
            list.Add(new System.Windows.Point(reinforLimit, shellThk + reinfLimitOuterLon));
            list.Add(new System.Windows.Point(reinforLimit, -reinfLimitInnerLon));

            // CanvasLimitsAdjustment reads reinforLimit and the limit fields set above, so it must
            // run after them. Every outline point is then passed to LimitsUpdate before any point
            // is normalized.
            CanvasLimitsAdjustment();
            for (int i = 0; i < list.Count; i++)
            {
                LimitsUpdate(list[i]);
            }

            // Padding is uneven: 2 units on the max side and 1 on the min side of each axis.
            xMax += 2.0;
            xMin -= 1.0;
            yMax += 2.0;
            yMin -= 1.0;



            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true ||
                RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true ||
                RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                // The dimension routine is called with true before the polygons are normalized and
                // drawn. It is called again with false further down only when currentShowDim is
                // false.
                nozzleType6Type9Type10Dims(reinforLimit, true);
            }
            // Fixed ranges split the 24 points: 0–5 left wall, 6–11 right wall, 12–15 left shell,
            // 16–19 right shell, 20–23 limit box.
            for (int j = 0; j < 6; j++)
            {
                polygon1.Points.Add(Normalize(list[j]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon1);
            for (int k = 6; k < 12; k++)
            {
                polygon2.Points.Add(Normalize(list[k]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon2);
            for (int l = 12; l < 16; l++)
            {
                polygon3.Points.Add(Normalize(list[l]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon3);
            for (int m = 16; m < 20; m++)
            {
                polygon4.Points.Add(Normalize(list[m]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon4);
            for (int n = 20; n < 24; n++)
            {
                reinfLimits.Points.Add(Normalize(list[n]));
            }
            this.userControl2D1.plotCanvas.Children.Add(reinfLimits);

            // With dimensions shown, the limit-box width and height are drawn. Otherwise the type
            // dimensions are redrawn in their false mode.
            if (currentShowDim == true)
            {
                ReinforcmentLimits2D();
            }
            else
            {
                if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true ||
                    RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true ||
                    RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
                {
                    this.nozzleType6Type9Type10Dims(reinforLimit, false);
                }
            }

            // Type 9 gets a groove weld to the shell plus an inner fillet, both placed at the
            // barrel OD. ShapesParaTransfer is called on each new WeldShapes before it draws, and
            // the groove-out check box is passed to each one.
            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true)
            {
                lowerGrooveWeld = Convert.ToDouble(txtType9LowerGrooveWeld_L.Text);

                WeldShapes ws1 = new WeldShapes();
                ShapesParaTransfer(ws1);
                ws1.chkTypeDrawGrooveOut = chType9DrawGrooveOut;
                ws1.shellGrooveWeld(barrOD, shellThk, lowerGrooveWeld);

                innerFilletSize = Convert.ToDouble(txtType9InnerFillet_L.Text);
                WeldShapes ws2 = new WeldShapes();
                ShapesParaTransfer(ws2);
                ws2.chkTypeDrawGrooveOut = chType9DrawGrooveOut;
                ws2.innerFilletWeld(barrOD, shellThk, innerFilletSize, 0.0);
            }
            // Type 10 adds a lower fillet to the type 9 welds, because its barrel also projects
            // below the shell.
            if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true)
            {
                lowerGrooveWeld = Convert.ToDouble(txtType10LowerGrooveWeld_L.Text);

                WeldShapes ws1 = new WeldShapes();
                ShapesParaTransfer(ws1);
                ws1.chkTypeDrawGrooveOut = chType10DrawGrooveOut;
                ws1.shellGrooveWeld(barrOD, shellThk, lowerGrooveWeld);

                innerFilletSize = Convert.ToDouble(txtType10InnerFillet_L.Text);
                WeldShapes ws2 = new WeldShapes();
                ShapesParaTransfer(ws2);
                ws2.chkTypeDrawGrooveOut = chType10DrawGrooveOut;
                ws2.innerFilletWeld(barrOD, shellThk, innerFilletSize, 0.0);

                lowerFilletWeldSize = Convert.ToDouble(txtType10LowerFillet_L.Text);
                WeldShapes ws3 = new WeldShapes();
                ShapesParaTransfer(ws3);
                ws3.chkTypeDrawGrooveOut = chType10DrawGrooveOut;
                ws3.lowerFilletWeld(barrOD, shellThk, lowerFilletWeldSize);
            }
            // Type 6 places its inner fillet at barrOD. Its nozzle-to-hub groove is placed at the
            // nozzle OD, and its shell groove at the bore diameter nozzleOD − 2 × nozzleThk.
            if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked == true)
            {
                innerFilletSize = Convert.ToDouble(txtType6InnerFillet_L.Text);
                WeldShapes ws2 = new WeldShapes();
                ShapesParaTransfer(ws2);
                ws2.innerFilletWeld(barrOD, shellThk, innerFilletSize, 0.0);

                WeldShapes ws3 = new WeldShapes();
                grvWeldSize = Convert.ToDouble(txtType6NozzleGrooveWeld_L.Text);
                ShapesParaTransfer(ws3);
                ws3.nozzleGrooveInsideWeld(nozzleOD, shellThk, nozzleThk, grvWeldSize);

                // The inside shell groove weld takes the full shell thickness as its size, not a
                // value from a text box.
                lowerGrooveWeld = shellThk;
                WeldShapes ws4 = new WeldShapes();
                ShapesParaTransfer(ws4);
                ws4.shellGrooveInsideWeld(nozzleOD - 2.0 * nozzleThk, shellThk, lowerGrooveWeld);
            }
        }
        /// <summary>
        /// Sketches the pad-flange nozzles. Type 12 is drawn from y = 0 with the pad in the shell
        /// plane, and type 11 sits on top of the shell with its own shell opening. Both use the
        /// same 24-point layout and polygon split as the barrel types. Either type 11 or type 12
        /// must be selected; otherwise the list holds only the four limit points and the polygon
        /// loops throw ArgumentOutOfRangeException.
        /// </summary>
        private void type11Or12Sketch(System.Windows.Shapes.Polygon polygon1, System.Windows.Shapes.Polygon polygon2,
                                            System.Windows.Shapes.Polygon polygon3, System.Windows.Shapes.Polygon polygon4,
                                            System.Windows.Shapes.Polygon reinfLimits, string nozzleType)
        {
            List<System.Windows.Point> list = new List<System.Windows.Point>();

            // These fields are reset so that empty type 11 boxes read as zero. nozzleThk, rfOD,
            // BDC and shellOpening are not reset, so an empty type 11 box for one of them keeps
            // its previous value.
            nozzleRealOD = 0.0;
            nozzleRealID = 0.0;
            nozzleID = 10.0;
            padThk = 0.0; rfThk = 0.0;
            tapedHoleDepth = 0.0; boltDiameter = 0.0;

            nozzleOD = 24.0;

            // Type 12 reads every box without checking for empty text, so an empty box throws
            // FormatException.
            if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true)
            {
                nozzleThk = 0.5 * (Convert.ToDouble(txtType12PadFlgOD_L.Text) - Convert.ToDouble(txtType12PadFlgID_L.Text));
                nozzleRealOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                nozzleRealID = Convert.ToDouble(txtType12PadFlgID_L.Text);
                // A zero ID is rejected before any drawing. xRatio divides by nozzleRealID, and
                // the return leaves the canvas with no polygons. The box is reset to "0.000" and
                // focused.
                if (nozzleRealID == 0.0)
                {
                    if (uc2.ud.isChineseUI)
                    {
                        MessageBox.Show("垫法兰 ID 不能为零！");
                    }
                    else
                    {
                        MessageBox.Show("The Pad flange ID cannot be zero!!");
                    }
                    txtType12PadFlgID_L.Text = "0.000";
                    txtType12PadFlgID_L.Focus();
                    return;
                }
                padThk = Convert.ToDouble(txtType12PadFlgThk_L.Text);
                rfThk = Convert.ToDouble(txtType12RfThk_L.Text);
                rfOD = Convert.ToDouble(txtType12RfOD_L.Text);
                BDC = Convert.ToDouble(txtType12BDC_L.Text);
                tapedHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                boltDiameter = Convert.ToDouble(txtType12BoltSize_L.Text);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked == true)
            {
                // Type 11 skips empty boxes. Wall thickness is only derived when both OD and ID
                // are present, and is half their difference; OD 30 and ID 20 give 5.
                if (txtType11PadFlgOD_L.Text != "" && txtType11PadFlgID_L.Text != "")
                {
                    nozzleThk = 0.5 * (Convert.ToDouble(txtType11PadFlgOD_L.Text) - Convert.ToDouble(txtType11PadFlgID_L.Text));
                }
                if (txtType11PadFlgOD_L.Text != "")
                {
                    nozzleRealOD = Convert.ToDouble(txtType11PadFlgOD_L.Text);
                }
                if (txtType11PadFlgID_L.Text != "")
                {
                    nozzleRealID = Convert.ToDouble(txtType11PadFlgID_L.Text);
                }
                if (nozzleRealID == 0.0)
                {
                    if (uc2.ud.isChineseUI)
                    {
                        MessageBox.Show("垫法兰 ID 不能为零！");
                    }
                    else
                    {
                        MessageBox.Show("The Pad flange ID cannot be zero!!");
                    }
                    txtType11PadFlgID_L.Text = "0.000";
                    txtType11PadFlgID_L.Focus();
                    return;
                }
                if (txtType11PadFlgThk_L.Text != "")
                {
                    padThk = Convert.ToDouble(txtType11PadFlgThk_L.Text);
                }
                if (txtType11RfThk_L.Text != "")
                {
                    rfThk = Convert.ToDouble(txtType11RfThk_L.Text);
                }
                if (txtType11RfOD_L.Text != "")
                {
                    rfOD = Convert.ToDouble(txtType11RfOD_L.Text);
                }
                if (txtType11BDC_L.Text != "")
                {
                    BDC = Convert.ToDouble(txtType11BDC_L.Text);
                }
                if (txtType11TapeDepth_L.Text != "")
                {
                    tapedHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);
                }
                if (txtType11BoltSize_L.Text != "")
                {
                    boltDiameter = Convert.ToDouble(txtType11BoltSize_L.Text);
                }
                if (txtType11ShellOpening_L.Text != "")
                {
                    shellOpening = Convert.ToDouble(txtType11ShellOpening_L.Text);
                }
            }

            // This sketch is scaled on the bore, not on the OD: the drawn ID is 10 units (254 in
            // SI), and xRatio = drawn ID / real ID.
            nozzleID = 10.0;

            xRatio = nozzleID / nozzleRealID;

            if (uc2.ud.units == "SI")
            {
                nozzleID *= 25.4;
                xRatio = nozzleID / nozzleRealID;
            }

            // As with the barrels, wall thickness is added unscaled. A drawn ID of 10 with
            // nozzleThk 5 gives a drawn OD of 20.
            nozzleOD = nozzleID + 2.0 * (nozzleThk);
            // Raised-face OD, bolt circle and shell opening keep their real offset from the ID,
            // shifted onto the drawn ID. With real ID 20 and rfOD 30, the drawn rfOD is 10 + 10 =
            // 20.
            rfOD = nozzleID + (rfOD - nozzleRealID);
            BDC = nozzleID + (BDC - nozzleRealID);
            shellOpening = nozzleID + (shellOpening - nozzleRealID);

            // The bore radius is passed as half of OD − 2 × nozzleThk, which equals the real ID
            // when the thickness came from OD and ID. Shell thickness is passed without
            // subtracting CA.
            reinforLimitsObj = new calReinforcLimits
            (ref reinfLimitRad, ref reinfLimitInnerLon, ref reinfLimitOuterLon,
            0.5 * (nozzleRealOD - 2.0 * nozzleThk), nozzleThk, shellThk,
            nozzleRealOD - 2.0 * nozzleThk, 0.0, 0.0, 0.0);
            // Same mapping as the barrel sketch. With reinfLimitRad 15, real OD 30, xRatio 0.5 and
            // drawn OD 20: (15 − 15) × 0.5 + 10 = 10.
            reinforLimit = (reinfLimitRad - 0.5 * nozzleRealOD) * xRatio + nozzleOD / 2;


            // For type 12 each six-point wall polygon traces the pad from y = 0 up to padThk. It
            // steps out to the raised-face OD, rises rfThk, and returns down the bore. The shell
            // segments then start at the pad OD and extend to 1.2 × reinforLimit.
            if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true)
            {
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, 0.0));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, padThk));
                list.Add(new System.Windows.Point(-rfOD / 2.0, padThk));
                list.Add(new System.Windows.Point(-rfOD / 2.0, padThk + rfThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, padThk + rfThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, 0));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, 0));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, padThk));
                list.Add(new System.Windows.Point(rfOD / 2.0, padThk));
                list.Add(new System.Windows.Point(rfOD / 2.0, padThk + rfThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, padThk + rfThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, 0));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, 0));
                list.Add(new System.Windows.Point(-1.2 * (reinforLimit), 0.0));
                list.Add(new System.Windows.Point(-1.2 * (reinforLimit), shellThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, 0));
                list.Add(new System.Windows.Point(1.2 * (reinforLimit), 0.0));
                list.Add(new System.Windows.Point(1.2 * (reinforLimit), shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, shellThk));
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked == true)
            {
                // For type 11 the same pad profile is lifted by shellThk so it rests on the outer
                // shell face.
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, shellThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0, padThk + shellThk));
                list.Add(new System.Windows.Point(-rfOD / 2.0, padThk + shellThk));
                list.Add(new System.Windows.Point(-rfOD / 2.0, padThk + rfThk + shellThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, padThk + rfThk + shellThk));
                list.Add(new System.Windows.Point(-nozzleOD / 2.0 + nozzleThk, shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0, padThk + shellThk));
                list.Add(new System.Windows.Point(rfOD / 2.0, padThk + shellThk));
                list.Add(new System.Windows.Point(rfOD / 2.0, padThk + rfThk + shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, padThk + rfThk + shellThk));
                list.Add(new System.Windows.Point(nozzleOD / 2.0 - nozzleThk, shellThk));
                // The type 11 shell segments start at the shell opening rather than at the pad OD,
                // so the opening can differ from the pad bore.
                list.Add(new System.Windows.Point(-shellOpening / 2.0, 0));
                list.Add(new System.Windows.Point(-1.2 * (reinforLimit), 0.0));
                list.Add(new System.Windows.Point(-1.2 * (reinforLimit), shellThk));
                list.Add(new System.Windows.Point(-shellOpening / 2.0, shellThk));
                list.Add(new System.Windows.Point(shellOpening / 2.0, 0));
                list.Add(new System.Windows.Point(1.2 * (reinforLimit), 0.0));
                list.Add(new System.Windows.Point(1.2 * (reinforLimit), shellThk));
                list.Add(new System.Windows.Point(shellOpening / 2.0, shellThk));
            }
            // The limit box follows the same four-point order as in the barrel sketch, keeping
            // indexes 20 to 23 for reinfLimits.
            list.Add(new System.Windows.Point(-reinforLimit, -reinfLimitInnerLon));
            list.Add(new System.Windows.Point(-reinforLimit, shellThk + reinfLimitOuterLon));
            list.Add(new System.Windows.Point(reinforLimit, shellThk + reinfLimitOuterLon));
            list.Add(new System.Windows.Point(reinforLimit, -reinfLimitInnerLon));

            // The steps are the same as in the barrel sketch, but xMin to yMax get no extra
            // padding here before drawing.
            CanvasLimitsAdjustment();
            for (int i = 0; i < list.Count; i++)
            {
                LimitsUpdate(list[i]);
            }

            if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked == true ||
                RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true)
            {
                this.nozzleType11Type12Dims(reinforLimit, true);
            }

            // The split is the same as the barrel sketch: 0–5 and 6–11 are the pad walls, 12–15
            // and 16–19 the shell segments, 20–23 the limit box.
            for (int j = 0; j < 6; j++)
            {
                polygon1.Points.Add(Normalize(list[j]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon1);

            for (int k = 6; k < 12; k++)
            {
                polygon2.Points.Add(Normalize(list[k]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon2);

            for (int l = 12; l < 16; l++)
            {
                polygon3.Points.Add(Normalize(list[l]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon3);

            for (int m = 16; m < 20; m++)
            {
                polygon4.Points.Add(Normalize(list[m]));
            }
            this.userControl2D1.plotCanvas.Children.Add(polygon4);

            for (int n = 20; n < 24; n++)
            {
                reinfLimits.Points.Add(Normalize(list[n]));
            }
            this.userControl2D1.plotCanvas.Children.Add(reinfLimits);

            if (currentShowDim == true)
            {
                ReinforcmentLimits2D();
            }
            else
            {
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked == true ||
                RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true)
                {
                    nozzleType11Type12Dims(reinforLimit, false);
                }
            }

            // The type 11 inner fillet is placed at the pad OD and the lower fillet at the shell
            // opening. The taped-hole depth is measured from padThk + shellThk, the top of a pad
            // resting on the shell.
            if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked == true)
            {
                innerFillet = Convert.ToDouble(txtType11InnerFillet_L.Text);
                WeldShapes ws3 = new WeldShapes();
                ShapesParaTransfer(ws3);
                ws3.innerFilletWeld(nozzleOD, shellThk, innerFillet, 0.0);

                lowerFilletWeldSize = Convert.ToDouble(txtType11LowerFillet_L.Text);
                WeldShapes ws4 = new WeldShapes();
                ShapesParaTransfer(ws4);
                ws4.padLowerFilletWeld(shellOpening, lowerFilletWeldSize, shellThk);

                Shapes2D sd1 = new Shapes2D();
                Shape2DParaTransfer(sd1);
                sd1.boltTapedHole(BDC, boltDiameter, tapedHoleDepth, padThk + shellThk);
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true)
            {
                // Type 12 is welded like types 9 and 10, with a shell groove and an inner fillet
                // at the pad OD. Its taped hole starts at padThk because the pad begins at y = 0.
                lowerGrooveWeld = Convert.ToDouble(txtType12LowerGrooveWeld_L.Text);

                WeldShapes ws1 = new WeldShapes();
                ShapesParaTransfer(ws1);
                ws1.chkTypeDrawGrooveOut = chType12DrawGrooveOut;
                ws1.shellGrooveWeld(nozzleOD, shellThk, lowerGrooveWeld);

                innerFillet = Convert.ToDouble(txtType12InnerFillet_L.Text);
                WeldShapes ws2 = new WeldShapes();
                ShapesParaTransfer(ws2);
                ws2.chkTypeDrawGrooveOut = chType12DrawGrooveOut;
                ws2.innerFilletWeld(nozzleOD, shellThk, innerFillet, 0.0);

                Shapes2D sd1 = new Shapes2D();
                Shape2DParaTransfer(sd1);
                sd1.boltTapedHole(BDC, boltDiameter, tapedHoleDepth, padThk);
            }
        }
        /// <summary>
        /// Draws the two reinforcement-limit dimensions using the shared pt11 to pt22 fields. The
        /// points are built in drawing units and passed through DimensionPointsNorm before drawing.
        /// The labels show real values, not scaled ones.
        /// </summary>
        private void ReinforcmentLimits2D()
        {
            // The horizontal dimension sits v_2 above the top of the limit box. Its label is the
            // full real width 2 × reinfLimitRad; a radius of 18 reads as 36.
            pt11.X = -reinforLimit; pt11.Y = reinfLimitOuterLon + shellThk;
            pt12.X = -reinforLimit; pt12.Y = reinfLimitOuterLon + shellThk + v_2;
            pt21.X = reinforLimit; pt21.Y = reinfLimitOuterLon + shellThk;
            pt22.X = reinforLimit; pt22.Y = reinfLimitOuterLon + shellThk + v_2;
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            Dimensions2D.NozzleTypeHorClosedTopDim(ref pt11, ref pt12, ref pt21, ref pt22,
                (2.0 * reinfLimitRad).ToString(txtDataFmt), true, true, userControl2D1);

            // The vertical dimension sits at 0.8 × reinforLimit on the left, with its extension
            // offset by v_1. It spans the inner limit, the shell and the outer limit; 3 + 1 + 4
            // reads as 8.
            pt11.X = -reinforLimit * 0.8; pt11.Y = -reinfLimitInnerLon;
            pt12.X = -reinforLimit * 0.8 - v_1; pt12.Y = -reinfLimitInnerLon;
            pt21.X = -reinforLimit * 0.8; pt21.Y = reinfLimitOuterLon + shellThk;
            pt22.X = -reinforLimit * 0.8 - v_1; pt22.Y = reinfLimitOuterLon + shellThk;
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            Dimensions2D.NozzleTypeVertDim(ref pt11, ref pt12, ref pt21, ref pt22, (reinfLimitInnerLon +
                       reinfLimitOuterLon + shellThk).ToString(txtDataFmt), "TM", "L", userControl2D1);
        }
        /// <summary>
        /// Passes the points of a vertical dimension at the full left limit, offset v_1, to
        /// CanvasLimitsUpdate. It reads reinforLimit, reinfLimitInnerLon, reinfLimitOuterLon and
        /// shellThk, so these must already be set for the current sketch.
        /// </summary>
        private void CanvasLimitsAdjustment()
        {
            pt11.X = -reinforLimit; pt11.Y = -reinfLimitInnerLon;
            pt12.X = -reinforLimit - v_1; pt12.Y = -reinfLimitInnerLon;
            pt21.X = -reinforLimit; pt21.Y = reinfLimitOuterLon + shellThk;
            pt22.X = -reinforLimit - v_1; pt22.Y = reinfLimitOuterLon + shellThk;
            CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);
        }
    }
}
