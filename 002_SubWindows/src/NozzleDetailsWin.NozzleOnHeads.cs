/*
 * Turns a nozzle's position on a vessel head into geometry on a NozzleASME object: pipe length,
 * flange face to center distance, local shell diameter and thickness, pad sizes, angles and which
 * head it sits on. Each head kind has its own routine: ellipsoidal or hemispherical, flanged and
 * dished, blind flange and welded cover. Each routine reads the nozzle distance and angle from a
 * nozzle-types window and pad sizes from this form's text boxes. When IsNozzleOnNozzle is set,
 * distance, angle and offset come from the parent nozzle's window. The routines share form fields
 * such as a, b, r0, theta, phai and pipeLength as scratch values, so each call overwrites what the
 * last one left; a details button toggles a results window beside this form.
 */
namespace SubWindows {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Common;
    
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {
        //Find Stud_Pad parameters(Focus on hemispherical heads).
        private void NozzleOnEllipsoidalHead(Ellipsoid  ellipsoidalHeadFound,NozzleASME nozzleFlange,string nozzleOrianType,double barrelOD, double pipeLength)
        {
            // YLength and ZLength serve as semi-axes a and b of the head profile for the radial
            // formulas; the stud pad, hillside and perpendicular steps use XLength and ZLength
            // instead.
            a = ellipsoidalHeadFound.YLength;
            b = ellipsoidalHeadFound.ZLength;

            if (IsNozzleOnNozzle) { r0 = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text); }
            else { r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text); }
            sfLength = ellipsoidalHeadFound.Straightflangelength;
            // For a nozzle on a nozzle, shellThk keeps whatever value the field already holds
            // instead of taking the head thickness.
            if (!IsNozzleOnNozzle) { shellThk  = ellipsoidalHeadFound.Headthickness; }
            nozzleFlange.R0 = r0;
            nozzleFlange.sfLength = sfLength;
            //save r0 information to nozzleFlange.
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleFlange.HasPad = true;
                //have to belong to shell.
                nozzleFlange.a = a + shellThk;
                nozzleFlange.c = b + shellThk;
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
                {
                    // Pad thickness and width come from the text boxes of the checked pad type,
                    // tested in the order 2, 4, 8, so at most one set is stored.
                    nozzleFlange.PadThk = Convert.ToDouble(txtType2PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType4PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType8PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                }
            }
            // CurrentShellThickness is the head's own thickness here even for a nozzle on a
            // nozzle, where shellThk may hold another value.
            nozzleFlange.CurrentShellThickness = ellipsoidalHeadFound.Headthickness;//Used to evaluate the Mx and My load.
            nozzleFlange.NozzleOffsetDatum = ellipsoidalHeadFound.existingEllipsoidalElevation;

            if (IsNozzleOnNozzle) { nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtAngle.Text); }
            else { nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);} 

            // Handles a radial nozzle on the head axis. With r0 = 0, theta0 = acos(0) = π/2, and
            // tan(π/2) is about 1.6e16 in double arithmetic. Theta and phai therefore both come
            // out just under π/2, so the nozzle stands normal to the crown.
            if (r0 == 0 && nozzleOrianType == "rdNozzleRadial")
            {
                theta0 = Math.Acos(r0 / a);
                theta = Math.Atan((b / a) * Math.Tan(theta0));
                phai = Math.Atan(Math.Tan(theta) * Math.Pow((a / b), 2));
                nozzleFlange.Phai = phai;
                nozzleFlange.Theta = theta;
                
                // ratio is XLength/ZLength, and y0 is half the head's chord at the barrel's outer
                // edge. Example: XLength 1000 and ZLength 500 give ratio 2; with r0 0 and barrelOD
                // 200, (0 + 100)/2 = 50, y0 = sqrt(250000 − 2500) ≈ 497.5 and CurrentShellID ≈
                // 995. A negative radicand gives NaN.
                ratio = ellipsoidalHeadFound.XLength / ellipsoidalHeadFound.ZLength;
                y0 = Math.Sqrt(Math.Pow(ellipsoidalHeadFound.ZLength, 2) - Math.Pow((r0 + 0.5 * barrelOD) / ratio, 2));
                nozzleFlange.CurrentShellID = 2 * y0;
                if (IsNozzleOnNozzle) { nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text); }
                // nozzleOffsetDatum is the form field. Outside the nozzle-on-nozzle case it is
                // used with the value it already holds, and the straight flange length is
                // subtracted from it.
                nozzleFlange.FlangeFaceToCenter = nozzleOffsetDatum - ellipsoidalHeadFound.Straightflangelength;
                // Pipe length is what is left after the flange. For a nozzle on a nozzle it is the
                // distance minus half the parent pipe OD minus this flange's length. Otherwise it
                // is flange-face-to-center minus half of CurrentShellID minus flange length.
                if (IsNozzleOnNozzle) { pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;}
                else { pipeLength = nozzleFlange.FlangeFaceToCenter - nozzleFlange.CurrentShellID / 2 - nozzleFlange.FlangeLength; }
                nozzleFlange.PipeLength = pipeLength;
                // Type 11 stud pad: gamma is the half angle the pad spans on a sphere of radius
                // 1.8 × (XLength + shellThk), and adjust is that arc's sag at the pad edge.
                // Example: XLength 1000, shellThk 10, pad OD 200 gives 200/3636 ≈ 0.055, gamma ≈
                // 0.055 rad, 1 − cos ≈ 0.00151, adjust ≈ 1818 × 0.00151 ≈ 2.74.
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    studPadOD = Convert.ToDouble(txtType11PadFlgOD_L.Text);
                    gamma = Math.Atan(studPadOD/(3.6 * (ellipsoidalHeadFound.XLength + shellThk)));
                    adjust = 1.8 * (ellipsoidalHeadFound.XLength + shellThk) * (1 - Math.Cos(gamma));
                    // When the head has a hemispherical dimension window, gamma and adjust are
                    // recomputed with radius XLength + shellThk itself rather than 1.8 times it.
                    if(ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                    {
                        gamma = Math.Atan(studPadOD / (2 * (ellipsoidalHeadFound.XLength + shellThk)));
                        adjust = (ellipsoidalHeadFound.XLength + shellThk) * (1 - Math.Cos(gamma));
                    }
                    // The flange face sits at crown depth b plus pad and shell thickness, less the
                    // sag. studPadThk is a form field not assigned in this method. PipeLength gets
                    // 0.000001, a near-zero positive length.
                    nozzleFlange.FlangeFaceToCenter = b + studPadThk + shellThk - adjust;
                    nozzleFlange.PipeLength = 0.000001;
                    nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    // Type 12 repeats the type 11 steps using XLength alone, and leaves shellThk
                    // out of the flange face distance.
                    studPadOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                    gamma = Math.Atan(studPadOD / (3.6 * ellipsoidalHeadFound.XLength));
                    adjust = 1.8 * ellipsoidalHeadFound.XLength * (1 - Math.Cos(gamma));
                    if (ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                    {
                        gamma = Math.Atan(studPadOD / (2 * ellipsoidalHeadFound.XLength));
                        adjust = ellipsoidalHeadFound.XLength * (1 - Math.Cos(gamma));
                    }
                    nozzleFlange.FlangeFaceToCenter = b + studPadThk - adjust;
                    nozzleFlange.PipeLength = 0.000001;
                    nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                }
            }
            else if (nozzleOrianType == "rdNozzleRadial")
            {
                // For an off-axis radial nozzle, a NozOnEllipseHead built from the head and r0
                // supplies the phai and theta used below.
                NozOnEllipseHead uc = new NozOnEllipseHead(ellipsoidalHeadFound, r0);

                phai = uc.phai;
                theta = uc.theta;
                nozzleFlange.Phai = phai;
                nozzleFlange.Theta = theta;
                if (IsNozzleOnNozzle)
                {
                    pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;
                    nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                }
                nozzleFlange.PipeLength = pipeLength;
                // Dividing by sin(phai) turns the axial offset into a length along the tilted
                // nozzle. As phai nears π/2 the divisor nears 1; phai of zero would make the
                // result infinite.
                nozzleFlange.FlangeFaceToCenter = (nozzleOffsetDatum - ellipsoidalHeadFound.Straightflangelength) / Math.Sin(phai);
                // Local shell diameter is twice r0·tan(theta)/sin(phai), the same quantity the
                // stud pad distances below start from.
                nozzleFlange.CurrentShellID = 2 * r0 * Math.Tan(theta) / Math.Sin(phai);
                // Types 11 and 12 apply the same sag correction as the on-axis case. They start
                // from r0·tan(theta)/sin(phai) instead of b, and only type 11 adds shellThk.
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    studPadOD = Convert.ToDouble(txtType11PadFlgOD_L.Text);

                    gamma = Math.Atan(studPadOD / (3.6 * (ellipsoidalHeadFound.XLength + shellThk)));
                    adjust = 1.8 * (ellipsoidalHeadFound.XLength + shellThk) * (1 - Math.Cos(gamma));
                    if (ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                    {
                        gamma = Math.Atan(studPadOD / (2 * (ellipsoidalHeadFound.XLength + shellThk)));
                        adjust = (ellipsoidalHeadFound.XLength + shellThk) * (1 - Math.Cos(gamma));
                    }

                    nozzleFlange.FlangeFaceToCenter = r0 * Math.Tan(theta) / Math.Sin(phai) + shellThk + studPadThk - adjust;
                    nozzleFlange.PipeLength = 0.000001;
                    nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType11TapeDepth_L.Text);
                }
                if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    studPadOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                    gamma = Math.Atan(studPadOD / (3.6 * ellipsoidalHeadFound.XLength));
                    adjust = 1.8 * ellipsoidalHeadFound.XLength * (1 - Math.Cos(gamma));
                    if (ellipsoidalHeadFound.frmHemiHeadDimWin != null)
                    {
                        gamma = Math.Atan(studPadOD / (2 * ellipsoidalHeadFound.XLength));
                        adjust = ellipsoidalHeadFound.XLength * (1 - Math.Cos(gamma));
                    }
                    nozzleFlange.FlangeFaceToCenter = r0 * Math.Tan(theta) / Math.Sin(phai) + studPadThk - adjust;
                    nozzleFlange.PipeLength = 0.000001;
                    nozzleFlange.FlangeHoleDepth = Convert.ToDouble(txtType12TapeDepth_L.Text);
                }
            }
            else if (nozzleOrianType == "rdNozzleHillSide")
            {
                // A hillside nozzle uses the same chord-at-barrel-edge calculation as the on-axis
                // case. pipeLength is the passed-in parameter unless this is a nozzle on a nozzle.
                ratio = ellipsoidalHeadFound.XLength / ellipsoidalHeadFound.ZLength;
                y0 = Math.Sqrt(Math.Pow(ellipsoidalHeadFound.ZLength, 2) - Math.Pow((r0 + 0.5 * barrelOD) / ratio, 2));
                nozzleFlange.CurrentShellID = 2 * y0;
                if (IsNozzleOnNozzle)
                {
                    pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;
                    nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                }
                nozzleFlange.PipeLength = pipeLength;
                nozzleFlange.FlangeFaceToCenter = nozzleOffsetDatum - ellipsoidalHeadFound.Straightflangelength;
            }
            else if (nozzleOrianType == "rdNozzlePerpendicular" || nozzleOrianType == "rdNozzlePerpendicularOnHead")
            {
                // Perpendicular nozzle: y0 is the axial offset past the straight flange, and y1 is
                // the head's half-width at y0 + barrelOD/2. Example: XLength 1000, ratio 2, y0
                // 100, barrelOD 200 gives (100 + 100) × 2 = 400, y1 = sqrt(1000000 − 160000) ≈
                // 916.5, so CurrentShellID ≈ 1833.
                ratio = ellipsoidalHeadFound.XLength / ellipsoidalHeadFound.ZLength;
                // For a nozzle on a nozzle, r0 becomes the parent's flange face distance and
                // barrelOD the parent's barrel OD before y1 is computed.
                if (IsNozzleOnNozzle)
                {
                    pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;
                    nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                    nozzleFlange.ParFlgLength = pareNozzle.FlangeLength;
                    barrelOD = pareNozzle.BarrelOD;
                    r0 = pareNozzle.FlangeFaceToCenter;
                }
                y0 = nozzleOffsetDatum - ellipsoidalHeadFound.Straightflangelength;
                double y1 = Math.Sqrt(Math.Pow(ellipsoidalHeadFound.XLength, 2) - Math.Pow((y0 + 0.5 * barrelOD) * ratio, 2));
                // R0, stored earlier as the radial distance, is overwritten with the half-width
                // y1.
                nozzleFlange.R0 = y1;
                nozzleFlange.CurrentShellID = 2 * y1;
                // This reads the form field flangeLength, not nozzleFlange.FlangeLength as the
                // other branches do.
                if (!IsNozzleOnNozzle) { pipeLength = r0 - y1 - flangeLength; }
                nozzleFlange.y0 = y0;
                nozzleFlange.PipeLength = pipeLength;
                nozzleFlange.FlangeFaceToCenter = r0;
                // Both perpendicular variants are stored under the single name
                // rdNozzlePerpendicularOnHead.
                nozzleFlange.NozzleOrianType = "rdNozzlePerpendicularOnHead";
            }
            //if on East and West head of horizontal vessel
            if (ellipsoidalHeadFound.headName == "firstSealHead")
            {
                //88 FirstHead
                nozzleFlange.IsOnFirstHead = true;
            }
            else if (ellipsoidalHeadFound.headName == "secondSealHead")
            {
                //98 SecondHead
                nozzleFlange.IsOnSecondHead = true;
            }
        }
        /// <summary>
        /// Places a nozzle on a flanged and dished head. It derives the dish depth from crown
        /// radius L, knuckle radius r and inside radius R, and stores offsets depending on whether
        /// this is the first or second seal head. It then sets the flange face distance and local
        /// diameter for each orientation, taking H, y and alpha for stud pads from a NozzleOnFDHead
        /// object.
        /// </summary>
        private void NozzleOnFDHead(FlangeDishedHeadASME FDHeadFound, NozzleASME nozzleFlange, string nozzleOrianType, double barrelOD)
        {
            // As on the ellipsoidal head, shellThk keeps its existing value for a nozzle on a
            // nozzle. Here, though, it also feeds a and CurrentShellThickness.
            if (!IsNozzleOnNozzle) { shellThk = FDHeadFound.HeadMinThickness; }
            a = FDHeadFound.HeadID / 2 + shellThk;
            L = FDHeadFound.CrownRadious;
            r = FDHeadFound.NuckleRadius; 
            R = FDHeadFound.HeadID / 2;
            A = L - r;
            B = R - r;
            // b is the inside dish depth, L − sqrt((L − r)² − (R − r)²). Example: HeadID 2000, L
            // 2000, r 200 gives R 1000, A 1800 and B 800. Then sqrt(3240000 − 640000) ≈ 1612.5 and
            // b ≈ 387.5.
            b = L-Math.Sqrt(Math.Pow(A, 2) - Math.Pow(B, 2));

            if (IsNozzleOnNozzle) { r0 = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtNozzleDistance_L.Text); }
            else { r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text); }
            nozzleFlange.R0 = r0;
            // Only the nozzle-on-nozzle case sets PipeLength here. Otherwise it changes only in
            // the type 12 stud pad and perpendicular branches.
            if (IsNozzleOnNozzle) {
                pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;
                nozzleFlange.PipeLength = pipeLength;
            }
            //save r0 information to nozzleFlange.
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                // Unlike the ellipsoidal routine, pad types set only thickness and width here;
                // HasPad, a and c are set below by head name.
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType2PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType4PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType8PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                }
            }
            //for First East or West head
            if (FDHeadFound.headName == "firstSealHead")
            {
                nozzleFlange.NozzleOffsetDatum = FDHeadFound.existingElevation - FDHeadFound.StraightFlangeLength;
                // crownOffset is L + shellThk − b; with the example above and shellThk 10, 2000 +
                // 10 − 387.5 = 1622.5. HasPad is set for any nozzle on a first or second head, and
                // a and c both take the outer crown radius.
                crownOffset = L + shellThk - b;

                nozzleFlange.HasPad = true;
                nozzleFlange.a = L + shellThk;
                nozzleFlange.c = L + shellThk;
                // For the first head, sfLength is the negated tangent-line offset minus
                // crownOffset plus shellThk.
                nozzleFlange.sfLength = -(FDHeadFound.existingElevation - FDHeadFound.StraightFlangeLength) - crownOffset + shellThk;
            }
            //For Second East or West head
            if (FDHeadFound.headName == "secondSealHead")
            {
                // For the second head the straight flange is added rather than subtracted, and the
                // crown-based offset goes to NozzleOffsetOn2ndFD. OnFDHead is flagged only on this
                // head.
                nozzleFlange.NozzleOffsetDatum = FDHeadFound.existingElevation + FDHeadFound.StraightFlangeLength;
                crownOffset = L + shellThk - b;

                nozzleFlange.HasPad = true;
                nozzleFlange.OnFDHead = true;
                nozzleFlange.a = L + shellThk;
                nozzleFlange.c = L + shellThk;
                nozzleFlange.NozzleOffsetOn2ndFD = FDHeadFound.existingElevation + FDHeadFound.StraightFlangeLength - crownOffset + shellThk;
            }
            nozzleFlange.CurrentShellThickness = shellThk;//Used to evaluate the Mx and My load.
            if (IsNozzleOnNozzle) { nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtAngle.Text); }
            else { nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text); }
            // The helper is built from the head and r0 before the orientation is checked. Its H, y
            // and alpha feed the stud pad distances.
            NozzleOnFDHead uc =  new NozzleOnFDHead(FDHeadFound, r0, false);
            // The on-axis radial case reuses the ellipse formulas with the dish's a and b. With r0
            // = 0, theta and phai again come out just under π/2, and CurrentShellID is 2b.
            if (r0 == 0 && nozzleOrianType == "rdNozzleRadial")
            {
                theta0 = Math.Acos(r0 / a);
                theta = Math.Atan((b / a) * Math.Tan(theta0));
                phai = Math.Atan(Math.Tan(theta) * Math.Pow((a / b), 2));
                nozzleFlange.Phai = phai;
                nozzleFlange.Theta = theta;
                if (IsNozzleOnNozzle) { nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text); }
                nozzleFlange.FlangeFaceToCenter = (nozzleOffsetDatum - FDHeadFound.StraightFlangeLength) / Math.Sin(phai);
                nozzleFlange.CurrentShellID = 2 * b;
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    // The type 11 flange face is the helper's H plus shell and pad thickness, with
                    // no sag correction.
                    nozzleFlange.FlangeFaceToCenter = uc.H + shellThk + studPadThk;
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    studPadOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                    // Type 12 takes the sag on the crown sphere, with gamma = asin(OD/2/L).
                    // Example: pad OD 200 and L 2000 give sin gamma 0.05, cos ≈ 0.99875 and adjust
                    // ≈ 2.5. A pad OD above 2L makes asin return NaN.
                    gamma = Math.Asin(studPadOD / 2 / FDHeadFound.CrownRadious);
                    adjust = FDHeadFound.CrownRadious * (1 - Math.Cos(gamma));
                    nozzleFlange.FlangeFaceToCenter = uc.H + studPadThk - adjust;
                    // PipeLength becomes the shell thickness.
                    nozzleFlange.PipeLength = shellThk;
                }
            }
            else if (nozzleOrianType == "rdNozzleRadial")
            {
                theta0 = Math.Acos(r0 / a);
                theta = Math.Atan((b / a) * Math.Tan(theta0));
                phai = Math.Atan(Math.Tan(theta) * Math.Pow((a / b), 2));
                nozzleFlange.Phai = phai;
                nozzleFlange.Theta = theta;
                if (IsNozzleOnNozzle) { nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text); }
                nozzleFlange.FlangeFaceToCenter = (nozzleOffsetDatum - FDHeadFound.StraightFlangeLength) / Math.Sin(phai);
                // This diameter subtracts HeadMinThickness from r0·tan(theta)/sin(phai) before
                // doubling, whereas the ellipsoidal routine does not.
                nozzleFlange.CurrentShellID = 2 * (r0 * Math.Tan(theta) / Math.Sin(phai) - FDHeadFound.HeadMinThickness);
                if (RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
                {
                    // The distance along the nozzle to the helper's point is uc.y / cos(uc.alpha),
                    // to which shell and pad thickness are added.
                    nozzleFlange.FlangeFaceToCenter = uc.y / Math.Cos(uc.alpha) + shellThk + studPadThk;
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
                {
                    studPadOD = Convert.ToDouble(txtType12PadFlgOD_L.Text);
                    gamma = Math.Asin(studPadOD / 2 / FDHeadFound.CrownRadious);
                    adjust = FDHeadFound.CrownRadious * (1 - Math.Cos(gamma));
                    nozzleFlange.FlangeFaceToCenter = uc.y / Math.Cos(uc.alpha) + studPadThk - adjust;
                    nozzleFlange.PipeLength = shellThk;
                }
            }
            else if (nozzleOrianType == "rdNozzleHillSide")
            {
                // For a hillside nozzle, theta0's cosine is the barrel edge radius over a. An edge
                // beyond a makes acos return NaN, and CurrentShellID then becomes NaN too.
                theta0 = Math.Acos((r0 + 0.5 * barrelOD) / a);
                nozzleFlange.CurrentShellID = 2*b*Math.Sin(theta0);
                if (IsNozzleOnNozzle) { nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text); }
                nozzleFlange.FlangeFaceToCenter = nozzleOffsetDatum - FDHeadFound.StraightFlangeLength;
            }
            else if (nozzleOrianType == "rdNozzlePerpendicular" || nozzleOrianType == "rdNozzlePerpendicularOnHead")
            {
                if (IsNozzleOnNozzle)
                {
                    pipeLength = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text) - Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtPipeOD_L.Text) / 2 - nozzleFlange.FlangeLength;
                    nozzleOffsetDatum = Convert.ToDouble(pareNozzle.frmNozzleTypesWin.txtOffsetL_L.Text);
                    nozzleFlange.ParFlgLength = pareNozzle.FlangeLength;
                    barrelOD = pareNozzle.BarrelOD;
                    r0 = pareNozzle.FlangeFaceToCenter;
                }
                y0 = nozzleOffsetDatum - FDHeadFound.StraightFlangeLength;
                // This equals sqrt((HeadID/2)² − 4(y0 + barrelOD/2)²), an ellipse of ratio 2 on
                // the inside radius. Example: HeadID 2000 with y0 + 100 = 200 gives 0.5 ×
                // sqrt(4000000 − 640000) ≈ 916.5.
                double y1 = 0.5 * Math.Sqrt(Math.Pow(FDHeadFound.HeadID, 2) - 16 * Math.Pow(y0 + 0.5 * barrelOD, 2));
                nozzleFlange.R0 = y1;
                nozzleFlange.CurrentShellID = 2 * y1;
                if (!IsNozzleOnNozzle) { pipeLength = r0 - y1 - flangeLength; }
                nozzleFlange.y0 = y0;
                nozzleFlange.PipeLength = pipeLength;
                nozzleFlange.FlangeFaceToCenter = r0;
                nozzleFlange.NozzleOrianType = "rdNozzlePerpendicularOnHead";
            }
            //if on East and West head of horizontal vessel
            if (FDHeadFound.headName == "firstSealHead")
            {
                //88 FirstHead
                nozzleFlange.IsOnFirstHead = true;
            }
            else if (FDHeadFound.headName == "secondSealHead")
            {
                //98 SecondHead
                nozzleFlange.IsOnSecondHead = true;
            }
        }
        /// <summary>
        /// Places a nozzle on a blind flange head. It reads only RefToNozzleTypesWin, with no
        /// nozzle-on-nozzle branch, and always marks the nozzle as on the second head and on a flat
        /// head.
        /// </summary>
        private void NozzleOnBlindHead(Appendix2FlangeASME appenix2BlindFound, NozzleASME nozzleFlange, string nozzleOrianType, double barrelOD)
        {
            a = appenix2BlindFound.FlgOD / 2;
            // Because b is zero, CurrentShellID comes out 0 whenever (r0 + barrelOD/2)/a lies in
            // [−1, 1]. Outside that range acos returns NaN and so does the product.
            b = 0;

            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
            nozzleFlange.R0 = r0;
            nozzleFlange.CurrentShellThickness = appenix2BlindFound.FlatHeadThickness;//Used to evaluate the Mx and My load.

            // Raised face and gasket thickness of the blind flange are recorded on the nozzle
            // alongside the head thickness.
            nozzleFlange.RftFlatHead = appenix2BlindFound.RfThk;
            nozzleFlange.GasketThkFlatHead = appenix2BlindFound.GasketThickness;
            // The datum is the flange's Z offset plus its length.
            nozzleFlange.NozzleOffsetDatum = appenix2BlindFound.OffsetZ + appenix2BlindFound.FlgLength;

            nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);

            theta0 = Math.Acos((r0 + 0.5 * barrelOD) / a);
            nozzleFlange.CurrentShellID = 2 * b * Math.Sin(theta0);

            // This assigns the form field nozzleOffsetDatum, not the NozzleOffsetDatum value
            // stored two steps above.
            nozzleFlange.FlangeFaceToCenter = nozzleOffsetDatum;

            nozzleFlange.IsOnSecondHead = true;//Is on Second head, therefore Mx and My has minus
            nozzleFlange.IsOnFlatHead = true;//Generally, Perpendicular will generate when this is true.
            //process Pad information for crrent Pad..
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleFlange.HasPad = true;
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType2PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType4PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType8PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                }
            }
        }
        /// <summary>
        /// Places a nozzle on a welded cover. It records only the cover thickness, offset, angle,
        /// head flags and pad data, and derives no shell diameter or pipe length.
        /// </summary>
        private void NozzleOnWeldedCover(WeldedCoverASME weldedCover, NozzleASME nozzleFlange, string nozzleOrianType, double barrelOD)
        {

            
            r0 = Convert.ToDouble(RefToNozzleTypesWin.txtNozzleDistance_L.Text);
            nozzleFlange.R0 = r0;
            nozzleFlange.CurrentShellThickness = weldedCover.HeadThk;//Used to evaluate the Mx and My load.

            nozzleFlange.NozzleOffsetDatum = weldedCover.OffsetZ;

            nozzleFlange.NozzleAroundVesselAngle = Convert.ToDouble(RefToNozzleTypesWin.txtAngle.Text);

            // As on the blind head, the flange face distance comes from the form field
            // nozzleOffsetDatum rather than the cover's OffsetZ just stored.
            nozzleFlange.FlangeFaceToCenter = nozzleOffsetDatum;

            // A cover whose headName matches neither seal head sets neither head flag, but
            // IsOnFlatHead is still set.
            if (weldedCover.headName == "firstSealHead"){ nozzleFlange.IsOnFirstHead = true;}
            else if (weldedCover.headName == "secondSealHead") { nozzleFlange.IsOnSecondHead = true; }

            nozzleFlange.IsOnFlatHead = true;//Generally, Perpendicular will generate when this is true.
            //process Pad information for crrent Pad..
            if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked || RefToNozzleTypesWin.rdBtnNozzleType4.Checked || RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                nozzleFlange.HasPad = true;
                if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType2PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType2PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType4PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType4PadWidth_L.Text);
                }
                else if (RefToNozzleTypesWin.rdBtnNozzleType8.Checked)
                {
                    nozzleFlange.PadThk = Convert.ToDouble(txtType8PadThk_L.Text);
                    nozzleFlange.PadWidth = Convert.ToDouble(txtType8PadWidth_L.Text);
                }
            }

        }

        /// <summary>
        /// Moves the results window so its left edge meets this form's right edge at the same top,
        /// then shows or hides it.
        /// </summary>
        private void btnDetails_Click(object sender, System.EventArgs e)
        {
            int width = this.Width;
            int x = this.Location.X;
            int y = this.Location.Y;
            System.Drawing.Point newPoint = new System.Drawing.Point(x+width, y);
            frmNozzleResults.Location = newPoint;
            // With a Manual start position, the Location just set is used when the window is
            // shown, rather than a default placement.
            frmNozzleResults.StartPosition = FormStartPosition.Manual;

            // On an even clickNumber the window is shown, on an odd one hidden. The button text
            // then points to the next action, and the ampersand marks Alt+D as the access key in
            // both English and Chinese labels.
            if (!uc2.ud.isChineseUI)
            {
                if (clickNumber % 2 == 0)
                {
                    frmNozzleResults.Show();
                    btnDetails.Text = "&Details<<";
                    // Focus returns to this form after the results window opens.
                    this.Focus();
                }
                else
                {
                    frmNozzleResults.Hide();
                    btnDetails.Text = "&Details>>";
                }
            }
            else
            {
                if (clickNumber % 2 == 0)
                {
                    frmNozzleResults.Show();
                    btnDetails.Text = "结果详细<<&D";
                    this.Focus();
                }
                else
                {
                    frmNozzleResults.Hide();
                    btnDetails.Text = "结果详细&D>>";
                }
            }
            // The counter rises on every click, so parity alone decides show or hide; nothing in
            // this method resets it.
            clickNumber++;


        }
    }
}
