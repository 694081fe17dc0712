/*
 * Runs the design-mode settings dialog. Load fills the combo boxes and sets their defaults,
 * translates the option tree when the UI is not Chinese, and then lays any saved settings from
 * uc.ud.frmSetDesignModeWinData over those defaults. btnOK_Click writes the form back into that
 * object, passes the impact test temperature to one open component window, reloads the edition
 * tables when the edition changes and applies the chosen unit system. The option tree controls
 * which single panel is visible: BeforeSelect blocks gray nodes, AfterSelect shows the matching
 * panel, and Validating and AfterSelect together keep the last selection highlighted. The text box
 * handlers pass key and leave events to helper classes and share textBoxClickNumber to decide when
 * a click selects all the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.Data;

namespace SubWindows
{
    public partial class SetDesignModeWin : Form
    {
        public string currentCode = "2021年版";
        /// <summary>
        /// Counts clicks on btnSelectAllComponent; it starts at 1, so the first click (odd) checks
        /// every component box and the second (even) clears them.
        /// </summary>
        int clickTimes = 1;
        /// <summary>
        /// Same odd/even toggle counter as clickTimes, but for btnSelectAllHx and the
        /// heat-exchanger check boxes.
        /// </summary>
        int clickAllHxTimes = 1;
        /// <summary>
        /// Colour channels for the object colour; they keep these starting values until
        /// btnSetColor_Click stores a colour the user picks.
        /// </summary>
        private byte objColorR = 235; 
        private byte objColorG = 251; 
        private byte objColorB = 9; 
        /// <summary>
        /// Shows the wait cursor before InitializeComponent builds the controls; the end of
        /// SetDesignModeWin_Load sets it back to the default cursor.
        /// </summary>
        public SetDesignModeWin()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Marks the model as revised before any setting is copied, so the caller sees a change
            // even if later steps write back the same values.
            uc.isModelRevised = true;

            uc.ud.currentNozzleProjection = Convert.ToDouble(txtMinNozzleProjection_L.Text);

            // The nozzle design choice is saved as an index, so it depends on the order of the
            // three list items; for example, index 1 is "Design Pressure Only" in the English
            // list.
            uc.ud.frmSetDesignModeWinData.cmbDesignNozzleFor = cmbDesignNozzleFor.SelectedIndex;

            // Copies the form's values into the saved settings object; Load makes the reverse
            // call, ObjectToFormProperties, so the two calls must stay in step.
            PVPUtility.FormPropertiesToObject(this, uc.ud.frmSetDesignModeWinData);
            // The else-if chain updates only the first component window reference that is not
            // null, checked in this order, even if several are set.
            if (RefToBoltedCoverWin != null)
            {
                RefToBoltedCoverWin.btnImpact.Text = txtImpactTestTemp_T.Text;
            }
            else if (RefToAppendix2FlangeWin != null)
            {
                RefToAppendix2FlangeWin.btnImpact.Text = txtImpactTestTemp_T.Text;
            }
            else if (RefToCylinderWin != null)
            {
                RefToCylinderWin.btnImpact.Text = txtImpactTestTemp_T.Text;
            }
            else if (RefToEllipsoidalHeadWin != null)
            {
                RefToEllipsoidalHeadWin.btnImpact.Text = txtImpactTestTemp_T.Text;
            }
            else if (RefToDishedHeadWin != null)
            {
                // The dished head window has two impact buttons, one for the flange and one for
                // the head, and both get the same temperature.
                RefToDishedHeadWin.btnImpact_flg.Text = txtImpactTestTemp_T.Text;
                RefToDishedHeadWin.btnImpact_head.Text = txtImpactTestTemp_T.Text;
            }
            // The temperature is also stored directly in the settings object, so it survives even
            // when no component window is open.
            uc.ud.frmSetDesignModeWinData.txtImpactTestTemp_T = txtImpactTestTemp_T.Text;

            // A newly chosen edition's tables replace those loaded before.
            if (cmbASMECode.Text != uc.ud.currentCode)
            {
                uc.ud.currentCode = cmbASMECode.Text;
                MainWin.LoadEditionTables(uc);
            }

            // Each radio button clicks the matching units menu item by position (0, 1 or 2), so
            // the menu order must match this mapping; if no radio button is checked, the units
            // stay as they are.
            if (rdUSCustomary.Checked)
            {
                uc.cntMnuUnits.Items[0].PerformClick();
            }
            else if (rdSI.Checked)
            {
                uc.cntMnuUnits.Items[1].PerformClick();
            }
            else if (rdMKS.Checked)
            {
                uc.cntMnuUnits.Items[2].PerformClick();
            }

            Close();
        }

        /// <summary>
        /// Parent nodes such as ndCalculations match no case and leave the current panel showing;
        /// each matched case first hides every panel so that only one is visible.
        /// </summary>
        private void trvSetModeOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch (trvSetModeOptions.SelectedNode.Name)
            {
                case "ndGeneral1": hideAllPanels(); pnlGeneral1.Visible = true; break;
                case "ndGeneral2": hideAllPanels(); pnlGeneral2.Visible = true; break;
                case "ndNozzles": hideAllPanels(); pnlNozzles.Visible = true; break;
                case "ndGeneral": hideAllPanels(); pnlGeneral.Visible = true; break;
                case "ndFlanges": hideAllPanels(); pnlFlanges.Visible = true; break;
                case "ndLongSeams": hideAllPanels(); pnlLongSeams.Visible = true; break;
                case "ndNozzles_": hideAllPanels(); pnlNozzles1.Visible = true; break;
                case "ndLadderandPlatform": hideAllPanels(); pnlPlatformLadder.Visible = true; break;
                case "ndTesting": hideAllPanels(); pnlTesting.Visible = true; break;
                case "ndWelding": hideAllPanels(); pnlWelding.Visible = true; break;
                case "ndUnits": hideAllPanels(); pnlUnits.Visible = true; break;
                case "ndEnvironment": hideAllPanels(); pnlEnvironment.Visible = true; break;
                case "ndGeneralArrangement": hideAllPanels(); pnlGeneralArrangement.Visible = true; break;
                case "nd3DDisplay": hideAllPanels(); pnl3DDisplay.Visible = true; break;
                case "ndUpdates": hideAllPanels(); pnlUpdates.Visible = true; break;
                case "ndReportingGeneral": hideAllPanels(); pnlReportGeneral.Visible = true; break;
                case "ndPDFReports": hideAllPanels(); pnlPDFReports.Visible = true; break;
                case "ndSolidModel": hideAllPanels(); pnlSolidModel.Visible = true; break;
                default: break;
            }
            // Validating painted the previous node with highlight colours; this puts back the
            // tree's normal colours now that a new node is selected.
            if (previousSelectedNode != null)
            {
                previousSelectedNode.BackColor = trvSetModeOptions.BackColor;
                previousSelectedNode.ForeColor = trvSetModeOptions.ForeColor;
            }
        }

        private void SetDesignModeWin_Load(object sender, EventArgs e)
        {
            // A node painted SystemColors.GrayText is treated as disabled:
            // trvSetModeOptions_BeforeSelect cancels any selection of it.
            trvSetModeOptions.Nodes["ndSolidModel"].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndReporting"].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndOptions"].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndGeneralArrangement"].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndEnvironment"].ForeColor = SystemColors.GrayText;

            // Child nodes are grayed by position, so reordering the children in the designer
            // changes which entries get blocked.
            trvSetModeOptions.Nodes["ndReporting"].Nodes[0].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndReporting"].Nodes[1].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndOptions"].Nodes[0].ForeColor = SystemColors.GrayText;
            trvSetModeOptions.Nodes["ndOptions"].Nodes[1].ForeColor = SystemColors.GrayText;

            if (!uc.ud.isChineseUI)
            {
                // Everything in this branch runs only for a non-Chinese UI; a Chinese UI keeps the
                // node texts and lists set up elsewhere.
                this.objTranslate2English = new Translate2English(this);
                trvSetModeOptions.Nodes["ndCalculations"].Text = "Calculations";
                trvSetModeOptions.Nodes["ndCalculations"].Nodes["ndGeneral1"].Text = "General1";
                trvSetModeOptions.Nodes["ndCalculations"].Nodes["ndGeneral2"].Text = "General2";
                trvSetModeOptions.Nodes["ndCalculations"].Nodes["ndNozzles"].Text = "Nozzles";
                trvSetModeOptions.Nodes["ndDefaults"].Text = "Defaults";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndGeneral"].Text = "General";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndFlanges"].Text = "Flanges";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndLongSeams"].Text = "Long Seams";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndNozzles_"].Text = "Nozzles";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndLadderandPlatform"].Text = "Ladder and Platform";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndTesting"].Text = "Testing";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndWelding"].Text = "Welding";
                trvSetModeOptions.Nodes["ndDefaults"].Nodes["ndUnits"].Text = "Units";
                trvSetModeOptions.Nodes["ndEnvironment"].Text = "Environment";
                trvSetModeOptions.Nodes["ndGeneralArrangement"].Text = "General Arrangement";
                trvSetModeOptions.Nodes["ndOptions"].Text = "Options";
                trvSetModeOptions.Nodes["ndOptions"].Nodes["nd3DDisplay"].Text = "3D Display";
                trvSetModeOptions.Nodes["ndOptions"].Nodes["ndUpdates"].Text = "Updates";
                trvSetModeOptions.Nodes["ndReporting"].Text = "Reporting";
                trvSetModeOptions.Nodes["ndReporting"].Nodes["ndReportingGeneral "].Text = "General ";
                trvSetModeOptions.Nodes["ndReporting"].Nodes["ndPDFReports"].Text = "PDF Reports";
                trvSetModeOptions.Nodes["ndSolidModel"].Text = "SolidModel";

                // Clearing DataSource first drops the earlier binding before the English list is
                // bound; the English lists' order fixes what the default indices below select.
                this.cmbFlangeType.DataSource = null;
                this.cmbFlangeType.DataSource = new List<string>()
                {
                    "Ring Type Integral",
                    "Ring Type Full Face Gasket",
                    "Ring Type Loose",
                    "Weld Neck Integral",
                    "Slip On Full Face Gasket",
                    "Slip On Loose" ,
                    "Slip On Integral" ,
                    "Reverse Integral" ,
                    "Reverse Loose" ,
                    "Lap Joint Loose",
                    "Split Loose"
                };
                this.cmbFacingSketch.DataSource = null;
                this.cmbFacingSketch.DataSource = new List<string>()
                {
                    "Sketch 1a Left",
                    "Sketch 1a Right",
                    "Sketch 1b Left",
                    "Sketch 1b Right",
                    "Sketch 1c",
                    "Sketch 1d",
                    "Sketch 2",
                    "Sketch 3",
                    "Sketch 4",
                    "Sketch 5",
                    "Sketch 6" ,
                    "Confined Gasket"
                };
                this.cmbDesignNozzleFor.DataSource = null;
                this.cmbDesignNozzleFor.DataSource = new List<string>() {
                    "Larger of MAP or MAWP",
                    "Design Pressure Only",
                    "Chamber MAWP"
                };
                this.cmbRateNozzleFor.DataSource = null;
                this.cmbRateNozzleFor.DataSource = new List<string>() {
                    "Find Nozzle MAWP" };
                this.cmbTbBtnActiv.DataSource = null;
                this.cmbTbBtnActiv.DataSource = new List<string>() { 
                    "detailed design", "simple design" };
                this.cmbCyLongRT.DataSource = null;
                this.cmbCyLongRT.DataSource = new List<string>() { 
                    "Full UW-11(a) Type 1","Full UW-11(a) Type 2",
                    "Spot UW-11(b) Type 1","Spot UW-11(b) Type 2",
                    "None UW-11(c) Type 1","None UW-11(c) Type 2",
                    "Seamless No RT", "User Defined"};
                this.cmbCyCircRT.DataSource = null;
                this.cmbCyCircRT.DataSource = new List<string>() { 
                    "Full UW-11(a) Type 1","Full UW-11(a) Type 2",
                    "Spot UW-11(b) Type 1","Spot UW-11(b) Type 2",
                    "None UW-11(c) Type 1","None UW-11(c) Type 2",
                    "Spot UW-11(a)5(b) Type 1","Spot UW-11(a)5(b) Type 2", 
                    "User Defined"};                
                this.cmbHdLongRT.DataSource = null;
                this.cmbHdLongRT.DataSource = new List<string>() {
                    "Full UW-11(a) Type 1","Full UW-11(a) Type 2",
                    "Spot UW-11(b) Type 1","Spot UW-11(b) Type 2",
                    "None UW-11(c) Type 1","None UW-11(c) Type 2", 
                    "Seamless No RT", "User Defined"};
                this.cmbHdCircRT.DataSource = null;
                this.cmbHdCircRT.DataSource = new List<string>() {
                    "Full UW-11(a) Type 1","Full UW-11(a) Type 2",
                    "Spot UW-11(b) Type 1","Spot UW-11(b) Type 2",
                    "None UW-11(c) Type 1","None UW-11(c) Type 2", 
                    "Spot UW-11(a)5(b) Type 1", "Spot UW-11(a)5(b) Type 2",  
                    "User Defined"};
                this.cmbMinFlangeType.DataSource = null;
                this.cmbMinFlangeType.DataSource = new List<string>() { 
                    "Weld Neck","Slip On", "Socket Weld","Threaded" , "Lap Joint"};

                this.cmbShopPneuHydrotest.DataSource = null;
                this.cmbShopPneuHydrotest.DataSource = new List<string>() { 
                    "Hydrotest @ 1.3 Vessel MAWP per UG-99(b)",
                    "Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)",
                    "Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)",
                    "Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)",
                    "User Defined Test Pressure (Gauge, Top)" };
                this.cmbFieldHydrotestNew.DataSource = null;
                this.cmbFieldHydrotestNew.DataSource = new List<string>() {
                    "Hydrotest @ 1.3 Vessel MAWP per UG-99(b)",
                    "Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)",
                    "Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)",
                    "Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)",
                    "User Defined Test Pressure (Gauge, Top)" };
                this.cmbFieldHydrotestCorroded.DataSource = null;
                this.cmbFieldHydrotestCorroded.DataSource = new List<string>() { 
                    "Hydrotest @ 1.3 Vessel Design P per UG-99(b)",
                    "Hydrotest @ 1.3 MAWP per UG-99(b)",
                    "Pneumatic Test @ 1.1 Vessel Design P per UG-100(b)",
                    "Pneumatic Test @ 1.1 MAWP UG-100(b)",
                    "User Defined Test Pressure (Gauge, Top)" };
            }
            PVPUtility.Units(uc.ud.units, this);
            btnTempFilesFolder.Text = Application.StartupPath;
            btnBackupFileDirectory.Text = Application.StartupPath;
            trvSetModeOptions.ExpandAll();
            hideAllPanels();
            pnlGeneral1.Visible = true;
            cmbDesignNozzleFor.SelectedIndex = 0;
            cmbRateNozzleFor.SelectedIndex = 0;
            cmbTbBtnActiv.SelectedIndex = 0;
            cmbCyLongRT.SelectedIndex = 0;
            cmbCyCircRT.SelectedIndex = 0;
            // This index depends on list order; in the English list, index 6 of cmbHdLongRT is
            // "Seamless No RT", while the other seam lists default to index 0.
            cmbHdLongRT.SelectedIndex = 6;
            cmbHdCircRT.SelectedIndex = 0;
            cmbShopPneuHydrotest.SelectedIndex = 0;
            cmbFieldHydrotestNew.SelectedIndex = 0;
            // The pad, nozzle and general material lists are all filled from the same source,
            // uc.cmbPadMaterial.
            new LoadMaterialsToCombox(cmbPadMaterial, uc.cmbPadMaterial);
            new LoadMaterialsToCombox(cmbNozzleMaterial, uc.cmbPadMaterial);
            new LoadMaterialsToCombox(cmbMaterial, uc.cmbPadMaterial);
            // Index 15 requires at least sixteen materials in the list loaded just above.
            cmbNozzleMaterial.SelectedIndex = 15;

            new LoadFlangeMaterialsToCombox(cmbForgingMaterial, uc.flangeMaterials);
            cmbForgingMaterial.SelectedIndex = 0;
            cmbMinFlangeType.SelectedIndex = 0;
            cmbMinFlangeClass.SelectedIndex = 1;
            // The maximum flange class defaults to the last entry, and the minimum class to the
            // second entry.
            cmbMaxFlangeClass.SelectedIndex = cmbMaxFlangeClass.Items.Count - 1;
            // In the English list, index 3 of cmbFlangeType is "Weld Neck Integral".
            cmbFlangeType.SelectedIndex = 3;
            cmbFacingSketch.SelectedIndex = 0;
            new LoadBoltMaterialsToCombox(cmbBoltMaterial, uc.boltMaterials);

            cmbBoltMaterial.SelectedIndex = 5;
            // Gasket rows are added in table order, so combo index i matches gasketData.Rows[i];
            // cmbGaskDescription_SelectedIndexChanged relies on this.
            Linkdb linkdb = new Linkdb("Gaskets");
            gasketData = linkdb.dt;
            for (int i = 0; i < gasketData.Rows.Count; i++)
            {
                // Each item joins four columns with spaces; Field<string> returns null for a
                // DBNull cell, and the joined text then shows an empty part.
                string item = gasketData.Rows[i].Field<string>("Manufacturer") + " " + gasketData.Rows[i].Field<string>("Description") + " "
                                 + gasketData.Rows[i].Field<string>("Style") + " " + gasketData.Rows[i].Field<string>("Material");
                cmbGaskDescription.Items.Add(item);
            }
            // Selecting index 1 fires SelectedIndexChanged, which fills the m and y factor boxes.
            // This step needs at least two gasket rows.
            cmbGaskDescription.SelectedIndex = 1;

            cmbFontType.SelectedIndex = 0;
            cmbFontSize.SelectedIndex = 0;
            cmbHeaderLeft.SelectedIndex = 0;
            cmbHeaderCenter.SelectedIndex = 0;
            cmbHeaderRight.SelectedIndex = 0;
            cmbFooterLeft.SelectedIndex = 0;
            cmbFooterCenter.SelectedIndex = 0;
            cmbFooterRight.SelectedIndex = 0;
            cmbHeaderFooterFontSize.SelectedIndex = 0;
            if (isFromComponent)
            {
                // Setting SelectedNode runs BeforeSelect and AfterSelect, which opens that node's
                // panel. The node is picked by position (second top-level node, sixth child), so
                // reordering the tree changes which panel opens.
                trvSetModeOptions.SelectedNode = trvSetModeOptions.Nodes[1].Nodes[5];
            }
            cmbEveryTime.SelectedIndex = 0;
            // Replaces the first UG-116 list entry with the current RT level from the calling
            // control.
            cmbUserDefinedUG116.Items[0] = uc.RTLevel;
            // Saved settings are applied after all the defaults above, so values the user stored
            // earlier replace those defaults.
            if (uc.ud.frmSetDesignModeWinData != null)
            {
                PVPUtility.ObjectToFormProperties(uc.ud.frmSetDesignModeWinData, this);
            }
            // The edition list shows the edition in force.
            cmbASMECode.SelectedItem = uc.ud.currentCode;
            // Only "SI" triggers conversion of the form's boxes; PVPUtility.Units above has
            // already been given the unit name.
            if (uc.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(this);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Every panel shown by trvSetModeOptions_AfterSelect must be listed here, or it would stay
        /// visible when another panel is shown.
        /// </summary>
        private void hideAllPanels()
        {
            pnlGeneral1.Visible = false;
            pnlGeneral2.Visible = false;
            pnlNozzles.Visible = false;
            pnlGeneral.Visible = false;
            pnlFlanges.Visible = false;
            pnlLongSeams.Visible = false;
            pnlNozzles1.Visible = false;
            pnlPlatformLadder.Visible = false;
            pnlTesting.Visible = false;
            pnlWelding.Visible = false;
            pnlUnits.Visible = false;
            pnlEnvironment.Visible = false;
            pnlGeneralArrangement.Visible = false;
            pnl3DDisplay.Visible = false;
            pnlUpdates.Visible = false;
            pnlReportGeneral.Visible = false;
            pnlPDFReports.Visible = false;
            pnlSolidModel.Visible = false;
        }

        private void btnSelectAllComponent_Click(object sender, EventArgs e)
        {
            // The odd count selects all; the even count clears all and restores the other label
            // text.
            if (clickTimes % 2 == 1)
            {
                chkCylinders.Checked = true;
                chkHeads.Checked = true;
                chkNozzles.Checked = true;
                chkSaddles.Checked = true;
                chkSkirts.Checked = true;
                chkBaseRings.Checked = true;
                chkTransitions.Checked = true;
                chkSupportLegs.Checked = true;
                chkRingGirder.Checked = true;
                chkLiftLugs.Checked = true;
                btnSelectAllComponent.Text = "Deselect All";
            }
            else
            {
                chkCylinders.Checked = false;
                chkHeads.Checked = false;
                chkNozzles.Checked = false;
                chkSaddles.Checked = false;
                chkSkirts.Checked = false;
                chkBaseRings.Checked = false;
                chkTransitions.Checked = false;
                chkSupportLegs.Checked = false;
                chkRingGirder.Checked = false;
                chkLiftLugs.Checked = false;
                btnSelectAllComponent.Text = "全选";
            }
            // The count only ever grows; only its parity is used.
            clickTimes++;
        }

        private void btnSelectAllHX_Click(object sender, EventArgs e)
        {
            if (clickAllHxTimes % 2 == 1)
            {
                chkTubesheet.Checked = true;
                chkExpansionJoints.Checked = true;
                chkShellTube.Checked = true;
                chkMomentsJunctions.Checked = true;
                chkAnnularPlateElementStresses.Checked = true;
                chkCylinderElementStresses.Checked = true;
                btnSelectAllHx.Text = "Deselect All";
            }
            else
            {
                chkTubesheet.Checked = false;
                chkExpansionJoints.Checked = false;
                chkShellTube.Checked = false;
                chkMomentsJunctions.Checked = false;
                chkAnnularPlateElementStresses.Checked = false;
                chkCylinderElementStresses.Checked = false;
                btnSelectAllHx.Text = "全选";
            }
            clickAllHxTimes++;
        }

        private void btnSetColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                Color selectedColor = colorDialog.Color;               
                try
                {
                    // The picked channels are kept in the fields; the alpha is dropped, so
                    // FromArgb with three arguments gives an opaque colour for the button.
                    objColorR = selectedColor.R;
                    objColorG = selectedColor.G;
                    objColorB = selectedColor.B;
                    Color col = System.Drawing.Color.FromArgb(selectedColor.R, selectedColor.G, selectedColor.B);
                    btnSetColor.BackColor = col;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Builds a WPF diffuse material from a solid brush. The parameters hide the colour fields,
        /// so the values come only from the arguments: the second argument is blue and the third is
        /// green, following the parameter list.
        /// </summary>
        public System.Windows.Media.Media3D.Material ChangeMaterialColor(byte objColorR, byte objColorB, byte objColorG)
        {  
            System.Windows.Media.Color color = System.Windows.Media.Color.FromRgb(objColorR, objColorG, objColorB);
            return new System.Windows.Media.Media3D.DiffuseMaterial(new System.Windows.Media.SolidColorBrush { Color = color });  
        }

        private void chkLimitMAWP_CheckedChanged(object sender, EventArgs e)
        {
            // The MAWP limit box can be edited only while its check box is ticked.
            if (chkLimitMAWP.Checked)
            {
                txtLimitMAWP_P.Enabled = true;
            }
            else
            {
                txtLimitMAWP_P.Enabled = false;
            }
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The helper's constructor does the work; no instance is kept.
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
            // Resetting the counter means the next mouse capture in any text box selects all its
            // text again.
            textBoxClickNumber = 0;
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBoxSign_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            // Formula boxes are checked against the current unit system, uc.ud.units.
            new TxtBoxFormulaLeave(sender, e, uc.ud.units);
            textBoxClickNumber = 0;
        }

        /// <summary>
        /// The first capture after a Leave handler reset the counter selects the whole text; later
        /// captures with no selection only keep the caret where it is.
        /// </summary>
        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            if (textBoxClickNumber == 0)
            {
                txtBox.SelectAll();
            }
            else
            {
                if (txtBox.SelectionLength == 0)
                {
                    txtBox.Select(txtBox.SelectionStart, 0);
                }
            }
            textBoxClickNumber++;
        }

        private void cmbGaskDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the gasket row at the same index as the selected item, which depends on the
            // load order set up in SetDesignModeWin_Load.
            DataRow dr = gasketData.Rows[cmbGaskDescription.SelectedIndex];
            txtGasketFactorM.Text = dr["Factorm"].ToString();
            txtGasketFactorY.Text = dr["SeatingStressy"].ToString();
        }

        private void cmbGaskDescription_DropDown(object sender, EventArgs e)
        {
            // The helper adjusts the drop-down width when the list opens, so long gasket
            // descriptions fit.
            new AdjustSystemCmbWidth((ComboBox)sender);
        }

        private void btnPipeLookUp_Click(object sender, EventArgs e)
        {
        }

        private void chNozzleCorrosion_CheckedChanged(object sender, EventArgs e)
        {
            // When nozzle corrosion is ticked, the inner corrosion box becomes read-only.
            txtInnerCorr_L.ReadOnly = chNozzleCorrosion.Checked;
        }

        private void chFieldTestCorr_CheckedChanged(object sender, EventArgs e)
        {
            // The corroded field test choice is enabled only while its check box is ticked, and it
            // returns to the first option on every toggle.
            cmbFieldHydrotestCorroded.Enabled = chFieldTestCorroded.Checked;
            cmbFieldHydrotestCorroded.SelectedIndex = 0;
        }

        private void trvSetModeOptions_Validating(object sender, CancelEventArgs e)
        {
            // When the tree loses focus, the selected node is painted with highlight colours so it
            // stays visible. It is then recorded so that AfterSelect can restore its colours.
            trvSetModeOptions.SelectedNode.BackColor = SystemColors.Highlight;
            trvSetModeOptions.SelectedNode.ForeColor = Color.White;
            previousSelectedNode = trvSetModeOptions.SelectedNode;
        }

        private void trvSetModeOptions_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The comparison uses the SystemColors.GrayText value itself, as set in Load;
            // System.Drawing.Color equality also compares how a colour was made, so a plain gray
            // with the same RGB values would not match.
            if (SystemColors.GrayText == e.Node.ForeColor)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard form disposal: the designer's components are released only when disposing,
            // and then the base Form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
