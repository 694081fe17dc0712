/*
 * Builds the dimension annotations for a 2D nozzle section, in which the shell runs from y = 0 to
 * y = shellThk, for three groups of nozzle types chosen by radio buttons on RefToNozzleTypesWin.
 * Each method loads the shared Point fields pt11, pt12, pt21 and pt22 (and pt11e to pt22e for
 * projections), with pt11 and pt21 on the measured feature and pt12 and pt22 offset from it. It
 * widens the canvas bounds through CanvasLimitsUpdate and LimitsUpdate. Unless onlyUpdateLimits is
 * set, it then applies DimensionPointsNorm and creates NozzleTypeVertDim, NozzleTypeHorDim or
 * NozzleTypeHorClosedTopDim objects on userControl2D1. Because every dimension reuses the same
 * fields, each set of points must be consumed before the next one is assigned.
 */
using Common;
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace SubWindows
{
    /// <summary>
    /// Summary description for NozzleDetailsWin.
    /// </summary>
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Places the shell thickness dimension on the left at x = -reinfLimitRad, adds an internal
        /// projection dimension for type 3, a lower groove weld dimension for types 1 and 3, and an
        /// inner fillet weld dimension; only the shell thickness points, ptAdjustX and the
        /// projection points feed the canvas limits.
        /// </summary>
        private void nozzleType1Type3Type5Type7Dims(double reinfLimitRad, bool onlyUpdateLimits)
        {

            // Compares ratioLenDia * nozzleOD with 1.5 * shellThk; when it is smaller the
            // extension runs out to 1.5 * reinfLimitRad, otherwise it stops inside the measured
            // points at 0.9 * reinfLimitRad. Example: ratioLenDia 0.5, nozzleOD 100 and shellThk
            // 40 give 50 < 60, so with reinfLimitRad 200 the extension ends at x = -300 rather
            // than -180.
            if (ratioLenDia * nozzleOD < 1.5 * shellThk)
            {
                pt11 = new Point(-reinfLimitRad, 0);
                pt12 = new Point(-reinfLimitRad * 1.5, 0);
                pt21 = new Point(-reinfLimitRad, shellThk);
                pt22 = new Point(-reinfLimitRad * 1.5, shellThk);
            }
            else
            {
                pt11 = new Point(-reinfLimitRad, 0);
                pt12 = new Point(-reinfLimitRad * 0.9, 0);
                pt21 = new Point(-reinfLimitRad, shellThk);
                pt22 = new Point(-reinfLimitRad * 0.9, shellThk);
            }


            // ptAdjustX lies on the positive side at 1.2 * reinfLimitRad, so the limits also reach
            // past the reinforcement radius on the right, opposite the shell dimension.
            ptAdjustX = new Point(reinfLimitRad * 1.2, shellThk);

            //update limits of canvas
            CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

            LimitsUpdate(ptAdjustX);

            // Only type 3 gets a projection dimension here; it sits at the inner radius (nozzleOD
            // - 2 * tn) / 2 and runs from y = -innerProj up to y = 0. Example: nozzleOD 100 and tn
            // 10 give an inner radius of 40, so the measured points are at x = -40 and the
            // dimension line at x = -20.
            if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
            {
                //internal projection dim
                //point coords corrected for nozzle axis at origin
                pt11e = new Point(-(nozzleOD - 2 * tn) / 2, -innerProj);
                pt12e = new Point(-.5 * ((nozzleOD - 2 * tn) / 2), -innerProj);
                pt21e = new Point(-(nozzleOD - 2 * tn) / 2, 0);
                pt22e = new Point(-.5 * ((nozzleOD - 2 * tn) / 2), 0);

                //update limits of canvas
                CanvasLimitsUpdate(ref pt11e, ref pt12e, ref pt21e, ref pt22e);

                // The projection points have already been added to the limits at this point, so a
                // limits-only pass covers the same area as a drawing pass.
                if (!onlyUpdateLimits)                 //==================================================
                {
                    DimensionPointsNorm(ref pt11e, ref pt12e, ref pt21e, ref pt22e);

                    internalProjectionDim = new NozzleTypeVertDim(pt11e, pt12e, pt21e,
                                                                pt22e, innerProj.ToString(txtDataFmt), "T", "R", userControl2D1);
                }                                            //==================================================

            }

            // No point built inside this block reaches CanvasLimitsUpdate or LimitsUpdate, so the
            // canvas bounds depend only on the points set above.
            if (!onlyUpdateLimits)               //===================================
            {
                //======================================
                //shell Thk dim
                //======================================
                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                // This dimension has to be created before the weld points below overwrite pt11 to
                // pt22.
                shellThicknessDim = new NozzleTypeVertDim(pt11, pt12,
                                               pt21, pt22, shellThk.ToString(txtDataFmt), "T", "L", userControl2D1);


                // lower groove weld seize

                pt11 = new Point(nozzleOD / 2, 0);
                pt12 = new Point(.5 * ((nozzleOD - 2 * tn) / 2), 0);


                // pt11 and pt12 are assigned above for every type but are used only for types 1
                // and 3; for any other type no lower groove dimension is created, and
                // lowerGrooveWeldSizeDim keeps whatever it held before. The dimension spans from y
                // = 0 up to lowerGrooveWeldSize at the outer wall, with its line at half the inner
                // radius.
                if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked ||
                        RefToNozzleTypesWin.rdBtnNozzleType3.Checked)
                {
                    pt21 = new Point(nozzleOD / 2, lowerGrooveWeldSize);
                    pt22 = new Point(.5 * ((nozzleOD - 2 * tn) / 2), lowerGrooveWeldSize);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    lowerGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12,
                                               pt21, pt22, lowerGrooveWeldSize.ToString(txtDataFmt), "T", "L", userControl2D1);

                }

                // inner fillet weld seize

                if ((ratioLenDia) * nozzleOD < 1.5 * shellThk)
                {
                    // The inner fillet is measured horizontally at y = shellThk, from the outer
                    // wall at x = -nozzleOD / 2 outward by innerFilletWeldSize. The extensions
                    // reach y = nozzleOD under the same ratioLenDia test as above, and otherwise
                    // 0.25 * nozzleOD. Example: nozzleOD 100 and innerFilletWeldSize 8 span x =
                    // -58 to -50.
                    pt11 = new Point(-(nozzleOD / 2) - innerFilletWeldSize, shellThk);
                    pt12 = new Point(-(nozzleOD / 2) - innerFilletWeldSize, 1 * nozzleOD);
                    pt21 = new Point(-(nozzleOD / 2), shellThk);
                    pt22 = new Point(-(nozzleOD / 2), 1 * nozzleOD);
                }
                else
                {
                    pt11 = new Point(-(nozzleOD / 2) - innerFilletWeldSize, shellThk);
                    pt12 = new Point(-(nozzleOD / 2) - innerFilletWeldSize, .25 * nozzleOD);
                    pt21 = new Point(-(nozzleOD / 2), shellThk);
                    pt22 = new Point(-(nozzleOD / 2), .25 * nozzleOD);
                }

                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21,
                                            pt22, innerFilletWeldSize.ToString(txtDataFmt), "L", userControl2D1);
            }                            //===================================

        }
        /// <summary>
        /// Handles the padded types. The shell thickness dimension is pushed out beyond the pad,
        /// and dimensions are created for the inner fillet, outer fillet, pad width and pad
        /// thickness, plus lower and upper groove welds for types 2 and 4 and an internal
        /// projection for type 4.
        /// </summary>
        private void nozzleType2Type4Type8Dims(double reinfLimitRad, bool onlyUpdateLimits)
        {

            // The pad edge is at nozzleOD / 2 + padWidth, and 3 * outerFilletWeldSize more keeps
            // the dimension clear of the outer fillet. Example: padWidth 50, outerFilletWeldSize 6
            // and nozzleOD 100 give x = -118, and an extensionLine of 20 puts the far end at -138.
            pt11 = new Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2, 0);
            pt12 = new Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2 - extensionLine, 0);
            pt21 = new Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2, shellThk);
            pt22 = new Point(-padWidth - 3 * outerFilletWeldSize - nozzleOD / 2 - extensionLine, shellThk);


            CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

            // The limits are widened by one unit past the extension end on both sides, at +139 and
            // -139 in the example above, so the horizontal bounds stay symmetric about x = 0.
            ptAdjustX = new Point(padWidth + 3 * outerFilletWeldSize + nozzleOD / 2 + extensionLine + 1, shellThk);
            LimitsUpdate(ptAdjustX);

            ptAdjustX = new Point(-(padWidth + 3 * outerFilletWeldSize + nozzleOD / 2 + extensionLine + 1), shellThk);

            LimitsUpdate(ptAdjustX);


            // The type 4 projection line sits at a quarter of the inner radius, closer to the axis
            // than the half used for type 3. Its label is the text of txtType4InnerProjection_L
            // taken as typed, not innerProj formatted with txtDataFmt.
            if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
            {
                //internal projection dim
                pt11e = new Point(-(nozzleOD - 2 * tn) / 2, -innerProj);
                pt12e = new Point(-.25 * ((nozzleOD - 2 * tn) / 2), -innerProj);
                pt21e = new Point(-(nozzleOD - 2 * tn) / 2, 0);
                pt22e = new Point(-.25 * ((nozzleOD - 2 * tn) / 2), 0);


                CanvasLimitsUpdate(ref pt11e, ref pt12e, ref pt21e, ref pt22e);
                if (!onlyUpdateLimits)             //==================================================
                {

                    DimensionPointsNorm(ref pt11e, ref pt12e, ref pt21e, ref pt22e);

                    internalProjectionDim = new NozzleTypeVertDim(pt11e, pt12e, pt21e,
                                                pt22e, txtType4InnerProjection_L.Text, "T", "R", userControl2D1);

                }                        //==================================================

            }

            if (!onlyUpdateLimits)                 //=================================
            {
                //======================================
                //shell Thk dim
                //======================================
                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                shellThicknessDim = new NozzleTypeVertDim(pt11, pt12,
                                               pt21, pt22, shellThk.ToString(txtDataFmt), "T", "L", userControl2D1);


                // Uses the same lower groove geometry as types 1 and 3, but the dimension is
                // created only when type 2 or type 4 is checked.
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked ||
                    RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    pt11 = new Point(nozzleOD / 2, 0);
                    pt12 = new Point(.5 * ((nozzleOD - 2 * tn) / 2), 0);
                    pt21 = new Point(nozzleOD / 2, lowerGrooveWeldSize);
                    pt22 = new Point(.5 * ((nozzleOD - 2 * tn) / 2), lowerGrooveWeldSize);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    lowerGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12,
                                               pt21, pt22, lowerGrooveWeldSize.ToString(txtDataFmt), "T", "L", userControl2D1);
                }

                //======================================
                //inner fillet weld size
                //======================================

                pt11 = new Point(nozzleOD / 2, shellThk + padThk);
                // The inner fillet is measured on the right at the pad top, y = shellThk + padThk,
                // from the outer wall outward by innerFilletWeldSize, and its extensions rise 0.4
                // * nozzleOD above the pad top.
                pt12 = new Point(nozzleOD / 2, .4 * nozzleOD + shellThk + padThk);
                pt21 = new Point(nozzleOD / 2 + innerFilletWeldSize, shellThk + padThk);
                pt22 = new Point(nozzleOD / 2 + innerFilletWeldSize, .4 * nozzleOD + shellThk + padThk);

                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21,
                                            pt22, innerFilletWeldSize.ToString(txtDataFmt), "R", userControl2D1);

                // The upper groove weld is measured down from the pad top by upperGrooveWeldSize
                // at the left outer wall, with its dimension line at x = -nozzleOD / 4.
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked ||
                    RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    //======================================
                    //upper groove weld size
                    //======================================
                    pt11 = new Point(-nozzleOD / 2, shellThk + padThk - upperGrooveWeldSize);
                    pt12 = new Point(-nozzleOD / 4, shellThk + padThk - upperGrooveWeldSize);
                    pt21 = new Point(-nozzleOD / 2, shellThk + padThk);
                    pt22 = new Point(-nozzleOD / 4, shellThk + padThk);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    upperGrooveWeldSizeDim = new NozzleTypeVertDim(pt11, pt12, pt21,
                                               pt22, upperGrooveWeldSize.ToString(txtDataFmt), "T", "R", userControl2D1);

                }

                // The outer fillet spans outward from the pad edge by outerFilletWeldSize at shell
                // top height. That places it two fillet sizes inside the shell thickness
                // dimension, which sits at pad edge + 3 * outerFilletWeldSize.
                pt11 = new Point(-nozzleOD / 2 - padWidth - outerFilletWeldSize, shellThk);
                pt12 = new Point(-nozzleOD / 2 - padWidth - outerFilletWeldSize, .3 * nozzleOD + shellThk);
                pt21 = new Point(-nozzleOD / 2 - padWidth, shellThk);
                pt22 = new Point(-nozzleOD / 2 - padWidth, .3 * nozzleOD + shellThk);


                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);


                outerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21,
                                        pt22, outerFilletWeldSize.ToString(txtDataFmt), "L", userControl2D1);


                //====================== 

                pt11 = new Point(-nozzleOD / 2 - padWidth, shellThk + padThk);
                // The pad width runs from the outer wall to the pad edge at the pad top. The
                // points use padWidth, but the label prints padWidth / xRatio, so the drawn length
                // and the printed value differ whenever xRatio is not 1.
                pt12 = new Point(-nozzleOD / 2 - padWidth, .4 * nozzleOD + shellThk + padThk);
                pt21 = new Point(-nozzleOD / 2, shellThk + padThk);
                pt22 = new Point(-nozzleOD / 2, .4 * nozzleOD + shellThk + padThk);

                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                padWidthDim = new NozzleTypeHorDim(pt11, pt12, pt21, pt22,
                                           (padWidth / xRatio).ToString(txtDataFmt),
                                           "L", userControl2D1);

                //======================--> 
                //pad thickness dim
                //======================-->
                if ((ratioLenDia) * nozzleOD < 1.5 * shellThk)
                {
                    // Pad thickness is dimensioned at the right pad edge, from shellThk up to
                    // shellThk + padThk. The extension is 0.5 * padThk when the ratioLenDia test
                    // holds and 1.5 * padThk otherwise; for example, a padThk of 20 gives 10 or
                    // 30.
                    pt11 = new Point((nozzleOD / 2) + padWidth, shellThk);
                    pt12 = new Point((nozzleOD / 2) + padWidth + 0.5 * padThk, shellThk);
                    pt21 = new Point((nozzleOD / 2) + padWidth, shellThk + padThk);
                    pt22 = new Point((nozzleOD / 2) + padWidth + 0.5 * padThk, shellThk + padThk);
                }
                else
                {
                    pt11 = new Point((nozzleOD / 2) + padWidth, shellThk);
                    pt12 = new Point((nozzleOD / 2) + padWidth + 1.5 * padThk, shellThk);
                    pt21 = new Point((nozzleOD / 2) + padWidth, shellThk + padThk);
                    pt22 = new Point((nozzleOD / 2) + padWidth + 1.5 * padThk, shellThk + padThk);
                }

                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);


                padThicknessDim = new NozzleTypeVertDim(pt11, pt12,
                                            pt21, pt22, padThk.ToString(txtDataFmt), "T", "R", userControl2D1);

            }                              //=================================

        }
        /// <summary>
        /// Handles the barrel types. The shell thickness dimension goes on the right; type 6 then
        /// gets groove weld, inner fillet, hub thickness and hub diameter dimensions, type 9 only
        /// the shared barrel dimensions, and type 10 those plus an internal projection. With
        /// onlyUpdateLimits set, types 9 and 10 only add their barrel and projection points to the
        /// limits.
        /// </summary>
        private void nozzleType6Type9Type10Dims(double reinfLimitRad, bool onlyUpdateLimits)
        {

            tn_neck = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);

            // When barrOD / 2 exceeds reinfLimitRad, all four points share x = 0.7 * barrOD, so
            // the extension has zero length. Example: barrOD 300 gives x = 210 and ptAdjustX at
            // 187.5.
            if ((barrOD / 2) > reinfLimitRad)
            {
                pt11 = new Point((barrOD / 2) * 1.4, 0);
                pt12 = new Point((barrOD / 2) * 1.4, 0);
                pt21 = new Point((barrOD / 2) * 1.4, shellThk);
                pt22 = new Point((barrOD / 2) * 1.4, shellThk);

                ptAdjustX = new Point((barrOD / 2) * 1.25, shellThk);
            }
            else
            {
                // v_2 shifts both points, so the extension runs from reinfLimitRad + v_2 to 1.1 *
                // reinfLimitRad + v_2, while ptAdjustX stays at 1.1 * reinfLimitRad without v_2.
                pt11 = new Point(reinfLimitRad + v_2, 0);
                pt12 = new Point(reinfLimitRad * 1.1 + v_2, 0);
                pt21 = new Point(reinfLimitRad + v_2, shellThk);
                pt22 = new Point(reinfLimitRad * 1.1 + v_2, shellThk);

                ptAdjustX = new Point(reinfLimitRad * 1.1, shellThk);
            }

            //update limits of canvase
            CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

            LimitsUpdate(ptAdjustX);

            if (!onlyUpdateLimits)            //===================================
            {

                //======================================
                //shell Thk dim
                //======================================
                DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                shellThicknessDim = new NozzleTypeVertDim(pt11, pt12,
                                               pt21, pt22, shellThk.ToString(txtDataFmt), "T", "L", userControl2D1);


                //======================================


                if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                {


                    pt11 = new Point(-((nozzleOD - 2 * tn_neck) / 2) - Convert.ToDouble(txtType6NozzleGrooveWeld_L.Text), shellThk);
                    pt12 = new Point(-((nozzleOD - 2 * tn_neck) / 2) - Convert.ToDouble(txtType6NozzleGrooveWeld_L.Text), 0.40 * nozzleOD);
                    pt21 = new Point(-((nozzleOD - 2 * tn_neck) / 2), shellThk);
                    pt22 = new Point(-((nozzleOD - 2 * tn_neck) / 2), 0.40 * nozzleOD);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    nozzleGrooveWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21,
                                               pt22, txtType6NozzleGrooveWeld_L.Text, "R", userControl2D1);


                    //inner fillet weld size
                    pt11 = new Point(barrOD / 2, shellThk);
                    pt12 = new Point(barrOD / 2, .25 * nozzleOD);
                    // The type 6 inner fillet starts at x = barrOD / 2 on the right and extends
                    // outward by the parsed fillet size, with extensions up to 0.25 * nozzleOD.
                    pt21 = new Point(barrOD / 2 + Convert.ToDouble(txtType6InnerFillet_L.Text), shellThk);
                    pt22 = new Point(barrOD / 2 + Convert.ToDouble(txtType6InnerFillet_L.Text), .25 * nozzleOD);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    innerFilletWeldSizeDim = new NozzleTypeHorDim(pt11, pt12, pt21,
                                                pt22, txtType6InnerFillet_L.Text, "R", userControl2D1);


                    pt11 = new Point(nozzleOD / 2, shellThk);
                    pt12 = new Point(nozzleOD / 4, shellThk);
                    // The larger hub thickness is measured vertically at the nozzle outer wall,
                    // from shellThk up by the parsed value, with its dimension line drawn inward
                    // at nozzleOD / 4.
                    pt21 = new Point(nozzleOD / 2, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text));
                    pt22 = new Point(nozzleOD / 4, shellThk + Convert.ToDouble(txtType6HubLargerThk_L.Text));

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    hubLargerThicknessDim = new NozzleTypeVertDim(pt11, pt12, pt21,
                                                    pt22, txtType6HubLargerThk_L.Text, "T", "L", userControl2D1);

                    //hub smaller thk dim
                    pt11 = new Point(barrOD / 2, shellThk);
                    // The smaller hub thickness is measured at x = barrOD / 2 from the shell top,
                    // with its dimension line at reinfLimitRad.
                    pt12 = new Point(reinfLimitRad * 1, shellThk);
                    pt21 = new Point(barrOD / 2, shellThk + Convert.ToDouble(txtType6HubSmallThk_L.Text));
                    pt22 = new Point(reinfLimitRad * 1, shellThk + Convert.ToDouble(txtType6HubSmallThk_L.Text));

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    hubSmallThkDim = new NozzleTypeVertDim(pt11, pt12, pt21,
                                                    pt22, txtType6HubSmallThk_L.Text, "T", "R", userControl2D1);



                    // hub dia dim
                    pt11 = new Point(-barrOD / 2, shellThk + Convert.ToDouble(txtType6HubSmallThk_L.Text));
                    // The hub diameter spans the full barrOD from -barrOD / 2 to barrOD / 2. It
                    // starts above the smaller hub thickness, and its closed-top extensions rise
                    // to 0.5 * nozzleOD.
                    pt12 = new Point(-barrOD / 2, .5 * nozzleOD);
                    pt21 = new Point(barrOD / 2, shellThk + Convert.ToDouble(txtType6HubSmallThk_L.Text));
                    pt22 = new Point(barrOD / 2, .5 * nozzleOD);


                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    hubDiameterDim = new NozzleTypeHorClosedTopDim(pt11, pt12, pt21,
                                       pt22, txtType6HubDiameter_L.Text, true, true, userControl2D1);

                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                {


                    // Type 9 relies entirely on NozzleType9Type10CommonDims, which receives type
                    // 9's text boxes; type 10 passes its own boxes to the same helper below.
                    NozzleType9Type10CommonDims(txtType9BarrThk_L, txtType9LowerGrooveWeld_L,
                        txtType9InnerFillet_L, txtType9BarrLen_L);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
                {
                    // barrThk is set here from the raw text before the helper call. It also places
                    // the projection line below at the barrel inner wall, -barrOD / 2 + barrThk.
                    barrThk = Convert.ToDouble(txtType10BarrThk_L.Text);

                    //internal projection dim
                    interProjection = Convert.ToDouble(txtType10InnerProjection_L.Text);

                    NozzleType9Type10CommonDims(txtType10BarrThk_L, txtType10LowerGrooveWeld_L,
                        txtType10InnerFillet_L, txtType10BarrLen_L);
                    //point coords corrected for nozzle axis at origin
                    pt11 = new Point(-barrOD / 2 + barrThk, -interProjection);
                    // Example: barrOD 300 and barrThk 20 put the measured points at x = -130 and
                    // the dimension line at x = -65; "M" is passed where the other projection
                    // dimensions pass "T".
                    pt12 = new Point(.5 * (-barrOD / 2 + barrThk), -interProjection);
                    pt21 = new Point(-barrOD / 2 + barrThk, 0);
                    pt22 = new Point(.5 * (-barrOD / 2 + barrThk), 0);

                    DimensionPointsNorm(ref pt11, ref pt12, ref pt21, ref pt22);

                    internalProjectionDim = new NozzleTypeVertDim(pt11, pt12, pt21,
                                                pt22, txtType10InnerProjection_L.Text, "M", "R", userControl2D1);

                }


            }                             //===================================
            else                           //===================================
            {

                // In the limits-only pass, types 9 and 10 recompute their barrel geometry from the
                // text boxes with CA subtracted from both the neck and barrel thicknesses, and
                // pass the extreme points to CanvasLimitsUpdate. Type 6 adds nothing here beyond
                // the shell thickness points.
                if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)       //================
                {

                    nozzleThk = tn_neck - CA;
                    barrThk = Convert.ToDouble(txtType9BarrThk_L.Text) - CA;
                    barrLenth = Convert.ToDouble(txtType9BarrLen_L.Text);

                    pt11 = new Point(-barrOD / 2, shellThk + barrLenth);
                    // The top of the limits is shellThk + barrLenth + |barrThk - nozzleThk| + 2 *
                    // nozzleThk + v_2. Example: tn_neck 12, CA 3 and a barrel text of 20 give
                    // nozzleThk 9 and barrThk 17, so the span above the barrel end is 8 + 18 + v_2
                    // = 26 + v_2.
                    pt12 = new Point(-barrOD / 2, barrLenth + shellThk +
                                    Math.Abs(barrThk - nozzleThk) +
                                     2 * nozzleThk + v_2);

                    pt21 = new Point(barrOD / 2, shellThk + barrLenth);

                    pt22 = new Point(barrOD / 2, barrLenth + shellThk +
                                    Math.Abs(barrThk - nozzleThk) +
                                     2 * nozzleThk + v_2);

                    //update limits of canvase
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

                    //lower groove weld size
                    pt11 = new Point(barrOD / 2, -v_05);
                    // These lower groove points reach v_05 below y = 0, and their x values use
                    // half of (barrOD - 2 * tn_neck) / 2; they only widen the limits, and no
                    // dimension is created from them.
                    pt12 = new Point(.5 * ((barrOD - 2 * tn_neck) / 2), -v_05);
                    pt21 = new Point(barrOD / 2, Convert.ToDouble(txtType9LowerGrooveWeld_L.Text));
                    pt22 = new Point(.5 * ((barrOD - 2 * tn_neck) / 2),
                                    Convert.ToDouble(txtType9LowerGrooveWeld_L.Text));

                    //update limits of canvase
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked)       //=======
                {
                    nozzleThk = tn_neck - CA;
                    barrThk = Convert.ToDouble(txtType10BarrThk_L.Text) - CA;
                    barrLenth = Convert.ToDouble(txtType10BarrLen_L.Text);
                    interProjection = Convert.ToDouble(txtType10InnerProjection_L.Text);

                    pt11 = new Point(-barrOD / 2, shellThk + barrLenth);
                    pt12 = new Point(-barrOD / 2, barrLenth + shellThk +
                                      Math.Abs(barrThk - nozzleThk) +
                                      2 * nozzleThk + v_2);

                    pt21 = new Point(barrOD / 2, shellThk + barrLenth);

                    pt22 = new Point(barrOD / 2, barrLenth + shellThk +
                                    Math.Abs(barrThk - nozzleThk) +
                                     2 * nozzleThk + v_2);

                    //update limits of canvase
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);

                    // The projection points reach v_05 below -interProjection, so the bottom limit
                    // clears the projection by v_05; in this branch barrThk already has CA
                    // subtracted.
                    pt11 = new Point(-barrOD / 2 + barrThk, -interProjection - v_05);
                    pt12 = new Point(.5 * (-barrOD / 2 + barrThk), -interProjection - v_05);
                    pt21 = new Point(-barrOD / 2 + barrThk, 0);
                    pt22 = new Point(.5 * (-barrOD / 2 + barrThk), 0);

                    //update limits of canvase
                    CanvasLimitsUpdate(ref pt11, ref pt12, ref pt21, ref pt22);
                }
            }
        }
    }
}
