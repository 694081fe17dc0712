/*
 * Handles this form's events and keeps its weld fields, its 2D nozzle sketch and its results
 * window in step. Text box leave and check box handlers read the selected nozzle type and may mark
 * a groove weld as full penetration. They then call WinFormSetting2WeldType to fill and lock the
 * groove size fields before the sketch is redrawn. The dontRunHandler and isLoadingFromFile flags
 * cut this chain short. The drawing helpers share the xMin..yMax bounding box: LimitsUpdate grows
 * it and Normalize uses it to scale points onto userControl2D1's canvas, while buttons open modal
 * dialogs that are disposed when they return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.Windows.Media;
using Point = System.Windows.Point;
using HelixToolkit.Wpf;

namespace SubWindows
{
    public partial class NozzleDetailsWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gives a Shapes2D the same bounding box and the same canvas control this form uses.
        /// Shapes it draws then scale and place their points exactly like Normalize does here. Call
        /// it after the limits are final, because the four values are copied at call time.
        /// </summary>
        private void Shape2DParaTransfer(Shapes2D shape2D)
        {
            shape2D.xMax = this.xMax;
            shape2D.xMin = this.xMin;
            shape2D.yMax = this.yMax;
            shape2D.yMin = this.yMin;


            // The shape gets a reference to the same drawing control, not a copy, so it draws onto
            // the shared canvas.
            shape2D.userControl2D1 = userControl2D1;
        }

        /// <summary>
        /// Maps a model point to canvas pixels with one uniform scale, so shapes keep their
        /// proportions. It takes the smaller of the width and height ratios so the whole box fits,
        /// centres the drawing along the other axis, and flips Y because canvas Y grows downward.
        /// Example: canvas 400x200 and box 0..100 on both axes gives ratioX 4 and ratioY 2, so the
        /// else branch runs. Point (50,50) then maps to X = 50*2 + 0.5*(400-200) = 200 and Y = 200
        /// - 50*2 = 100, the canvas centre. Both box extents need to be nonzero for finite ratios.
        /// </summary>
        private Point Normalize(Point pt)
        {
            Point pt1 = default(Point);
            offsetX = (xMax + xMin) / 2;
            ratioX = (userControl2D1.plotCanvas.Width) / (xMax - xMin);
            ratioY = (userControl2D1.plotCanvas.Height) / (yMax - yMin);
            // Width is the tighter fit here, so X fills the full width from xMin and the spare
            // vertical space is split above and below.
            if (ratioX < ratioY)
            {
                smallerRatio = ratioX;
                delta = yMax - yMin;
                // In this branch delta is the Y extent, so Height - delta*smallerRatio is the
                // unused vertical space; subtracting half of it centres the drawing vertically.
                pt1.X = (pt.X - xMin) * smallerRatio;
                pt1.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * smallerRatio
                    - (0.5f * (userControl2D1.plotCanvas.Height - delta * smallerRatio));
            }
            else
            {
                // Height is the tighter fit here, and equal ratios also land here. Y fills the
                // full height and X is pushed right by half the unused width.
                smallerRatio = ratioY;
                delta = xMax - xMin;
                pt1.X = (pt.X - xMin) * smallerRatio + (0.5f * (userControl2D1.plotCanvas.Width - delta * smallerRatio));
                // Y is flipped without any centring offset because the drawing already spans the
                // whole height in this branch.
                pt1.Y = userControl2D1.plotCanvas.Height - (pt.Y - yMin) * smallerRatio;
            }
            return pt1;
        }

        /// <summary>
        /// Widens the shared bounding box to include pt and never shrinks it. Min and Max keep
        /// whatever values the limits held before the first call, so those starting values decide
        /// the box as much as the points do. Call it for every point before Normalize so that all
        /// of them fit on the canvas.
        /// </summary>
        private void LimitsUpdate(Point pt)
        {
            xMin = Math.Min(xMin, pt.X);
            xMax = Math.Max(xMax, pt.X);
            yMin = Math.Min(yMin, pt.Y);
            yMax = Math.Max(yMax, pt.Y);
        }

        /// <summary>
        /// Hides all twelve nozzle type panels at once, leaving none visible.
        /// </summary>
        private void HideAllpnlNozzleTypes()
        {
            pnlNozzleType1.Visible = false;
            pnlNozzleType2.Visible = false;
            pnlNozzleType3.Visible = false;
            pnlNozzleType4.Visible = false;
            pnlNozzleType5.Visible = false;
            pnlNozzleType6.Visible = false;
            pnlNozzleType7.Visible = false;
            pnlNozzleType8.Visible = false;
            pnlNozzleType9.Visible = false;
            pnlNozzleType10.Visible = false;
            pnlNozzleType11.Visible = false;
            pnlNozzleType12.Visible = false;
        }



        //--------------------------------------------------------
        private void NozzleTypeWin_LocationChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            PVPUtility.DynamicMoveResultsWin(this, frmNozzleResults, clickNumber);
        }

        //--------------------------------------------------------
        private void chkbPadSplit_CheckedChanged(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            if (chType4PadSplit.Checked == true)
            {
                // With pad split checked, the full-examination and weld-orientation options and
                // the JE label and box appear. The else branch hides them again. The check reads
                // chType4PadSplit directly, not the sender.
                chType4FullyExamined.Visible = true;
                chType4WeldsOrientation.Visible = true;

                lblJE.Visible = true;
                txtType4JE.Visible = true;
            }
            else
            {
                chType4FullyExamined.Visible = false;
                chType4WeldsOrientation.Visible = false;

                lblJE.Visible = false;
                txtType4JE.Visible = false;
            }
            // The results window is notified in both branches, because showing or hiding JE can
            // change what the results use.
            OnlineNozzleResultsNotice();
        }

        //--------------------------------------------------------
        private void chkbType8PadSplit_CheckedChanged(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            if (chType8PadSplit.Checked == true)
            {
                // Same show and hide rule as the type 4 handler, applied to the type 8 pad split
                // controls.
                chType8FullyExamined.Visible = true;
                chType8WeldsOrientation.Visible = true;

                lblType8JE.Visible = true;
                txtType8JE.Visible = true;
            }
            else
            {
                chType8FullyExamined.Visible = false;
                chType8WeldsOrientation.Visible = false;

                lblType8JE.Visible = false;
                txtType8JE.Visible = false;
            }
            // Notifies the results window whether the box was checked or cleared.
            OnlineNozzleResultsNotice();
        }

        //--------------------------------------------------------
        private void chkbType2PadSplit_CheckedChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (chType2PadSplit.Checked == true)
            {
                // Same show and hide rule, applied to the type 2 pad split controls and their JE
                // box.
                chType2FullyExamined.Visible = true;
                chType2WeldsOrientation.Visible = true;

                lblType2JE.Visible = true;
                txtType2JE.Visible = true;
            }
            else
            {
                chType2FullyExamined.Visible = false;
                chType2WeldsOrientation.Visible = false;

                lblType2JE.Visible = false;
                txtType2JE.Visible = false;
            }
            // Notifies the results window whether the box was checked or cleared.
            OnlineNozzleResultsNotice();
        }


        //--------------------------------------------------------
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            //--------------------------------------------------------
            TxtBoxFormulaKeyPress txtBoxFormulaKeyPress = new TxtBoxFormulaKeyPress(sender, e);
        }

        /// <summary>
        /// Returns true only when the text parses as a number at least equal to the shell
        /// thickness. Empty or non-numeric text gives false. Example: with shellThk 0.5, the text
        /// "0.5" gives true and "0.4" gives false. Parsing uses the current culture's number
        /// format.
        /// </summary>
        private bool GrooveReachesShell(TextBox txtBox)
        {
            double value;
            return double.TryParse(txtBox.Text, out value) && value >= shellThk;
        }

        //--------------------------------------------------------
        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (dontRunHandler) return;

            // The leave helper is built with the current units and discarded right after, before
            // the groove check below reads the box text.
            TxtBoxFormulaLeave txtBoxFormulaLeave = new TxtBoxFormulaLeave(sender, e, uc2.ud.units);

            // Only the first nozzle type whose radio button is checked on RefToNozzleTypesWin and
            // whose lower groove reaches the shell is handled. Types 5 to 8 and 11 have no groove
            // test here. The box is only ever set, never cleared, so a groove that later drops
            // below the shell thickness stays marked full penetration.
            if (RefToNozzleTypesWin.rdBtnNozzleType1.Checked == true && GrooveReachesShell(txtType1LowerGrooveWeld_L))
            {
                chType1GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType2.Checked == true && GrooveReachesShell(txtType2LowerGrooveWeld_L))
            {
                chType2GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType3.Checked == true && GrooveReachesShell(txtType3LowerGrooveWeld_L))
            {
                chType3GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType4.Checked == true && GrooveReachesShell(txtType4LowerGrooveWeld_L))
            {
                chType4GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType9.Checked == true && GrooveReachesShell(txtType9LowerGrooveWeld_L))
            {
                chType9GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType10.Checked == true && GrooveReachesShell(txtType10LowerGrooveWeld_L))
            {
                chType10GrvFullPentr.Checked = true;
            }
            else if (RefToNozzleTypesWin.rdBtnNozzleType12.Checked == true && GrooveReachesShell(txtType12LowerGrooveWeld_L))
            {
                // Type 12 is the last case in the chain. If no case matches, all full-penetration
                // boxes stay as they were.
                chType12GrvFullPentr.Checked = true; 
            }
            
            // textBoxClickNumber is the counter passed by ref to HighLightTextBox in
            // txtBox_MouseCaptureChanged; zeroing it on leave restarts that count for the next
            // box.
            textBoxClickNumber = 0;
            // Runs after the full-penetration box may have been set, so a newly checked box fills
            // and locks its groove fields. The results notice, weld sizing and redraw then work
            // from those final values.
            WinFormSetting2WeldType();
            OnlineNozzleResultsNotice();
            WeldSizing2UW16();
            // Redraws last so the sketch shows every value changed above.
            ClearAndRedrawingNozzleConfiguration2D();
        }

        //--------------------------------------------------------
        private void txtBox_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //--------------------------------------------------------
            EnterAsTabKeyDown enterAsTabKeyDown = new EnterAsTabKeyDown(sender, e);
        }

        //--------------------------------------------------------
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //--------------------------------------------------------
            TxtBoxKeyPress txtBoxKeyPress = new TxtBoxKeyPress(sender, e);
        }

        //--------------------------------------------------------
        private void txtBox_Leave(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (dontRunHandler) return;
            // Unlike txtBox_Leave's formula twin, this path does no full-penetration check and
            // does no weld sizing. It only re-applies the lock rules and redraws.
            TxtBoxLeave txtBoxLeave = new TxtBoxLeave(sender, e);
            WinFormSetting2WeldType();
            //--------------------------------------
            ClearAndRedrawingNozzleConfiguration2D();
            // Resets the click counter used by HighLightTextBox once the box loses focus.
            textBoxClickNumber = 0;


            // Webcon # 20884, Webview # 61765
            if ((chType4PadSplit.Checked == true || chType2PadSplit.Checked == true))
            {
                // Results are notified from this handler only while the type 4 or type 2 pad split
                // box is checked; otherwise a plain text edit here does not notify them.
                OnlineNozzleResultsNotice();
            }

        }

        //--------------------------------------------------------
        private void chkGrvWeld_CheckedChanged(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            if (this.isLoadingFromFile == true)
            {
                // Skips everything while a file is being loaded, so restoring saved check states
                // neither moves focus nor rewrites and locks the groove text mid-load.
                return;
            }
            //--------------------------------
            if (dontRunHandler) return;
            // Every type's pair is handled no matter which box raised the event. With full
            // penetration the groove size gets locked by WinFormSetting2WeldType, so focus goes on
            // to the inner fillet; otherwise it goes to the groove field for editing. Focus() does
            // nothing for a control that cannot take focus, such as one on a hidden panel. So when
            // only one type's panel is visible, only that type's field ends up focused.
            if (chType1GrvFullPentr.Checked)
            {
                txtType1InnerFillet_L.Focus();
            }
            else
            {
                txtType1LowerGrooveWeld_L.Focus();
            }
            if (chType2GrvFullPentr.Checked)
            {
                txtType2InnerFillet_L.Focus();
            }
            else
            {
                txtType2LowerGrooveWeld_L.Focus();
            }
            if (chType3GrvFullPentr.Checked)
            {
                txtType3InnerFillet_L.Focus();
            }
            else
            {
                txtType3LowerGrooveWeld_L.Focus();
            }
            if (chType4GrvFullPentr.Checked)
            {
                txtType4InnerFillet_L.Focus();
            }
            else
            {
                txtType4LowerGrooveWeld_L.Focus();
            }
            if (chType9GrvFullPentr.Checked)
            {
                txtType9InnerFillet_L.Focus();
            }
            else
            {
                txtType9LowerGrooveWeld_L.Focus();
            }

            if (chType10GrvFullPentr.Checked)
            {
                txtType10InnerFillet_L.Focus();
            }
            else
            {
                txtType10LowerGrooveWeld_L.Focus();
            }

            // Type 12 comes last, so if several types' fields were focusable, its target would be
            // the one left holding focus.
            if (chType12GrvFullPentr.Checked)
            {
                txtType12InnerFillet_L.Focus();
            }
            else
            {
                txtType12LowerGrooveWeld_L.Focus();
            }
            // Applies the fill and lock rules after focus has moved, then sizes the welds and
            // redraws.
            WinFormSetting2WeldType();

            
            WeldSizing2UW16();
            ClearAndRedrawingNozzleConfiguration2D();
        }


        //--------------------------------------------------------
        private void WinFormSetting2WeldType()
        {
            //--------------------------------------------------------
            switch (nozzleType)
            {
                // The nozzleType string has to match a case label exactly. Types 5 to 8, type 11
                // and any other string fall to default and leave every field untouched.
                case "Type 1 Nozzle":
                    if (chType1GrvFullPentr.Checked == true)
                    {
                        // Full penetration means the lower groove equals the shell thickness. That
                        // is also the value at which GrooveReachesShell starts returning true, so
                        // the two rules agree.
                        txtType1LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType1LowerGrooveWeld_L.ReadOnly = true;
                    }
                    else
                    {
                        // Clearing the box only unlocks the field; the shell thickness written
                        // earlier stays until the user edits it.
                        txtType1LowerGrooveWeld_L.ReadOnly = false;
                    }

                    break;
                case "Type 2 Nozzle":
                    if (chType2GrvFullPentr.Checked == true)
                    {
                        // Padded types also lock the upper groove to the pad thickness. The pad
                        // text is copied as typed, not parsed and reformatted like the shell
                        // value.
                        txtType2UpperGrooveWeld_L.Text = txtType2PadThk_L.Text;
                        txtType2UpperGrooveWeld_L.ReadOnly = true;
                        txtType2LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType2LowerGrooveWeld_L.ReadOnly = true;
                    }
                    else
                    {
                        txtType2UpperGrooveWeld_L.ReadOnly = false;
                        txtType2LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;
                case "Type 3 Nozzle":
                    if (chType3GrvFullPentr.Checked == true)
                    {
                        txtType3LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType3LowerGrooveWeld_L.ReadOnly = true;
                    }
                    else
                    {
                        txtType3LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;
                // Same rule as type 2: the upper groove follows the pad thickness text and the
                // lower groove takes the shell thickness.
                case "Type 4 Nozzle":
                    if (chType4GrvFullPentr.Checked == true)
                    {
                        txtType4UpperGrooveWeld_L.Text = txtType4PadThk_L.Text;
                        txtType4UpperGrooveWeld_L.ReadOnly = true;
                        txtType4LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType4LowerGrooveWeld_L.ReadOnly = true;
                    }
                    else
                    {
                        txtType4UpperGrooveWeld_L.ReadOnly = false;
                        txtType4LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;
                // Types 9, 10 and 12 have only a lower groove to fill and lock, like types 1 and
                // 3.
                case "Type 9 Nozzle":
                    if (chType9GrvFullPentr.Checked == true)
                    {
                        txtType9LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType9LowerGrooveWeld_L.ReadOnly = true;
                    }

                    else
                    {
                        txtType9LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;

                case "Type 10 Nozzle":
                    if (chType10GrvFullPentr.Checked == true)
                    {
                        txtType10LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType10LowerGrooveWeld_L.ReadOnly = true;
                    }

                    else
                    {
                        txtType10LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;


                case "Type 12 Nozzle":
                    if (chType12GrvFullPentr.Checked == true)
                    {
                        txtType12LowerGrooveWeld_L.Text = shellThk.ToString(txtDataFmt);
                        txtType12LowerGrooveWeld_L.ReadOnly = true;
                    }

                    else
                    {
                        txtType12LowerGrooveWeld_L.ReadOnly = false;
                    }
                    break;

                // No groove fields exist for the remaining types, so nothing is changed.
                default:
                    break;
            }
        }



        //--------------------------------------------------------
        private void chkType2DrawGrooveOut_CheckedChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (dontRunHandler) return;
            // A drawing option only, so this redraws without touching any weld values or results.
            ClearAndRedrawingNozzleConfiguration2D();
        }

        //--------------------------------------------------------
        private void pnlNozzleType_MouseClick(object sender, MouseEventArgs e)
        {
            //--------------------------------------------------------
            ClearAndRedrawingNozzleConfiguration2D();
        }

        //--------------------------------------------------------
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            HighLightTextBox highLightTextBox = new HighLightTextBox(sender, e, ref textBoxClickNumber);

            // From the sender back to the specific control property.
            TextBox txtBox = (TextBox)sender;


            // HighLightTextBox has already run above, so the box and its click counter update even
            // when dimensions are hidden; only the red dimension marking is skipped.
            if (!currentShowDim)
            {
                return;
            }


            // Matches on the control's Name string, so a renamed designer control falls through
            // with no highlight. Each case turns one dimension's background red and redraws its
            // text; names not listed here do nothing.
            switch (txtBox.Name)
            {
                case "txtType3InnerProjection_L":
                case "txtType4InnerProjection_L":
                case "txtType10InnerProjection_L":
                    {
                        internalProjectionDim.DimBackgroundColor = Colors.Red;
                        internalProjectionDim.DimText(null);

                        break;
                    }
                // Types 1, 3, 9 and 10 share the lower groove dimension; a second group further
                // down does the same for types 2, 4 and 12.
                case "txtType3LowerGrooveWeld_L":
                case "txtType1LowerGrooveWeld_L":
                case "txtType9LowerGrooveWeld_L":

                case "txtType10LowerGrooveWeld_L":
                    {
                        lowerGrooveWeldSizeDim.DimBackgroundColor = Colors.Red;
                        lowerGrooveWeldSizeDim.DimText(null);

                        break;
                    }


                // Every one of the twelve types' inner fillet boxes marks the same inner fillet
                // dimension.
                case "txtType1InnerFillet_L":
                case "txtType2InnerFillet_L":
                case "txtType3InnerFillet_L":
                case "txtType4InnerFillet_L":
                case "txtType5InnerFillet_L":
                case "txtType6InnerFillet_L":
                case "txtType7InnerFillet_L":
                case "txtType8InnerFillet_L":
                case "txtType9InnerFillet_L":

                case "txtType10InnerFillet_L":

                case "txtType11InnerFillet_L":

                case "txtType12InnerFillet_L":
                    {
                        innerFilletWeldSizeDim.DimBackgroundColor = Colors.Red;
                        innerFilletWeldSizeDim.DimText();

                        break;
                    }
                // Same effect as the earlier lower groove group, applied to the padded types and
                // type 12.
                case "txtType4LowerGrooveWeld_L":
                case "txtType2LowerGrooveWeld_L":

                case "txtType12LowerGrooveWeld_L":
                    {
                        lowerGrooveWeldSizeDim.DimBackgroundColor = Colors.Red;
                        lowerGrooveWeldSizeDim.DimText(null);

                        break;
                    }
                // Only the padded types 2 and 4 have an upper groove dimension.
                case "txtType4UpperGrooveWeld_L":
                case "txtType2UpperGrooveWeld_L":
                    {
                        upperGrooveWeldSizeDim.DimBackgroundColor = Colors.Red;
                        upperGrooveWeldSizeDim.DimText(null);

                        break;
                    }
                case "txtType2OuterFillet_L":
                case "txtType4OuterFillet_L":
                case "txtType8OuterFillet_L":
                    {
                        outerFilletWeldSizeDim.DimBackgroundColor = Colors.Red;
                        outerFilletWeldSizeDim.DimText();

                        break;
                    }
                case "txtType2PadWidth_L":
                case "txtType4PadWidth_L":
                case "txtType8PadWidth_L":
                    {
                        padWidthDim.DimBackgroundColor = Colors.Red;
                        padWidthDim.DimText();

                        break;
                    }
                case "txtType2PadThk_L":
                case "txtType4PadThk_L":
                case "txtType8PadThk_L":
                    {
                        padThicknessDim.DimBackgroundColor = Colors.Red;
                        padThicknessDim.DimText(null);

                        break;
                    }
                // The hub and nozzle groove dimensions below belong only to type 6 boxes.
                case "txtType6NozzleGrooveWeld_L":
                    {
                        nozzleGrooveWeldSizeDim.DimBackgroundColor = Colors.Red;
                        nozzleGrooveWeldSizeDim.DimText();

                        break;
                    }
                case "txtType6HubLargerThk_L":
                    {
                        hubLargerThicknessDim.DimBackgroundColor = Colors.Red;
                        hubLargerThicknessDim.DimText(null);

                        break;
                    }
                case "txtType6HubSmallThk_L":
                    {
                        hubSmallThkDim.DimBackgroundColor = Colors.Red;
                        hubSmallThkDim.DimText(null);

                        break;
                    }
                case "txtType6HubDiameter_L":
                    {
                        hubDiameterDim.DimBackgroundColor = Colors.Red;
                        hubDiameterDim.DimText();

                        break;
                    }
                // Types 9 and 10 share the barrel thickness and length dimensions.
                case "txtType10BarrThk_L":
                case "txtType9BarrThk_L":
                    {
                        barrThkDim.DimBackgroundColor = Colors.Red;
                        barrThkDim.DimText();

                        break;
                    }
                case "txtType10BarrLen_L":
                case "txtType9BarrLen_L":
                    {
                        barrLenDim.DimBackgroundColor = Colors.Red;
                        barrLenDim.DimText();

                        break;
                    }
                // Types 11 and 12 share the pad flange, bolt circle, flange thickness and tape
                // depth dimensions, while the shell opening and lower fillet belong to type 11
                // alone.
                case "txtType11PadFlgID_L":
                case "txtType12PadFlgID_L":
                    {
                        padFlangeIDDim.DimBackgroundColor = Colors.Red;
                        padFlangeIDDim.DimText();

                        break;
                    }
                case "txtType11BDC_L":
                case "txtType12BDC_L":
                    {
                        BDCDim.DimBackgroundColor = Colors.Red;
                        BDCDim.DimText();

                        break;
                    }
                case "txtType11PadFlgOD_L":
                case "txtType12PadFlgOD_L":
                    {
                        padFlangeOD.DimBackgroundColor = Colors.Red;
                        padFlangeOD.DimText();

                        break;
                    }
                case "txtType11ShellOpening_L":
                    {
                        shellOpeningDim.DimBackgroundColor = Colors.Red;
                        shellOpeningDim.DimText();

                        break;
                    }
                case "txtType11LowerFillet_L":
                    {
                        lowerFilletWeldDim.DimBackgroundColor = Colors.Red;
                        lowerFilletWeldDim.DimText();

                        break;
                    }
                case "txtType11PadFlgThk_L":
                case "txtType12PadFlgThk_L":
                    {
                        padFlangeThkDim.DimBackgroundColor = Colors.Red;
                        padFlangeThkDim.DimText();

                        break;
                    }
                case "txtType11TapeDepth_L":
                case "txtType12TapeDepth_L":
                    {
                        tapeDepthDim.DimBackgroundColor = Colors.Red;
                        tapeDepthDim.DimText();

                        break;
                    }
            }
        }

        //--------------------------------------------------------
	    private void btnWRC_Click(System.Object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            frmWRC107LocalStress = new WRC107LocalStress();

            //'Earlier Data copied when Local Stress data entered on Nozzle Results, work with PVP_Software Branch, changed
            if (RefToWRC107LocalStress != null)
            {
                // A fresh form is made on every click, and data from an earlier local stress form
                // is copied into it when that reference is set.
                objCopyWRC107LocalStress = new CopyWRC107LocalStress(frmWRC107LocalStress, RefToWRC107LocalStress);
            }

            // Otherwise, if a nozzle was hit-tested and carries its own stored local stress form,
            // that nozzle's data is copied in. The RefToWRC107LocalStress == null test keeps the
            // two copies from both running, and the form reference wins.
            if (uc2.hitTested == true && uc2.testedNozzle.frmWRC107LocalStress != null && RefToWRC107LocalStress == null)
            {
                objCopyWRC107LocalStress = new CopyWRC107LocalStress(frmWRC107LocalStress, uc2.testedNozzle.frmWRC107LocalStress);
            }

            // Back-references are set before ShowDialog so the dialog can reach this form, the
            // types window and the drawing control while it is open.
            frmWRC107LocalStress.RefToNozzleDetailsWin = this;
            frmWRC107LocalStress.RefToNozzleTypesWin = RefToNozzleTypesWin;
            frmWRC107LocalStress.uc = uc2;
            frmWRC107LocalStress.TopMost = true;
            // ShowDialog blocks until the dialog closes. A form shown this way is not disposed on
            // close, hence the explicit Dispose afterwards.
            frmWRC107LocalStress.ShowDialog();
            frmWRC107LocalStress.Dispose();
        }


        //--------------------------------------------------------
        private void btnFEA_Click(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            FEADetails FEADetails1 = new FEADetails();
            // Modal dialog; it is disposed by hand after it closes, because ShowDialog leaves
            // closed forms undisposed.
            FEADetails1.ShowDialog();
            FEADetails1.Dispose();
        }

        //--------------------------------------------------------
        private void chkShowDimension_CheckedChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (dontRunHandler) return;
            // The stored flag is what txtBox_MouseCaptureChanged reads to decide whether to mark
            // dimensions red; the redraw then shows or hides the dimensions.
            if ((sender as CheckBox).Checked)
            {
                currentShowDim = true;
            }
            else
            {
                currentShowDim = false;
            }
            ClearAndRedrawingNozzleConfiguration2D();
        }

        //--------------------------------------------------------
        private void btnPlainView_Click(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            NozzlePlainView frmNozzlePlainView = new NozzlePlainView();
            // The drawing control is handed over before the dialog opens, so the plain view can
            // read it while modal.
            frmNozzlePlainView.uc1 = uc2;
            frmNozzlePlainView.ShowDialog();
            frmNozzlePlainView.Dispose();
        }

        //--------------------------------------------------------
        private void btnElbowConnections_Click(System.Object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            ElbowConnections frmElbowConnections = new ElbowConnections();
            // Same modal-then-dispose pattern as the other dialog buttons.
            frmElbowConnections.ShowDialog();
            frmElbowConnections.Dispose();
        }

        //--------------------------------------------------------
        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            //--------------------------------------------------------
            if (dontRunHandler) return;
        }

        //--------------------------------------------------------
        private void txtTypeJE_Leave(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------
            OnlineNozzleResultsNotice();
        }

        //--------------------------------------------------------
        private void NozzleDetailsWin_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //--------------------------------------------------------
            if (this.frmNozzleResults != null)
            {
                // The results window is closed together with this form so it does not stay open on
                // its own; the null check covers the case where it was never created.
                this.frmNozzleResults.Close();
            }
        }

        //--------------------------------------------------------
        private void pnlNozzleType3_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //--------------------------------------------------------
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. Managed components are released
            // only then, and the base class cleanup runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
