/*
 * Computes where the dimension annotations go for nozzle reinforcement types 9 to 12, and builds a
 * dimension object for each one on userControl2D1. Each group of points is built in raw units on
 * the shared fields pt11, pt12, pt21 and pt22. In every group, pt11 and pt21 are the two measured
 * points, and pt12 and pt22 are the matching ends of the dimension line, usually offset along the
 * other axis. A group is either fed to LimitsUpdate to widen the drawing extents, or passed
 * through DimensionPointsNorm, which overwrites the four fields with Normalize results before a
 * dimension is built from them. The Points alias picks the System.Windows point type, because
 * System.Drawing also defines a Point.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using Points = System.Windows.Point;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        #region Nozzle Shell Reinforcement Type 11 and type 12 - Dimensions
        /// <summary>
        /// Adds the shell thickness dimension and the type 11 or type 12 pad flange dimensions.
        /// When onlyUpdateLimits is true, it only widens the drawing extents instead. Both modes
        /// start by feeding the extents a band at x = ±1.2·reinfLimitRad from y = 0 to shellThk, so
        /// reinfLimitRad 10 makes the extents reach x = -12 and x = 12. The limits-only pass reads
        /// the same inputs. It then feeds LimitsUpdate only the pad OD group plus the shell-opening
        /// group (type 11) or the lower-groove group (type 12).
        /// </summary>
        private void nozzleType11Type12Dims(double reinfLimitRad, bool onlyUpdateLimits)
        {
            // The left edge of the shell thickness band sits 1.2 times the reinforcement limit
            // left of the nozzle centreline. The dimension line falls v_05 to the right of that
            // edge.
            pt11 = new Points(-(reinfLimitRad) * 1.2, 0);
            pt12 = new Points(-(reinfLimitRad) * 1.2 + v_05, 0);
            pt21 = new Points(-(reinfLimitRad) * 1.2, shellThk);
            pt22 = new Points(-(reinfLimitRad) * 1.2 + v_05, shellThk);
            // Mirrors the left edge to x = +1.2·reinfLimitRad so the extents get the right side as
            // well. It is not used for any dimension.
            ptAdjustX = new Points((reinfLimitRad) * 1.2, shellThk);
            // Extents are collected from the raw coordinates, before DimensionPointsNorm
            // overwrites these same fields with normalized values below.
            CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);
            LimitsUpdate(ptAdjustX);

            if (!onlyUpdateLimits)
            {
                // Normalizing replaces pt11 to pt22 in place, so every later group rebuilds all
                // four points from raw values instead of reusing these.
                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                // The label is shellThk itself, formatted with txtDataFmt, rather than text typed
                // into a box.
                shellThicknessDim = new NozzleTypeVertDim(pt11, pt12, pt21, pt22, shellThk.ToString(txtDataFmt), "T", "L", userControl2D1);

                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    //Nozzle Thickness
                    nozzleThk = 0.5 * (Convert.ToDouble(txtType11PadFlgOD_L.Text) - Convert.ToDouble(txtType11PadFlgID_L.Text));
                    padThk = Convert.ToDouble(txtType11PadFlgThk_L.Text);
                    rfThk = Convert.ToDouble(txtType11RfThk_L.Text);
                    tapedHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);
                    tapedHoleSize = Convert.ToDouble(txtType11BoltSize_L.Text);
                    // dimOffsetY is the stacking step. Above the pad top (y = shellThk + padThk),
                    // the nozzle thickness, pad ID, bolt circle and pad OD lines sit at 0.5, 1,
                    // 1.5 and 2 steps, so no two share a row.
                    dimOffsetY = v_2;
                    lowerFilletSize = Convert.ToDouble(txtType11LowerFillet_L.Text);

                    // Pad flange ID spans the bore, from x = -(nozzleOD/2 - nozzleThk) to its
                    // mirror; nozzleOD 10 and nozzleThk 1 give -4 to 4.
                    pt11 = new Points(-nozzleOD / 2 + nozzleThk, shellThk + padThk);
                    pt12 = new Points(-nozzleOD / 2 + nozzleThk, shellThk + padThk + dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2 - nozzleThk, shellThk + padThk);
                    pt22 = new Points(+nozzleOD / 2 - nozzleThk, shellThk + padThk + dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    // The label is the ID text as typed, while the span comes from nozzleOD and
                    // the derived nozzleThk.
                    padFlangeIDDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType11PadFlgID_L.Text, true, true, userControl2D1);

                    //Pad BCD
                    pt11 = new Points(-BDC / 2, shellThk + padThk);
                    pt12 = new Points(-BDC / 2, shellThk + padThk + 1.5 * dimOffsetY);
                    pt21 = new Points(+BDC / 2, shellThk + padThk);
                    pt22 = new Points(+BDC / 2, shellThk + padThk + 1.5 * dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    // The span uses the BDC field, while the label shows the text in
                    // txtType11BDC_L.
                    BDCDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType11BDC_L.Text, true, true, userControl2D1);

                    //Pad OD
                    pt11 = new Points(-nozzleOD / 2, shellThk + padThk);
                    pt12 = new Points(-nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2, shellThk + padThk);
                    pt22 = new Points(+nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    padFlangeOD = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType11PadFlgOD_L.Text, true, true, userControl2D1);

                    // The shell opening is dimensioned below the shell on the row y = -dimOffsetY,
                    // the lowest row in the type 11 layout, with its measured points on y = 0.
                    pt11 = new Points(-shellOpening / 2, 0);
                    pt12 = new Points(-shellOpening / 2, 0 - dimOffsetY);
                    pt21 = new Points(+shellOpening / 2, 0);
                    pt22 = new Points(+shellOpening / 2, 0 - dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    shellOpeningDim = new NozzleTypeHorClosedBottomDim(pt11, pt12, pt21, pt22, txtType11ShellOpening_L.Text, true, true, userControl2D1);

                    //Ref - Lower Fillet Weld
                    pt11 = new Points(shellOpening / 2 - lowerFilletSize, 0);
                    // The lower fillet runs inward by lowerFilletSize from the right edge of the
                    // shell opening. Its row is half a step below y = 0, between the shell and the
                    // shell-opening line.
                    pt12 = new Points(shellOpening / 2 - lowerFilletSize, -0.5 * dimOffsetY);
                    pt21 = new Points(shellOpening / 2, 0);
                    pt22 = new Points(shellOpening / 2, -0.5 * dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    lowerFilletWeldDim = new NozzleTypeHorBottomDim(pt11, pt12, pt21, pt22, txtType11LowerFillet_L.Text, "L", userControl2D1);

                    //Ref - Pad Flange Thk
                    pt11 = new Points(+BDC / 2, shellThk + padThk);
                    // Pad flange thickness is measured from the pad top at the bolt circle (x =
                    // BDC/2) down to the shell top at the pad OD (x = nozzleOD/2). The dimension
                    // line sits one step right of the pad OD.
                    pt12 = new Points(+nozzleOD / 2 + dimOffsetY, shellThk + padThk);
                    pt21 = new Points(+nozzleOD / 2, shellThk);
                    pt22 = new Points(+nozzleOD / 2 + dimOffsetY, shellThk);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    padFlangeThkDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtType11PadFlgThk_L.Text, true, true, userControl2D1);

                    //Ref - Tapped Hole Depth
                    pt11 = new Points(-BDC / 2, shellThk + padThk - tapedHoleDepth);
                    // Tapped hole depth runs down from the pad top by tapedHoleDepth at x =
                    // -BDC/2. The line sits a quarter of the bore diameter left of centre:
                    // nozzleOD 10 and nozzleThk 1 give x = -8/4 = -2.
                    pt12 = new Points(-(nozzleOD - 2 * nozzleThk) / 4, shellThk + padThk - tapedHoleDepth);
                    pt21 = new Points(-BDC / 2, shellThk + padThk);
                    pt22 = new Points(-(nozzleOD - 2 * nozzleThk) / 4, shellThk + padThk);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    tapeDepthDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtType11TapeDepth_L.Text, true, true, userControl2D1);

                    //Ref - Inner Fillet Weld
                    pt11 = new Points(-nozzleOD / 2 - Convert.ToDouble(txtType11InnerFillet_L.Text), shellThk);
                    // The inner fillet is a horizontal span just left of the pad OD, on a row
                    // three quarters of the way up the pad. The fillet text is parsed once for
                    // each point that uses it.
                    pt12 = new Points(-nozzleOD / 2 - Convert.ToDouble(txtType11InnerFillet_L.Text), shellThk + 0.75 * padThk);
                    pt21 = new Points(-nozzleOD / 2, shellThk);
                    pt22 = new Points(-nozzleOD / 2, shellThk + 0.75 * padThk);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtType11InnerFillet_L.Text, "L", userControl2D1);

                    //Ref - Nozzle Thk
                    pt11 = new Points(-nozzleOD / 2, shellThk + padThk);
                    pt12 = new Points(-nozzleOD / 2, shellThk + padThk + 0.5 * dimOffsetY);
                    pt21 = new Points(-nozzleOD / 2 + nozzleThk, shellThk + padThk);
                    pt22 = new Points(-nozzleOD / 2 + nozzleThk, shellThk + padThk + 0.5 * dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    // The label is the derived nozzleThk, not an entered value.
                    nozzleThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, nozzleThk.ToString(txtDataFmt), "L", userControl2D1);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    //Nozzle Thickness
                    nozzleThk = 0.5 * (Convert.ToDouble(txtType12PadFlgOD_L.Text) - Convert.ToDouble(txtType12PadFlgID_L.Text));
                    padThk = Convert.ToDouble(txtType12PadFlgThk_L.Text);
                    rfThk = Convert.ToDouble(txtType12RfThk_L.Text);
                    tapedHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                    tapedHoleSize = Convert.ToDouble(txtType12BoltSize_L.Text);
                    dimOffsetY = v_2;
                    lowerGrooveSize = Convert.ToDouble(txtType12LowerGrooveWeld_L.Text);
                    // Type 12 puts the pad base at y = 0 instead of on top of the shell, so the
                    // pad rows below use shellThkReset where type 11 uses shellThk. The
                    // inner-fillet points still use shellThk.
                    shellThkReset = 0;

                    pt11 = new Points(-nozzleOD / 2 + nozzleThk, shellThkReset + padThk);
                    pt12 = new Points(-nozzleOD / 2 + nozzleThk, shellThkReset + padThk + dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2 - nozzleThk, shellThkReset + padThk);
                    pt22 = new Points(+nozzleOD / 2 - nozzleThk, shellThkReset + padThk + dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    padFlangeIDDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType12PadFlgID_L.Text, true, true, userControl2D1);

                    //Pad BCD
                    pt11 = new Points(-BDC / 2, shellThkReset + padThk);
                    pt12 = new Points(-BDC / 2, shellThkReset + padThk + 1.5 * dimOffsetY);
                    pt21 = new Points(+BDC / 2, shellThkReset + padThk);
                    pt22 = new Points(+BDC / 2, shellThkReset + padThk + 1.5 * dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    BDCDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType12BDC_L.Text, true, true, userControl2D1);

                    //Pad OD
                    pt11 = new Points(-nozzleOD / 2, shellThkReset + padThk);
                    pt12 = new Points(-nozzleOD / 2, shellThkReset + padThk + 2 * dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2, shellThkReset + padThk);
                    pt22 = new Points(+nozzleOD / 2, shellThkReset + padThk + 2 * dimOffsetY);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    padFlangeOD = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, txtType12PadFlgOD_L.Text, true, true, userControl2D1);

                    //Ref - Pad Flange Thk
                    pt11 = new Points(+BDC / 2, shellThkReset + padThk);
                    pt12 = new Points(+nozzleOD / 2 + dimOffsetY, shellThkReset + padThk);
                    // With shellThkReset at 0, this spans y = 0 to padThk, the whole pad flange
                    // height.
                    pt21 = new Points(+nozzleOD / 2, 0);
                    pt22 = new Points(+nozzleOD / 2 + dimOffsetY, 0);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    padFlangeThkDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtType12PadFlgThk_L.Text, true, true, userControl2D1);

                    //Ref - Tapped Hole Depth
                    pt11 = new Points(-BDC / 2, shellThkReset + padThk - tapedHoleDepth);
                    pt12 = new Points(-(nozzleOD - 2 * nozzleThk) / 4, shellThkReset + padThk - tapedHoleDepth);
                    pt21 = new Points(-BDC / 2, shellThkReset + padThk);
                    pt22 = new Points(-(nozzleOD - 2 * nozzleThk) / 4, shellThkReset + padThk);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    tapeDepthDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtType12TapeDepth_L.Text, true, true, userControl2D1);

                    //Ref - Inner Fillet Weld
                    pt11 = new Points(-nozzleOD / 2 - Convert.ToDouble(txtType12InnerFillet_L.Text), shellThk);
                    pt12 = new Points(-nozzleOD / 2 - Convert.ToDouble(txtType12InnerFillet_L.Text), shellThk + 0.75 * padThk);
                    pt21 = new Points(-nozzleOD / 2, shellThk);
                    pt22 = new Points(-nozzleOD / 2, shellThk + 0.75 * padThk);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtType12InnerFillet_L.Text, "L", userControl2D1);

                    //Ref - Nozzle Thk
                    pt11 = new Points(-nozzleOD / 2, shellThkReset + padThk);
                    pt12 = new Points(-nozzleOD / 2, shellThkReset + padThk + 0.5 * dimOffsetY);
                    pt21 = new Points(-nozzleOD / 2 + nozzleThk, shellThkReset + padThk);
                    pt22 = new Points(-nozzleOD / 2 + nozzleThk, shellThkReset + padThk + 0.5 * dimOffsetY);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    nozzleThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, nozzleThk.ToString(txtDataFmt), "L", userControl2D1);
                    
                    //Ref - Lower Groove Weld
                    pt11 = new Points(+nozzleOD / 2, 0);
                    // The lower groove weld rises from y = 0 by lowerGrooveSize at the nozzle OD.
                    // The line's x is a quarter of (nozzleOD/2 - nozzleThk), so nozzleOD 10 and
                    // nozzleThk 1 give (5 - 1)/4 = 1.
                    pt12 = new Points((+nozzleOD / 2 - nozzleThk) / 4, 0);
                    pt21 = new Points(+nozzleOD / 2, lowerGrooveSize);
                    pt22 = new Points((+nozzleOD / 2 - nozzleThk) / 4, lowerGrooveSize);
                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
                    // The label is lowerGrooveSize reformatted with txtDataFmt rather than the raw
                    // text.
                    lowerGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12, pt21, pt22, lowerGrooveSize.ToString(txtDataFmt), "T", "L", userControl2D1);
                }
            }
            else
            {
                // In the limits-only pass, inputs are re-read because the groups below depend on
                // padThk and dimOffsetY, and for type 12 also on nozzleThk and lowerGrooveSize. No
                // dimension objects are created, and the points are left raw.
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    //Nozzle Thickness
                    nozzleThk = 0.5 * (Convert.ToDouble(txtType11PadFlgOD_L.Text) - Convert.ToDouble(txtType11PadFlgID_L.Text));
                    padThk = Convert.ToDouble(txtType11PadFlgThk_L.Text);
                    rfThk = Convert.ToDouble(txtType11RfThk_L.Text);
                    tapedHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);
                    tapedHoleSize = Convert.ToDouble(txtType11BoltSize_L.Text);
                    dimOffsetY = v_2;
                    lowerFilletSize = Convert.ToDouble(txtType11LowerFillet_L.Text);
                    
                    //Pad OD
                    pt11 = new Points(-nozzleOD / 2, shellThk + padThk);
                    // The pad OD row, two steps above the pad top, is the highest row of the drawn
                    // layout, so this group bounds the extents from above.
                    pt12 = new Points(-nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2, shellThk + padThk);
                    pt22 = new Points(+nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

                    //Ref - Shell Opening
                    pt11 = new Points(-shellOpening / 2, 0);
                    // The shell-opening row at -dimOffsetY gives the lower bound for type 11.
                    pt12 = new Points(-shellOpening / 2, 0 - dimOffsetY);
                    pt21 = new Points(+shellOpening / 2, 0);
                    pt22 = new Points(+shellOpening / 2, 0 - dimOffsetY);
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    //Nozzle Thickness
                    nozzleThk = 0.5 * (Convert.ToDouble(txtType12PadFlgOD_L.Text) - Convert.ToDouble(txtType12PadFlgID_L.Text));
                    padThk = Convert.ToDouble(txtType12PadFlgThk_L.Text);
                    rfThk = Convert.ToDouble(txtType12RfThk_L.Text);
                    tapedHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                    tapedHoleSize = Convert.ToDouble(txtType12BoltSize_L.Text);
                    dimOffsetY = v_2;
                    lowerGrooveSize = Convert.ToDouble(txtType12LowerGrooveWeld_L.Text);

                    //Pad OD
                    pt11 = new Points(-nozzleOD / 2, shellThk + padThk);
                    pt12 = new Points(-nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);
                    pt21 = new Points(+nozzleOD / 2, shellThk + padThk);
                    pt22 = new Points(+nozzleOD / 2, shellThk + padThk + 2 * dimOffsetY);
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

                    //Ref - Lower groove weld size
                    pt11 = new Points(+nozzleOD / 2, -v_025);
                    // For type 12, the lower-groove group gives the bottom bound. It starts v_025
                    // below y = 0, rather than at 0 as in the drawn dimension.
                    pt12 = new Points((+nozzleOD / 2 - nozzleThk) / 4, -v_025);
                    pt21 = new Points(+nozzleOD / 2, lowerGrooveSize);
                    pt22 = new Points((+nozzleOD / 2 - nozzleThk) / 4, lowerGrooveSize);
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);
                }
            }
        }
        #endregion

        #region Nozzle Reinforcement type 9/10 anlge and forged
        /// <summary>
        /// Builds the dimensions shared by types 9 and 10 from four text boxes the caller passes
        /// in. nozzleOD, CA, shellThk, pipeLengthShort and xRatio must already be set, and nothing
        /// here updates the extents. CA is removed from both thicknesses. barrOD keeps the bore the
        /// same: nozzleOD 10, nozzleThk 1 and barrThk 3 give barrOD = 10 + 2·(3 - 1) = 14, and both
        /// pipe and barrel then have a bore of 8.
        /// </summary>
        private void NozzleType9Type10CommonDims(TextBox txtTypeBarrThk, TextBox txtTypeLowerGrooveWeld, TextBox txtTypeInnerFillet, TextBox txtTypeBarrLen)
        {
            // tn_neck, nozzleThk, barrThk, barrOD and barrLenth are shared fields, so the values
            // written here replace whatever they held before.
            tn_neck = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
            nozzleThk = tn_neck - CA;
            barrThk = Convert.ToDouble(txtTypeBarrThk.Text) - CA;
            barrOD = nozzleOD + 2 * (barrThk - nozzleThk);
            barrLenth = Convert.ToDouble(txtTypeBarrLen.Text);

            //Barrel thk - shell ID
            pt11 = new Points(barrOD / 2, 0);
            // The groove-weld line sits at x = 0.5·(barrOD - 2·tn_neck)/2, a quarter of that
            // width; barrOD 14 and tn_neck 1 give 3. tn_neck still includes CA.
            pt12 = new Points(0.5 * (barrOD-2*tn_neck) / 2, 0);
            pt21 = new Points(barrOD / 2, Convert.ToDouble(txtTypeLowerGrooveWeld.Text));
            pt22 = new Points(0.5 * (barrOD - 2 * tn_neck) / 2, Convert.ToDouble(txtTypeLowerGrooveWeld.Text));
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            lowerGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12, pt21, pt22, txtTypeLowerGrooveWeld.Text, "T", "L", userControl2D1);

            //Ref - Inner Fillet
            pt11 = new Points(-barrOD / 2 - Convert.ToDouble(txtTypeInnerFillet.Text), shellThk);
            // The fillet row sits at a height of a quarter of nozzleOD rather than at a fixed
            // step.
            pt12 = new Points(-barrOD / 2 - Convert.ToDouble(txtTypeInnerFillet.Text), 0.25 * nozzleOD);
            pt21 = new Points(-barrOD / 2, shellThk);
            pt22 = new Points(-barrOD / 2, 0.25 * nozzleOD);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtTypeInnerFillet.Text, "L", userControl2D1);

            //Ref - Barrel Thk
            pt11 = new Points(-barrOD / 2, barrLenth);
            // pt12 and pt22 equal pt11 and pt21, so the dimension line lies on the measured points
            // at y = barrLenth, with the label on the "R" side.
            pt12 = new Points(-barrOD / 2, barrLenth + 0);
            pt21 = new Points(-barrOD / 2 + barrThk, barrLenth);
            pt22 = new Points(-barrOD / 2 + barrThk, barrLenth);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            barrThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtTypeBarrThk.Text, "R", userControl2D1);

            //Ref - Barrel length
            pt11 = new Points(barrOD / 2, shellThk);
            // Barrel length is measured up from the shell top by barrLenth, with the line v_2
            // right of the barrel OD.
            pt12 = new Points(barrOD / 2 + v_2, shellThk);
            pt21 = new Points(barrOD / 2, shellThk + barrLenth);
            pt22 = new Points(barrOD / 2 + v_2, shellThk + barrLenth);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            barrLenDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtTypeBarrLen.Text, true, true, userControl2D1);

            //nozzle OD
            pt11 = new Points(-nozzleOD / 2, pipeLengthShort);
            pt12 = new Points(-nozzleOD / 2, pipeLengthShort + v_2);
            pt21 = new Points(+nozzleOD / 2, pipeLengthShort);
            pt22 = new Points(+nozzleOD / 2, pipeLengthShort + v_2);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            // The span uses nozzleOD as stored, while the label divides it by xRatio before
            // formatting.
            nozzleODDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, (nozzleOD / xRatio).ToString(txtDataFmt), true, true, userControl2D1);

            //barrel OD
            pt11 = new Points(-barrOD / 2, shellThk + barrLenth);
            pt12 = new Points(-barrOD / 2, barrLenth + shellThk + v_2);
            pt21 = new Points(+barrOD / 2, shellThk + barrLenth);
            pt22 = new Points(+barrOD / 2, barrLenth + shellThk + v_2);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            // The barrel OD label repeats the barrOD formula on the divided OD, nozzleOD/xRatio -
            // 2·nozzleThk + 2·barrThk; only the OD term is divided by xRatio.
            barrODDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, (nozzleOD / xRatio - 2 * nozzleThk + 2 * barrThk).ToString(txtDataFmt), true, true, userControl2D1);

            //Ref - Nozzle Thk
            pt11 = new Points(barrOD / 2 - barrThk, pipeLengthShort);
            // The nozzle wall starts at the bore edge barrOD/2 - barrThk and spans nozzleThk with
            // CA removed, while the label shows the entered thickness that includes CA.
            pt12 = new Points(barrOD / 2 - barrThk, pipeLengthShort + v_1);
            pt21 = new Points(barrOD / 2 - barrThk + nozzleThk, pipeLengthShort);
            pt22 = new Points(barrOD / 2 - barrThk + nozzleThk, pipeLengthShort + v_1);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            nozzleWallThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, RefToNozzleTypesWin.txtPipeNominalThk_L.Text, "L", userControl2D1);

        }
        #endregion

        #region nozzle type 11 and 12 common dims
        /// <summary>
        /// The type 11/12 version of the shared barrel dimensions. It reads nozzleOD itself from
        /// the pipe OD text, uses tn where types 9/10 use tn_neck, and stacks the bore, nozzle OD
        /// and barrel OD rows above the barrel top. tn, CA and shellThk must be set first. The
        /// offsets here are literal 1 and 2 rather than v_ values.
        /// </summary>
        private void NozzleType11Type12CommonDims(TextBox txtTypeBarrThk, TextBox txtTypeLowerGrooveWeld, TextBox txtTypeInnerFillet, TextBox txtTypeBarrLen)
        {
            // nozzleOD is overwritten from the pipe OD text with no xRatio division, and the
            // fields that follow derive from it.
            nozzleOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            nozzleThk = tn - CA;
            barrThk = Convert.ToDouble(txtTypeBarrThk.Text) - CA;
            barrOD = nozzleOD + 2 * (barrThk - nozzleThk);
            barrLenth = Convert.ToDouble(txtTypeBarrLen.Text);
            
            //Barrel thk - shell ID
            pt11 = new Points(barrOD / 2, 0);
            pt12 = new Points(0.5 * (barrOD - 2 * tn) / 2, 0);
            pt21 = new Points(barrOD / 2, Convert.ToDouble(txtTypeLowerGrooveWeld.Text));
            pt22 = new Points(0.5 * (barrOD - 2 * tn) / 2, Convert.ToDouble(txtTypeLowerGrooveWeld.Text));
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            lowerGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12, pt21, pt22, txtTypeLowerGrooveWeld.Text, "T", "L", userControl2D1);

            //Ref - Inner fillet
            pt11 = new Points(-barrOD / 2 - Convert.ToDouble(txtTypeInnerFillet.Text), shellThk);
            pt12 = new Points(-barrOD / 2 - Convert.ToDouble(txtTypeInnerFillet.Text), 0.25 * nozzleOD);
            pt21 = new Points(-barrOD / 2, shellThk);
            pt22 = new Points(-barrOD / 2, 0.25 * nozzleOD);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtTypeInnerFillet.Text, "L", userControl2D1);

            //Ref - Barrel Thk
            pt11 = new Points(-barrOD / 2, barrLenth);
            pt12 = new Points(-barrOD / 2, barrLenth);
            pt21 = new Points(-barrOD / 2 + barrThk, barrLenth);
            pt22 = new Points(-barrOD / 2 + barrThk, barrLenth);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            barrThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, txtTypeBarrThk.Text, "R", userControl2D1);

            //Ref - Barrel length
            pt11 = new Points(barrOD / 2, shellThk);
            // The barrel length line sits 2 units right of the barrel OD.
            pt12 = new Points(barrOD / 2 + 2, shellThk);
            pt21 = new Points(barrOD / 2, shellThk + barrLenth);
            pt22 = new Points(barrOD / 2 + 2, shellThk + barrLenth);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            barrLenDim = new NozzleTypeVertRightDim(pt11, pt12, pt21, pt22, txtTypeBarrLen.Text, true, true, userControl2D1);

            //bore size
            pt11 = new Points(-barrOD / 2 + barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            pt12 = new Points(-barrOD / 2 + barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            pt21 = new Points(+barrOD / 2 - barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            pt22 = new Points(+barrOD / 2 - barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            // The bore label is barrOD - 2·barrThk, which equals nozzleOD - 2·nozzleThk because of
            // how barrOD is derived; in the example, 14 - 6 = 8.
            boreSizeDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, (barrOD - 2 * barrThk).ToString(txtDataFmt), true, true, userControl2D1);

            pt11 = new Points(-nozzleOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            // The nozzle OD line sits one unit above the base (26 in the example), and the barrel
            // OD line sits two above (27), so the three rows do not overlap.
            pt12 = new Points(-nozzleOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk + 1);
            pt21 = new Points(+nozzleOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk);
            pt22 = new Points(+nozzleOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk + 1);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            nozzleODDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, (nozzleOD).ToString(txtDataFmt), true, true, userControl2D1);

            pt11 = new Points(-barrOD / 2, shellThk + barrLenth);
            // The barrel OD measured points sit on the barrel top, shellThk + barrLenth, and the
            // line rises to base + 2.
            pt12 = new Points(-barrOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk + 2);
            pt21 = new Points(+barrOD / 2, shellThk + barrLenth);
            pt22 = new Points(+barrOD / 2, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + 2 * nozzleThk + 2);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            barrODDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21, pt22, (barrOD).ToString(txtDataFmt), true, true, userControl2D1);

            //Ref - Nozzle Thk
            pt11 = new Points(barrOD / 2 - barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + nozzleThk);
            pt12 = new Points(barrOD / 2 - barrThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + nozzleThk);
            pt21 = new Points(barrOD / 2 - barrThk + nozzleThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + nozzleThk);
            pt22 = new Points(barrOD / 2 - barrThk + nozzleThk, barrLenth + shellThk + Math.Abs(barrThk - nozzleThk) + nozzleThk);
            DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);
            nozzleWallThkDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22, RefToNozzleTypesWin.txtPipeNominalThk_L.Text, "L", userControl2D1);
        }

        #endregion

        #region Repeatative code - normalize points and canvas limits update
        /// <summary>
        /// Replaces each point with Normalize's result through ref. Callers pass the shared fields,
        /// so those fields hold normalized values afterwards and must be rebuilt before the next
        /// group.
        /// </summary>
        private void DimensionPointsNorm(ref Points pt11, ref Points pt12, ref Points pt21, ref Points pt22)
        {
            pt11 = Normalize(pt11);
            pt12 = Normalize(pt12);
            pt21 = Normalize(pt21);
            pt22 = Normalize(pt22);
        }

        /// <summary>
        /// Passes each point to LimitsUpdate. The points are taken by ref but left unchanged, so a
        /// caller can still normalize them afterwards, as nozzleType11Type12Dims does.
        /// </summary>
        private void CanvasLimitsUpdate(ref Points pt11, ref Points pt12, ref Points pt21, ref Points pt22)
        {
            LimitsUpdate(pt11);
            LimitsUpdate(pt12);
            LimitsUpdate(pt21);
            LimitsUpdate(pt22);
        }

        /// <summary>
        /// Copies the form's four extent fields and userControl2D1 onto a WeldShapes instance, so
        /// the shape receives the extents gathered up to the moment of the call.
        /// </summary>
        private void ShapesParaTransfer(WeldShapes wldShap)
        {
            wldShap.xMax = this.xMax;
            wldShap.xMin = this.xMin;
            wldShap.yMax = this.yMax;
            wldShap.yMin = this.yMin;
            wldShap.userControl2D1 = userControl2D1;
        }
        #endregion
    }
}
