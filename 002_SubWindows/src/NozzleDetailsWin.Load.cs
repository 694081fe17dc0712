/*
 * Sets up the nozzle details form when it loads. It first picks display formats and inch-based
 * constants for the active unit system, sets the language-dependent strings, and looks up the
 * flange dimension row for the chosen flange type and class. Then it reads pipe geometry from the
 * linked nozzle-types window and finds the thickness of the part the nozzle sits on, along with
 * the opening width d. It shows the panel for the current nozzle type and fills that panel's weld,
 * barrel and pad-flange fields from these values. A nozzle that is being reopened keeps its
 * earlier values or copies them from an earlier window instead. Weld sizing runs last, and
 * dontRunHandler stays raised while the fields are filled.
 */
using Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Load handler, run in a fixed order. Units come first, because every later ToString call
        /// uses txtDataFmt. Language comes next, because the hillside check may show
        /// nozzleLocatedOutside. The flange row must be read before the nozzle-type switch, because
        /// types 9 and 10 read columns from it. The shell thickness and d must be known before the
        /// per-type fields are seeded.
        /// </summary>
        public void NozzleDetailsWin_Load(object sender, EventArgs e)
        {
            // The results window is created here, ahead of the language step, because the English
            // branch passes it to Translate2English.
            frmNozzleResults = new NozzleResultsWin();
            offsetRL = Convert.ToDouble(uc2.ud.frmSetDatumWinData.txtOffsetDatum);

            // SI shows text fields with no decimals (F0) and pDataFmt with three. Imperial uses F3
            // and F1. Each v_ constant holds an inch dimension. Under SI it is converted to
            // millimetres, so for example v_2 becomes InchTomm(2.0) rather than 2.
            if (uc2.ud.units == "SI")
            {
                txtDataFmt = "F0";
                pDataFmt = "F3";
                objUnitStrings = new UnitStrings(true);
                v_1 = Common.UnitsConverter.InchTomm(1.0);
                v_2 = Common.UnitsConverter.InchTomm(2.0);
                v_075 = Common.UnitsConverter.InchTomm(0.75);
                v_025 = Common.UnitsConverter.InchTomm(0.25);
                v_05 = Common.UnitsConverter.InchTomm(0.5);
                v_0375 = Common.UnitsConverter.InchTomm(0.375);
                v_3_5 = Common.UnitsConverter.InchTomm(3.5);
                v_2_375 = Common.UnitsConverter.InchTomm(2.375);
            }
            else
            {
                // Imperial keeps the same constants as plain inch values, so later code can use v_
                // fields without checking units again.
                txtDataFmt = "F3";
                pDataFmt = "F1";
                objUnitStrings = new UnitStrings(false);
                v_1 = 1;
                v_2 = 2.0;
                v_075 = 0.75;
                v_025 = 0.25;
                v_05 = 0.5;
                v_0375 = 0.375;
                v_3_5 = 3.5;
                v_2_375 = 2.375;
            }

            // These four strings are the only texts set in both branches. nozzleLocatedOutside is
            // the message shown when a hillside nozzle on an ellipsoidal head runs past the rim.
            if (uc2.ud.isChineseUI)
            {
                MAWP = "最大允许工作压力";
                MAP = "最大允许压力";
                extPressure = "外压";
                nozzleLocatedOutside = "接管位置超出封头！";
            }
            else
            {
                // Only the English branch renames the context-menu items and hands both this form
                // and the results window to Translate2English.
                cntxtMnuStripUserDefinedMaterial.Items[0].Text = "Simply Material";
                cntxtMnuStripUserDefinedMaterial.Items[1].Text = "Full Material";
                objTranslate2English = new Translate2English(this);
                objTranslate2English = new Translate2English(frmNozzleResults);
                MAWP = "MAWP";
                MAP = "MAP";
                extPressure = "Ext. Prs.";
                nozzleLocatedOutside = "Nozzle located outside head!";
            }

            // Raised before any field is written. It is only lowered at the very end, after weld
            // sizing.
            dontRunHandler = true;

            PVPUtility.Units(uc2.ud.units, this);

            // The LoadResultsWin helper is created only when the PVP user interface is off. It
            // receives both this form and the results window.
            if (uc2.ud.isPVPUI == false)
            {
                objLoadResultsWin = new LoadResultsWin(this, frmNozzleResults);
            }

            // Custom Integral Forging always reads the "FVC 'F'/FCI 'E'" table. With "No Flange",
            // neither data nor row is assigned here, so both keep whatever they held before. A
            // flangeSizeIndex outside the table's rows throws from Rows[].
            if (flangeType == "Custom Integral Forging")
            {
                data = PVPUtility.flgDataTable("FVC 'F'/FCI 'E'", flangeClass, uc2.ds);
                row = data.Rows[flangeSizeIndex];
            }
            else if (flangeClass != "No Flange")
            {

                // Nozzle types 11 and 12 look up the Welding Neck table whatever flangeType says.
                // Every other flanged type uses its own table.
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked || RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {//Welding Neck
                    data = PVPUtility.flgDataTable("Welding Neck", flangeClass, uc2.ds);
                    row = data.Rows[flangeSizeIndex];

                }
                else
                {
                    data = PVPUtility.flgDataTable(flangeType, flangeClass, uc2.ds);
                    row = data.Rows[flangeSizeIndex];
                }
            }
            OD = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
            tn = Convert.ToDouble(RefToNozzleTypesWin.txtPipeNominalThk_L.Text);
            CA = Convert.ToDouble(RefToNozzleTypesWin.txtCorrosionAllowance_L.Text);
            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
            nozzleOffsetDatum = Convert.ToDouble(RefToNozzleTypesWin.txtOffsetL_L.Text);
            // dnic is the inside diameter after removing the wall and corrosion allowance from
            // both sides. For example, OD 10, tn 0.5 and CA 0.125 give 10 - 2*(0.625) = 8.75.
            dnic = OD - 2 * (tn + CA);

            // The datum index selects how the host part is found. Index 0 locates it by the
            // nozzle's offset along the vessel. Index 1 looks up the named component as a nozzle
            // flange. Any other index looks up the named component as a head, cover, cylinder or
            // transition.
            if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0)
            {
                InfoAttachedTo objInfoAttachedTo = new InfoAttachedTo(nozzleOffsetDatum, uc2);

                shellThk = objInfoAttachedTo.shellThk;

                // On a cone, a perpendicular nozzle cuts a wider opening, so d = dnic /
                // cos(alpha), with alpha taken as radians by Math.Cos. With alpha 0.5236 and dnic
                // 8.75, d is about 10.10. If neither a transition nor a cylinder is found,
                // shellThk and d keep their earlier values.
                if (objInfoAttachedTo.transitionFound != null)
                {
                    double alpha = objInfoAttachedTo.transitionFound.frmTransitionDimWin.alpha;
                    if (RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
                    {
                        d = dnic / (Math.Cos(alpha));
                    }
                    else
                    {
                        d = dnic;
                    }
                }
                else if (objInfoAttachedTo.cylinderFound != null)
                {
                    d = dnic;
                }

            }
            else if (RefToNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 1)
            {
                // When the nozzle sits on another nozzle, the host pipe's nominal wall thickness
                // stands in for the shell thickness, and the opening is the plain corroded
                // diameter.
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString());
                if (objFindPart2Tag.nozzleFlangeFound != null)
                {
                    shellThk = Convert.ToDouble(objFindPart2Tag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
                    d = dnic;
                }
            }
            else
            {
                // The component types are tested in a fixed order: ellipsoidal head, FD head,
                // blind flat head, welded cover, cylinder, then transition. The first one found
                // decides shellThk and d. If none is found, both stay unchanged.
                itemAttachedTo = RefToNozzleTypesWin.cmbComponentAttachedTo.SelectedItem.ToString();
                objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, itemAttachedTo);
                if (objFindPart2Tag.ellipsoidalHeadFound != null)
                {
                    shellThk = objFindPart2Tag.ellipsoidalHeadFound.Headthickness;          //To get head thickness ,replaced shellTk by head thickness

                    // The straight flange length comes from the head's own dimension; a
                    // hemispherical head has none. If neither dimension window exists, sfLen keeps
                    // its earlier value.
                    if (objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidalHeadDimensions != null)
                    {
                        sfLen = objFindPart2Tag.ellipsoidalHeadFound.Straightflangelength;
                    }
                    else if (objFindPart2Tag.ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                    {
                        sfLen = 0;
                    }

                    // a and b are the head's ellipse semi-axes, measured along X and Z. The
                    // hillside branch enlarges them in place, so any code reading a or b later
                    // sees the adjusted values.
                    a = objFindPart2Tag.ellipsoidalHeadFound.XLength;
                    b = objFindPart2Tag.ellipsoidalHeadFound.ZLength;
                    // For a hillside nozzle, d is the chord between the two opening edges on the
                    // ellipse y = sqrt(b² - (b/a·x)²). The edges sit at radial positions r0 ∓
                    // dnic/2. For example, adjusted a = 30, b = 15, r0 = 10 and dnic = 8.75 give
                    // xa 5.625 and xb 14.375, so y1 ≈ 14.734 and y2 ≈ 13.166. The chord is then
                    // sqrt(8.75² + 1.568²) ≈ 8.889.
                    if (RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        double N = dnic / 2;
                        double xa = r0 - N;
                        double xb = r0 + N;

                        // To press the limitation of offset, assume the thickness of cone being equal to shellThk
                        a += (0.5 * shellThk);
                        b += 0.5 * shellThk;

                        // A negative xa, where the inner edge lies past the head axis, still gives
                        // a real y1 because xa is squared.
                        y1 = Math.Sqrt(Math.Pow(b, 2) - Math.Pow(((b / a) * xa), 2));
                        // Only the outer edge is tested. A value of zero or less means xb is at or
                        // beyond the rim, and a tangent edge is rejected too. The method then
                        // returns before any panel is shown or any weld is sized.
                        if (Math.Pow(b, 2) - Math.Pow(((b / a) * xb), 2) <= 0)
                        {
                            MessageBox.Show(nozzleLocatedOutside);
                            return;
                        }
                        y2 = Math.Sqrt(Math.Pow(b, 2) - Math.Pow(((b / a) * xb), 2));

                        double x = xb - xa;
                        double y = y1 - y2;
                        double L = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
                        d = L;
                    }
                    else
                    {
                        d = dnic;
                    }
                }
                else if (objFindPart2Tag.FDHeadFound != null)
                {
                    shellThk = objFindPart2Tag.FDHeadFound.HeadMinThickness;             //To get head thickness ,replaced shellTk by head thickness
                    sfLen = objFindPart2Tag.FDHeadFound.StraightFlangeLength;
                    if (RefToNozzleTypesWin.rdNozzleHillSide.Checked)
                    {
                        // On a torispherical crown the opening is widened by the slope at the
                        // nozzle's radius. theta = asin(r0 / a) uses the mid-wall crown radius.
                        // For example, a = 100 and r0 = 50 give theta = 0.5236 and d = 8.75 /
                        // 0.866 ≈ 10.10.
                        a = objFindPart2Tag.FDHeadFound.CrownRadious;
                        a += 0.5 * shellThk;
                        theta = Math.Asin(r0 / a);
                        d = dnic / Math.Cos(theta);
                    }
                    else
                    {
                        d = dnic;
                    }

                }
                else if (objFindPart2Tag.appenix2BlindFound != null)
                {
                    // Flat heads, welded covers and cylinders have no slope, so d stays the
                    // corroded diameter and only the thickness source differs.
                    shellThk = objFindPart2Tag.appenix2BlindFound.FlatHeadThickness;
                    d = dnic;
                }
                else if (objFindPart2Tag.weldedCoverFound != null)
                {
                    shellThk = objFindPart2Tag.weldedCoverFound.HeadThk;
                    d = dnic;
                }
                else if (objFindPart2Tag.cylinderFound != null)
                {
                    shellThk = objFindPart2Tag.cylinderFound.shellThk;
                    d = dnic;
                }
                else if (objFindPart2Tag.TransitionFound != null)
                {
                    // This repeats the transition rule from the offset-datum branch, but here the
                    // cone's own thickness is used as shellThk.
                    shellThk = objFindPart2Tag.TransitionFound.ConeThickness;
                    double alpha = objFindPart2Tag.TransitionFound.frmTransitionDimWin.alpha;
                    if (RefToNozzleTypesWin.rdNozzlePerpendicular.Checked)
                    {
                        d = dnic / (Math.Cos(alpha));
                    }
                    else
                    {
                        d = dnic;
                    }
                }
            }

            // Every panel is hidden first, then only the one whose label matches nozzleType is
            // shown. A label matching no case leaves all panels hidden and currentShowDim
            // unchanged.
            HideAllpnlNozzleTypes();


            switch (nozzleType)
            {
                case "Type 1 Nozzle":
                    pnlNozzleType1.Visible = true;
                    // This guard recurs through the switch. Defaults are seeded only for a nozzle
                    // that is not hit-tested and has no earlier details window. Otherwise the text
                    // fields keep the values already in them.
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                    {
                        txtType1LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                    }
                    currentShowDim = chType1ShowDimension.Checked;

                    break;
                case "Type 2 Nozzle":
                    pnlNozzleType2.Visible = true;
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                    {
                        // The upper groove weld and the outer fillet both copy the pad thickness
                        // text as typed. The lower groove weld matches the host wall.
                        txtType2UpperGrooveWeld_L.Text = txtType2PadThk_L.Text;
                        txtType2LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType2OuterFillet_L.Text = txtType2PadThk_L.Text;
                    }
                    currentShowDim = chType2ShowDimension.Checked;

                    break;
                case "Type 3 Nozzle":
                    pnlNozzleType3.Visible = true;
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                    {
                        txtType3LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                    }
                    currentShowDim = chType3ShowDimension.Checked;

                    break;
                case "Type 4 Nozzle":
                    pnlNozzleType4.Visible = true;
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                    {
                        txtType4UpperGrooveWeld_L.Text = txtType4PadThk_L.Text;
                        txtType4LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType4OuterFillet_L.Text = txtType4PadThk_L.Text;
                    }
                    currentShowDim = chType4ShowDimension.Checked;

                    break;
                case "Type 5 Nozzle":
                    pnlNozzleType5.Visible = true;
                    currentShowDim = chType5ShowDimension.Checked;
                    break;
                case "Type 6 Nozzle":
                    pnlNozzleType6.Visible = true;
                    if (Convert.ToDouble(txtType6HubDiameter_L.Text) == 0 || (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null))
                    {
                        // The hub diameter is OD + 2·tn. The larger hub thickness is shellThk +
                        // tn·tan(30°). For example, shellThk 0.5 and tn 0.5 give 0.5 + 0.289 =
                        // 0.789. The inner fillet is 0.5·shellThk and the groove weld is
                        // 0.7·shellThk, and the matching labels show the same two numbers.
                        txtType6HubDiameter_L.Text = (Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text) + (2 * tn)).ToString(txtDataFmt);
                        txtType6HubLargerThk_L.Text = (shellThk + tn * Math.Tan(Math.PI / 6)).ToString(txtDataFmt);
                        txtType6HubSmallThk_L.Text = shellThk.ToString(txtDataFmt);
                        txtType6InnerFillet_L.Text = (0.5 * shellThk).ToString(txtDataFmt);
                        txtType6NozzleGrooveWeld_L.Text = (0.7 * shellThk).ToString(txtDataFmt);
                        lbType6InnerFillet_L.Text = (0.5 * shellThk).ToString(txtDataFmt);
                        lbType6Groove_L.Text = (0.7 * shellThk).ToString(txtDataFmt);

                    }
                    currentShowDim = chType6ShowDimension.Checked;

                    break;
                case "Type 7 Nozzle":
                    pnlNozzleType7.Visible = true;
                    currentShowDim = chType7ShowDimension.Checked;
                    break;
                case "Type 8 Nozzle":
                    pnlNozzleType8.Visible = true;
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                    {
                        txtType8OuterFillet_L.Text = txtType8PadThk_L.Text;
                    }
                    currentShowDim = chType8ShowDimension.Checked;

                    break;

                case "Type 9 Nozzle":
                    pnlNozzleType9.Visible = true;

                    // This check tests only hitTested, so a new nozzle with an earlier details
                    // window still gets the pipe's nominal thickness here. Later branches may
                    // overwrite it.
                    if (!uc2.hitTested) txtType9BarrThk_L.Text = RefToNozzleTypesWin.txtPipeNominalThk_L.Text;

                    // These integral-forging flange types take the barrel geometry from the flange
                    // table row. Here row is read without a null check, so it must have been set
                    // by the lookup above.
                    if (flangeType == "HB" || flangeType == "FVC 'F'/FCI 'E'" || flangeType == "FVC 'F1'/FCI 'I1'" || flangeType == "FVC 'F2'/FCI 'I2'" || flangeType == "FVC 'F3'/FCI 'I3'" || flangeType == "Custom Integral Forging")
                    {
                        flangeLength = (double)row["Flange Thickness"]; // Flange Thickness == Flange Length
                        boreDiameter = (double)row["Bore"];
                        nutReliefDia = (double)row["Nut Relief Dia"];
                        nutReliefLength = (double)row["Nut Relief Length"];
                        barrelOD = (double)row["Barrel OD"];
                        // The table values are in inches, so under SI each one is converted before
                        // it is used or shown.
                        if (uc2.ud.units == "SI")
                        {
                            flangeLength = Common.UnitsConverter.InchTomm(flangeLength);
                            boreDiameter = Common.UnitsConverter.InchTomm(boreDiameter);
                            nutReliefDia = Common.UnitsConverter.InchTomm(nutReliefDia);
                            nutReliefLength = Common.UnitsConverter.InchTomm(nutReliefLength);
                            barrelOD = Common.UnitsConverter.InchTomm(barrelOD);
                        }
                        // Because && binds tighter than ||, the thickness is recomputed for a
                        // fresh nozzle or for any forging other than Custom Integral Forging. It
                        // is half the wall between barrel OD and bore, so a barrel OD of 6 and a
                        // bore of 4 give 1.
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null || flangeType != "Custom Integral Forging")
                            txtType9BarrThk_L.Text = ((barrelOD - boreDiameter) / 2).ToString(txtDataFmt); // to automatically calculate barrel thickness
                        // When an ASME 16X flange window exists and its forging excludes the
                        // flange, the flange lengths are zeroed. This happens before the
                        // projection is worked out, so they drop out of the barrel length.
                        if ((frmASME16XFlangeWin != null && frmASME16XFlangeWin.chForgingIncludesFlg.Checked == false))
                        {
                            flangeThickness = 0;
                            flangeLength = 0;
                            raisedFaceHeight = 0;
                        }

                        // extProjectionShort is read right after this call, so the call has to
                        // come after the flange and nut-relief sizes are settled.
                        ExtProjectionChardLength();
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                        {
                            // Barrel length = projection − flange length − nut-relief length −
                            // half the step from nut relief to barrel OD. For example, 12 − 3 − 1
                            // − (6 − 5)/2 = 7.5.
                            txtType9BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt);
                        }

                        // Only Custom Integral Forging leaves the barrel fields editable. It
                        // replaces the computed values with the tested nozzle's or the earlier
                        // window's, if either applies.
                        if (flangeType == "Custom Integral Forging")
                        {
                            txtType9BarrThk_L.ReadOnly = false;
                            txtType9BarrLen_L.ReadOnly = false;

                            if (uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                            {
                                txtType9BarrThk_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType9BarrThk_L.Text;
                                txtType9BarrLen_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType9BarrLen_L.Text;
                            }
                            else if (RefToNozzleTypesWin.RefToNozzleDetailsWin != null)
                            {
                                txtType9BarrThk_L.Text = RefToNozzleTypesWin.RefToNozzleDetailsWin.txtType9BarrThk_L.Text;
                                txtType9BarrLen_L.Text = RefToNozzleTypesWin.RefToNozzleDetailsWin.txtType9BarrLen_L.Text;
                            }
                        }
                        else
                        {
                            // For the standard forgings the barrel fields are read-only, and the
                            // length is recomputed whether or not the nozzle is being reopened.
                            txtType9BarrThk_L.ReadOnly = true;
                            txtType9BarrLen_L.ReadOnly = true;
                            txtType9BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt);
                        }
                    }
                    else
                    {
                        // For other flanges the barrel starts as plain pipe, with its thickness
                        // equal to tn. row is null when no flange row was ever loaded, and then
                        // the flange sizes keep their earlier values.
                        txtType9BarrThk_L.ReadOnly = false;
                        txtType9BarrLen_L.ReadOnly = false;

                        double barThk = tn;
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null) txtType9BarrThk_L.Text = barThk.ToString(txtDataFmt);
                        txtType9LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);

                        currentShowDim = chType9ShowDimension.Checked;

                        if (row != null)
                        {
                            flangeThickness = (double)row["Flange Thickness"]; // Flange Thickness == Flange Length
                            flangeLength = (double)row["Flange Length"];
                            flangeOD = (double)row["Flange OD"];
                            raisedFaceOD = (double)row["Raised Face Dia"];
                            hubDiameter = (double)row["Hub Dia"];
                            // Type 9 sets the hub top to the same Hub Dia column for every flange
                            // type. Type 10 reads Hub Dia Top for Welding Neck.
                            hubDiameterTop = (double)row["Hub Dia"];
                            boltCircleDiameter = (double)row["Bolt Circle"];
                            boreDiameter = (double)row["Bore"];
                            holeNumber = Convert.ToInt32(row["Num Bolt Holes"]);
                            holeDiameter = (double)row["Bolt Hole Dia"];
                            if (uc2.ud.units == "SI")
                            {
                                flangeThickness = Common.UnitsConverter.InchTomm(flangeThickness);
                                flangeLength = Common.UnitsConverter.InchTomm(flangeLength);
                                flangeOD = Common.UnitsConverter.InchTomm(flangeOD);
                                raisedFaceOD = Common.UnitsConverter.InchTomm(raisedFaceOD);
                                hubDiameter = Common.UnitsConverter.InchTomm(hubDiameter);
                                hubDiameterTop = Common.UnitsConverter.InchTomm(hubDiameterTop);
                                boltCircleDiameter = Common.UnitsConverter.InchTomm(boltCircleDiameter);
                                boreDiameter = Common.UnitsConverter.InchTomm(boreDiameter);
                                holeDiameter = Common.UnitsConverter.InchTomm(holeDiameter);
                            }
                        }

                        // The nut relief is taken as the pipe OD with zero length. Since barThk
                        // equals tn here, barrelOD equals the OD as well, and the barrel length
                        // reduces to projection minus flange length.
                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        barrelOD = nutReliefDia + 2 * (barThk - tn);
                        nutReliefLength = 0;


                        // Choosing no flange zeroes the flange dimensions, so the barrel runs the
                        // full projection.
                        if (frmASME16XFlangeWin != null && frmASME16XFlangeWin.rdNoFlg.Checked == true)
                        {
                            flangeThickness = 0;
                            flangeLength = 0;
                            raisedFaceHeight = 0;
                        }

                        ExtProjectionChardLength();
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null) txtType9BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt);   // to automatically calculate barrel length

                        // When a nozzle is reopened, a copy helper loads the type 9 fields from
                        // the hit-tested nozzle's window, or else from the earlier details window.
                        // This overrides the defaults just computed.
                        if (uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType9(this, uc2.testedNozzle.frmNozzleDetailsWin);
                        }
                        else if (RefToNozzleTypesWin.RefToNozzleDetailsWin != null)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType9(this, RefToNozzleTypesWin.RefToNozzleDetailsWin);
                        }


                    }

                    // If the hit-tested nozzle has type 10 selected, its type 10 barrel thickness
                    // and length overwrite any type 9 values set above.
                    if (uc2.testedNozzle != null && uc2.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                    {// after assigning to new flange
                        txtType9BarrThk_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType10BarrThk_L.Text;
                        txtType9BarrLen_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType10BarrLen_L.Text;
                    }

                    break;
                // Type 10 follows the same steps as type 9. Here the lower groove weld and
                // currentShowDim are set before the flange branch for every flange.
                case "Type 10 Nozzle":
                    if (!uc2.hitTested)
                        txtType10BarrThk_L.Text = RefToNozzleTypesWin.txtPipeNominalThk_L.Text;

                    pnlNozzleType10.Visible = true;
                    txtType10LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                    currentShowDim = chType10ShowDimension.Checked;

                    if (flangeType == "HB" || flangeType == "FVC 'F'/FCI 'E'" || flangeType == "FVC 'F1'/FCI 'I1'" || flangeType == "FVC 'F2'/FCI 'I2'" || flangeType == "FVC 'F3'/FCI 'I3'" || flangeType == "Custom Integral Forging")
                    {
                        flangeLength = (double)row["Flange Thickness"]; // Flange Thickness == Flange Length
                        boreDiameter = (double)row["Bore"];
                        nutReliefDia = (double)row["Nut Relief Dia"];
                        nutReliefLength = (double)row["Nut Relief Length"];
                        barrelOD = (double)row["Barrel OD"];
                        if (uc2.ud.units == "SI")
                        {
                            flangeLength = Common.UnitsConverter.InchTomm(flangeLength);
                            boreDiameter = Common.UnitsConverter.InchTomm(boreDiameter);
                            nutReliefDia = Common.UnitsConverter.InchTomm(nutReliefDia);
                            nutReliefLength = Common.UnitsConverter.InchTomm(nutReliefLength);
                            barrelOD = Common.UnitsConverter.InchTomm(barrelOD);
                        }

                        // The same precedence rule as type 9 applies: the table thickness wins for
                        // a fresh nozzle or for any standard forging.
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null || flangeType != "Custom Integral Forging")
                            txtType10BarrThk_L.Text = ((barrelOD - boreDiameter) / 2).ToString(txtDataFmt); // to automatically calculate barrel thickness
                        if ((frmASME16XFlangeWin != null && frmASME16XFlangeWin.chForgingIncludesFlg.Checked == false))
                        {
                            flangeThickness = 0;
                            flangeLength = 0;
                            raisedFaceHeight = 0;
                        }
                        ExtProjectionChardLength();
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null) txtType10BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt); // to automatically calculate barrel length

                        if (flangeType == "Custom Integral Forging")
                        {
                            txtType10BarrThk_L.ReadOnly = false;
                            txtType10BarrLen_L.ReadOnly = false;

                            if (uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                            {
                                txtType10BarrThk_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType10BarrThk_L.Text;
                                txtType10BarrLen_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType10BarrLen_L.Text;
                            }
                            else if (RefToNozzleTypesWin.RefToNozzleDetailsWin != null)
                            {
                                txtType10BarrThk_L.Text = RefToNozzleTypesWin.RefToNozzleDetailsWin.txtType10BarrThk_L.Text;
                                txtType10BarrLen_L.Text = RefToNozzleTypesWin.RefToNozzleDetailsWin.txtType10BarrLen_L.Text;
                            }

                        }
                        else
                        {
                            txtType10BarrThk_L.ReadOnly = true;
                            txtType10BarrLen_L.ReadOnly = true;
                            txtType10BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt);
                        }
                    }
                    else
                    {
                        txtType10BarrThk_L.ReadOnly = false;
                        txtType10BarrLen_L.ReadOnly = false;

                        double barThk = tn;
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null) txtType10BarrThk_L.Text = barThk.ToString(txtDataFmt);
                        txtType10LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        currentShowDim = chType10ShowDimension.Checked;


                        if (row != null)
                        {
                            flangeThickness = (double)row["Flange Thickness"]; // Flange Thickness == Flange Length
                            flangeLength = (double)row["Flange Length"];
                            flangeOD = (double)row["Flange OD"];
                            raisedFaceOD = (double)row["Raised Face Dia"];
                            hubDiameter = (double)row["Hub Dia"];
                            // Only Welding Neck has a separate hub top diameter. For other types
                            // the top matches the hub diameter.
                            if (flangeType != "Welding Neck")
                            {
                                hubDiameterTop = hubDiameter;
                            }
                            else
                            {
                                hubDiameterTop = (double)row["Hub Dia Top"];
                            }
                            boltCircleDiameter = (double)row["Bolt Circle"];
                            boreDiameter = (double)row["Bore"];
                            holeNumber = Convert.ToInt32(row["Num Bolt Holes"]);
                            holeDiameter = (double)row["Bolt Hole Dia"];
                            if (uc2.ud.units == "SI")
                            {
                                flangeThickness = Common.UnitsConverter.InchTomm(flangeThickness);
                                flangeLength = Common.UnitsConverter.InchTomm(flangeLength);
                                flangeOD = Common.UnitsConverter.InchTomm(flangeOD);
                                raisedFaceOD = Common.UnitsConverter.InchTomm(raisedFaceOD);
                                hubDiameter = Common.UnitsConverter.InchTomm(hubDiameter);
                                hubDiameterTop = Common.UnitsConverter.InchTomm(hubDiameterTop);
                                boltCircleDiameter = Common.UnitsConverter.InchTomm(boltCircleDiameter);
                                boreDiameter = Common.UnitsConverter.InchTomm(boreDiameter);
                                holeDiameter = Common.UnitsConverter.InchTomm(holeDiameter);
                            }
                        }


                        nutReliefDia = Convert.ToDouble(RefToNozzleTypesWin.txtPipeOD_L.Text);
                        // Unlike type 9, the barrel OD uses the thickness already in the text
                        // field. For example, a thickness of 0.75 with tn 0.5 gives OD + 0.5, and
                        // the step (barrelOD − OD)/2 = 0.25 then shortens the barrel. That field
                        // must hold a valid number here.
                        barrelOD = nutReliefDia + 2 * (Convert.ToDouble(txtType10BarrThk_L.Text) - tn);
                        nutReliefLength = 0;

                        if (frmASME16XFlangeWin != null && frmASME16XFlangeWin.rdNoFlg.Checked == true)
                        {
                            flangeThickness = 0;
                            flangeLength = 0;
                            raisedFaceHeight = 0;
                        }

                        ExtProjectionChardLength();
                        if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null) txtType10BarrLen_L.Text = (extProjectionShort - flangeLength - nutReliefLength - (barrelOD - nutReliefDia) / 2).ToString(txtDataFmt);   // to automatically calculate barrel length

                        if (uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType10(this, uc2.testedNozzle.frmNozzleDetailsWin);
                        }
                        else if (RefToNozzleTypesWin.RefToNozzleDetailsWin != null)
                        {
                            CopyNozzleDetailsWin.CopyNozzleType10(this, RefToNozzleTypesWin.RefToNozzleDetailsWin);
                        }

                    }

                    // If the hit-tested nozzle has type 9 selected, its type 9 barrel values carry
                    // over to type 10.
                    if (uc2.testedNozzle != null && uc2.testedNozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
                    {// after assigning to new flange
                        txtType10BarrThk_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType9BarrThk_L.Text;
                        txtType10BarrLen_L.Text = uc2.testedNozzle.frmNozzleDetailsWin.txtType9BarrLen_L.Text;
                    }

                    break;
                case "Type 11 Nozzle":
                    pnlNozzleType11.Visible = true;

                    // Type 11 also reseeds when the pad flange has changed. That flag is cleared
                    // afterwards, so the next load does not reseed the fields. Setting a
                    // NumericUpDown Value outside its Minimum and Maximum throws.
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null || RefToNozzleTypesWin.isPadFlangeChanged)
                    {
                        txtType11PadFlgOD_L.Text = RefToNozzleTypesWin.txtPipeOD_L.Text;
                        numType11DwnBoltNo.Value = studPadBoltNumber;

                        txtType11LowerFillet_L.Text = shellThk.ToString(txtDataFmt);

                        // Under SI, studPadNomSize itself is replaced with its millimetre value.
                        // The other stud-pad sizes are converted only into their text fields.
                        if (uc2.ud.units == "SI")
                        {
                            studPadNomSize = Common.UnitsConverter.InchTomm(studPadNomSize);
                            txtType11PadFlgID_L.Text = studPadNomSize.ToString(txtDataFmt);

                            txtType11PadFlgThk_L.Text = Common.UnitsConverter.InchTomm(studPadThk).ToString(txtDataFmt);
                            txtType11RfThk_L.Text = Common.UnitsConverter.InchTomm(studPadRfThk).ToString(txtDataFmt);
                            txtType11RfOD_L.Text = Common.UnitsConverter.InchTomm(studPadRfOD).ToString(txtDataFmt);
                            // The shell opening is the pad's nominal size plus 2.5 host walls. For
                            // example, 4 + 2.5·0.5 = 5.25.
                            txtType11ShellOpening_L.Text = (studPadNomSize + 2.5 * shellThk).ToString(txtDataFmt);
                            txtType11BDC_L.Text = Common.UnitsConverter.InchTomm(studPadBDC).ToString(txtDataFmt);
                            txtType11TapeDepth_L.Text = Common.UnitsConverter.InchTomm(studPadTapedHoleDepth).ToString(txtDataFmt);
                            txtType11BoltSize_L.Text = Common.UnitsConverter.InchTomm(studPadBoltSize).ToString(txtDataFmt);
                        }
                        else
                        {
                            txtType11PadFlgID_L.Text = studPadNomSize.ToString(txtDataFmt);

                            txtType11PadFlgThk_L.Text = studPadThk.ToString(txtDataFmt);
                            txtType11RfThk_L.Text = studPadRfThk.ToString(txtDataFmt);
                            txtType11RfOD_L.Text = studPadRfOD.ToString(txtDataFmt);
                            txtType11ShellOpening_L.Text = (studPadNomSize + 2.5 * shellThk).ToString(txtDataFmt);
                            txtType11BDC_L.Text = studPadBDC.ToString(txtDataFmt);
                            txtType11TapeDepth_L.Text = studPadTapedHoleDepth.ToString(txtDataFmt);
                            txtType11BoltSize_L.Text = studPadBoltSize.ToString(txtDataFmt);
                        }

                        RefToNozzleTypesWin.isPadFlangeChanged = false;
                    }
                    currentShowDim = chType11ShowDimension.Checked;

                    break;

                case "Type 12 Nozzle":
                    pnlNozzleType12.Visible = true;

                    // Type 12 seeds the same pad-flange fields as type 11 but has no shell
                    // opening. It sets a lower groove weld in place of a lower fillet, and it also
                    // clears the pad-change flag.
                    if (!uc2.hitTested && RefToNozzleTypesWin.RefToNozzleDetailsWin == null || RefToNozzleTypesWin.isPadFlangeChanged)
                    {
                        txtType12PadFlgOD_L.Text = RefToNozzleTypesWin.txtPipeOD_L.Text;
                        numType12DwnBoltNo.Value = studPadBoltNumber;

                        txtType12LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);

                        if (uc2.ud.units == "SI")
                        {
                            studPadNomSize = Common.UnitsConverter.InchTomm(studPadNomSize);
                            txtType12PadFlgID_L.Text = studPadNomSize.ToString(txtDataFmt);

                            txtType12PadFlgThk_L.Text = Common.UnitsConverter.InchTomm(studPadThk).ToString(txtDataFmt);
                            txtType12RfThk_L.Text = Common.UnitsConverter.InchTomm(studPadRfThk).ToString(txtDataFmt);
                            txtType12RfOD_L.Text = Common.UnitsConverter.InchTomm(studPadRfOD).ToString(txtDataFmt);
                            txtType12BDC_L.Text = Common.UnitsConverter.InchTomm(studPadBDC).ToString(txtDataFmt);
                            txtType12TapeDepth_L.Text = Common.UnitsConverter.InchTomm(studPadTapedHoleDepth).ToString(txtDataFmt);
                            txtType12BoltSize_L.Text = Common.UnitsConverter.InchTomm(studPadBoltSize).ToString(txtDataFmt);
                        }
                        else
                        {
                            txtType12PadFlgID_L.Text = studPadNomSize.ToString(txtDataFmt);

                            txtType12PadFlgThk_L.Text = studPadThk.ToString(txtDataFmt);
                            txtType12RfThk_L.Text = studPadRfThk.ToString(txtDataFmt);
                            txtType12RfOD_L.Text = studPadRfOD.ToString(txtDataFmt);
                            txtType12BDC_L.Text = studPadBDC.ToString(txtDataFmt);
                            txtType12TapeDepth_L.Text = studPadTapedHoleDepth.ToString(txtDataFmt);
                            txtType12BoltSize_L.Text = studPadBoltSize.ToString(txtDataFmt);
                        }

                        RefToNozzleTypesWin.isPadFlangeChanged = false;

                    }

                    currentShowDim = chType12ShowDimension.Checked;

                    break;
            }

            // Weld sizing and weld-type layout run after the panel fields are filled. They run for
            // every nozzle type, because they come after the switch.
            WeldSizing2UW16();
            WinFormSetting2WeldType();

            // Lowered only at the end, so the bulk filling above is done with the flag raised.
            dontRunHandler = false;
        }
    }
}
