/*
 * Windows Forms dialog where the user picks one of twelve nozzle types and enters the basic neck,
 * pad and location data for a nozzle. Load needs uc1 set first. For a new nozzle it fills in
 * language-specific texts, default materials and a default MDMT. That MDMT is copied from the
 * shell component found at the datum offset or by tag. When uc1.hitTested is true, Load instead
 * takes the saved windows and values from uc1.testedNozzle through CopyNozzleTypesWin. Shown then
 * computes allowable stresses. The shared radio handler updates the pad, flange, orientation and
 * manway controls through InitiateGrpPad and InitiateOthers, then calls SelectionHidden and
 * VerifyNozzleLocation.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Windows.Forms;
using Common;
using Microsoft.Win32;
using System.IO.Packaging;
using static SubWindows.NozzleDetailsWin;

namespace SubWindows
{
    /// <summary>
    /// Note: This window is to select type of the nozzle to create.
    /// </summary>
    public partial class NozzleTypesWin : Form
    {
        public DataTable data;
        public double currentShellID;
        public double minimumNozzleProjection;
        public double currentShellNominalThickness;
        public bool currentNozzleWithBlind;

        public string currentCode;

        /// <summary>
        /// Must be assigned before the form loads. Load reads the units, UI language, vessel
        /// orientation, nozzle count, material combo boxes and hit-test state through it, with no
        /// null check.
        /// </summary>
        public UserControl1 uc1;
        public string selectedPipeNPS;   //"Nozzle size (NPS)" to be set.
        public int selectedNozzleItemValue = 0;            //(Material)
        public int selectedPadItemValue = 0;

        public NozzleDetailsWin RefToNozzleDetailsWin;
        /// <summary>
        /// Both start null and are set in Load only when the tested nozzle already has the matching
        /// window, so for a new nozzle they stay null.
        /// </summary>
        public BoltedCoverWin RefToBoltedCoverWin = null;
        public FlatHeadWin RefToFlatHeadWin = null;
        /// <summary>
        /// Copied from uc1.hidenStatus in Load, so the status as it was when the dialog opened is
        /// kept even if uc1 changes it later.
        /// </summary>
        public bool originalIsHidenStatus;
        public bool nutStop = true;

        private Common.LoadMaterialsToCombox loadToComb;
        private Common.Translate2English objTranslate2English;

        private CopyNozzleTypesWin objCopyNozzleTypesWin;

        /// <summary>
        /// Starting flange state before any flange is picked: index -1 paired with the class text
        /// "No Flange".
        /// </summary>
        public int selectedFlangeIndex = -1;
        public string selectedFlangeClass = "No Flange";
        public string selectedFlangeType = "Welding Neck";
        public string selectedFlangeNPS = "NPS 2";

        /// <summary>
        /// Load sets dontRunHandler to true before it writes default values into the controls and
        /// back to false when it finishes, so the flag reads true only during that setup.
        /// </summary>
        public bool runHandler = true;
        public bool dontRunHandler = false;

        /// <summary>
        /// Message and label texts filled by Load in the current UI language; they stay null until
        /// Load has run.
        /// </summary>
        public string externalAdjustment;
        public string nozzleTypeChanged;
        /// <summary>
        /// Standard .NET numeric format string: "F0" for SI units, "F3" otherwise. For example,
        /// 12.3456 formats as "12" or as "12.346".
        /// </summary>
        public string txtDataFmt;
        public string type1Nozzle;
        public string type2Nozzle;
        public string type3Nozzle;
        public string type4Nozzle;
        public string type5Nozzle;
        public string type6Nozzle;
        public string type7Nozzle;
        public string type8Nozzle;
        public string type9Nozzle;
        public string type10Nozzle;
        public string type11Nozzle;
        public string type12Nozzle;
        public string selectPadMaterial;
        public string noShellsAttached;
        public string inputCannotBeEmpty;

        private InfoAttachedTo objInfoAttachedTo;
        private FindPart2Tag objFindPart2Tag;

        public double Sn;
        public double EM;
        public double Snambt;
        public double Sp;
        public double Spambt;
        public bool nozzleWithBflg;
        public bool nozzleWithFlg;

        private NozzleDetailsWin frmNozzleDetailsWin;
        private double r0;
        public ASMEB16XFlangeWin frmSavedASME16XFlangeWin;
        public bool isPadFlangeChanged;
        public PipeLookUpWin frmSavedPipeLookUpWin;

        public double studPadThk;
        public double studPadRfThk;
        public double studPadRfOD;
        public double studPadBDC;
        public double studPadTapedHoleDepth;
        public double studPadBoltSize;
        public int studPadBoltNumber;
        public double studPadNomSize;

        private int textBoxClickNumber;
        private NozzleTypePic frmNozzleTypePic;
        private Common.LoadPhotoWinLeft objLoadPhotoWinLeft;
        private Common.LoadPhotoWinRight objLoadPhotoWinRight;

        /// <summary>
        /// Holds the Name of the type radio button that is currently checked. It starts at type 1,
        /// the same type Load checks for a new nozzle.
        /// </summary>
        public string nozzleTypeSelected = "rdBtnNozzleType1";
        /// <summary>
        /// A fresh options object for a new nozzle; Load replaces it with the tested nozzle's
        /// options window when an existing nozzle is edited.
        /// </summary>
        public NozzleCalculationOptions RefToNozzleCalcOptions = new NozzleCalculationOptions();
        /// <summary>
        /// Name of the orientation radio button, starting at radial to match the default Load
        /// checks.
        /// </summary>
        public string currentOrien = "rdNozzleRadial";
        private string objectType = "";

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grNozzleOrian;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUserDefinedMaterial;
        private System.Windows.Forms.Button btnUserDefinedPadMat;
        private System.Windows.Forms.Button btnAppendix2Flg;
        private System.Windows.Forms.Button btnB16x;
        private System.Windows.Forms.GroupBox grpNozzle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCalcOptions;
        private System.Windows.Forms.Button btnCopyExistingNozzle;
        private System.Windows.Forms.Button btnCommentary;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbOffset;
        private System.Windows.Forms.Label lbAttachedTo;
        private System.Windows.Forms.CheckBox chkUserDefinedPandT;
        private System.Windows.Forms.Button btnChooseManwayFromList;
        private System.Windows.Forms.GroupBox grpEllipticalManway;
        private System.Windows.Forms.TextBox tbTemperature;
        private System.Windows.Forms.TextBox tbPrssure;
        private System.Windows.Forms.Label lbTemperature;
        private System.Windows.Forms.TextBox txtWeight_F;
        private System.Windows.Forms.TextBox txtInCor_L;
        private System.Windows.Forms.Label lbPressure;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLngOD_L;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtShtOD_L;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtNonThk_L;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ContextMenuStrip cntxtMnuStripUserDefinedMaterial;
        private System.Windows.Forms.ToolStripMenuItem simplyMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullMaterialToolStripMenuItem;
        public System.Windows.Forms.TextBox txtPipeNominalThk_L;
        public System.Windows.Forms.TextBox txtPipeOD_L;
        public System.Windows.Forms.TextBox txtSelectedPipeSize;
        public System.Windows.Forms.RadioButton rdBtnNozzleType12;
        public System.Windows.Forms.RadioButton rdBtnNozzleType8;
        public System.Windows.Forms.RadioButton rdBtnNozzleType4;
        public System.Windows.Forms.RadioButton rdBtnNozzleType11;
        public System.Windows.Forms.RadioButton rdBtnNozzleType7;
        public System.Windows.Forms.RadioButton rdBtnNozzleType10;
        public System.Windows.Forms.RadioButton rdBtnNozzleType3;
        public System.Windows.Forms.RadioButton rdBtnNozzleType9;
        public System.Windows.Forms.RadioButton rdBtnNozzleType6;
        public System.Windows.Forms.RadioButton rdBtnNozzleType5;
        public System.Windows.Forms.RadioButton rdBtnNozzleType2;
        public System.Windows.Forms.RadioButton rdBtnNozzleType1;
        public System.Windows.Forms.CheckBox chEllipticalManway;
        public System.Windows.Forms.RadioButton rdNozzleTypical;
        public System.Windows.Forms.RadioButton rdAccessType;
        public System.Windows.Forms.RadioButton rdNozzleRadial;
        public System.Windows.Forms.RadioButton rdNozzleOffset;
        public System.Windows.Forms.RadioButton rdNozzleTilted;
        public System.Windows.Forms.TextBox txtNozzleMark;
        public System.Windows.Forms.TextBox txtNozzleIdentifer;
        public System.Windows.Forms.ComboBox cmbNozzleMaterial;
        public System.Windows.Forms.ComboBox cmbPadMaterial;
        public System.Windows.Forms.TextBox txtCorrosionAllowance_L;
        public System.Windows.Forms.CheckBox chNormalized;
        public System.Windows.Forms.CheckBox chImpact;
        public System.Windows.Forms.CheckBox chPWHT;
        public System.Windows.Forms.CheckBox chFineGrain;
        public System.Windows.Forms.CheckBox chPadFineGrain;
        public System.Windows.Forms.CheckBox chPadNomalized;
        public System.Windows.Forms.CheckBox chPadImpact;
        public System.Windows.Forms.TextBox txtNozzleDistance_L;
        public System.Windows.Forms.TextBox txtAngle;
        public System.Windows.Forms.TextBox txtOffsetL_L;
        public System.Windows.Forms.ComboBox cmbDimesionDatum;
        public System.Windows.Forms.CheckBox chAJoint;
        public System.Windows.Forms.TextBox txtMDMT_T;
        public System.Windows.Forms.TextBox txtOffset_L;
        public System.Windows.Forms.ComboBox cmbComponentAttachedTo;
        public System.Windows.Forms.RadioButton rdNozzleHillSide;
        public System.Windows.Forms.RadioButton rdNozzlePerpendicular;
        public System.Windows.Forms.TextBox txtSelectedFlgTypeSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.PictureBox picNozzleDatum;
        public System.Windows.Forms.GroupBox grpPad;
        public System.Windows.Forms.Label lbPadMaterial;
        private System.Windows.Forms.Label label18_L;
        private System.Windows.Forms.Label label15_L;
        private System.Windows.Forms.Label label14_L;
        private System.Windows.Forms.Label label23_L;
        private System.Windows.Forms.Label label22_D;
        private System.Windows.Forms.Label label21_L;
        private System.Windows.Forms.Label label20_L;
        private System.Windows.Forms.Label label14_T;
        public System.Windows.Forms.Button btnStandardPipeLookUp;
        private System.Windows.Forms.Label lbTemperature_T;
        private System.Windows.Forms.Label lbPressure_P;
        private System.Windows.Forms.Label lbWeight_F;
        private System.Windows.Forms.Label lbInCor_L;
        private System.Windows.Forms.Label lbNonThk_L;
        private System.Windows.Forms.Label lbShtOD_L;
        private System.Windows.Forms.Label lbLngOD_L;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNext;

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public NozzleTypesWin()
        {
            // Only builds the controls; all value-dependent setup waits for Load, because uc1 is
            // not set here.
            InitializeComponent();
        }

        /// <summary>
        /// This the load event of the NozzleTypesWin and attaches correct values to the selected NozzleType.
        /// </summary>
        public void NozzleTypesWin_Load(object sender, EventArgs e)
        {
            // Unit system decides the display precision used for numeric text: whole numbers for
            // SI, three decimals otherwise.
            if (uc1.ud.units == "SI")
            {
                txtDataFmt = "F0";
            }
            else
            {
                txtDataFmt = "F3";
            }

            // Mark and identifier both use the current nozzle count plus one; with a count of 3
            // the mark becomes "N4" and the identifier ends in "#4".
            txtNozzleMark.Text = "N" + (uc1.ud.nozzleCountNumber + 1).ToString();
            if (uc1.ud.isChineseUI)
            {
                // Datum picture is chosen by UI language and stretched to fill the box.
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                picNozzleDatum.Image = SubWindows.Properties.Resources.NozzleFromDatum_CN;
            }
            else
            {
                picNozzleDatum.SizeMode = PictureBoxSizeMode.StretchImage;
                picNozzleDatum.Image = SubWindows.Properties.Resources.NozzleFromDatum;
            }
            // The four datum entries are replaced in place, so the designer list must already hold
            // at least four items. Entries 2 and 3 name the right and left seams for a horizontal
            // vessel, and the top and bottom seams for a vertical one.
            if (uc1.ud.isChineseUI)
            {
                if (uc1.ud.isHorVessel)
                {
                    cmbDimesionDatum.Items[0] = "从基准线";
                    cmbDimesionDatum.Items[1] = "从接管末端";
                    cmbDimesionDatum.Items[2] = "从组件的右缝";
                    cmbDimesionDatum.Items[3] = "从组件的左缝";
                }
                else
                {
                    cmbDimesionDatum.Items[0] = "从基准线";
                    cmbDimesionDatum.Items[1] = "从接管末端";
                    cmbDimesionDatum.Items[2] = "从组件的顶部接缝(不适合上封头)";
                    cmbDimesionDatum.Items[3] = "从组件的底部接缝(不适合下封头)";
                }
                txtNozzleIdentifer.Text = "接管 #" + (uc1.ud.nozzleCountNumber + 1).ToString();

                externalAdjustment = "距离的输入小于接管的最小投影。 输入将设置为最小距离：";
                nozzleTypeChanged = "接管类型已更改！\n请相应地修改接管和法兰输入。";
                type1Nozzle = "类型 1 接管";
                type2Nozzle = "类型 2 接管";
                type3Nozzle = "类型 3 接管";
                type4Nozzle = "类型 4 接管";
                type5Nozzle = "类型 5 接管";
                type6Nozzle = "类型 6 接管";
                type7Nozzle = "类型 7 接管";
                type8Nozzle = "类型 8 接管";
                type9Nozzle = "类型 9 接管";
                type10Nozzle = "类型 10 接管";
                type11Nozzle = "类型 11 接管";
                type12Nozzle = "类型 12 接管";
                selectPadMaterial = "选择补强板材料！";
                noShellsAttached = "没有被附着的壳体！";
                inputCannotBeEmpty = "输入不能为空！";
            }
            else
            {

                // Only the English branch renames the user-defined material menu items and builds
                // a Translate2English for this form.
                cntxtMnuStripUserDefinedMaterial.Items[0].Text = "Simply Material";
                cntxtMnuStripUserDefinedMaterial.Items[1].Text = "Full Material";

                objTranslate2English = new Translate2English(this);

                if (uc1.ud.isHorVessel)
                {
                    cmbDimesionDatum.Items[0] = "From the datum line";
                    cmbDimesionDatum.Items[1] = "From end of nozzle";
                    cmbDimesionDatum.Items[2] = "From right seam of component";
                    cmbDimesionDatum.Items[3] = "From left seam of component";
                }
                else
                {
                    cmbDimesionDatum.Items[0] = "From the datum line";
                    cmbDimesionDatum.Items[1] = "From end of nozzle";
                    cmbDimesionDatum.Items[2] = "From top seam of component(NA Top)";
                    cmbDimesionDatum.Items[3] = "From bottom seam of component(NA Bottom)";
                }
                txtNozzleIdentifer.Text = "Nozzle #" + (uc1.ud.nozzleCountNumber + 1).ToString();
                externalAdjustment = "The input of Distance is less than nozzle minimum projection. The input will be set to the minimum distance: ";
                nozzleTypeChanged = "Nozzle type is changed!\nPlease revise the nozzle and flange inputs accordingly.";

                type1Nozzle = "Type 1 Nozzle";
                type2Nozzle = "Type 2 Nozzle";
                type3Nozzle = "Type 3 Nozzle";
                type4Nozzle = "Type 4 Nozzle";
                type5Nozzle = "Type 5 Nozzle";
                type6Nozzle = "Type 6 Nozzle";
                type7Nozzle = "Type 7 Nozzle";
                type8Nozzle = "Type 8 Nozzle";
                type9Nozzle = "Type 9 Nozzle";
                type10Nozzle = "Type 10 Nozzle";
                type11Nozzle = "Type 11 Nozzle";
                type12Nozzle = "Type 12 Nozzle";
                selectPadMaterial = "Select pad material!";
                noShellsAttached = "No shells to be attached!";
                inputCannotBeEmpty = "Input cannot be empty!";
            }
            // Raised before units and default selections are applied below, and cleared again at
            // the very end of Load.
            dontRunHandler = true;

            //sets the units of measure according to units of measure chosen in the mainwindow (SI or USC)
            Common.PVPUtility.Units(uc1.ud.units, this);

            cmbNozzleMaterial.Visible = true;

            originalIsHidenStatus = uc1.hidenStatus;

            // New nozzle: defaults are built here. An already hit-tested nozzle goes to the else
            // branch and copies its saved state instead.
            if (uc1.hitTested == false)
            {
                // Datum index 0 is set before type 1 is checked. Checking a radio button that was
                // unchecked raises rdBtnNozzleType_CheckedChanged, and that handler reads the
                // datum index.
                cmbDimesionDatum.SelectedIndex = 0;
                rdNozzleRadial.Checked = true;
                rdBtnNozzleType1.Checked = true;
                // Type 1 has no reinforcing pad, so the pad controls start hidden and disabled.
                InitiateGrpPad(false);
                #region Load the Nozzle neck materials.

                //Load the Nozzle neck materials.
                loadToComb = new LoadMaterialsToCombox(cmbPadMaterial, uc1.cmbPadMaterial);
                // Both combo boxes are filled from the matching lists on uc1 before any default
                // selection is searched for.
                loadToComb = new LoadMaterialsToCombox(cmbNozzleMaterial, uc1.cmbNozzleMaterial);

                //set the default values
                for (int i = 0; i < cmbNozzleMaterial.Items.Count; i++)
                {
                    // Selects the first item whose Value is 65. If no item matches, the selection
                    // stays as it was. Every item must be a ComboboxItem holding an int Value, or
                    // the cast throws.
                    if ((int)((ComboboxItem)cmbNozzleMaterial.Items[i]).Value == 65)
                    {
                        cmbNozzleMaterial.SelectedIndex = i;
                        break;
                    }
                }
                // The default pad material is picked only when a padded type (2, 4 or 8) is
                // checked, the same types that show the pad group.
                if (rdBtnNozzleType2.Checked || rdBtnNozzleType4.Checked || rdBtnNozzleType8.Checked)
                {
                    for (int i = 0; i < cmbPadMaterial.Items.Count; i++)
                    {
                        if ((int)((ComboboxItem)cmbPadMaterial.Items[i]).Value == 117)
                        {
                            cmbPadMaterial.SelectedIndex = i;
                            break;
                        }
                    }
                }
                #endregion
                #region original code for MDMT calc

                // How the MDMT source is found depends on the datum mode. Index 0 looks up the
                // component by position, index 1 leaves MDMT alone, and any other index looks it
                // up by the attached component's tag.
                if (cmbDimesionDatum.SelectedIndex == 0)
                {
                    // The offset text must parse as a number here. Matches are tried in a fixed
                    // order: cylinder, then transition, then ellipsoidal head, then FD head, and
                    // the first match supplies MDMT. Heads also need their window to exist. With
                    // no match, txtMDMT_T keeps its current text.
                    objInfoAttachedTo = new InfoAttachedTo(Convert.ToDouble(txtOffsetL_L.Text), uc1);
                    if (objInfoAttachedTo.cylinderFound != null)
                    {
                        txtMDMT_T.Text = objInfoAttachedTo.cylinderFound.frmCylinder.txtMDMT_T.Text;
                    }
                    else if (objInfoAttachedTo.transitionFound != null)
                    {
                        txtMDMT_T.Text = objInfoAttachedTo.transitionFound.frmTransitionWin.txtMDMT_T.Text;
                    }
                    else if (objInfoAttachedTo.ellipsoidalHeadFound != null && objInfoAttachedTo.ellipsoidalHeadFound.frmEllipsoidal != null)
                    {
                        txtMDMT_T.Text = objInfoAttachedTo.ellipsoidalHeadFound.frmEllipsoidal.txtMDMT_T.Text;
                    }
                    else if (objInfoAttachedTo.FDHeadFound != null && objInfoAttachedTo.FDHeadFound.frmEllipsoidal != null)
                    {
                        txtMDMT_T.Text = objInfoAttachedTo.FDHeadFound.frmEllipsoidal.txtMDMT_T.Text;
                    }

                    // Only a transition shows the perpendicular option, and there the tilted
                    // option is hidden and disabled. Every other component hides perpendicular and
                    // offers tilted.
                    if (objInfoAttachedTo.transitionFound != null)
                    {
                        rdNozzlePerpendicular.Visible = true;
                        rdNozzleTilted.Enabled = false;
                        rdNozzleTilted.Visible = false;
                    }
                    else
                    {
                        rdNozzlePerpendicular.Visible = false;
                        rdNozzleTilted.Enabled = true;
                        rdNozzleTilted.Visible = true;
                    }
                }
                else if (cmbDimesionDatum.SelectedIndex == 1)
                {
                }
                else
                {
                    // Needs an item selected in cmbComponentAttachedTo. The lookup order differs
                    // from the datum-line case: ellipsoidal head, FD head, Appendix 2 blind,
                    // cylinder, then transition.
                    string part2Tag = cmbComponentAttachedTo.SelectedItem.ToString();
                    objFindPart2Tag = new FindPart2Tag(uc1.SolidModels, part2Tag);
                    if (objFindPart2Tag.ellipsoidalHeadFound != null)
                    {
                        txtMDMT_T.Text = objFindPart2Tag.ellipsoidalHeadFound.frmEllipsoidal.txtMDMT_T.Text;
                    }
                    else if (objFindPart2Tag.FDHeadFound != null)
                    {
                        txtMDMT_T.Text = objFindPart2Tag.FDHeadFound.frmEllipsoidal.txtMDMT_T.Text;
                    }
                    else if (objFindPart2Tag.appenix2BlindFound != null)
                    {
                        txtMDMT_T.Text = objFindPart2Tag.appenix2BlindFound.frmAppendix2FlangeWin.txtMDMT_T.Text;
                    }
                    else if (objFindPart2Tag.cylinderFound != null)
                    {
                        txtMDMT_T.Text = objFindPart2Tag.cylinderFound.frmCylinder.txtMDMT_T.Text;
                    }
                    else if (objFindPart2Tag.TransitionFound != null)
                    {
                        txtMDMT_T.Text = objFindPart2Tag.TransitionFound.frmTransitionWin.txtMDMT_T.Text;
                    }

                    // Same orientation rule as above, keyed on the component found by tag.
                    if (objFindPart2Tag.TransitionFound != null)
                    {
                        rdNozzlePerpendicular.Visible = true;
                        rdNozzleTilted.Enabled = false;
                        rdNozzleTilted.Visible = false;
                    }
                    else
                    {
                        rdNozzlePerpendicular.Visible = false;
                        rdNozzleTilted.Enabled = true;
                        rdNozzleTilted.Visible = true;
                    }
                }

                #endregion
                // Types 11 and 12 allow no hillside, perpendicular or tilted orientation, so those
                // options are locked here as well as in the type handler.
                if (rdBtnNozzleType11.Checked || rdBtnNozzleType12.Checked)
                {
                    rdNozzleHillSide.Enabled = false;
                    rdNozzlePerpendicular.Enabled = false;
                    rdNozzleTilted.Enabled = false;
                    rdNozzleTilted.Visible = false;
                }
            }
            else
            {
                // Editing an existing nozzle: its calculation options window is reused instead of
                // the fresh object created with the field.
                RefToNozzleCalcOptions = uc1.testedNozzle.frmNozzleCalculationOptions;
                if (uc1.testedNozzle.frmBoltedCoverWin != null)
                {
                    RefToBoltedCoverWin = uc1.testedNozzle.frmBoltedCoverWin;
                }
                if (uc1.testedNozzle.frmFlatHeadWin != null)
                {
                    RefToFlatHeadWin = uc1.testedNozzle.frmFlatHeadWin;
                }

                // Receives this form, the tested nozzle's saved NozzleTypesWin and uc1.
                objCopyNozzleTypesWin = new CopyNozzleTypesWin(this, uc1.testedNozzle.frmNozzleTypesWin, uc1);

                // Copied as is, so it stays null when the tested nozzle has no saved pipe lookup.
                frmSavedPipeLookUpWin = uc1.testedNozzle.frmSavedPipeLookUpWin;

                if (uc1.testedNozzle.frmASME16XFlangeWin != null)
                {
                    // The blind-flange flag is taken from the saved flange window only when one
                    // exists; otherwise nozzleWithBflg keeps its previous value.
                    nozzleWithBflg = uc1.testedNozzle.frmASME16XFlangeWin.chBlindFlg.Checked;
                    frmSavedASME16XFlangeWin = uc1.testedNozzle.frmASME16XFlangeWin;

                }
            }
            // Default values have all been written; the flag goes back to false for user-driven
            // changes.
            dontRunHandler = false;
        }


        #region Get all of the values of MDMT_T and Allowable stress

        /// <summary>
        /// Show this form. (Event)
        /// </summary>
        private void NozzleTypesWin_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load. The neck stress is always fetched, the pad stress only for
            // types 2, 4 and 8, which are the types whose pad group is visible.
            GetNozzleAllowableStress();
            if (rdBtnNozzleType2.Checked || rdBtnNozzleType4.Checked || rdBtnNozzleType8.Checked)
            {
                GetPadAllowableStress();
            }
        }

        #endregion

        #region Select Nozzle type

        /// <summary>
        /// Name of the type radio button most recently unchecked, which is the type being left when
        /// the user switches.
        /// </summary>
        public string rdBtnFrom;

        public bool isTypeChanged = false;

        /// <summary>
        /// verified the nozzle type and refresh the nozzle textbox(Event)
        /// </summary>
        private void rdBtnNozzleType_CheckedChanged(object sender, EventArgs e)
        {
            // If sender is not a RadioButton, radio is null and both branches are skipped, but
            // SelectionHidden and VerifyNozzleLocation at the end still run.
            RadioButton radio = sender as RadioButton;
            if (radio != null && radio.Checked == false)
            {
                rdBtnFrom = radio.Name;
            }
            // Only the newly checked button drives the control updates; the call for the unchecked
            // button only records rdBtnFrom.
            if (radio != null && radio.Checked)
            {
                nozzleTypeSelected = radio.Name;
                // Elliptical manway is disabled for the typical kind. Otherwise it is enabled only
                // for types 1, 2, 3, 4, 7 and 8; the cases below disable it for the other six
                // types.
                if (rdNozzleTypical.Checked)
                {
                    chEllipticalManway.Enabled = false;
                }
                else
                {
                    chEllipticalManway.Enabled = true;
                    switch (radio.Name)
                    {
                        case "rdBtnNozzleType5":
                            chEllipticalManway.Enabled = false;
                            break;
                        case "rdBtnNozzleType6":
                            chEllipticalManway.Enabled = false;
                            break;
                        case "rdBtnNozzleType9":
                            chEllipticalManway.Enabled = false;
                            break;
                        case "rdBtnNozzleType10":
                            chEllipticalManway.Enabled = false;
                            break;
                        case "rdBtnNozzleType11":
                            chEllipticalManway.Enabled = false;
                            break;
                        case "rdBtnNozzleType12":
                            chEllipticalManway.Enabled = false;
                            break;
                        default:
                            break;
                    }
                }
                // Types 11 and 12 turn off hillside and perpendicular; every other type turns them
                // back on, though the datum check below may disable hillside again.
                if (radio.Name == "rdBtnNozzleType11" || radio.Name == "rdBtnNozzleType12")
                {
                    rdNozzleHillSide.Enabled = false;
                    rdNozzlePerpendicular.Enabled = false;
                }
                else
                {
                    rdNozzleHillSide.Enabled = true;
                    rdNozzlePerpendicular.Enabled = true;
                }

                // With datum index 0, hillside is always disabled, overriding the line above.
                // Types 11 and 12 also hide the offset option.
                if (cmbDimesionDatum.SelectedIndex == 0)
                {
                    rdNozzleHillSide.Enabled = false;
                    if (radio.Name == "rdBtnNozzleType11" || radio.Name == "rdBtnNozzleType12")
                    {
                        rdNozzleOffset.Visible = false;
                    }
                    else
                    {
                        rdNozzleOffset.Visible = true;
                    }
                }
                // Types 2, 4 and 8 show the pad group and recompute the pad allowable stress, so
                // the pad values follow the new type. Every other type hides the pad.
                switch (radio.Name)
                {
                    case "rdBtnNozzleType1":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType2":
                        InitiateOthers(true);
                        InitiateGrpPad(true);
                        GetPadAllowableStress();
                        break;
                    case "rdBtnNozzleType3":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType4":
                        InitiateOthers(true);
                        InitiateGrpPad(true);
                        GetPadAllowableStress();
                        break;
                    case "rdBtnNozzleType5":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType6":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType7":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType8":
                        InitiateOthers(true);
                        InitiateGrpPad(true);
                        GetPadAllowableStress();
                        break;
                    case "rdBtnNozzleType9":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType10":
                        InitiateOthers(true);
                        InitiateGrpPad(false);
                        break;
                    case "rdBtnNozzleType11":
                        // InitiateOthers(false) makes the distance box read-only, so the line
                        // below has to set ReadOnly back to false to keep distance editable for
                        // these types. Radial is forced and the flange text is cleared, and the
                        // standard pipe lookup button is shown.
                        InitiateOthers(false);
                        InitiateGrpPad(false);
                        //show the Standard Pipe Look up Button
                        rdNozzleRadial.Checked = true;
                        rdNozzleHillSide.Enabled = false;
                        txtSelectedFlgTypeSize.Text = "";
                        txtNozzleDistance_L.ReadOnly = false;
                        rdNozzlePerpendicular.Enabled = false;
                        btnStandardPipeLookUp.Enabled = true;
                        btnStandardPipeLookUp.Visible = true;
                        break;
                    case "rdBtnNozzleType12":
                        InitiateOthers(false);
                        InitiateGrpPad(false);
                        //show the Standard Pipe Look up Button
                        rdNozzleRadial.Checked = true;
                        rdNozzleHillSide.Enabled = false;
                        txtSelectedFlgTypeSize.Text = "";
                        txtNozzleDistance_L.ReadOnly = false;
                        rdNozzlePerpendicular.Enabled = false;
                        btnStandardPipeLookUp.Enabled = true;
                        btnStandardPipeLookUp.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            // Both calls run on every event, including the one raised for the button being
            // unchecked.
            SelectionHidden();

            VerifyNozzleLocation();
        }

        private void ClearDataForType()
        {
            // Empties the pipe size, flange type and size, pipe OD and nominal thickness boxes.
            txtSelectedPipeSize.Clear();
            txtSelectedFlgTypeSize.Clear();
            txtPipeOD_L.Clear();
            txtPipeNominalThk_L.Clear();
        }

        /// <summary>
        /// Initiate grp pad
        /// </summary>
        /// <param name="TrueOrFalse"></param>
        private void InitiateGrpPad(bool TrueOrFalse)
        {
            // Seven pad controls follow the flag for Enabled, but only four for Visible: the three
            // pad checkboxes are disabled, not hidden.
            lbPadMaterial.Enabled = TrueOrFalse;
            cmbPadMaterial.Enabled = TrueOrFalse;
            btnUserDefinedPadMat.Enabled = TrueOrFalse;
            grpPad.Enabled = TrueOrFalse;
            chPadImpact.Enabled = TrueOrFalse;
            chPadNomalized.Enabled = TrueOrFalse;
            chPadFineGrain.Enabled = TrueOrFalse;

            cmbPadMaterial.Visible = TrueOrFalse;
            btnUserDefinedPadMat.Visible = TrueOrFalse;
            grpPad.Visible = TrueOrFalse;
            lbPadMaterial.Visible = TrueOrFalse;

        }

        /// <summary>
        /// Initiate Others
        /// </summary>
        /// <param name="TrueOrFalse"></param>
        private void InitiateOthers(bool TrueOrFalse)
        {
            // Flange buttons and the tilted and offset options follow the flag. The distance box
            // becomes read-only when the flag is false, so InitiateOthers(false) locks distance
            // entry unless the caller unlocks it afterwards.
            btnB16x.Enabled = TrueOrFalse;
            btnAppendix2Flg.Enabled = TrueOrFalse;
            rdNozzleTilted.Enabled = TrueOrFalse;
            rdNozzleOffset.Enabled = TrueOrFalse;
            txtNozzleDistance_L.ReadOnly = !TrueOrFalse;
        }

        #endregion
    }
}
