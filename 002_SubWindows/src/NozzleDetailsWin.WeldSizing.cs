/*
 * Computes the nozzle pipe length, outer projection and opening chord where the nozzle barrel
 * meets the vessel part it sits on, and provides the form's redraw and weld-sizing entry points.
 * ExtProjectionChardLength reads the datum choice and text boxes on RefToNozzleTypesWin, finds the
 * attached cylinder, head, cover or transition, and stores its results in shared fields such as
 * pipeLengthShort, extProjectionShort, chardOpening, y0 and r0 rather than returning them. The
 * Shown handler resets unit formats, the canvas and plot bounds, then draws before posting the
 * results notice. WeldSizing2UW16 loads the thicknesses for the current nozzle type before calling
 * UW16WeldSizeCheck.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        public void ExtProjectionChardLength()
        {
            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {
                offset = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
                r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);

                // The cylinder is tested before the transition, so a cylinder result wins if both
                // are set.
                Find3DObjectAttached objFind3DObjectType = new Find3DObjectAttached(nozzleOffsetDatum, uc2.SolidModels);

                if (objFind3DObjectType.cylinderFound != null)
                {
                    Ri = objFind3DObjectType.cylinderFound.InnerDiameter / 2;
                    // theta is the angle at which the barrel edge (|offset| less half the barrel
                    // OD) meets the inner radius. Example: offset 300, barrelOD 200, Ri 400 gives
                    // asin(200/400) = 30°, so y0 = 400·cos30° ≈ 346.4. Asin yields NaN if the edge
                    // lies beyond Ri.
                    theta = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Ri);
                    y0 = Ri * Math.Cos(theta);
                    // Continuing the example with r0 1000 and flangeLength 150: 1000 − 346.4 − 150
                    // = 503.6.
                    pipeLengthShort = r0 - y0 - flangeLength;

                    // The same angle is repeated at the outer radius Ri + shellThk, and the flange
                    // length is not subtracted. This makes extProjectionShort the distance from r0
                    // to the outer surface at the barrel edge.
                    double Rm = Ri + shellThk;
                    theta = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Rm);
                    y0 = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Rm);
                    double ym = Rm * Math.Cos(theta);
                    extProjectionShort = r0 - ym;

                    return;
                }
                else if (objFind3DObjectType.transitionFound != null)
                {
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                    pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                    double largeEndID = objFind3DObjectType.transitionFound.LargeEndID;
                    double smallEndID = objFind3DObjectType.transitionFound.SmallEndID;
                    double knuckleRadius = objFind3DObjectType.transitionFound.KnuckleRadius;
                    double flareRadius = objFind3DObjectType.transitionFound.FlareRadius;
                    double flareThickness = objFind3DObjectType.transitionFound.FlareThickness;
                    double coneThickness = objFind3DObjectType.transitionFound.ConeThickness;
                    double overAllLength = objFind3DObjectType.transitionFound.OverAllLength;

                    // r1 and r2 are the radial positions of the knuckle and flare arc centres. s
                    // is their radial gap, and t is the axial length between them.
                    double r1 = largeEndID / 2 - knuckleRadius;
                    double r2 = smallEndID / 2 + flareRadius;
                    double s = r1 - r2;
                    double t = overAllLength;

                    double alpha, beta;
                    // beta is the angle of the straight cone, taken from the line tangent to both
                    // arcs. alpha comes from the summed radii over the centre distance, and phi
                    // from the centre offset. When s ≤ 0 the complementary Acos form is used.
                    if (s > 0)
                    {
                        alpha = Math.Asin((knuckleRadius + flareRadius) / Math.Sqrt(s * s + t * t));
                        double phi = Math.Atan(s / t);
                        beta = alpha + phi;
                    }
                    else
                    {
                        alpha = Math.Acos((knuckleRadius + flareRadius) / Math.Sqrt(s * s + t * t));
                        double phi = Math.Atan(Math.Abs(s) / t);
                        beta = (Math.PI / 2) - alpha - phi;
                    }

                    // These are the diameters at the cone's tangent points with the flare and the
                    // knuckle. Each arc shifts the diameter by 2(1 − cos β) times its radius, and
                    // the flare side includes the flare thickness.
                    double diameterat2s = smallEndID + 2 * (1 - Math.Cos(beta)) * (flareRadius + flareThickness);
                    double diameterat1s = largeEndID - 2 * (1 - Math.Cos(beta)) * knuckleRadius;
                    double z1 = objFind3DObjectType.transitionFound.Z1;
                    double z = objFind3DObjectType.transitionFound.Z2;

                    // zk and zf are the axial positions of those tangent points, measured from the
                    // Z1 end and the Z2 end respectively.
                    double zk = z1 + knuckleRadius * Math.Sin(beta);
                    double zf = z - (flareRadius + flareThickness) * Math.Sin(beta);
                    // This is the axial distance from zk to the barrel's near edge, which is the
                    // datum less half the barrel OD.
                    double barrelEdgeFromZk = nozzleOffsetDatum - zk - barrelOD / 2;
                    double dinterpolated = (diameterat1s - diameterat2s) / (zf - zk) * (zf - zk - barrelEdgeFromZk);
                    // midD is a radius: half of (diameterat2s + dinterpolated). Example:
                    // diameterat1s 1000, diameterat2s 600, zf − zk 400, barrelEdgeFromZk 100 gives
                    // dinterpolated 300 and midD 450, matching the 900 diameter at 100 past the
                    // knuckle.
                    double midD = 0.5 * diameterat2s + dinterpolated / 2;
                    // Adding the cone thickness projected by cos β moves from the mid surface to
                    // the outer toe radius.
                    double toeD = midD + coneThickness * Math.Cos(beta);

                    // value is the sine of the half-angle the barrel subtends on a circle of
                    // radius midD. A non-positive midD gives 2, and the clamp turns that into 1,
                    // so Asin returns π/2 instead of NaN. The clamp also covers a barrel wider
                    // than 2·midD.
                    double value = (midD > 0) ? (barrelOD / (2 * midD)) : 2.0;
                    value = Math.Max(-1.0, Math.Min(1.0, value));  
                    double angMid = Math.Asin(value);
                    // This equals r0 − midD·cos(angMid) − flangeLength. Example: midD 450 and
                    // barrelOD 200 give angMid ≈ 12.84° and midD·cos ≈ 438.7. With r0 1000 and
                    // flange 150, the result is ≈ 411.3.
                    pipeLengthShort = r0 - midD - flangeLength + midD * (1 - Math.Cos(angMid));

                    value = (toeD > 0) ? (barrelOD / (2 * toeD)) : 2.0;
                    value = Math.Max(-1.0, Math.Min(1.0, value));  
                    double angToe = Math.Asin(value);
                    // Same form at the toe radius, without the flange length.
                    extProjectionShort = r0 - toeD + toeD * (1 - Math.Cos(angToe));
                }

            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {

            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2 || RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 3)
            {
                // For datum index 2 or 3, the component is chosen by its name in the combo box. A
                // null SelectedItem throws NullReferenceException.
                itemAttachedTo = RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                // objFindPart2Tag stays in a field after this method. The branches test cylinder,
                // ellipsoidal head, FD head, welded cover and transition, in that order.
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                if (objFindPart2Tag.cylinderFound != null)
                {
                    // Same cylinder geometry as the datum-0 path, but using the component found by
                    // tag.
                    offset = Convert.ToDouble(RefToNozzleTypesWin.txtOffset_L.Text);
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                    Ri = objFindPart2Tag.cylinderFound.InnerDiameter / 2;
                    theta = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Ri);
                    y0 = Ri * Math.Cos(theta);
                    pipeLengthShort = r0 - y0 - flangeLength;

                    double Rm = Ri + shellThk;
                    theta = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Rm);
                    y0 = Math.Asin((Math.Abs(offset) - barrelOD / 2) / Rm);
                    double ym = Rm * Math.Cos(theta);
                    extProjectionShort = r0 - ym;

                    return;
                }
                else if (objFindPart2Tag.ellipsoidalHeadFound != null)
                {
                    // SF is taken from nozzleOffsetDatum before it is compared with the head
                    // heights.
                    SF = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);

                    if (RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        // For a hill-side nozzle, the head is evaluated at r0 − barrelOD/2, the
                        // barrel edge nearer the axis. The false call feeds the pipe length and
                        // the true call feeds the projection.
                        NozOnElliplHead objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r0 - barrelOD / 2, false);
                        y0 = objnozech.y;
                        b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                        // An exact zero r0 forces y0 to ZLength.
                        if (r0 == 0)
                        {
                            y0 = b;
                        }
                        pipeLengthShort = nozzleOffsetDatum - SF - flangeLength - y0;

                        objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r0 - barrelOD / 2, true);
                        double yMin = objnozech.y;
                        extProjectionShort = nozzleOffsetDatum - SF - yMin;

                        // r1 and r2 here are fields: the bore edges at r0 ± boreDiameter/2.
                        // chardOpening is the straight distance between the head surface points at
                        // those radii. yMin is reused for the r1 point.
                        r1 = r0 + boreDiameter / 2;
                        r2 = r0 - boreDiameter / 2;
                        objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r1, false);
                        yMin = objnozech.y;
                        objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r2, false);
                        y2 = objnozech.y;
                        chardOpening = Math.Sqrt(Math.Pow((r1 - r2), 2) + Math.Pow((yMin - y2), 2));
                        return;
                    }
                    else if (RefToNozzleTypesWin.rdNozzleRadial.Checked)
                    {
                        // For a radial nozzle, the head is evaluated at r0 itself. Dividing by
                        // sin(phai) turns axial differences into lengths along the nozzle axis. A
                        // phai of zero divides by zero.
                        NozOnElliplHead objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r0, false);
                        y0 = objnozech.y;
                        phai = objnozech.phai;
                        b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                        if (r0 == 0)
                        {
                            y0 = b;
                        }
                        pipeLengthShort = (nozzleOffsetDatum - SF) / Math.Sin(phai) - flangeLength - y0 / Math.Sin(phai);

                        objnozech = new NozOnElliplHead(objFindPart2Tag.ellipsoidalHeadFound, r0, true);
                        double yMin = objnozech.y;
                        phai = objnozech.phai;
                        extProjectionShort = (nozzleOffsetDatum - SF) / Math.Sin(phai) - yMin / Math.Sin(phai);
                        return;
                    }
                    else if (RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
                    {
                        // x = sqrt(X² − (y·ratio)²) solves the ellipse x²/X² + y²/Z² = 1 for x.
                        // Example: X 500, Z 250 gives ratio 2, and y 100 gives sqrt(250000 −
                        // 40000) ≈ 458.3. NaN results if y·ratio exceeds X.
                        ratio = objFindPart2Tag.ellipsoidalHeadFound.XLength / objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                        y0 = nozzleOffsetDatum - objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                        double y0_maj = y0 + 0.5 * barrelOD;
                        double x0_maj = Math.Sqrt(Math.Pow(objFindPart2Tag.ellipsoidalHeadFound.XLength, 2) -
                                   Math.Pow(y0_maj * ratio, 2));

                        double y0_min = y0 - 0.5 * barrelOD;
                        double x0_min = Math.Sqrt(Math.Pow(objFindPart2Tag.ellipsoidalHeadFound.XLength, 2) -
                                   Math.Pow(y0_min * ratio, 2));

                        // The pipe length uses the y0_min barrel edge.
                        pipeLengthShort = r0 - x0_min - flangeLength;

                        chardOpening = Math.Sqrt(Math.Pow(x0_maj - x0_min, 2) + Math.Pow(y0_maj - y0_min, 2));

                        // x0_min is recomputed with XLength + Headthickness to reach the outer
                        // surface, while ratio still comes from the inner axes.
                        x0_min = Math.Sqrt(Math.Pow(objFindPart2Tag.ellipsoidalHeadFound.XLength + objFindPart2Tag.ellipsoidalHeadFound.Headthickness, 2) -
                                       Math.Pow(y0_min * ratio, 2));

                        extProjectionShort = r0 - x0_min;

                        return;
                    }
                }
                else if (objFindPart2Tag.FDHeadFound != null)
                {
                    // Mirrors the ellipsoidal branch, with NozzleOnFDHead supplying y and H in
                    // place of ZLength.
                    SF = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);

                    if (RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        NozzleOnFDHead objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0 - barrelOD / 2, false);
                        y0 = objnozFD.y;
                        b = objnozFD.H;
                        if (r0 == 0)
                        {
                            y0 = b;
                        }
                        pipeLengthShort = nozzleOffsetDatum - SF - flangeLength - y0;

                        objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0 - barrelOD / 2, true);
                        double yMin = objnozFD.y;
                        extProjectionShort = nozzleOffsetDatum - SF - yMin;

                        r1 = r0 + boreDiameter / 2;
                        r2 = r0 - boreDiameter / 2;
                        objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r1, false);
                        yMin = objnozFD.y;
                        objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r2, false);
                        y2 = objnozFD.y;
                        chardOpening = Math.Sqrt(Math.Pow((r1 - r2), 2) + Math.Pow((yMin - y2), 2));
                        return;
                    }
                    else if (RefToNozzleTypesWin.rdNozzleRadial.Checked)
                    {

                        NozzleOnFDHead objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0, false);
                        y0 = objnozFD.y;
                        // phai is derived from the helper's alpha as π/2 − alpha before it is used
                        // as the divisor angle.
                        phai = Math.PI / 2 - objnozFD.alpha;
                        b = objnozFD.H;
                        if (r0 == 0)
                        {
                            y0 = b;
                        }
                        pipeLengthShort = (nozzleOffsetDatum - SF) / Math.Sin(phai) - flangeLength - y0 / Math.Sin(phai);

                        objnozFD = new NozzleOnFDHead(objFindPart2Tag.FDHeadFound, r0, true);
                        double yMin = objnozFD.y;
                        phai = Math.PI / 2 - objnozFD.alpha;
                        extProjectionShort = (nozzleOffsetDatum - SF) / Math.Sin(phai) - yMin / Math.Sin(phai);
                        return;
                    }
                }
                else if (objFindPart2Tag.weldedCoverFound != null)
                {
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                    // For a welded cover, both lengths are just nozzleOffsetDatum less the flange
                    // length or less shellThk.
                    pipeLengthShort = nozzleOffsetDatum - flangeLength;
                    extProjectionShort = nozzleOffsetDatum - shellThk;
                    return;
                }
                else if (objFindPart2Tag.TransitionFound != null)
                {
                    r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
                    pipeOD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                    double largeEndID = objFindPart2Tag.TransitionFound.LargeEndID;
                    double smallEndID = objFindPart2Tag.TransitionFound.SmallEndID;
                    double knuckleRadius = objFindPart2Tag.TransitionFound.KnuckleRadius;
                    double flareRadius = objFindPart2Tag.TransitionFound.FlareRadius;
                    double flareThickness = objFindPart2Tag.TransitionFound.FlareThickness;
                    double coneThickness = objFindPart2Tag.TransitionFound.ConeThickness;
                    double overAllLength = objFindPart2Tag.TransitionFound.OverAllLength;

                    double r1 = largeEndID / 2 - knuckleRadius;
                    double r2 = smallEndID / 2 + flareRadius;
                    double s = r1 - r2;
                    double t = overAllLength;

                    double alpha, beta;
                    if (s > 0)
                    {
                        alpha = Math.Asin((knuckleRadius + flareRadius) / Math.Sqrt(s * s + t * t));
                        double phi = Math.Atan(s / t);
                        beta = alpha + phi;
                    }
                    else
                    {
                        alpha = Math.Acos((knuckleRadius + flareRadius) / Math.Sqrt(s * s + t * t));
                        double phi = Math.Atan(Math.Abs(s) / t);
                        beta = (Math.PI / 2) - alpha - phi;
                    }

                    double diameterat2s = smallEndID + 2 * (1 - Math.Cos(beta)) * (flareRadius + flareThickness);
                    double diameterat1s = largeEndID - 2 * (1 - Math.Cos(beta)) * knuckleRadius;
                    double z1 = objFindPart2Tag.TransitionFound.Z1;
                    double z = objFindPart2Tag.TransitionFound.Z2;

                    double zk = z1 + knuckleRadius * Math.Sin(beta);
                    double zf = z - (flareRadius + flareThickness) * Math.Sin(beta);
                    // The offset from txtOffsetL_L, not nozzleOffsetDatum, places the barrel along
                    // the transition here.
                    double offsetNos2 = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
                    // Index 2 measures offsetNos2 back from the Z2 end and index 3 forward from
                    // the Z1 end; both are then taken relative to zk and shifted by half the
                    // barrel so barrelEdgeFromZk reaches the barrel edge.
                    double barrelEdgeFromZk = ((RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 2) ?  z - offsetNos2 : z1 + offsetNos2)  - zk - barrelOD / 2;
                    // Linear interpolation of diameter along the straight cone between zk and zf;
                    // barrelEdgeFromZk = 0 gives the full difference at the knuckle end, and
                    // barrelEdgeFromZk = zf - zk gives zero at the flare end. zf equal to zk divides by zero.
                    double dinterpolated = (diameterat1s - diameterat2s) / (zf - zk) * (zf - zk - barrelEdgeFromZk);
                    double midD = 0.5 * diameterat2s + dinterpolated / 2;
                    double toeD = midD + coneThickness * Math.Cos(beta);

                    double value = (midD > 0) ? (barrelOD / (2 * midD)) : 2.0;
                    value = Math.Max(-1.0, Math.Min(1.0, value));
                    double angMid = Math.Asin(value);
                    pipeLengthShort = r0 - midD - flangeLength + midD * (1 - Math.Cos(angMid));

                    value = (toeD > 0) ? (barrelOD / (2 * toeD)) : 2.0;
                    value = Math.Max(-1.0, Math.Min(1.0, value));
                    double angToe = Math.Asin(value);
                    extProjectionShort = r0 - toeD + toeD * (1 - Math.Cos(angToe));
                }
            }
        }

        /// <summary>
        /// The drawing is redone before the online results notice is posted.
        /// </summary>
        public void NozzleDetailsWin_Shown(object sender, EventArgs e)
        {
            ClearAndRedrawingNozzleConfiguration2D();

            OnlineNozzleResultsNotice();
        }

        public void ClearAndRedrawingNozzleConfiguration2D()
        {
            // "SI" switches to millimetre values of the inch constants with zero decimals.
            // Otherwise the inch values are kept and shown with three decimals.
            if (uc2.ud.units == "SI")
            {
                txtDataFmt = "F0";
                objUnitStrings = new Common.UnitStrings(true);
                v_1 = Common.UnitsConverter.InchTomm(1);
                v_2 = Common.UnitsConverter.InchTomm(2);
                v_075 = Common.UnitsConverter.InchTomm(0.75);
                v_025 = Common.UnitsConverter.InchTomm(0.25);
                v_05 = Common.UnitsConverter.InchTomm(0.5);
            }
            else
            {
                txtDataFmt = "F3";
                objUnitStrings = new Common.UnitStrings(false);
                v_1 = 1;
                v_2 = 2;
                v_075 = 0.75;
                v_025 = 0.25;
                v_05 = 0.5;
            }

            userControl2D1.plotCanvas.Children.Clear();

            // The extremes are reversed (min large, max small), ready for min/max tracking of the
            // coordinates drawn next.
            xMin = 1000000;
            xMax = -1000000;
            yMin = 1000000;
            yMax = -1000000;

            // The canvas is cleared even when there is no types window, but nothing is drawn.
            if (RefToNozzleTypesWin != null)
            {
                NozzleWeldConfiguration2D(nozzleType);
            }
        }

        /// <summary>
        /// Loads tp, tn or RFthk from the text boxes of the active nozzle type. Types not listed,
        /// and Type 1, read nothing and leave earlier values in place.
        /// </summary>
        private void WeldSizing2UW16()
        {
            switch (nozzleType)
            {
                case "Type 2 Nozzle":
                    tp = Convert.ToDouble(txtType2PadThk_L.Text);
                    break;
                case "Type 4 Nozzle":
                    tp = Convert.ToDouble(txtType4PadThk_L.Text);
                    break;
                case "Type 8 Nozzle":
                    tp = Convert.ToDouble(txtType8PadThk_L.Text);
                    break;
                case "Type 9 Nozzle":
                    tn = Convert.ToDouble(txtType9BarrThk_L.Text);
                    break;
                case "Type 10 Nozzle":
                    tn = Convert.ToDouble(txtType10BarrThk_L.Text);
                    break;
                case "Type 11 Nozzle":
                    RFthk = Convert.ToDouble(txtType11RfThk_L.Text);
                    // tn is the pad-flange wall, half of OD minus ID. Example: OD 400 and ID 300
                    // give 50. tp is the flange thickness less the raised face.
                    tn = (Convert.ToDouble(txtType11PadFlgOD_L.Text) - Convert.ToDouble(txtType11PadFlgID_L.Text)) / 2;
                    tp = Convert.ToDouble(txtType11PadFlgThk_L.Text) - RFthk;
                    break;
                case "Type 12 Nozzle":
                    RFthk = Convert.ToDouble(txtType12RfThk_L.Text);
                    tn = (Convert.ToDouble(txtType12PadFlgOD_L.Text) - Convert.ToDouble(txtType12PadFlgID_L.Text)) / 2;
                    // Type 12 also subtracts ts from tp.
                    tp = Convert.ToDouble(txtType12PadFlgThk_L.Text) - RFthk - ts;
                    break;
                case "Type 1 Nozzle":

                    break;
            }

            if (RefToNozzleTypesWin != null)
            {
                // The weld size check runs only when the types window reference is set.
                UW16WeldSizeCheck();
            }
        }
    }
}
