/*
 * Collects the leg section, pads and base plates on the last leg screen and, on OK, turns them and
 * the first two screens' inputs into a SupportLegsASME added to uc3.SolidModels. Load converts the
 * units once, then either copies the screen of the leg set being edited or fills the section list
 * for the current category. OK looks up the chosen section by its Description in the shapes table
 * and places the legs from the attached part's seam and diameter. It then adds their steel weight
 * to the vessel's base weights and, for a user click, runs the wind calculation.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Support legs, last screen: leg section (picked from the StructrualSections table by shape
    /// and orientation), leg pads, the leg weld and the base plates. OK builds the legs from the
    /// three screens, with their section properties, weight and wind loads; the report's leg
    /// calculation reads the screens through the part's frmSupportLegsWin1/2/3.
    /// </summary>
    public partial class SupportLegsWin3 : Form
    {
        /// <summary>
        /// Host control with the units, the dataset, the solid model list and the running vessel
        /// weights; Load reads it unconditionally, so it must be set before the form is shown.
        /// </summary>
        public UserControl1 uc3;
        /// <summary>
        /// Screen 1 supplies leg count, positions, lengths and bolts to OK; screen 2 is used only
        /// when screen 1's chBraced is checked.
        /// </summary>
        public SupportLegsWin1 RefToSupportLegsWin1;
        public SupportLegsWin2 RefToSupportLegsWin2;
        /// <summary>
        /// Set true only at the end of OK; Previous and Cancel close without setting it.
        /// </summary>
        public bool isPartAdded;

        // The section table, the table category of the leg shape and the chosen list index.
        public DataTable dtShapes;
        /// <summary>
        /// "2", "4" and "6" are the table categories of angle, wide flange and pipe legs;
        /// "UserDefined" selects the fixed list instead of the table.
        /// </summary>
        public string category = "2";
        /// <summary>
        /// Stays -1 until a section is picked; OK refreshes it from the list before building.
        /// </summary>
        public int lstLegShapesIndex = -1;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by ref to HighLightTextBox and reset to 0 whenever a text box loses focus.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Keeps the SI box conversion to one run per form instance even if Load runs again.
        /// </summary>
        private bool isSI;

        // Carbon steel: lb/in³ and kg/mm³.
        private const double steelDensityUS = 0.2836, steelDensitySI = 7.85e-6;

        public SupportLegsWin3()
        {
            InitializeComponent();
        }

        private void SupportLegsWin3_Load(object sender, EventArgs e)
        {
            if (uc3.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc3.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc3.ud.units, this);

            // Editing an existing leg set: its category is taken first so the copied list and
            // selection belong to the same shape.
            if (uc3.hitTested && uc3.testedSupportLegs != null && uc3.testedSupportLegs.frmSupportLegsWin3 != null)
            {
                SupportLegsWin3 old = uc3.testedSupportLegs.frmSupportLegsWin3;
                category = old.category;
                new CopySupportLegsWin3(this, old, old.category, uc3);
            }
            else if (lstLegShapes.Items.Count == 0)
            {
                LoadLegShapes();
                if (lstLegShapes.Items.Count > 0)
                    lstLegShapes.SelectedIndex = 0;
            }
            // Runs after either branch so the pad boxes match the pad check box, whether copied or
            // defaulted.
            EnablePad();
        }

        private DataTable Shapes()
        {
            // A table set in dtShapes replaces the dataset's section table.
            return dtShapes ?? uc3.ds.Tables["StructrualSections"];
        }

        /// <summary>
        /// Fills the leg list with the sections of the leg category (the fixed list for user
        /// defined legs).
        /// </summary>
        public void LoadLegShapes()
        {
            lstLegShapes.Items.Clear();
            // These names come from the fixed list, so OK's table lookup finds a row for one only
            // if the table holds the same Description; otherwise the section values stay zero.
            if (category == "UserDefined")
            {
                string[] userDefined = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                lstLegShapes.Items.AddRange(userDefined);
                return;
            }
            DataTable dt = Shapes();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Category is compared as text, so the table value must read exactly "2", "4" or
                // "6".
                if (dt.Rows[i]["Category"].ToString() == category)
                    lstLegShapes.Items.Add(dt.Rows[i]["Description"].ToString());
            }
        }

        private void rdLegShape_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // CheckedChanged also fires on the button being cleared; only the newly checked one is
            // handled.
            if (!rd.Checked) return;
            string newCategory;
            if (rd == rdEqualLegAngleIn || rd == rdEqualLegAngleOut) newCategory = "2";
            else if (rd == rdWideFlgIn || rd == rdWideFlgOut) newCategory = "4";
            else if (rd == rdPipe) newCategory = "6";
            else newCategory = "UserDefined";
            // In and out of the same shape keep the list and the chosen leg.
            if (newCategory == category && lstLegShapes.Items.Count > 0) return;
            category = newCategory;
            // Without uc3 or a table there is nothing to list yet; the category is still kept so
            // Load later fills the right list.
            if (uc3 == null && dtShapes == null) return;
            LoadLegShapes();
            if (lstLegShapes.Items.Count > 0)
                lstLegShapes.SelectedIndex = 0;
        }

        private void lstLegShapes_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstLegShapesIndex = lstLegShapes.SelectedIndex;
        }

        private void EnablePad()
        {
            txtRepadLength_L.Enabled = chHasPad.Checked;
            txtRepadWidth_L.Enabled = chHasPad.Checked;
            txtRepadThk_L.Enabled = chHasPad.Checked;
            txtRepadFillet_L.Enabled = chHasPad.Checked;
        }

        private void chHasPad_CheckedChanged(object sender, EventArgs e)
        {
            EnablePad();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static double Cell(DataRow row, string column)
        {
            // A missing column or a DBNull cell reads as 0, so absent properties leave the leg
            // values at zero.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDouble(row[column]) : 0;
        }

        /// <summary>
        /// Builds the legs: placed below the bottom seam of the part they are attached to, with
        /// the section properties of the chosen leg and brace members, the bolt area, their steel
        /// weight and the wind shear and moment at their top and base.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // OK calls this with both arguments null to rebuild without a click; then the model is
            // not marked revised, the leg weight is not added and wind is not run.
            bool fromUser = !(sender == null && e == null);
            uc3.isModelRevised = fromUser;
            bool si = uc3.ud.units == "SI";
            SupportLegsWin1 w1 = RefToSupportLegsWin1;
            // Returns before anything changes, so the model and weights stay as they were.
            if (lstLegShapes.SelectedItem == null || w1 == null)
            {
                System.Windows.Forms.MessageBox.Show(uc3.ud.isChineseUI ? "请选择腿截面。" : "Select a leg section.");
                return;
            }
            lstLegShapesIndex = lstLegShapes.SelectedIndex;

            // The part the legs hang from: its bottom seam and outside diameter.
            double seam = uc3.ud.z1, shellOD = 0;
            // With no attached part the seam falls back to uc3.ud.z1 and the shell diameter to 0,
            // putting the legs on the axis.
            if (w1.cmbAttachedTo.SelectedItem != null)
            {
                FindPart2Tag found = new FindPart2Tag(uc3.SolidModels, w1.cmbAttachedTo.SelectedItem.ToString());
                if (found.cylinderFound != null)
                {
                    seam = found.cylinderFound.Z1;
                    shellOD = 2 * found.cylinderFound.OutsideRadius;
                }
                else if (found.TransitionFound != null)
                {
                    // A cone hangs the legs from its lower end; its outside diameter is the large
                    // end ID plus two wall thicknesses.
                    seam = Math.Min(found.TransitionFound.Z1, found.TransitionFound.Z2);
                    shellOD = found.TransitionFound.LargeEndID + 2 * found.TransitionFound.ConeThickness;
                }
            }

            SupportLegsASME legs = new SupportLegsASME();
            legs.frmSupportLegsWin1 = w1;
            legs.frmSupportLegsWin2 = w1.chBraced.Checked ? RefToSupportLegsWin2 : null;
            legs.frmSupportLegsWin3 = this;

            int n = (int)w1.numLegs.Value;
            double baseToSeam = Convert.ToDouble(w1.txtBaseToSeam_L.Text);
            legs.NumberOfLegs = n;
            legs.LengNumber = n;
            legs.LegLength = Convert.ToDouble(w1.txtLegOVL_L.Text);
            legs.BaseToGirthLen = baseToSeam;
            legs.Theta0 = Convert.ToDouble(w1.txtAngularPosition.Text);
            // Legs are spaced evenly from Theta0, e.g. 4 legs give 90° steps.
            legs.DeltaTheta = 360.0 / n;
            legs.AngularPosition = legs.Theta0;
            // The leg base sits baseToSeam below the seam, e.g. seam at 100 and 60 to the seam put
            // the base at 40.
            legs.OffsetZ = seam - baseToSeam;
            legs.Z1 = legs.OffsetZ;
            legs.existingLeglevation = baseToSeam;

            // Leg section from the table.
            double width = 0, depth = 0, thickness = 0, flangeThk = 0, webThk = 0;
            DataTable dt = Shapes();
            string description = lstLegShapes.SelectedItem.ToString();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The first row with the chosen Description wins.
                if (dt.Rows[i]["Description"].ToString() != description) continue;
                DataRow row = dt.Rows[i];
                legs.area = Cell(row, "Area");
                legs.inertiaX = Cell(row, "Inertia X");
                legs.inertiaY = Cell(row, "Inertia Y");
                legs.xc = Cell(row, "Distance X");
                legs.yc = Cell(row, "Distance Y");
                width = Cell(row, "Section Width");
                depth = Cell(row, "Section Depth");
                thickness = Cell(row, "UCS-66");
                flangeThk = Cell(row, "Flange Thickness");
                webThk = Cell(row, "Web Thickness");
                break;
            }
            legs.IsEqualLegAngleIn = rdEqualLegAngleIn.Checked;
            legs.IsEqualLegAngleOut = rdEqualLegAngleOut.Checked;
            legs.IsWideFlgIn = rdWideFlgIn.Checked;
            legs.IsWideFlgOut = rdWideFlgOut.Checked;
            legs.IsAngleLeg = rdEqualLegAngleIn.Checked || rdEqualLegAngleOut.Checked;
            legs.IsFlangeLeg = rdWideFlgIn.Checked || rdWideFlgOut.Checked;
            legs.IsPipeLeg = rdPipe.Checked;
            legs.IsUserDefined = rdUserDefined.Checked;
            legs.AngleLen = width;
            legs.AngleThk = thickness;
            legs.FlgDepth = depth;
            legs.FlgWidth = width;
            legs.FlgThk = flangeThk;
            legs.FlgWebThk = webThk;
            legs.PipeLegOuterDiameter = width;
            // The same table thickness serves the angle and the pipe wall, e.g. 6.625 outside and
            // 0.28 wall give 6.065 inside.
            legs.PipeLegInnerDiameter = width - 2 * thickness;
            // Without a reduced eccentricity, half the section depth is used, e.g. depth 8 gives
            // 4.
            legs.LegEccentricity = w1.chRedEccentricity.Checked ? Convert.ToDouble(w1.txtRedLegEccentricity_L.Text) : depth / 2.0;

            legs.HasPad = chHasPad.Checked;
            double padThk = 0;
            if (chHasPad.Checked)
            {
                legs.PadLength = Convert.ToDouble(txtRepadLength_L.Text);
                legs.PadWidth = Convert.ToDouble(txtRepadWidth_L.Text);
                padThk = Convert.ToDouble(txtRepadThk_L.Text);
                legs.PadThk = padThk;
                legs.PadID = shellOD;
            }
            // Legs stand on the shell face, or on the pad face when a pad is used, e.g. OD 48 and
            // a 0.375 pad give 24.375.
            legs.OffsetX = shellOD / 2.0 + padThk;
            legs.OffsetY = 0;
            legs.BasePltLen = Convert.ToDouble(txtBasePltLength_L.Text);
            legs.BasePltWidth = Convert.ToDouble(txtBasePltWidth_L.Text);
            legs.BasePltThk = Convert.ToDouble(txtBasePltThk_L.Text);
            legs.BCD = Convert.ToDouble(w1.txtBoltCirc_L.Text);
            // Hole size is the bolt plus the clearance, e.g. 0.75 plus 0.125 gives 0.875.
            legs.BoltSize = w1.anchorBoltSize + Convert.ToDouble(w1.txtHoleClr_L.Text);
            legs.boltArea = w1.boltArea;
            if (w1.chBraced.Checked && RefToSupportLegsWin2 != null)
            {
                legs.area_Brace = RefToSupportLegsWin2.braceArea;
                legs.inertia_Brace_Minimum = RefToSupportLegsWin2.braceInertiaMinimum;
            }

            // Steel of the legs, their base plates and pads.
            double volume = n * (legs.area * legs.LegLength + legs.BasePltLen * legs.BasePltWidth * legs.BasePltThk + legs.PadLength * legs.PadWidth * padThk);
            // Example: area 10 in², length 60 and an 8×8×0.75 base plate give 648 in³ a leg; 4
            // legs weigh 2592 × 0.2836 ≈ 735 lb. Without a pad padThk is 0, so the pad term drops
            // out.
            double weight = volume * (si ? steelDensitySI : steelDensityUS);
            legs.legsWeightNew = weight;
            legs.legsWeightCor = weight;

            // The edited set's weight comes off the base weights and its model is removed, so they
            // are not counted twice.
            if (uc3.hitTested && uc3.testedSupportLegs != null)
            {
                AddWeights(-uc3.testedSupportLegs.legsWeightNew);
                uc3.SolidModels.Children.Remove(uc3.testedSupportLegs);
            }
            if (fromUser)
            {
                AddWeights(weight);
            }
            // The vessel weights at the leg tops (Top) and bases (Base).
            legs.emptyWeightNewBase = uc3.emptyWeightNewBase;
            legs.emptyWeightNewTop = uc3.emptyWeightNewTop;
            legs.emptyWeightCorBase = uc3.emptyWeightCorBase;
            legs.emptyWeightCorTop = uc3.emptyWeightCorTop;
            legs.oprWeightNewBase = uc3.oprWeightNewBase;
            legs.oprWeightNewTop = uc3.oprWeightNewTop;
            legs.oprWeightCorBase = uc3.oprWeightCorBase;
            legs.oprWeightCorTop = uc3.oprWeightCorTop;
            legs.testWeightNewBase = uc3.testWeightNewBase;
            legs.testWeightNewTop = uc3.testWeightNewTop;
            legs.testWeightCorBase = uc3.testWeightCorBase;
            legs.testWeightCorTop = uc3.testWeightCorTop;

            // Added after the weight fields are copied, so those fields already include this set's
            // own weight for a user click.
            uc3.SolidModels.Children.Add(legs);

            // Wind shear and moment at the top and base of the legs, with the site data of the
            // wind code (the support height comes from this leg set).
            if (fromUser)
            {
                // Wind needs screen 1 for the support height and the new legs already in the
                // model.
                WindCodeCalcs wind = new WindCodeCalcs();
                wind.uc1 = uc3;
                wind.frmSupportLegsWin1 = w1;
                wind.PreCalcWind();
                wind.WindLoadsToSave();
                // Only a newly added set takes the wind results; an edited set keeps the fields it
                // was built with.
                if (!uc3.hitTested)
                {
                    legs.topWindShear = wind.topLegsTotalWindShear;
                    legs.topWindMoment = wind.topLegsTotalWindMoment;
                    legs.bottomWindShear = wind.bottomLegsTotalWindShear;
                    legs.bottomWindMoment = wind.bottomLegsTotalWindMoment;
                }
            }

            isPartAdded = true;
            this.Close();
        }

        private void AddWeights(double weight)
        {
            // Leg steel is added to the base values of all three cases, new and corroded, but
            // never to the top values.
            uc3.emptyWeightNewBase += weight;
            uc3.emptyWeightCorBase += weight;
            uc3.testWeightNewBase += weight;
            uc3.testWeightCorBase += weight;
            uc3.oprWeightNewBase += weight;
            uc3.oprWeightCorBase += weight;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            new TxtBoxFormulaLeave(sender, e, uc3.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            // The click count lets the helper tell a first click from later ones until the box is
            // left.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
