/*
 * Confirms a nozzle by working out its flange, hub, barrel and pipe dimensions, then building it
 * in the 3D model. The handler reads the nozzle-type window and this form's text boxes. It chooses
 * a path from flangeClass, flangeType, the nozzle-style radio buttons and the component that
 * FindPart2Tag or Find3DObjectAttached finds in uc2.SolidModels, and writes each result into form
 * fields. All of these fields are finally passed to NozzleAssembly3D. When a barrel does not fit
 * or a radial position is out of range, a message is shown and the method returns before anything
 * is built. After a build, an edited nozzle's old weights and model are removed from uc2, the
 * dimension tags are redrawn, and the form or tab host is closed unless a file is being loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using SubWindows.Properties;
using Common;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Confirms the nozzle: derives flange, hub, barrel and pipe dimensions for the chosen
        /// flange type and nozzle style, then rebuilds the nozzle in the 3D model, updates vessel
        /// weights and closes the form. When sender and e are both null, the call comes from a file
        /// load rather than a button click. In that case the display formats, unit strings and
        /// unit-dependent constants are reset here first, and the model is not marked as revised.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Only the file-load path re-reads OD, thickness, corrosion allowance, radial distance
            // and datum offset from the type window. An interactive click relies on the values
            // those fields already hold.
            if (sender == null && e == null)
            {
                // In SI units the fixed inch sizes are converted to millimetres, so every later
                // comparison with table or text-box values uses one length unit. For example, 1 in
                // becomes 25.4 mm.
                if (uc2.ud.units == "SI")
                {
                    // In SI, text values are shown with no decimals, so a limit of 152.4 mm
                    // appears as 152. txtDataFmt also formats the warning messages and the floored
                    // barrel length that is written back into the barrel-length boxes.
                    txtDataFmt = "F0";
                    pDataFmt = "F3";
                    // The flag passed to UnitStrings follows the unit branch: true here for SI and
                    // false in the US branch below.
                    objUnitStrings = new UnitStrings(true);
                    // The v_ constants are set on both unit paths but are not read again in this
                    // method. Both branches must assign all of them so that the fields never mix
                    // the two unit systems.
                    v_1 = UnitsConverter.InchTomm(1);
                    v_2 = UnitsConverter.InchTomm(2);
                    v_075 = UnitsConverter.InchTomm(.75);
                    v_025 = UnitsConverter.InchTomm(.25);
                    v_05 = UnitsConverter.InchTomm(.5);
                    v_0375 = UnitsConverter.InchTomm(.375);
                    v_3_5 = UnitsConverter.InchTomm(3.5);
                    v_2_375 = UnitsConverter.InchTomm(2.375);
                }
                else
                {
                    // In US units the text format keeps three decimals, so a pipe OD of 6.625 is
                    // shown exactly. pDataFmt keeps one decimal.
                    pDataFmt = "F1";
                    txtDataFmt = "F3";
                    objUnitStrings = new UnitStrings(false);
                    v_1 = 1;
                    v_2 = 2;
                    v_075 = .75;
                    v_025 = .25;
                    v_05 = .5;
                    v_0375 = .375;
                    v_3_5 = 3.5;
                    v_2_375 = 2.375;
                }

                // Keeps the form open at the end of the method, because the close step runs only
                // when isLoadingFromFile is false.
                isLoadingFromFile = true;
                // A file load is not treated as a user edit. The interactive branch below sets
                // this flag to true instead.
                uc2.isModelRevised = false;
                OD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                CA = Convert.ToDouble(RefToNozzleTypesWin.txtCorrosionAllowance_L.Text);
                // r0 is the radial distance from the vessel axis to the nozzle datum. Many of the
                // branches below re-read it from the same box, so on an interactive click it is
                // refreshed there.
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                // nozzleOffsetDatum is read only on this load path. The head and
                // Find3DObjectAttached lookups below use the value the field holds, so on an
                // interactive click it comes from whatever set it earlier.
                nozzleOffsetDatum = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
            }
            else
                uc2.isModelRevised = true;

            // The datum index chooses how offsets are measured. Later code compares it with 0, 2
            // and 3, and the value is also passed to NozzleAssembly3D.
            datumType = RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex;
            // The orientation held by the type window is passed unchanged to NozzleAssembly3D as
            // nozzleOrianType.
            currentOrian = RefToNozzleTypesWin.currentOrien;
            // The attached component is read only for a non-zero datum and a non-empty list.
            // Otherwise itemAttachedTo keeps its earlier value.
            if(datumType != 0 && RefToNozzleTypesWin.cmbComponentAttachedTo.Items.Count != 0)
            {
                // The chosen component name is used both to build FindPart2Tag and as the
                // itemAttachedTo argument of the assembly.
                itemAttachedTo = RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
            }
            // txtOffset_L is the offset from the centreline. It is a different box from
            // txtOffsetL_L, which holds the datum offset used for heads and transitions.
            nozzleOffset = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
            // nozzleOD is read from the same box as OD above. It feeds the Asin ratios against the
            // shell ID and the bore computations for type 6 and the plain flanges.
            nozzleOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);

            // pipeLength starts at 0 so that branches which do not set it pass a zero length to
            // the 3D assembly rather than a value left over from an earlier call.
            pipeLength = 0;

            // Flange dimensions come from the row flangeSizeIndex of the size table, and the table
            // holds them in inches. Each flange type below converts the columns it reads when
            // units are SI.
            if (flangeClass != "No Flange")
            {
                // Rows[flangeSizeIndex] throws IndexOutOfRangeException if the index is outside
                // the table, so flangeSizeIndex must point at a valid row before the user
                // confirms.
                DataRow theRow = data.Rows[flangeSizeIndex];
                // flangeType is compared as an exact, case-sensitive string against each flange
                // name in turn. A name that matches none of the branches leaves every flange field
                // at its previous value.
                if (flangeType == "Welding Neck")
                {
                    // The table columns are cast directly to double, so a DBNull or non-double
                    // cell throws here rather than defaulting to 0.
                    raisedFaceHeight = (double) theRow["Raised Face Height"];
                    flangeThickness = (double) theRow["Flange Thickness"];
                    flangeLength = (double) theRow["Flange Length"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    hubDiameter = (double) theRow["Hub Dia"];
                    hubDiameterTop = (double) theRow["Hub Dia Top"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    // Convert.ToInt32 on a double cell rounds to the nearest integer, with halves
                    // going to the even neighbour. A cell of 8.0 gives 8 holes.
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];

                    // The hole count is a number of holes, not a length, so it is the only read
                    // value left out of the conversion. For example, a flange OD of 11 in becomes
                    // 279.4 mm.
                    if (uc2.ud.units == "SI")
                    {
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                    }

                    // Types 9 and 10 are heavy-barrel nozzles. barrelOD is the pipe OD plus twice
                    // the extra barrel thickness. For example, an OD of 10, a barrel thickness of
                    // 1.5 and tn of 0.5 give 10 + 2·1.0 = 12.
                    if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked ||
                        RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
                    {
                        // FindPart2Tag is built from the attached component name. The else-if
                        // chains below are chosen from which of its found members is non-null:
                        // cylinder, ellipsoidal head, FD head, transition or blind.
                        objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                        // For a heavy barrel, the nut relief diameter starts as the pipe OD, and
                        // barrelOD is built by adding twice the extra barrel thickness to it.
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        // pipeAdjust is cleared so that head and transition branches, which do not
                        // set it, do not carry an adjustment from an earlier nozzle.
                        pipeAdjust = 0;
                        // r0 and tn are re-read here so that an interactive click uses the current
                        // box values, because the top of the method refreshes them only on a file
                        // load.
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);

                        // Looks up the component at the datum offset. The cylinder branches for
                        // types 9 and 10 below depend on its cylinderFound result.
                        var attachedObject = new Find3DObjectAttached(nozzleOffsetDatum, uc2.SolidModels);

                        // Types 9 and 10 use the same formula and differ only in which
                        // barrel-thickness box is read.
                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType9BarrThk_L.Text) -
                                            tn);
                        else
                            barrelOD = nutReliefDia +
                                       2*
                                       (Convert.ToDouble(txtType10BarrThk_L.Text) -
                                        tn);


                        // This is the pipe length on a cylinder, from the flange back to the inner
                        // surface. Because the pipe meets a curved wall, the sagitta Ri·(1−cos γ),
                        // with sin γ = OD/ID, is added. For example, with an ID of 100 and an OD
                        // of 50, γ = 30° and the adjustment is 50·(1−0.866) ≈ 6.7.
                        if (objFindPart2Tag.cylinderFound != null)
                        {
                            // Continuing the example in the comment above: with r0 = 60, ID = 100
                            // and flangeLength = 5, the straight length is 60 − 50 − 5 = 5. Adding
                            // the 6.7 adjustment gives a pipe length of about 11.7.
                            attachmentID = objFindPart2Tag.cylinderFound.InnerDiameter;
                            pipeLength = r0 - attachmentID/2 - flangeLength;
                            // Math.Asin returns NaN when nozzleOD exceeds attachmentID, and that
                            // NaN then carries into pipeLength.
                            gamma = Math.Asin(nozzleOD/attachmentID);
                            pipeAdjust = attachmentID/2*(1 - Math.Cos(gamma));
                            pipeLength = pipeLength + pipeAdjust;
                        }
                        else if (objFindPart2Tag.ellipsoidalHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            // SF is the straight flange of the head. It is subtracted together
                            // with the flange length and the head height from the axial datum
                            // offset.
                            SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                            a = objFindPart2Tag.ellipsoidalHeadFound.XLength;
                            b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                            // For a hillside nozzle on an ellipsoidal head, the outer barrel edge
                            // at r0 + barrelOD/2 is used. That edge meets the head lowest, so the
                            // pipe must reach it. The parametric angle theta0 is converted to the
                            // polar angle theta to get the head height y0 at that radius.
                            theta0 = Math.Acos((r0 + barrelOD/2)/a);
                            // For example, with a = 50, b = 25 and a barrel edge at 30, theta0 =
                            // acos(0.6) ≈ 53.1°. Then tan(theta) = 0.5·1.333 = 0.667, so y0 =
                            // 30·0.667 = 20, which matches 25·sin(theta0) on the ellipse.
                            theta = Math.Atan(b/a*Math.Tan(theta0));
                            y0 = (r0 + barrelOD/2)*Math.Tan(theta);
                            // At r0 = 0, Tan(theta) times 0 would lose the crown height, so the
                            // semi-minor axis b is used directly.
                            if (r0 == 0)
                                y0 = b;
                            // The axial datum offset is reduced by the straight flange, the flange
                            // length and the head height at the barrel edge. With datum 200, SF 2,
                            // flange length 6 and y0 20, the pipe length is 172.
                            pipeLength = nozzleOffsetDatum - SF - flangeLength - y0;
                        }
                        else if (objFindPart2Tag.ellipsoidalHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                            a = objFindPart2Tag.ellipsoidalHeadFound.XLength;
                            b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                            // For a radial nozzle, phai is the angle of the head normal at r0. The
                            // vertical offset is divided by sin(phai) to give the length along the
                            // nozzle axis.
                            theta0 = Math.Acos(r0/a);
                            theta = Math.Atan(b/a*Math.Tan(theta0));
                            // phai comes from the slope of the ellipse. For a = 50, b = 25 and r0
                            // = 30, tan(theta) = 0.667, which multiplied by 4 gives 2.667, so phai
                            // ≈ 69.4°.
                            phai = Math.Atan(Math.Tan(theta)*Math.Pow(a/b, 2));
                            y0 = r0*Math.Tan(theta);
                            if (r0 == 0)
                                y0 = b;

                            // The height left above the head surface at r0 is turned into a length
                            // along the inclined nozzle axis, and the flange length is then taken
                            // off.
                            pipeLength = (nozzleOffsetDatum - SF - y0)/Math.Sin(phai) - flangeLength;
                            // This adds the sagitta of the barrel across the curved head, measured
                            // on the radius from the head centre to the intersection point.
                            gamma = Math.Asin(barrelOD/2/Math.Sqrt(r0*r0 + y0*y0));
                            // Sqrt(r0² + y0²) is the distance from the head centre to the nozzle
                            // point. With r0 = 30 and y0 = 20 it is about 36.1.
                            pipeLength = pipeLength + Math.Sqrt(r0*r0 + y0*y0)*(1 - Math.Cos(gamma));
                        }
                        else if (objFindPart2Tag.ellipsoidalHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
                        { }
                        else if (objFindPart2Tag.FDHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            // For hillside nozzles on an FD head, the head height comes from
                            // NozzleOnFDHead rather than from the ellipse formula used above.
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            // NozzleOnFDHead is built with r0 + barrelOD/2 for the same outer-edge
                            // reason as on the ellipsoidal head.
                            NozzleOnFDHead nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound,
                                r0 + barrelOD/2, false);
                            // This is the same subtraction as in the ellipsoidal hillside case,
                            // with the head height y taken from NozzleOnFDHead.
                            pipeLength = nozzleOffsetDatum - SF - nozzOnFDHead.y - flangeLength;
                        }
                        else if (objFindPart2Tag.FDHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            NozzleOnFDHead nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound,
                                r0, false);
                            // For a radial nozzle on an FD head, NozzleOnFDHead is evaluated at r0
                            // itself, not at a barrel edge.
                            y0 = nozzOnFDHead.y;
                            // alpha from NozzleOnFDHead is turned into the axis inclination, so
                            // sin(phai) projects the height onto the nozzle axis, as in the
                            // ellipsoidal radial case.
                            phai = Math.PI/2 - nozzOnFDHead.alpha;
                            // This is the same projection as the ellipsoidal radial case, but no
                            // barrel sagitta is added afterwards.
                            pipeLength = (nozzleOffsetDatum - SF - y0)/Math.Sin(phai) - flangeLength;
                        }
                        else if (objFindPart2Tag.FDHeadFound != null &&
                                 RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
                        { }
                        else if (objFindPart2Tag.appenix2BlindFound != null)
                        { }

                        // These three are reset so that a combination with no matching branch
                        // below still passes the nutReliefLength check with 0.
                        nutReliefLength = 0;
                        criticalBarrelLength = 0;
                        criticalExternLength = 0;

                        // The chain below is tested in order and only the first match runs. The
                        // combination is made from the nozzle type, the component found and the
                        // hillside or radial choice.
                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.ellipsoidalHeadFound != null
                            && RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            // tn is read again so that thikDif uses the current nominal thickness.
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                            // The head thickness is added to both semi-axes below, so hShort is
                            // measured on the outer surface of the head.
                            thk = objFindPart2Tag.ellipsoidalHeadFound.Headthickness;
                            // thikDif is how much thicker the barrel wall is than the pipe wall. A
                            // barrel of 1.5 on a pipe of 0.5 gives 1.0.
                            thikDif = Convert.ToDouble(txtType9BarrThk_L.Text) - tn;

                            // Here a and b are the outer semi-axes, the inside axes plus the head
                            // thickness. The barrel's inner edge, at r0 − barrelOD/2, meets the
                            // outer surface at height hShort.
                            a = objFindPart2Tag.ellipsoidalHeadFound.XLength + thk;
                            b = objFindPart2Tag.ellipsoidalHeadFound.ZLength + thk;
                            // When r0 is less than barrelOD/2, the argument is negative and theta0
                            // passes 90°. The product of x and tan(theta) still gives a positive
                            // height, because the ellipse is symmetric.
                            theta0 = Math.Acos((r0 - barrelOD/2)/a);
                            theta = Math.Atan(b/a*Math.Tan(theta0));
                            hShort = (r0 - barrelOD/2)*Math.Tan(theta);
                            // nutReliefLength is what remains of the pipe length after the head
                            // height, flange length, thickness step and barrel length are taken
                            // out. criticalBarrelLength is the same sum without the barrel, so it
                            // is the longest barrel that still fits.
                            nutReliefLength = nozzleOffsetDatum - SF - hShort - flangeLength - thikDif -
                                              Convert.ToDouble(txtType9BarrLen_L.Text);
                            // With datum 200, SF 2, hShort 40, thikDif 1, flange length 6 and a
                            // barrel of 100, nutReliefLength is 51 and criticalBarrelLength is
                            // 151.
                            criticalBarrelLength = nozzleOffsetDatum - SF - hShort - thikDif - flangeLength;
                            // criticalExternLength is stored in a field but is not read again
                            // within this method.
                            criticalExternLength = SF + hShort + flangeLength + thikDif +
                                                   Convert.ToDouble(txtType9BarrLen_L.Text);
                            // The barrel's outer edge must stay within the head's inner semi-axis.
                            // If it does not, the radial distance is sent back to the previous
                            // form with dLimit as the largest allowed r0.
                            if (r0 + .5*barrelOD > objFindPart2Tag.ellipsoidalHeadFound.XLength)
                            {
                                // dLimit is the largest r0 that keeps the barrel inside the head.
                                // For example, an XLength of 50 and a barrelOD of 12 allow r0 up
                                // to 44.
                                dLimit = objFindPart2Tag.ellipsoidalHeadFound.XLength - .5*barrelOD;
                                if (uc2.ud.isChineseUI)
                                {
                                    // The Chinese-language message carries the same limit value
                                    // and instruction as the English one below, and
                                    // uc2.ud.isChineseUI chooses between them.
                                    MessageBox.Show("接管径向位置超出限制（头部）： " + dLimit.ToString(txtDataFmt) + "\n返回上一个表格进行更改。");
                                }
                                else
                                {
                                    MessageBox.Show("Nozzle radial location is out of limit (head): " + dLimit.ToString(txtDataFmt) + "\nGo back to previous form to change it.");
                                }
                                // Returns to the type window with focus on the distance field, and
                                // nothing is built.
                                btnPrevious_Click(null, null);
                                RefToNozzleTypesWin.txtNozzleDistance_L.Focus();
                                RefToNozzleTypesWin.txtNozzleDistance_L.SelectAll();
                                return;
                            }
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.ellipsoidalHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            // shellThk holds the head thickness for the wall the barrel passes
                            // through.
                            shellThk = objFindPart2Tag.ellipsoidalHeadFound.Headthickness;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            // pipeLengthShort is not assigned anywhere in this method, so this
                            // branch uses whatever value the field already holds.
                            nutReliefLength = pipeLengthShort -
                                              shellThk -
                                              Convert.ToDouble(txtType9BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType9BarrThk_L.Text) - tn);
                            criticalBarrelLength = pipeLengthShort - shellThk -
                                                   (Convert.ToDouble(txtType9BarrThk_L.Text) - tn);
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.FDHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            // With the true flag, NozzleOnFDHead evaluates the inner barrel edge,
                            // mirroring the hShort computation used for the ellipsoidal head.
                            var nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0 - barrelOD/2, true);
                            // y0 is the head height at the inner barrel edge, taken from
                            // NozzleOnFDHead.
                            y0 = nozzOnFDHead.y;
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            thikDif = Convert.ToDouble(txtType9BarrThk_L.Text) - tn;
                            nutReliefLength = nozzleOffsetDatum - SF - y0 - flangeLength - thikDif -
                                              Convert.ToDouble(txtType9BarrLen_L.Text);
                            // As in the ellipsoidal case, the critical length equals
                            // nutReliefLength plus the entered barrel length, so the two move
                            // together.
                            criticalBarrelLength = nozzleOffsetDatum - SF - y0 - thikDif - flangeLength;
                            criticalExternLength = SF + y0 + flangeLength + thikDif +
                                                   Convert.ToDouble(txtType9BarrLen_L.Text);
                            // The FD-head limit uses half of HeadID as the largest radius the
                            // barrel edge may reach.
                            if (r0 + .5*barrelOD > objFindPart2Tag.FDHeadFound.HeadID/2)
                            {
                                // With a HeadID of 100 and a barrelOD of 12, the largest allowed
                                // r0 is 50 − 6 = 44.
                                dLimit = objFindPart2Tag.FDHeadFound.HeadID/2 - .5*barrelOD;
                                if (uc2.ud.isChineseUI)
                                {
                                    MessageBox.Show("接管径向位置超出限制（头部）： " + dLimit.ToString(txtDataFmt) + "\n返回上一个表格进行更改。");
                                }
                                else
                                {
                                    MessageBox.Show("Nozzle radial location is out of limit (head): " + dLimit.ToString(txtDataFmt) + "\nGo back to previous form to change it.");
                                }
                                // Both arguments are null, which is the same convention used for
                                // the file-load call of this handler.
                                btnPrevious_Click(null, null);
                                RefToNozzleTypesWin.txtNozzleDistance_L.Focus();
                                RefToNozzleTypesWin.txtNozzleDistance_L.SelectAll();
                                return;
                            }
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.FDHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            // For a radial nozzle on an FD head, the minimum head thickness is
                            // used as the wall depth the barrel passes through.
                            shellThk = objFindPart2Tag.FDHeadFound.HeadMinThickness;
                            // SF is needed here because the datum offset is measured past the
                            // straight flange.
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            var nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0, false);
                            y0 = nozzOnFDHead.y;
                            phai = Math.PI/2 - nozzOnFDHead.alpha;
                            // The pipe length is computed here rather than in the first chain,
                            // because the FD radial branch above assigns its own value that this
                            // line replaces.
                            pipeLength = (nozzleOffsetDatum - SF - y0)/Math.Sin(phai) - flangeLength;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType9BarrThk_L.Text) - tn;
                            // The wall depth, the barrel length and the thickness step are
                            // subtracted from the axial pipe length. Whatever remains is the nut
                            // relief.
                            nutReliefLength = pipeLength -
                                              shellThk -
                                              Convert.ToDouble(txtType9BarrLen_L.Text) - thikDif;
                            criticalBarrelLength = pipeLength - shellThk -
                                                   thikDif;
                            // pipeLength_0 is the length along the nozzle axis taken up by the
                            // wall, the barrel and the thickness step.
                            pipeLength_0 = shellThk +
                                           Convert.ToDouble(txtType9BarrLen_L.Text) + thikDif;
                            // This is the external projection measured along the vessel axis. The
                            // length along the nozzle axis is projected back with sin(phai), then
                            // the head height and straight flange are added.
                            criticalExternLength = (pipeLength_0 + flangeLength)*Math.Sin(phai) + y0 + SF;
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.ellipsoidalHeadFound == null &&
                                 objFindPart2Tag.TransitionFound == null && attachedObject.cylinderFound != null)
                        {
                            // For a cylinder found at the datum, y0 is where the barrel's inner
                            // edge, at offset − barrelOD/2, meets the outer shell radius Ri + ts.
                            // This sets how far the barrel must reach.
                            ts = attachedObject.cylinderFound.shellThk;
                            // Ri is the inner radius of the cylinder found at the datum offset,
                            // not of the component named in itemAttachedTo.
                            Ri = attachedObject.cylinderFound.InnerDiameter/2;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType9BarrThk_L.Text) - tn;
                            // The offset is measured from the vessel centreline, so the barrel
                            // edges lie at offset ± barrelOD/2.
                            offset = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
                            // The offset's sign only gives the side of the centreline, and the
                            // geometry is symmetric, so its magnitude is used.
                            offset = Math.Abs(offset);
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            // For example, with Ri = 50, ts = 5, offset 20 and barrelOD 12, the
                            // ratio is 14/55 ≈ 0.255. That gives theta ≈ 14.7° and y0 ≈ 55·0.967 ≈
                            // 53.2.
                            theta = Math.Asin((offset - barrelOD/2)/(Ri + ts));
                            y0 = (Ri + ts)*Math.Cos(theta);
                            // The nut relief is what remains of r0 after the outer-shell height,
                            // the barrel, the thickness step and the flange.
                            nutReliefLength = r0 - y0 - Convert.ToDouble(txtType9BarrLen_L.Text) -
                                              thikDif - flangeLength;
                            criticalBarrelLength = r0 - y0 - thikDif - flangeLength;
                            // After substituting criticalBarrelLength, the terms cancel and this
                            // value equals r0.
                            criticalExternLength = y0 + criticalBarrelLength + thikDif + flangeLength;

                            // The pipe length itself is measured to the inner surface at the outer
                            // edge, at offset + barrelOD/2, which is the deepest point the pipe
                            // must reach.
                            theta = Math.Asin((offset + barrelOD/2)/Ri);
                            // Continuing the example: (20 + 6)/50 = 0.52, and cos(asin 0.52) ≈
                            // 0.854, so y0 ≈ 42.7 and the pipe length is r0 − 42.7 − flangeLength.
                            y0 = Ri*Math.Cos(theta);
                            pipeLength = r0 - y0 - flangeLength;
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked && objFindPart2Tag.TransitionFound != null)
                        {
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType9BarrThk_L.Text) - tn;
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                            var d2DMajor = objFindPart2Tag.TransitionFound.LargeEndID;
                            var d2DMinor = objFindPart2Tag.TransitionFound.SmallEndID;
                            var knuckleRadius = objFindPart2Tag.TransitionFound.KnuckleRadius;
                            var flareRadius = objFindPart2Tag.TransitionFound.FlareRadius;
                            var flareShellThk = objFindPart2Tag.TransitionFound.FlareThickness;
                            ts = objFindPart2Tag.TransitionFound.ConeThickness;
                            var L = objFindPart2Tag.TransitionFound.OverAllLength;
                            // On a toriconical transition, t1 and d3DMinor are the radial
                            // positions of the knuckle and flare centres. The cone half-angle phai
                            // is found from the common tangent of the two arcs across the axial
                            // length L.
                            var t1 = d2DMajor/2 - knuckleRadius;
                            var d3DMinor = d2DMinor/2 + flareRadius;
                            var dis = t1 - d3DMinor;
                            var l1 = L;
                            double gamma;
                            double phai;
                            // A zero or negative dis means the flare centre lies outside the
                            // knuckle centre, so the angle is built with Acos and a complement
                            // instead of Asin.
                            if (dis > 0)
                            {
                                // Continuing with L = 100: √(400 + 10000) ≈ 102 and 30/102 ≈
                                // 0.294, so gamma ≈ 17.1°. Beta = atan(0.2) ≈ 11.3°, giving phai ≈
                                // 28.4°.
                                gamma = Math.Asin((knuckleRadius + flareRadius)/Math.Sqrt(dis*dis + l1*l1));
                                var beta = Math.Atan(dis/l1);
                                phai = gamma + beta;
                            }
                            else
                            {
                                // Acos needs (knuckleRadius + flareRadius) to be at most the
                                // centre distance. A larger sum gives NaN, and that NaN reaches
                                // the length check.
                                gamma = Math.Acos((knuckleRadius + flareRadius)/Math.Sqrt(dis*dis + l1*l1));
                                var beta = Math.Atan(Math.Abs(dis)/l1);
                                phai = Math.PI/2 - gamma - beta;
                            }

                            // y1 and y2 are the diameters where the cone's straight part meets the
                            // flare and the knuckle, at axial positions zF and zPhai.
                            var y1 = d2DMinor + 2*(1 - Math.Cos(phai))*(flareRadius + flareShellThk);
                            var y2 = d2DMajor - 2*(1 - Math.Cos(phai))*knuckleRadius;
                            var z1 = objFindPart2Tag.TransitionFound.Z1;
                            var z2 = objFindPart2Tag.TransitionFound.Z2;
                            // zPhai and zF bound the straight cone part along the axis. The
                            // interpolation below runs between them.
                            var zPhai = z1 + knuckleRadius*Math.Sin(phai);
                            var zF = z2 - (flareRadius + flareShellThk)*Math.Sin(phai);
                            var d = 0.0;
                            // d is the axial distance of the barrel's near edge from the knuckle
                            // tangent point. Datum 0 measures from the global offset, datum 2 from
                            // the large end backwards, and datum 3 from z1. Any other datum leaves
                            // d at 0.
                            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                            {
                                // For datum 0 the datum offset is taken as a global axial
                                // position, and the barrel's near edge lies half a barrelOD before
                                // it.
                                d = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text) - zPhai - barrelOD/2;
                            }
                            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 ||
                                     RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                            {
                                var offsetL = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                // Datum 2 counts the offset back from zF, and datum 3 counts it
                                // forward from z1.
                                d = (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2
                                    ? zF - offsetL
                                    : z1 + offsetL) - zPhai - barrelOD/2;
                            }
                            // The diameter is interpolated linearly along the cone at the nozzle
                            // position, and yM is the corresponding radius.
                            var y = (y2 - y1)/(zF - zPhai)*(zF - zPhai - d);
                            var yM = .5*y1 + y/2;
                            // delta is the outer radius at the nozzle: the inner radius yM plus
                            // the cone thickness projected by cos(phai).
                            var delta = yM + ts*Math.Cos(phai);
                            // The arcsine argument is clamped to [−1, 1]. A non-positive radius
                            // gives 2, which clamps to 1, so y0 becomes 0 rather than NaN.
                            var y0In = delta > 0 ? barrelOD/(2*delta) : 2;
                            y0In = Math.Max(-1, Math.Min(1, y0In));
                            var y0Phai = Math.Asin(y0In);
                            // delta·cos(asin(x)) equals √(delta² − (barrelOD/2)²). With delta 50
                            // and barrelOD 12, y0 ≈ 49.64.
                            y0 = delta*Math.Cos(y0Phai);
                            // These limits use the same r0-based sums as the cylinder branch, so
                            // criticalExternLength again reduces to r0.
                            nutReliefLength = r0 - y0 - Convert.ToDouble(txtType9BarrLen_L.Text) -
                                              thikDif - flangeLength;
                            criticalBarrelLength = r0 - y0 - thikDif - flangeLength;
                            criticalExternLength = y0 + criticalBarrelLength + thikDif + flangeLength;

                            // The pipe itself is measured to the inner radius yM, without the cone
                            // thickness, in the same way as the inner-surface step of the cylinder
                            // branch.
                            var y0M = yM > 0 ? barrelOD/(2*yM) : 2;
                            y0M = Math.Max(-1, Math.Min(1, y0M));
                            var deltaPhai = Math.Asin(y0M);
                            var yMOut = yM*Math.Cos(deltaPhai);
                            // yMOut is the depth of the barrel chord on the inner cone surface, so
                            // the pipe runs from there to r0 less the flange.
                            pipeLength = r0 - yMOut - flangeLength;
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.ellipsoidalHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            // Type 10 repeats the type 9 ellipsoidal hillside geometry and reads
                            // the type 10 barrel boxes instead.
                            SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                            thk = objFindPart2Tag.ellipsoidalHeadFound.Headthickness;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType10BarrThk_L.Text) - tn;

                            a = objFindPart2Tag.ellipsoidalHeadFound.XLength + thk;
                            b = objFindPart2Tag.ellipsoidalHeadFound.ZLength + thk;
                            theta0 = Math.Acos((r0 - barrelOD/2)/a);
                            theta = Math.Atan(b/a*Math.Tan(theta0));
                            hShort = (r0 - barrelOD/2)*Math.Tan(theta);
                            nutReliefLength = nozzleOffsetDatum - SF - hShort - flangeLength - thikDif -
                                              Convert.ToDouble(txtType10BarrLen_L.Text);
                            criticalBarrelLength = nozzleOffsetDatum - SF - hShort - thikDif - flangeLength;
                            criticalExternLength = SF + hShort + thikDif +
                                                   Convert.ToDouble(txtType10BarrLen_L.Text) + flangeLength;
                            if (r0 + .5*barrelOD > objFindPart2Tag.ellipsoidalHeadFound.XLength)
                            {
                                dLimit = objFindPart2Tag.ellipsoidalHeadFound.XLength - .5*barrelOD;
                                if (uc2.ud.isChineseUI)
                                {
                                    // Here the limit is formatted with a fixed "F3" rather than
                                    // txtDataFmt, so in SI it shows three decimals.
                                    MessageBox.Show("接管径向位置超出限制（头部）： " + dLimit.ToString("F3") +
                                                    "\n返回上一个表格进行更改。");
                                }
                                else
                                {
                                    MessageBox.Show("Nozzle radial location is out of limit (head): " + dLimit.ToString("F3") +
                                                    "\nGo back to previous form to change it.");
                                }
                                btnPrevious_Click(null, null);
                                RefToNozzleTypesWin.txtNozzleDistance_L.Focus();
                                RefToNozzleTypesWin.txtNozzleDistance_L.SelectAll();
                                return;
                            }
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.ellipsoidalHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            // pipeLength here holds the value set by the ellipsoidal radial branch
                            // of the first chain, because that chain runs before this one.
                            shellThk = objFindPart2Tag.ellipsoidalHeadFound.Headthickness;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            nutReliefLength = pipeLength - shellThk -
                                              Convert.ToDouble(txtType10BarrLen_L.Text)
                                              - (Convert.ToDouble(txtType10BarrThk_L.Text) - tn);
                            criticalBarrelLength = pipeLength - shellThk - (Convert.ToDouble(txtType10BarrThk_L.Text) - tn);
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.FDHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                        {
                            // As with type 9, the true flag evaluates the inner barrel edge for
                            // the nut-relief height.
                            var nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0 - barrelOD/2, true);
                            y0 = nozzOnFDHead.y;
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType10BarrThk_L.Text) - tn;
                            // The FD hillside length terms match the type 9 branch, with the type
                            // 10 barrel length in place of type 9's.
                            nutReliefLength = nozzleOffsetDatum - SF - y0 - flangeLength - thikDif -
                                              Convert.ToDouble(txtType10BarrLen_L.Text);
                            criticalBarrelLength = nozzleOffsetDatum - SF - y0 - thikDif - flangeLength;
                            criticalExternLength = SF + y0 + flangeLength + thikDif +
                                                   Convert.ToDouble(txtType10BarrLen_L.Text);
                            if (r0 + .5*barrelOD > objFindPart2Tag.FDHeadFound.HeadID/2)
                            {
                                // The limit formula is the same as for type 9, but this message
                                // prints it with "F3" instead of txtDataFmt.
                                dLimit = objFindPart2Tag.FDHeadFound.HeadID/2 - .5*barrelOD;
                                if (uc2.ud.isChineseUI)
                                {
                                    MessageBox.Show("接管径向位置超出限制（头部）： " + dLimit.ToString("F3") +
                                                    "\n返回上一个表格进行更改。");
                                }
                                else
                                {
                                    MessageBox.Show("Nozzle radial location is out of limit (head): " + dLimit.ToString("F3") +
                                                    "\nGo back to previous form to change it.");
                                }
                                btnPrevious_Click(null, null);
                                RefToNozzleTypesWin.txtNozzleDistance_L.Focus();
                                RefToNozzleTypesWin.txtNozzleDistance_L.SelectAll();
                                return;
                            }
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.FDHeadFound != null
                                 && RefToNozzleTypesWin.rdNozzleRadial.Checked)
                        {
                            shellThk = objFindPart2Tag.FDHeadFound.HeadMinThickness;
                            SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                            var nozzOnFDHead = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0, false);
                            y0 = nozzOnFDHead.y;
                            phai = Math.PI/2 - nozzOnFDHead.alpha;
                            // Splitting the division over both terms gives the same value as the
                            // type 9 formula (datum − SF − y0)/sin(phai) − flangeLength.
                            pipeLength = (nozzleOffsetDatum - SF)/Math.Sin(phai) - y0/Math.Sin(phai) - flangeLength;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType10BarrThk_L.Text) - tn;
                            nutReliefLength = pipeLength -
                                              shellThk -
                                              Convert.ToDouble(txtType10BarrLen_L.Text) - thikDif;
                            criticalBarrelLength = pipeLength - shellThk -
                                                   thikDif;
                            pipeLength_0 = shellThk +
                                           Convert.ToDouble(txtType10BarrLen_L.Text) + thikDif;
                            // The external projection is measured along the vessel axis, as in the
                            // type 9 FD radial case.
                            criticalExternLength = (pipeLength_0 + flangeLength)*Math.Sin(phai) + y0 + SF;
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.ellipsoidalHeadFound == null &&
                                 objFindPart2Tag.TransitionFound == null && attachedObject.cylinderFound != null)
                        {
                            // The type 10 cylinder case reads the cylinder found at the datum
                            // offset, as type 9 does.
                            ts = attachedObject.cylinderFound.shellThk;
                            Ri = attachedObject.cylinderFound.InnerDiameter/2;
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType10BarrThk_L.Text) - tn;
                            offset = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
                            offset = Math.Abs(offset);
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            // Outer-shell height at the barrel's inner edge. The same Asin ratio
                            // must be at most 1, or the result is NaN and the length check rejects
                            // it.
                            theta = Math.Asin((offset - barrelOD/2)/(Ri + ts));
                            y0 = (Ri + ts)*Math.Cos(theta);
                            nutReliefLength = r0 - y0 - Convert.ToDouble(txtType10BarrLen_L.Text) -
                                              thikDif - flangeLength;
                            criticalBarrelLength = r0 - y0 - thikDif - flangeLength;
                            criticalExternLength = y0 + criticalBarrelLength + thikDif + flangeLength;

                            // The inner surface at the outer barrel edge fixes the pipe length,
                            // matching the type 9 cylinder branch.
                            theta = Math.Asin((offset + barrelOD/2)/Ri);
                            y0 = Ri*Math.Cos(theta);
                            pipeLength = r0 - y0 - flangeLength;
                        }
                        else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked && objFindPart2Tag.TransitionFound != null)
                        {
                            // This transition case repeats the type 9 cone geometry, using the
                            // type 10 barrel thickness and length boxes.
                            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                            thikDif = Convert.ToDouble(txtType10BarrThk_L.Text) - tn;
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                            var d2DMajor = objFindPart2Tag.TransitionFound.LargeEndID;
                            var d2DMinor = objFindPart2Tag.TransitionFound.SmallEndID;
                            var knuckleRadius = objFindPart2Tag.TransitionFound.KnuckleRadius;
                            var flareRadius = objFindPart2Tag.TransitionFound.FlareRadius;
                            var flareShellThk = objFindPart2Tag.TransitionFound.FlareThickness;
                            ts = objFindPart2Tag.TransitionFound.ConeThickness;
                            var L = objFindPart2Tag.TransitionFound.OverAllLength;
                            var t1 = d2DMajor/2 - knuckleRadius;
                            var d3DMinor = d2DMinor/2 + flareRadius;
                            var dis = t1 - d3DMinor;
                            var l1 = L;
                            double gamma;
                            double phai;
                            // The sign of dis chooses the Asin or Acos form of the cone
                            // half-angle, as in the type 9 branch.
                            if (dis > 0)
                            {
                                gamma = Math.Asin((knuckleRadius + flareRadius)/Math.Sqrt(dis*dis + l1*l1));
                                var beta = Math.Atan(dis/l1);
                                phai = gamma + beta;
                            }
                            else
                            {
                                gamma = Math.Acos((knuckleRadius + flareRadius)/Math.Sqrt(dis*dis + l1*l1));
                                var beta = Math.Atan(Math.Abs(dis)/l1);
                                phai = Math.PI/2 - gamma - beta;
                            }

                            var y1 = d2DMinor + 2*(1 - Math.Cos(phai))*(flareRadius + flareShellThk);
                            var y2 = d2DMajor - 2*(1 - Math.Cos(phai))*knuckleRadius;
                            var z1 = objFindPart2Tag.TransitionFound.Z1;
                            var z2 = objFindPart2Tag.TransitionFound.Z2;
                            var zPhai = z1 + knuckleRadius*Math.Sin(phai);
                            var zF = z2 - (flareRadius + flareShellThk)*Math.Sin(phai);
                            var d = 0.0;
                            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                            {
                                d = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text) - zPhai - barrelOD/2;
                            }
                            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 ||
                                     RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                            {
                                var offsetL = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                d = (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2
                                    ? zF - offsetL
                                    : z1 + offsetL) - zPhai - barrelOD/2;
                            }
                            // The linear interpolation between the knuckle and flare diameters
                            // gives the diameter at the nozzle, as in the type 9 transition case.
                            var y = (y2 - y1)/(zF - zPhai)*(zF - zPhai - d);
                            var yM = .5*y1 + y/2;
                            var delta = yM + ts*Math.Cos(phai);
                            var y0In = delta > 0 ? barrelOD/(2*delta) : 2;
                            y0In = Math.Max(-1, Math.Min(1, y0In));
                            var y0Phai = Math.Asin(y0In);
                            y0 = delta*Math.Cos(y0Phai);
                            nutReliefLength = r0 - y0 - Convert.ToDouble(txtType10BarrLen_L.Text) -
                                              thikDif - flangeLength;
                            // criticalBarrelLength drops the entered barrel length from the
                            // nut-relief sum, so it is the longest barrel that still fits.
                            criticalBarrelLength = r0 - y0 - thikDif - flangeLength;
                            criticalExternLength = y0 + criticalBarrelLength + thikDif + flangeLength;

                            var y0M = yM > 0 ? barrelOD/(2*yM) : 2;
                            y0M = Math.Max(-1, Math.Min(1, y0M));
                            var deltaPhai = Math.Asin(y0M);
                            var yMOut = yM*Math.Cos(deltaPhai);
                            pipeLength = r0 - yMOut - flangeLength;
                        }
                        // The check is written as "not ≥ 0" so that a NaN from any Asin or Acos
                        // above is also rejected as too long a barrel.
                        if (!(nutReliefLength >= 0))
                        {
                            if (uc2.ud.isChineseUI)
                            {
                                // The Chinese-language text gives the same critical length and the
                                // same two remedies as the English message.
                                MessageBox.Show("厚壁长度太长了！\n要么减少厚壁长度小于" + criticalBarrelLength.ToString(txtDataFmt) + "\n或增加外部投射。");
                            }
                            else
                            {
                                MessageBox.Show("Barrel length is too long!\nEither reduce the barrel less than " + criticalBarrelLength.ToString(txtDataFmt) + "\nor increase external projection.");
                            }
                            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                            {
                                // The field is pre-filled with the largest whole-number barrel
                                // length that fits. The method returns without building, so the
                                // user can confirm again.
                                txtType9BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType9BarrLen_L.Focus();
                                return;
                            }
                            else
                            {
                                // As in the type 9 case: a critical length of 151.7 floors to 151
                                // and is shown as 151.000 with the US format F3.
                                txtType10BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType10BarrLen_L.Focus();
                                return;
                            }
                        }
                        // Types 9 and 10 never have a nut stop on a welding-neck flange.
                        nutStopDia = 0;
                        // isHeavyBarrel goes to NozzleAssembly3D together with barrelOD and the
                        // nut-relief values.
                        isHeavyBarrel = true;
                    }
                    else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                    {
                        // For type 6 the barrel diameter comes from the hub-diameter box on this
                        // form, not from the flange table.
                        barrelOD = Convert.ToDouble(txtType6HubDiameter_L.Text);
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        // For type 6, pipeAdjust is the full depth R·cos γ of the hub chord on the
                        // outer shell surface, not a sagitta. So pipeLength is measured from that
                        // chord to the datum r0.
                        gamma = Math.Asin(barrelOD/(uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness));
                        // For example, a shell ID of 100 with a thickness of 5 gives an outer
                        // diameter of 110. A hub of 22 gives gamma = asin(0.2) ≈ 11.5°, so
                        // pipeAdjust ≈ 55·0.98 ≈ 53.9.
                        pipeAdjust = (uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness)/2*Math.Cos(gamma);
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - pipeAdjust;
                        // The small-end hub thickness and the flange length are taken from the
                        // pipe length. No fit check follows for type 6.
                        nutReliefLength = pipeLength - Convert.ToDouble(txtType6HubSmallThk_L.Text) - flangeLength;
                        tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        // The bore is taken from the pipe wall, replacing the table's bore value.
                        boreDiameter = nozzleOD - 2*tn;
                        nutStopDia = 0;
                        isHeavyBarrel = true;
                    }
                    else
                    {
                        // A plain welding neck has no nut relief, and its barrel is drawn at the
                        // pipe OD.
                        nutReliefDia = 0;
                        nutReliefLength = 0;
                        barrelOD = nozzleOD;
                        nutStopDia = 0;
                        isHeavyBarrel = false;
                    }
                }
                else if (flangeType == "Long Weld Neck")
                {
                    // The long weld neck reads the same columns as the welding neck, except where
                    // noted below.
                    raisedFaceHeight = (double) theRow["Raised Face Height"];
                    flangeThickness = (double) theRow["Flange Thickness"];
                    // Long weld neck rows have no separate length column, so the flange thickness
                    // is used as the flange length.
                    flangeLength = (double) theRow["Flange Thickness"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    // The hub is drawn at the table's barrel OD at both ends, so it has no taper.
                    hubDiameter = (double) theRow["Barrel OD"];
                    hubDiameterTop = (double) theRow["Barrel OD"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];

                    if (uc2.ud.units == "SI")
                    {
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                    }

                    // Type 6 on a long weld neck uses the same hub and shell geometry as on a
                    // welding neck.
                    if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                    {
                        barrelOD = Convert.ToDouble(txtType6HubDiameter_L.Text);
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        gamma = Math.Asin(barrelOD/(uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness));
                        pipeAdjust = (uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness)/2*Math.Cos(gamma);
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - pipeAdjust;
                        nutReliefLength = pipeLength - Convert.ToDouble(txtType6HubSmallThk_L.Text) - flangeLength;
                        tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        boreDiameter = nozzleOD - 2*tn;
                        nutStopDia = 0;
                        isHeavyBarrel = true;
                    }
                    else
                    {
                        nutReliefDia = 0;
                        nutReliefLength = 0;
                        // Unlike the plain welding neck, barrelOD is 0 here rather than the pipe
                        // OD.
                        barrelOD = 0;
                        nutStopDia = 0;
                        isHeavyBarrel = false;
                    }
                }
                else if (flangeType == "Lap Joint")
                {
                    // This value is in inches and is converted below with the table values when
                    // units are SI.
                    raisedFaceHeight = .0125;
                    // This row reads no raised-face height column. Hub Dia is read into both hub
                    // ends below.
                    flangeThickness = (double) theRow["Flange Thickness"];
                    flangeLength = (double) theRow["Flange Length"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    hubDiameter = (double) theRow["Hub Dia"];
                    hubDiameterTop = (double) theRow["Hub Dia"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];

                    if (uc2.ud.units == "SI")
                    {
                        // The fixed 0.0125 in becomes 0.3175 mm here, together with the table
                        // values.
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                    }

                    if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked ||
                        RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
                    {
                        // Lap joints with a barrel take their pipe length from the shell in
                        // uc2.ud, not from a component found by FindPart2Tag.
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        // pipeLength is overwritten two lines below, so only r0 keeps the text-box
                        // value.
                        r0 =
                            (pipeLength = (Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text)));
                        // For example, r0 = 80, a shell ID of 100 and a flange length of 5 give 25
                        // before the curvature adjustment is added.
                        pipeLength = r0 - uc2.ud.currentShellID/2 - flangeLength;
                        // The ratio is the nozzle OD to the shell ID. If the nozzle is wider than
                        // the shell, the result is NaN.
                        gamma = Math.Asin(nozzleOD/uc2.ud.currentShellID);
                        pipeAdjust = uc2.ud.currentShellID/2*(1 - Math.Cos(gamma));
                        pipeLength = pipeLength + pipeAdjust;

                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                        {
                            // pipeAdjust is added to pipeLength and then subtracted again here, so
                            // the nut relief ignores the curvature of the shell.
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness -
                                              pipeAdjust -
                                              Convert.ToDouble(txtType9BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            criticalBarrelLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                   (Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            // barrelOD is the pipe OD plus twice the thickness step, which is the
                            // same rule used for the welding-neck barrels.
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType9BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }
                        else
                        {
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness -
                                              pipeAdjust -
                                              Convert.ToDouble(txtType10BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            criticalBarrelLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                   (Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            barrelOD = nutReliefDia +
                                       2*
                                       (Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }

                        if (nutReliefLength < 0)
                        {
                            if (uc2.ud.isChineseUI)
                            {
                                MessageBox.Show("厚壁长度太长了！\n要么减少厚壁长度小于" + criticalBarrelLength.ToString(txtDataFmt) + "\n或增加外部投射。");
                            }
                            else
                            {
                                MessageBox.Show("Barrel length is too long!\nEither reduce the barrel less than " + criticalBarrelLength.ToString(txtDataFmt) + "\nor increase external projection.");
                            }
                            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                            {
                                txtType9BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType9BarrLen_L.Focus();
                                return;
                            }
                            else
                            {
                                txtType10BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType10BarrLen_L.Focus();
                                return;
                            }
                        }
                        nutStopDia = 0;
                        // For a lap joint with a barrel, the hub is drawn at pipe OD, and the
                        // nominal thickness is used as the stub height in place of the raised
                        // face.
                        hubDiameter = nutReliefDia;
                        hubDiameterTop = nutReliefDia;
                        raisedFaceHeight = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        // The bore is the pipe OD less two nominal walls, so the table's bore is
                        // not used for a lap joint with a barrel.
                        boreDiameter = nozzleOD - 2*(Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        isHeavyBarrel = true;
                    }
                    else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                    {
                        // Type 6 on a lap joint uses the welding-neck hub geometry and also
                        // replaces the raised face with the nominal thickness.
                        barrelOD = Convert.ToDouble(txtType6HubDiameter_L.Text);
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        gamma = Math.Asin(barrelOD/(uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness));
                        pipeAdjust = (uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness)/2*Math.Cos(gamma);
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - pipeAdjust;
                        nutReliefLength = pipeLength - Convert.ToDouble(txtType6HubSmallThk_L.Text) - flangeLength;
                        boreDiameter = nozzleOD -
                                       2*Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        nutStopDia = 0;
                        // As for the other lap-joint styles, the stub height is drawn at the pipe
                        // nominal thickness.
                        raisedFaceHeight = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        isHeavyBarrel = true;
                    }
                    else
                    {
                        // A plain lap joint draws no barrel but still uses the nominal thickness
                        // as the raised-face height.
                        nutReliefDia = 0;
                        nutReliefLength = 0;
                        barrelOD = 0;
                        nutStopDia = 0;
                        raisedFaceHeight = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        isHeavyBarrel = false;
                    }
                }
                else if (flangeType == "Threaded" || flangeType == "Socket Weld" || flangeType == "Slip On")
                {
                    // Threaded, socket-weld and slip-on flanges read the same columns. The top of
                    // the hub uses the same Hub Dia, so the hub has no taper.
                    raisedFaceHeight = (double) theRow["Raised Face Height"];
                    flangeThickness = (double) theRow["Flange Thickness"];
                    flangeLength = (double) theRow["Flange Length"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    hubDiameter = (double) theRow["Hub Dia"];
                    hubDiameterTop = (double) theRow["Hub Dia"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];

                    if (uc2.ud.units == "SI")
                    {
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                    }

                    if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked ||
                        RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
                    {
                        // This follows the lap-joint barrel computation step for step, with the
                        // pipe length based on the shell in uc2.ud.
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);

                        r0 =
                            (pipeLength = (Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text)));
                        pipeLength = r0 - uc2.ud.currentShellID/2 - flangeLength;
                        gamma = Math.Asin(nozzleOD/uc2.ud.currentShellID);
                        pipeAdjust = uc2.ud.currentShellID/2*(1 - Math.Cos(gamma));
                        pipeLength = pipeLength + pipeAdjust;

                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                        {
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness -
                                              pipeAdjust -
                                              Convert.ToDouble(txtType9BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            criticalBarrelLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                   (Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType9BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }
                        else
                        {
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness -
                                              pipeAdjust -
                                              Convert.ToDouble(txtType10BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            criticalBarrelLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                   (Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType10BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }

                        if (nutReliefLength < 0)
                        {
                            if (uc2.ud.isChineseUI)
                            {
                                MessageBox.Show("厚壁长度太长了！\n要么减少厚壁长度小于" + criticalBarrelLength.ToString(txtDataFmt) + "\n或增加外部总长。");
                            }
                            else
                            {
                                MessageBox.Show("Barrel length is too long!\nEither reduce the barrel less than " + criticalBarrelLength.ToString(txtDataFmt) + "\nor increase external projection.");
                            }
                            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                            {
                                txtType9BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType9BarrLen_L.Focus();
                                return;
                            }
                            else
                            {
                                txtType10BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType10BarrLen_L.Focus();
                                return;
                            }
                        }
                        // The bore is recomputed from the pipe wall once the barrel has passed the
                        // fit check.
                        nutStopDia = 0;
                        boreDiameter = nozzleOD - 2*(Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        isHeavyBarrel = true;
                    }
                    else if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                    {
                        // The type 6 hub on a threaded, socket or slip-on flange follows the
                        // welding-neck type 6 computation.
                        barrelOD = Convert.ToDouble(txtType6HubDiameter_L.Text);
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        gamma = Math.Asin(barrelOD/(uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness));
                        pipeAdjust = (uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness)/2*Math.Cos(gamma);
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - pipeAdjust;
                        nutReliefLength = pipeLength - Convert.ToDouble(txtType6HubSmallThk_L.Text) - flangeLength;
                        boreDiameter = nozzleOD -
                                       2*Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        nutStopDia = 0;
                        isHeavyBarrel = true;
                    }
                    else
                    {
                        // For a plain threaded, socket or slip-on flange, the barrel is the pipe
                        // itself at pipe OD.
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        nutReliefLength = 0;
                        barrelOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        nutStopDia = 0;
                        // isHeavyBarrel is true even for the plain style here, with the barrel
                        // drawn at the pipe OD.
                        isHeavyBarrel = true;
                        boreDiameter = nozzleOD -
                                       2*Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                    }
                }
                else if (flangeType == "HB")
                {
                    // An HB flange has no length column, so its thickness is read into
                    // flangeLength as well.
                    raisedFaceHeight = (double) theRow["Raised Face Height"];
                    flangeThickness = (double) theRow["Flange Thickness"];
                    flangeLength = (double) theRow["Flange Thickness"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    // An HB flange has no hub column, so the nut relief diameter is used as the
                    // hub diameter.
                    hubDiameter = (double) theRow["Nut Relief Dia"];
                    hubDiameterTop = (double)theRow["Nut Relief Dia"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];
                    // For HB the nut-relief diameter and length and the barrel OD come straight
                    // from the table row, not from the form's barrel boxes.
                    nutReliefDia = (double) theRow["Nut Relief Dia"];
                    nutReliefLength = (double) theRow["Nut Relief Length"];
                    barrelOD = (double) theRow["Barrel OD"];

                    if (uc2.ud.units == "SI")
                    {
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                        nutReliefDia = UnitsConverter.InchTomm(nutReliefDia);
                        nutReliefLength = UnitsConverter.InchTomm(nutReliefLength);
                        barrelOD = UnitsConverter.InchTomm(barrelOD);
                    }

                    // When the forging does not include the flange, the flange is drawn with zero
                    // thickness, zero length and no raised face.
                    if (RefToNozzleTypesWin.frmSavedASME16XFlangeWin.chForgingIncludesFlg.Checked == false)
                    {
                        // Only the flange body is zeroed, so the nut relief and the barrel from
                        // the table are still drawn.
                        flangeThickness = 0;
                        flangeLength = 0;
                        raisedFaceHeight = 0;
                    }

                    nutStopDia = 0;
                    isHeavyBarrel = true;
                }
                else if (flangeType == "FVC 'F'/FCI 'E'" ||
                         flangeType == "FVC 'F1'/FCI 'I1'" ||
                         flangeType == "FVC 'F2'/FCI 'I2'" ||
                         flangeType == "FVC 'F3'/FCI 'I3'" ||
                         flangeType == "Custom Integral Forging")
                {
                    // The FVC and custom integral forging rows also give nut-stop values, which
                    // are read below.
                    raisedFaceHeight = (double) theRow["Raised Face Height"];
                    flangeThickness = (double) theRow["Flange Thickness"];
                    flangeLength = (double) theRow["Flange Thickness"];
                    flangeOD = (double) theRow["Flange OD"];
                    raisedFaceOD = (double) theRow["Raised Face Dia"];
                    hubDiameter = (double)theRow["Barrel OD"];
                    hubDiameterTop = (double)theRow["Barrel OD"];
                    boltCircleDiameter = (double) theRow["Bolt Circle"];
                    boreDiameter = (double) theRow["Bore"];
                    holeNumber = Convert.ToInt32(theRow["Num Bolt Holes"]);
                    holeDiameter = (double) theRow["Bolt Hole Dia"];
                    nutReliefDia = (double) theRow["Nut Relief Dia"];
                    nutReliefLength = (double) theRow["Nut Relief Length"];
                    barrelOD = (double) theRow["Barrel OD"];
                    // nutStopDia is kept so that the nut-stop option further down can copy it into
                    // nutReliefDia.
                    nutStopDia = (double) theRow["Nut Stop Dia"];

                    if (uc2.ud.units == "SI")
                    {
                        raisedFaceHeight = UnitsConverter.InchTomm(raisedFaceHeight);
                        flangeThickness = UnitsConverter.InchTomm(flangeThickness);
                        flangeLength = UnitsConverter.InchTomm(flangeLength);
                        flangeOD = UnitsConverter.InchTomm(flangeOD);
                        raisedFaceOD = UnitsConverter.InchTomm(raisedFaceOD);
                        hubDiameter = UnitsConverter.InchTomm(hubDiameter);
                        hubDiameterTop = UnitsConverter.InchTomm(hubDiameterTop);
                        boltCircleDiameter = UnitsConverter.InchTomm(boltCircleDiameter);
                        boreDiameter = UnitsConverter.InchTomm(boreDiameter);
                        holeDiameter = UnitsConverter.InchTomm(holeDiameter);
                        nutReliefDia = UnitsConverter.InchTomm(nutReliefDia);
                        nutReliefLength = UnitsConverter.InchTomm(nutReliefLength);
                        barrelOD = UnitsConverter.InchTomm(barrelOD);
                        nutStopDia = UnitsConverter.InchTomm(nutStopDia);
                    }

                    if (RefToNozzleTypesWin.frmSavedASME16XFlangeWin.chForgingIncludesFlg.Checked == false)
                    {
                        flangeThickness = 0;
                        flangeLength = 0;
                        raisedFaceHeight = 0;
                    }

                    // These values are reset for the integral-forging types, so the later geometry
                    // starts from a zero adjustment and a zero critical length.
                    pipeAdjust = 0;
                    criticalBarrelLength = 0;
                    if (flangeType == "Custom Integral Forging")
                    {
                        // The custom forging pipe length is based on uc2.ud.currentShellID as it
                        // stands before the datum-0 update further down in this block.
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - uc2.ud.currentShellID/2 - flangeLength;
                        gamma = Math.Asin(nozzleOD/uc2.ud.currentShellID);
                        pipeAdjust = uc2.ud.currentShellID/2*(1 - Math.Cos(gamma));
                        pipeLength = pipeLength + pipeAdjust;

                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                        {
                            // This follows the same barrel-fit rule as the other flange types:
                            // nutReliefLength below 0 means the barrel does not fit, and
                            // criticalBarrelLength is the largest barrel that does.
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                              Convert.ToDouble(txtType9BarrLen_L.Text) -(
                                                  Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text) );
                                                  // This critical length leaves out the entered barrel
                                                  // length, so it is the longest barrel that fits for
                                                  // type 9.
                                                  criticalBarrelLength = pipeLength  - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                  (Convert.ToDouble(txtType9BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            // Here nutReliefDia holds the table's Nut Relief Dia, which is
                            // converted when units are SI, not the pipe OD. The barrel therefore
                            // grows from that diameter.
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType9BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }
                        else
                        {
                            nutReliefLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                              Convert.ToDouble(txtType10BarrLen_L.Text) - (
                                                  Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            criticalBarrelLength = pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                                                   (Convert.ToDouble(txtType10BarrThk_L.Text) - Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                            barrelOD = nutReliefDia +
                                       2 * (Convert.ToDouble(txtType10BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        }

                        // A negative nut relief fills the matching barrel-length box with the
                        // floored limit and returns without building.
                        if (nutReliefLength < 0)
                        {
                            if (uc2.ud.isChineseUI)
                            {
                                MessageBox.Show("厚壁长度太长了！\n要么减少厚壁长度小于" + criticalBarrelLength.ToString(txtDataFmt) + "\n或增加外部投射。");
                            }
                            else
                            {
                                MessageBox.Show("Barrel length is too long!\nEither reduce the barrel less than " + criticalBarrelLength.ToString(txtDataFmt) + "\nor increase external projection.");
                            }
                            if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                            {
                                txtType9BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType9BarrLen_L.Focus();
                                return;
                            }
                            else
                            {
                                txtType10BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                                txtType10BarrLen_L.Focus();
                                return;
                            }
                        }
                        // A custom forging is drawn without a nut stop, even though the table
                        // supplied one.
                        nutStopDia = 0;
                    }
                    else if (flangeType == "FVC 'F'/FCI 'E'" ||
                             flangeType == "FVC 'F1'/FCI 'I1'" ||
                             flangeType == "FVC 'F2'/FCI 'I2'" ||
                             flangeType == "FVC 'F3'/FCI 'I3'")
                    {
                        // With the nut-stop option set, the nut relief is drawn at the nut stop
                        // diameter.
                        if (RefToNozzleTypesWin.nutStop) nutReliefDia = nutStopDia;
                    }
                    // FindPart2Tag is built again for the forging types. Its found members choose
                    // the pipe-length branch below.
                    objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                    // For datum 0, the current shell ID and thickness are replaced by those of the
                    // cylinder at the offset. This changes shared state that later nozzles also
                    // read.
                    if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                    {
                        // The lookup uses the datum offset in txtOffsetL_L, not the centreline
                        // offset.
                        InfoAttachedTo infoAttached = new InfoAttachedTo(Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text), uc2);
                        if(infoAttached.cylinderFound != null)
                        {
                            uc2.ud.currentShellID = infoAttached.cylinderFound.InnerDiameter;
                            uc2.ud.currentShellNominalThickness = infoAttached.cylinderFound.shellThk;
                        }
                    }
                    if (objFindPart2Tag.ellipsoidalHeadFound != null &&
                        RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        // For a hillside forging on an ellipsoidal head, the pipe length is worked
                        // out from the head instead of the shell.
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        offsetL = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                        // offsetL and SF set the axial reference from which the head height and
                        // flange are subtracted.
                        SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                        // The same radial limit is applied before the head height is computed.
                        // Otherwise NozOnElliplHead would be evaluated outside the head.
                        if (r0 + .5 * barrelOD > objFindPart2Tag.ellipsoidalHeadFound.XLength)
                        {
                            dLimit = objFindPart2Tag.ellipsoidalHeadFound.XLength - .5 * barrelOD;
                            if (uc2.ud.isChineseUI)
                            {
                                MessageBox.Show("接管径向位置超出限制（头部）： " + dLimit.ToString(txtDataFmt) + "\n返回上一个表格进行更改。");
                            }
                            else
                            {
                                MessageBox.Show("Nozzle radial location is out of limit (head): " + dLimit.ToString(txtDataFmt) + "\nGo back to previous form to change it.");
                            }
                            btnPrevious_Click(null, null);
                            RefToNozzleTypesWin.txtNozzleDistance_L.Focus();
                            RefToNozzleTypesWin.txtNozzleDistance_L.SelectAll();
                            return;
                        }
                        // The head height is taken at the outer barrel edge, as in the
                        // welding-neck hillside case.
                        var nozOnElliplHead = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound,
                            r0 + 0.5*barrelOD, false);
                        y0 = nozOnElliplHead.y;
                        // The pipe length is the datum offset less the head height, the flange
                        // length and the straight flange.
                        pipeLength = offsetL - y0 - flangeLength - SF;
                    }
                    else if (objFindPart2Tag.ellipsoidalHeadFound != null &&
                             RefToNozzleTypesWin.rdNozzleRadial.Checked)
                    {
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        a = objFindPart2Tag.ellipsoidalHeadFound.XLength;
                        b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                        // For the radial forging case, phai and y0 come from the same ellipse
                        // relations as the welding-neck radial branch.
                        theta0 = Math.Acos(r0/a);
                        theta = Math.Atan(b/a*Math.Tan(theta0));
                        phai = Math.Atan(Math.Tan(theta)*Math.Pow(a/b, 2));
                        y0 = r0*Math.Tan(theta);
                        if (r0 == 0)
                            y0 = b;
                        // Here the axial offset is divided by sin(phai) before y0 is subtracted,
                        // which matches the welding-neck radial case.
                        pipeLength = (Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text) -
                                      objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength)/
                                     Math.Sin(phai) -
                                     flangeLength - y0/Math.Sin(phai);
                        // The barrel sagitta across the head is added here, measured on the radius
                        // from the head centre.
                        gamma = Math.Asin(barrelOD/2/Math.Sqrt(r0*r0 + y0*y0));
                        pipeLength = pipeLength + Math.Sqrt(r0*r0 + y0*y0)*(1 - Math.Cos(gamma));
                    }
                    else if (objFindPart2Tag.FDHeadFound == null && objFindPart2Tag.appenix2BlindFound == null)
                    {
                        // This block is reached only when neither an FD head nor a blind was
                        // found. In those cases pipeLength stays at the 0 set at the start.
                        if (objFindPart2Tag.cylinderFound != null)
                        {
                            // The cylinder case uses the attached cylinder's ID. It matches the
                            // welding-neck cylinder formula, including the sagitta term.
                            attachmentID = objFindPart2Tag.cylinderFound.InnerDiameter;
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            pipeLength = r0 - attachmentID / 2 - flangeLength;
                            gamma = Math.Asin(nozzleOD / attachmentID);
                            pipeAdjust = attachmentID / 2 * (1 - Math.Cos(gamma));
                            pipeLength = pipeLength + pipeAdjust;
                        }
                        else if (objFindPart2Tag.TransitionFound != null)
                        {
                            // For a forging on a transition, the cone geometry matches the type 9
                            // and 10 case, but only the inner radius is used.
                            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                            pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                            var d2DMajor = objFindPart2Tag.TransitionFound.LargeEndID;
                            var d2DMinor = objFindPart2Tag.TransitionFound.SmallEndID;
                            var knuckleRadius = objFindPart2Tag.TransitionFound.KnuckleRadius;
                            var flareRadius = objFindPart2Tag.TransitionFound.FlareRadius;
                            var flareShellThk = objFindPart2Tag.TransitionFound.FlareThickness;
                            var L = objFindPart2Tag.TransitionFound.OverAllLength;
                            var t1 = d2DMajor / 2 - knuckleRadius;
                            var d3DMinor = d2DMinor / 2 + flareRadius;
                            var dis = t1 - d3DMinor;
                            var l1 = L;
                            double gamma;
                            double phai;
                            if (dis > 0)
                            {
                                gamma = Math.Asin((knuckleRadius + flareRadius) / Math.Sqrt(dis * dis + l1 * l1));
                                var beta = Math.Atan(dis / l1);
                                phai = gamma + beta;
                            }
                            else
                            {
                                gamma = Math.Acos((knuckleRadius + flareRadius) / Math.Sqrt(dis * dis + l1 * l1));
                                var beta = Math.Atan(Math.Abs(dis) / l1);
                                phai = Math.PI / 2 - gamma - beta;
                            }

                            var y1 = d2DMinor + 2 * (1 - Math.Cos(phai)) * (flareRadius + flareShellThk);
                            var y2 = d2DMajor - 2 * (1 - Math.Cos(phai)) * knuckleRadius;
                            var z1 = objFindPart2Tag.TransitionFound.Z1;
                            var z2 = objFindPart2Tag.TransitionFound.Z2;
                            var zPhai = z1 + knuckleRadius * Math.Sin(phai);
                            var zF = z2 - (flareRadius + flareShellThk) * Math.Sin(phai);
                            var d = 0.0;
                            // Datums 2 and 3 are tested before datum 0 here. Any other datum
                            // leaves d at 0, which places the nozzle at the knuckle tangent.
                            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 || RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
                            {
                                var offsetL = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                                // Unlike the type 9/10 transition case, here half the pipe OD is
                                // added rather than half the barrel OD subtracted.
                                d = (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2
                                        ? zF - offsetL
                                        : z1 + offsetL) - zPhai + pipeOD / 2;
                            }
                            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
                            {
                                // For datum 0, d is the datum offset from the knuckle tangent plus
                                // half the pipe OD.
                                d = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text) - zPhai + pipeOD / 2;
                            }

                            var y = (y2 - y1) / (zF - zPhai) * (zF - zPhai - d);
                            var yM = .5 * y1 + y / 2;
                            // A non-positive radius clamps the ratio to 1, so yMOut is 0 and the
                            // pipe runs the full r0 less the flange.
                            var yMIn = yM > 0 ? barrelOD / (2 * yM) : 2;
                            yMIn = Math.Max(-1, Math.Min(1, yMIn));
                            var yMPhai = Math.Asin(yMIn);
                            var yMOut = yM * Math.Cos(yMPhai);
                            pipeLength = r0 - yMOut - flangeLength;
                        }
                    }
                    // All integral-forging types are drawn as heavy barrels, whichever path set
                    // their pipe length.
                    isHeavyBarrel = true;
                }
            }
            else
            {
                if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked ||
                    RefToNozzleTypesWin.rdBtnNozzleType10.Checked)
                {
                    // Without a flange, the barrel types base their pipe length on the shell in
                    // uc2.ud, as the lap-joint case does.
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                    // With no flange, flangeLength is not subtracted, and the pipe runs from the
                    // shell to r0.
                    pipeLength = r0 - uc2.ud.currentShellID/2;
                    // This is the same curvature adjustment as the flanged cases, based on the
                    // nozzle OD over the shell ID.
                    gamma = Math.Asin(nozzleOD/uc2.ud.currentShellID);
                    pipeAdjust = uc2.ud.currentShellID/2*(1 - Math.Cos(gamma));
                    pipeLength = pipeLength + pipeAdjust;

                    if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                    {
                        // flangeLength is not subtracted here, because the pipe length above
                        // already leaves it out.
                        nutReliefLength = 
                            pipeLength - uc2.ud.currentShellNominalThickness - pipeAdjust -
                            Convert.ToDouble(txtType9BarrLen_L.Text) - 
                            (Convert.ToDouble(txtType9BarrThk_L.Text) - 
                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        criticalBarrelLength = 
                            pipeLength - 
                            uc2.ud.currentShellNominalThickness - 
                            pipeAdjust - 
                            (Convert.ToDouble(txtType9BarrThk_L.Text) - 
                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        // barrelOD is built from the pipe OD box directly, because nutReliefDia is
                        // set only after the fit check.
                        barrelOD = 
                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) +
                                       2 * (Convert.ToDouble(txtType9BarrThk_L.Text) -
                                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                    }
                    else
                    {
                        nutReliefLength =
                            pipeLength - 
                            uc2.ud.currentShellNominalThickness - 
                            pipeAdjust -
                            Convert.ToDouble(txtType10BarrLen_L.Text) - 
                            (Convert.ToDouble(txtType10BarrThk_L.Text) - 
                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        criticalBarrelLength = 
                            pipeLength - uc2.ud.currentShellNominalThickness - 
                            pipeAdjust - 
                            (Convert.ToDouble(txtType10BarrThk_L.Text) - 
                            Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                        barrelOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) +
                                       2* (Convert.ToDouble(txtType10BarrThk_L.Text) -
                                        Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text));
                    }

                    // A barrel that does not fit returns early, and the matching barrel-length box
                    // is pre-filled with the floored limit.
                    if (nutReliefLength < 0)
                    {
                        if (uc2.ud.isChineseUI)
                        {
                            MessageBox.Show("桶管太长了！\n要么减少桶管小于" + criticalBarrelLength.ToString(txtDataFmt) + "\n或增加外部投射。");
                        }
                        else
                        {
                            MessageBox.Show("Barrel length is too long!\nEither reduce the barrel less than " + criticalBarrelLength.ToString(txtDataFmt) + "\nor increase external projection.");
                        }
                        if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked)
                        {
                            txtType9BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                            txtType9BarrLen_L.Focus();
                            return;
                        }
                        else
                        {
                            txtType10BarrLen_L.Text = Math.Floor(criticalBarrelLength).ToString(txtDataFmt);
                            txtType10BarrLen_L.Focus();
                            return;
                        }
                    }

                    // With no flange, every flange dimension is set to 0 so the assembly draws the
                    // pipe and barrel only. hubDiameterTop is kept at pipe OD so the top end still
                    // has a diameter.
                    pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                    pipeWallThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                    boreDiameter = pipeOD - 2*pipeWallThk;
                    flangeOD = 0;
                    flangeThickness = 0;
                    flangeLength = 0;
                    hubDiameter = 0;
                    hubDiameterTop = pipeOD;
                    raisedFaceOD = 0;
                    raisedFaceHeight = 0;
                    holeNumber = 0;
                    boltCircleDiameter = 0;
                    holeDiameter = 0;
                    // The nut relief is drawn at the pipe OD, so the barrel steps down to the pipe
                    // at its top.
                    nutReliefDia = pipeOD;
                    nutStopDia = 0;
                    isHeavyBarrel = true ;
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    // Type 11 is a studded pad. Its flange sizes all come from the type 11 boxes
                    // on this form, not from the table.
                    flangeOD = Convert.ToDouble(txtType11PadFlgOD_L.Text);
                    pipeWallThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                    boreDiameter = Convert.ToDouble(txtType11PadFlgID_L.Text);
                    flangeThickness = Convert.ToDouble(txtType11PadFlgThk_L.Text);
                    flangeLength = flangeThickness;
                    hubDiameter = flangeOD;
                    hubDiameterTop = flangeOD;
                    raisedFaceOD = Convert.ToDouble(txtType11RfOD_L.Text);
                    raisedFaceHeight = Convert.ToDouble(txtType11RfThk_L.Text);
                    // Casting the decimal value truncates toward zero. The up-down control
                    // normally holds whole numbers in any case.
                    holeNumber = (int)numType11DwnBoltNo.Value;
                    boltCircleDiameter = Convert.ToDouble(txtType11BDC_L.Text);
                    holeDiameter = Convert.ToDouble(txtType11BoltSize_L.Text);
                    // flangeLength was just set from the same pad-thickness box, so this is pad
                    // thickness less itself: 20 − 20 = 0.
                    pipeLength = Convert.ToDouble(txtType11PadFlgThk_L.Text) - flangeLength;
                    nutReliefDia = 0;
                    nutReliefLength = 0;
                    nutStopDia = 0;
                    isHeavyBarrel = false;
                    barrelOD = 0;
                    studPadThk = Convert.ToDouble(txtType11PadFlgThk_L.Text);
                    // shellThk is not read in this branch and keeps whatever value it already
                    // holds. The face-to-centre distance is the outer shell radius plus the pad
                    // thickness, minus the pad's sagitta.
                    gamma = Math.Asin(flangeOD/(uc2.ud.currentShellID + 2*shellThk));
                    pipeAdjust = (uc2.ud.currentShellID + 2*shellThk)/2*(1 - Math.Cos(gamma));
                    // For example, a shell ID of 100, shellThk 5 and a pad OD of 44 give asin(0.4)
                    // ≈ 23.6°. That gives pipeAdjust ≈ 55·0.084 ≈ 4.6, so a pad of 20 puts the
                    // face at 55 + 20 − 4.6 ≈ 70.4.
                    uc2.ud.flangeFaceToCenter = (uc2.ud.currentShellID + 2*shellThk)/2 + studPadThk - pipeAdjust;
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    // Type 12 is a pad measured from the inner shell radius. Its face-to-centre
                    // distance is written before the flange fields are filled in.
                    studPadThk = Convert.ToDouble(txtType12PadFlgThk_L.Text);
                    flangeOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                    // The ratio uses the inner shell diameter, so the pad is checked against the
                    // inside of the shell.
                    gamma = Math.Asin(flangeOD/uc2.ud.currentShellID);
                    pipeAdjust = uc2.ud.currentShellID/2*(1 - Math.Cos(gamma));
                    // For type 12 the pad sits on the inner radius, and one shell thickness is
                    // added to the face-to-centre distance a few lines below.
                    uc2.ud.flangeFaceToCenter = uc2.ud.currentShellID / 2 + studPadThk - pipeAdjust;
                    pipeWallThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                    boreDiameter = Convert.ToDouble(txtType12PadFlgID_L.Text);
                    flangeThickness = Convert.ToDouble(txtType12PadFlgThk_L.Text);
                    flangeLength = flangeThickness;
                    hubDiameter = flangeOD;
                    hubDiameterTop = flangeOD;
                    raisedFaceOD = Convert.ToDouble(txtType12RfOD_L.Text);
                    raisedFaceHeight = Convert.ToDouble(txtType12RfThk_L.Text);
                    holeNumber = (int)numType12DwnBoltNo.Value; 
                    boltCircleDiameter = Convert.ToDouble(txtType12BDC_L.Text);
                    holeDiameter = Convert.ToDouble(txtType12BoltSize_L.Text);
                    // The pipe length is one shell thickness, which is the wall the pad passes
                    // through.
                    pipeLength = shellThk;
                    // The shell thickness added here puts the face distance on the same footing as
                    // type 11, which starts from the outer radius.
                    uc2.ud.flangeFaceToCenter = uc2.ud.flangeFaceToCenter + shellThk;
                    nutReliefDia = 0;
                    nutReliefLength = 0;
                    nutStopDia = 0;
                    isHeavyBarrel = false;
                    barrelOD = 0;
                }
                else
                {
                    // Without a flange, any other nozzle type is drawn as a plain pipe whose bore
                    // is the OD less two walls.
                    pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                    pipeWallThk = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);

                    boreDiameter = pipeOD - 2*pipeWallThk;
                    flangeOD = 0;
                    flangeThickness = 0;
                    flangeLength = 0;
                    hubDiameter = 0;
                    hubDiameterTop = pipeOD;
                    raisedFaceOD = 0;
                    raisedFaceHeight = 0;
                    holeNumber = 0;
                    boltCircleDiameter = 0;
                    holeDiameter = 0;
                    nutReliefDia = 0;
                    nutReliefLength = 0;
                    nutStopDia = 0;
                    isHeavyBarrel = false;
                    barrelOD = pipeOD;
                
                    // flangeLength was set to 0 just above, so the type 6 nut-relief subtraction
                    // here takes off only the small hub thickness.
                    if (RefToNozzleTypesWin.rdBtnNozzleType6.Checked)
                    {
                        barrelOD = Convert.ToDouble(txtType6HubDiameter_L.Text);
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        gamma = Math.Asin(barrelOD/(uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness));
                        pipeAdjust = (uc2.ud.currentShellID + 2*uc2.ud.currentShellNominalThickness)/2*Math.Cos(gamma);
                        r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                        pipeLength = r0 - pipeAdjust;
                        nutReliefLength = pipeLength - Convert.ToDouble(txtType6HubSmallThk_L.Text) - flangeLength;
                        tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
                        boreDiameter = nozzleOD - 2*tn;
                        nutStopDia = 0;
                        isHeavyBarrel = true;
                    }
                }

            }

            // All branches that did not return meet here, so every argument must already hold a
            // value for the current case.
            NozzleAssembly3D(boreDiameter, flangeOD, flangeThickness, flangeLength, hubDiameter, hubDiameterTop,
                             raisedFaceOD, raisedFaceHeight, holeNumber, boltCircleDiameter, holeDiameter,
                             pipeLength, datumType: datumType, itemAttachedTo: itemAttachedTo, nozzleOrianType: currentOrian,
                             nozzleOffset: nozzleOffset, nutReliefDia: nutReliefDia, nutReliefLength: nutReliefLength,
                             nutStopDia: nutStopDia, isHeavyBarrel: isHeavyBarrel, barrelOD: barrelOD);

            // When an existing nozzle was hit-tested, this is an edit. Its old weight is removed
            // from every weight total and its old model is removed, so it is not counted twice.
            // The test-weight totals only subtract the new-condition weight.
            if (uc2.hitTested && uc2.testedNozzle != null)
            {
                uc2.oprWeightNewBase = uc2.oprWeightNewBase - uc2.testedNozzle.nozzleWeightNew;
                uc2.oprWeightNewTop = uc2.oprWeightNewTop - uc2.testedNozzle.nozzleWeightNew;
                uc2.oprWeightCorBase = uc2.oprWeightCorBase - uc2.testedNozzle.nozzleWeightCor;
                uc2.oprWeightCorTop = uc2.oprWeightCorTop - uc2.testedNozzle.nozzleWeightCor;
                uc2.emptyWeightNewBase = uc2.emptyWeightNewBase - uc2.testedNozzle.nozzleWeightNew;
                uc2.emptyWeightNewTop = uc2.emptyWeightNewTop - uc2.testedNozzle.nozzleWeightNew;
                uc2.emptyWeightCorBase = uc2.emptyWeightCorBase - uc2.testedNozzle.nozzleWeightCor;
                uc2.emptyWeightCorTop = uc2.emptyWeightCorTop - uc2.testedNozzle.nozzleWeightCor;
                uc2.testWeightNewBase = uc2.testWeightNewBase - uc2.testedNozzle.nozzleWeightNew;
                uc2.testWeightNewTop = uc2.testWeightNewTop - uc2.testedNozzle.nozzleWeightNew;
                // The boot and nozzle-on-nozzle flags are copied before the old model is removed,
                // because they are read from it.
                nozzleFlange.isBootNozzle = uc2.testedNozzle.isBootNozzle;
                nozzleFlange.IsNozzleOnNozzle = uc2.testedNozzle.IsNozzleOnNozzle;
                // The old model is removed from the scene's children after its weights and flags
                // have been read.
                uc2.SolidModels.Children.Remove(uc2.testedNozzle);
                if(nozzleFlange.isBootNozzle)
                {
                    // The boot head is updated only when the edited nozzle was marked as a boot
                    // nozzle.
                    UpdateBootHeadNozzle3D();
                }
            }
            else
            {
                // Only a new nozzle increases the count, and an edit keeps it.
                uc2.ud.nozzleCountNumber = uc2.ud.nozzleCountNumber + 1;
            }
            // The dimension tags are redrawn after the model changes, on both the load path and
            // the interactive path.
            uc2.DisplayDimsTags();
            // During a file load the form stays open. In PVP mode the tab host is closed instead
            // of this form.
            if( isLoadingFromFile == false)
            {
                // PVP mode is checked only when the form is to close, and the tab host is used
                // only if it exists.
                if(uc2.ud.isPVPUI && uc2.frmTabs != null)
                {
                    uc2.frmTabs.Close();
                }
                else
                {
                    Close();
                }
            }
            // The results form is closed whether or not a file is loading.
            if(frmNozzleResults != null)
            {
                frmNozzleResults.Close();
            }
            // Cylinders that were hidden before the edit are hidden again after the redraw.
            if(originalIsHidenStatus)
            {
                // This runs after the form has closed, so the cylinders are hidden again in the
                // redrawn model.
                uc2.HideAllCylinders();
            }
        }
    }
}
