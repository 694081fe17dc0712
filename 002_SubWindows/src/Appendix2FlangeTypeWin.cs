/*
 * Drives one step of the Appendix 2 flange input sequence. On Load it fills its pickers from the
 * shared uc2 object and the current language and edition. While the user works, it keeps the
 * facing sketch, the nubbin-width field and the confined-face choice in step with the selected
 * facing. It also fills the gasket factors from the gasket table and computes allowable stresses
 * for the cylinder picked in cmbAttachedTo. Next computes bolt stresses, hides this form and opens
 * a DishedCover2Win modally when RefToDishedHeadWin is set; otherwise it opens one of eleven
 * cached flange-type forms chosen by the flange-type index, handing it the bolt stresses, bolt
 * areas and a back reference. Previous shows the calling window again and closes this one. The
 * public dontRunHandler flag silences the selection handlers while lists are refilled; Load clears
 * it and then replays the facing and attached-to handlers by hand.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class Appendix2FlangeTypeWin : Form
    {
        /// <summary>
        /// Built in Load from this form and an earlier instance of the same window. Which earlier
        /// instance is used depends on uc2.hitTested, on whether RefToAppendix2FlangeWin or
        /// RefToDishedHeadWin is set, and on the flange window's isBackward flag.
        /// </summary>
        private CopyAppendix2FlangeTypeWin objCopyAppendix2FlangeTypeWin;

        /// <summary>
        /// Set in Load only when the interface is not Chinese, right after the context menu items
        /// are relabelled.
        /// </summary>
        private Common.Translate2English objTranslate2English;

        /// <summary>
        /// The "Gaskets" table of uc2.ds, taken in Load. cmbGasketDescription_SelectedIndexChanged
        /// reads its rows by the combo's index, so the row order must match the item order of
        /// uc2.cmbGasketMaterial, from which that combo is filled.
        /// </summary>
        public System.Data.DataTable data;

        /// <summary>
        /// Must be assigned before Load runs, because Load reads uc2.ud, uc2.ds, uc2's combos and
        /// uc2.SolidModels at once. It is also handed to every child window this form opens.
        /// </summary>
        public UserControl1 uc2;

        /// <summary>
        /// One counter shared by all numeric text boxes. It is passed by reference to
        /// HighLightTextBox on each mouse-capture change and reset to zero whenever any of those
        /// boxes loses focus.
        /// </summary>
        private int textBoxClickNumber;

        /// <summary>
        /// Used whenever RefToDishedHeadWin is null. Next reads its txtInternal_T and txtTestTemp_T
        /// text for the bolt stresses, Previous shows it again, and when it is set Load fills
        /// cmbAttachedTo with cylinder transition tags.
        /// </summary>
        public Appendix2FlangeWin RefToAppendix2FlangeWin;

        /// <summary>
        /// When set, Next takes the dished-cover branch and Load fills cmbAttachedTo with flange
        /// tags. Previous returns to this window only when this form's title is one of the two
        /// crown dished head texts.
        /// </summary>
        public DishedHeadWin RefToDishedHeadWin;

        public DishedCover2Win RefToDishedCover2Win;

        public string currentCode;

        /// <summary>
        /// Copied in Load from the first tested child flange window found. Next passes it unchanged
        /// to whichever flange-type child it opens; a fresh form keeps the default 0.
        /// </summary>
        public double Ab;

        public double Ab_each;

        /// <summary>
        /// Bolt material stress at the calling window's txtInternal_T text. It is rebuilt on every
        /// Next click, and the flange branch passes its allowableStress to the child as Sb.
        /// </summary>
        public MaterialProperties_SR boltAllowableStress;

        /// <summary>
        /// Same bolt material at the txtTestTemp_T text. The flange branch passes its
        /// allowableStress as Sa.
        /// </summary>
        public MaterialProperties_SR boltAllowableStressAmbt;

        /// <summary>
        /// Built by cmbAttachedTo_SelectedIndexChanged from the found cylinder's own fields. It
        /// keeps its earlier value, or null, when no cylinder matches the selected tag.
        /// </summary>
        public MaterialProperties_SR nozzleAllowableStress;

        public MaterialProperties_SR nozzleAllowableStressAmbt;

        /// <summary>
        /// Set to "I" only when the selected gasket row's Description is exactly "Solid Metal
        /// Core", and "II" for any other selected row. It stays null until a gasket is chosen.
        /// </summary>
        public string ColumnNo;

        /// <summary>
        /// Created on the first Next with flange-type index 0 and reused by later clicks while the
        /// field is still set. The ten fields below follow the same pattern for indices 1 to 10,
        /// one per entry of the flange-type list.
        /// </summary>
        public Appendix2RingTypeIntegralWin frmAppendix2FlangeRingType;

        public Appendix2RingTypeFullGasketWin frmAppendix2RingTypeFullFace;

        public Appendix2RingTypeLooseWin frmAppendix2RingTypeLoose;

        public Appendix2WeldNeckIntegralWin frmAppendix2WNIntegralType;

        public Appendix2SlipOnFullGasketWin frmAppendix2SlipOnFullGasket;

        public Appendix2SlipOnLooseWin frmAppendix2SlipOnLoose;

        public Appendix2SlipOnIntegralWin frmAppendix2SlipOnIntegral;

        public Appendix2ReverseIntegralWin frmAppendix2ReverseIntegral;

        public Appendix2ReverseLooseWin frmAppendix2ReverseLoose;

        public Appendix2LapJointLooseWin frmAppendix2LapJointLoose;

        public Appendix2SplitLooseWin frmAppendix2SplitLoose;

        /// <summary>
        /// Load runs PVPUtility.FormBoxUnitConverter only while this is false and the units are
        /// "SI", then sets it. A second Load therefore does not convert again. Its value is also
        /// passed to every MaterialProperties_SR built here.
        /// </summary>
        public bool isSI;

        /// <summary>
        /// Last tag taken from cmbAttachedTo. When the combo has no selected item it is left
        /// unchanged, so the cylinder lookup reuses the previous tag.
        /// </summary>
        private string selectedCylinder;

        /// <summary>
        /// While true, the facing, flange-type and attached-to handlers return at once without
        /// touching anything.
        /// </summary>
        public bool dontRunHandler;

        public Appendix2FlangeTypeWin()
        {
            this.InitializeComponent();

            // Raised before the default selections below. Those assignments fire the facing and
            // flange-type handlers, and the facing handler reads uc2, which is still null at this
            // point. The flag stays set until Load clears it.
            this.dontRunHandler = true;
            this.cmbBoltType.SelectedIndex = 0;
            this.cmbFlgType.SelectedIndex = 0;
            this.cmbFacingGasket.SelectedIndex = 0;
        }

        /// <summary>
        /// Control returns here only after the opened child dialog closes. A bolt material must be
        /// selected: a null SelectedItem makes the ComboboxItem cast and the Value access throw.
        /// The index passed to MaterialProperties_SR is that Value minus one.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!(this.RefToDishedHeadWin is null))
            {
                // Stresses come from the dished head window's temperature text and are kept on
                // this form. The cover window receives only this reference, uc3 and the bolt type
                // text, not Sb, Sa or the bolt areas.
                this.boltAllowableStress = new MaterialProperties_SR(this.RefToDishedHeadWin.txtInternal_T.Text, (int)((ComboboxItem)(this.cmbBoltMaterial.SelectedItem)).Value - 1, this.uc2.materialTable, this.isSI);
                this.boltAllowableStressAmbt = new MaterialProperties_SR(this.RefToDishedHeadWin.txtTestTemp_T.Text, (int)((ComboboxItem)(this.cmbBoltMaterial.SelectedItem)).Value - 1, this.uc2.materialTable, this.isSI);
                // A new DishedCover2Win is created on every click, unlike the flange-type
                // children, which are cached in fields.
                var frm = new DishedCover2Win()
                {
                    RefToAppendix2FlangeTypeWin = this,
                    uc3 = this.uc2,
                    boltTypeSelected = this.cmbBoltType.Text,
                };
                this.Hide();
                frm.ShowDialog();
            }
            else
            {
                // This branch requires RefToAppendix2FlangeWin to be set, since its text boxes are
                // read without a null check.
                this.boltAllowableStress = new MaterialProperties_SR(this.RefToAppendix2FlangeWin.txtInternal_T.Text, (int)((ComboboxItem)(this.cmbBoltMaterial.SelectedItem)).Value - 1, this.uc2.materialTable, this.isSI);
                this.boltAllowableStressAmbt = new MaterialProperties_SR(this.RefToAppendix2FlangeWin.txtTestTemp_T.Text, (int)((ComboboxItem)(this.cmbBoltMaterial.SelectedItem)).Value - 1, this.uc2.materialTable, this.isSI);
                // Indices 0 to 10 match the eleven flange-type entries in either language. For
                // example, choosing "Weld Neck Integral" gives index 3 and opens
                // Appendix2WeldNeckIntegralWin. With no selection (-1) no child opens, though the
                // bolt stresses above have already been recomputed.
                if (this.cmbFlgType.SelectedIndex == 0)
                {
                    if (this.frmAppendix2FlangeRingType is null)
                    {
                        // Created only once. Later clicks reuse the same instance and only refresh
                        // the values assigned below.
                        this.frmAppendix2FlangeRingType = new Appendix2RingTypeIntegralWin();
                    }
                    this.frmAppendix2FlangeRingType.uc3 = this.uc2;
                    this.frmAppendix2FlangeRingType.boltTypeSelected = this.cmbBoltType.Text;
                    // The child's title is the selected item's text, so it follows the interface
                    // language.
                    this.frmAppendix2FlangeRingType.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2FlangeRingType.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2FlangeRingType.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2FlangeRingType.Ab = this.Ab;
                    this.frmAppendix2FlangeRingType.Ab_each = this.Ab_each;
                    // The back reference lets the child return to this hidden form.
                    this.frmAppendix2FlangeRingType.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2FlangeRingType.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    // Hiding first leaves only the child visible; ShowDialog then blocks until the
                    // child closes.
                    this.Hide();
                    this.frmAppendix2FlangeRingType.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 1)
                {
                    if (this.frmAppendix2RingTypeFullFace is null)
                    {
                        this.frmAppendix2RingTypeFullFace = new Appendix2RingTypeFullGasketWin();
                    }
                    this.frmAppendix2RingTypeFullFace.uc3 = this.uc2;
                    this.frmAppendix2RingTypeFullFace.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2RingTypeFullFace.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2RingTypeFullFace.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2RingTypeFullFace.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2RingTypeFullFace.Ab = this.Ab;
                    this.frmAppendix2RingTypeFullFace.Ab_each = this.Ab_each;
                    this.frmAppendix2RingTypeFullFace.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2RingTypeFullFace.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2RingTypeFullFace.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 2)
                {
                    if (this.frmAppendix2RingTypeLoose is null)
                    {
                        this.frmAppendix2RingTypeLoose = new Appendix2RingTypeLooseWin();
                    }
                    this.frmAppendix2RingTypeLoose.uc3 = this.uc2;
                    this.frmAppendix2RingTypeLoose.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2RingTypeLoose.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2RingTypeLoose.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2RingTypeLoose.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2RingTypeLoose.Ab = this.Ab;
                    this.frmAppendix2RingTypeLoose.Ab_each = this.Ab_each;
                    this.frmAppendix2RingTypeLoose.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2RingTypeLoose.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2RingTypeLoose.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 3)
                {
                    if (this.frmAppendix2WNIntegralType is null)
                    {
                        this.frmAppendix2WNIntegralType = new Appendix2WeldNeckIntegralWin();
                    }
                    this.frmAppendix2WNIntegralType.uc3 = this.uc2;
                    this.frmAppendix2WNIntegralType.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2WNIntegralType.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2WNIntegralType.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2WNIntegralType.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2WNIntegralType.Ab = this.Ab;
                    this.frmAppendix2WNIntegralType.Ab_each = this.Ab_each;
                    this.frmAppendix2WNIntegralType.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2WNIntegralType.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2WNIntegralType.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 4)
                {
                    if (this.frmAppendix2SlipOnFullGasket is null)
                    {
                        this.frmAppendix2SlipOnFullGasket = new Appendix2SlipOnFullGasketWin();
                    }
                    this.frmAppendix2SlipOnFullGasket.uc3 = this.uc2;
                    this.frmAppendix2SlipOnFullGasket.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2SlipOnFullGasket.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2SlipOnFullGasket.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2SlipOnFullGasket.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2SlipOnFullGasket.Ab = this.Ab;
                    this.frmAppendix2SlipOnFullGasket.Ab_each = this.Ab_each;
                    this.frmAppendix2SlipOnFullGasket.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2SlipOnFullGasket.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2SlipOnFullGasket.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 5)
                {
                    if (this.frmAppendix2SlipOnLoose is null)
                    {
                        this.frmAppendix2SlipOnLoose = new Appendix2SlipOnLooseWin();
                    }
                    this.frmAppendix2SlipOnLoose.uc3 = this.uc2;
                    this.frmAppendix2SlipOnLoose.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2SlipOnLoose.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2SlipOnLoose.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2SlipOnLoose.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2SlipOnLoose.Ab = this.Ab;
                    this.frmAppendix2SlipOnLoose.Ab_each = this.Ab_each;
                    this.frmAppendix2SlipOnLoose.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2SlipOnLoose.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2SlipOnLoose.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 6)
                {
                    if (this.frmAppendix2SlipOnIntegral is null)
                    {
                        this.frmAppendix2SlipOnIntegral = new Appendix2SlipOnIntegralWin();
                    }
                    this.frmAppendix2SlipOnIntegral.uc3 = this.uc2;
                    this.frmAppendix2SlipOnIntegral.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2SlipOnIntegral.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2SlipOnIntegral.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2SlipOnIntegral.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2SlipOnIntegral.Ab = this.Ab;
                    this.frmAppendix2SlipOnIntegral.Ab_each = this.Ab_each;
                    this.frmAppendix2SlipOnIntegral.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2SlipOnIntegral.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2SlipOnIntegral.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 7)
                {
                    if (this.frmAppendix2ReverseIntegral is null)
                    {
                        this.frmAppendix2ReverseIntegral = new Appendix2ReverseIntegralWin();
                    }
                    this.frmAppendix2ReverseIntegral.uc3 = this.uc2;
                    this.frmAppendix2ReverseIntegral.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2ReverseIntegral.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2ReverseIntegral.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2ReverseIntegral.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2ReverseIntegral.Ab = this.Ab;
                    this.frmAppendix2ReverseIntegral.Ab_each = this.Ab_each;
                    this.frmAppendix2ReverseIntegral.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2ReverseIntegral.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2ReverseIntegral.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 8)
                {
                    if (this.frmAppendix2ReverseLoose is null)
                    {
                        this.frmAppendix2ReverseLoose = new Appendix2ReverseLooseWin();
                    }
                    this.frmAppendix2ReverseLoose.uc3 = this.uc2;
                    this.frmAppendix2ReverseLoose.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2ReverseLoose.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2ReverseLoose.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2ReverseLoose.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2ReverseLoose.Ab = this.Ab;
                    this.frmAppendix2ReverseLoose.Ab_each = this.Ab_each;
                    this.frmAppendix2ReverseLoose.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2ReverseLoose.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2ReverseLoose.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 9)
                {
                    if (this.frmAppendix2LapJointLoose is null)
                    {
                        this.frmAppendix2LapJointLoose = new Appendix2LapJointLooseWin();
                    }
                    this.frmAppendix2LapJointLoose.uc3 = this.uc2;
                    this.frmAppendix2LapJointLoose.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2LapJointLoose.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2LapJointLoose.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2LapJointLoose.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2LapJointLoose.Ab = this.Ab;
                    this.frmAppendix2LapJointLoose.Ab_each = this.Ab_each;
                    this.frmAppendix2LapJointLoose.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2LapJointLoose.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2LapJointLoose.ShowDialog();
                }
                else if (this.cmbFlgType.SelectedIndex == 10)
                {
                    if (this.frmAppendix2SplitLoose is null)
                    {
                        this.frmAppendix2SplitLoose = new Appendix2SplitLooseWin();
                    }
                    this.frmAppendix2SplitLoose.uc3 = this.uc2;
                    this.frmAppendix2SplitLoose.boltTypeSelected = this.cmbBoltType.Text;
                    this.frmAppendix2SplitLoose.Text = this.cmbFlgType.SelectedItem.ToString();
                    this.frmAppendix2SplitLoose.Sb = this.boltAllowableStress.allowableStress;
                    this.frmAppendix2SplitLoose.Sa = this.boltAllowableStressAmbt.allowableStress;
                    this.frmAppendix2SplitLoose.Ab = this.Ab;
                    this.frmAppendix2SplitLoose.Ab_each = this.Ab_each;
                    this.frmAppendix2SplitLoose.RefToAppendix2FlangeTypeWin = this;
                    this.frmAppendix2SplitLoose.RefToAppendix2FlangeWin = this.RefToAppendix2FlangeWin;
                    this.Hide();
                    this.frmAppendix2SplitLoose.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The target is chosen from this form's title. Only the English or Chinese crown dished
        /// head title goes back to RefToDishedHeadWin. Any other title goes to
        /// RefToAppendix2FlangeWin, which must then be set.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (this.Text == "Crown Dished Head" || this.Text == "球冠封头")
            {
                this.RefToDishedHeadWin.Show();
                // The dished head window gets this instance. Load later checks that reference and
                // builds the copy object from it.
                this.RefToDishedHeadWin.RefToAppendix2FlangeTypeWin = this;
            }
            else
            {
                this.RefToAppendix2FlangeWin.Show();
                // isBackward is set so that the flange window's flag makes Load skip the copy from
                // the hit-tested flange when this form is loaded again.
                this.RefToAppendix2FlangeWin.frmAppendix2FlangeTypeWin = this;
                this.RefToAppendix2FlangeWin.isBackward = true;
            }
            // Closed only after the target has been shown, so one window is always visible.
            this.Close();
        }

        /// <summary>
        /// Opens the gasket list editor modally with this form, uc2 and the tag "Appendix2Flange".
        /// Forms shown with ShowDialog are not disposed on close, so it is disposed here.
        /// </summary>
        private void btnGasketDetails_Click(object sender, EventArgs e)
        {
            GasketDetailsWin frm = new GasketDetailsWin()
            {
                frmAppendix2FlangeTypeWin = this,
                uc = this.uc2,
                gasketForFlangeType = "Appendix2Flange"
            };
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opens the user-defined material window modally with this form as RefToPreviousForm, then
        /// disposes it.
        /// </summary>
        private void btnUserDefined_Click(object sender, EventArgs e)
        {
            UserDefinedMaterialWin frm = new UserDefinedMaterialWin()
            {
                RefToPreviousForm = this,
                uc = this.uc2
            };
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Public, so it can also be called directly. Its order matters: it converts units,
        /// relabels the lists, refills the combos with handlers silenced, copies earlier state,
        /// clears the flag and then replays two handlers.
        /// </summary>
        public void Appendix2FlangeTypeWin_Load(object sender, EventArgs e)
        {
            // Converts only once per form. isSI is set right after the conversion.
            if (this.uc2.ud.units == "SI" && !this.isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                this.isSI = true;
            }

            if (this.uc2.ud.isChineseUI == false)
            {
                // Menu items are relabelled by position. Item 0 and item 1 are the simple and full
                // entries, in the order they were added to the menu.
                this.cntStrMnuUserDefinedMaterial.Items[0].Text = "Simply Material";
                this.cntStrMnuUserDefinedMaterial.Items[1].Text = "Full Material";
                this.objTranslate2English = new Translate2English(this);

                // Clearing the data source first releases any earlier binding before a new list is
                // bound.
                this.cmbFacingGasket.DataSource = null;
                // The edition is matched in both languages. The 2025 edition offers eight
                // facings and older editions twelve. cmbFacingGasket_SelectedIndexChanged switches
                // on the same indices, so both lists must stay in step with those cases.
                if(uc2.ud.currentCode== "2025 Edition" || uc2.ud.currentCode == "2025年版")
                {
                    this.cmbFacingGasket.DataSource = new List<string>()
                {
                    "Sketch 1a Left",
                    "Sketch 1a Right",
                    "Sketch 1b Left",
                    "Sketch 1b Right",
                    "Sketch 1c",
                    "Sketch 1d",
                    "Sketch 2",
                    "Confined Gasket",
                };
                }
                else
                {
                    this.cmbFacingGasket.DataSource = new List<string>()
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
                        "Sketch 6",
                        "Confined Gasket",
                    };
                }
                
                this.cmbBoltType.DataSource = null;
                // Keeps the designer's order. Next passes cmbBoltType.Text, so children receive
                // the label in the current language.
                this.cmbBoltType.DataSource = new List<string>()
                {
                    "Series 8",
                    "Coarse",
                    "Metric Bolt",
                };
                this.cmbFlgType.DataSource = null;
                // The order must match Next's branches 0 to 10 and the indices disabled in
                // cmbFlgType_SelectedIndexChanged.
                this.cmbFlgType.DataSource = new List<string>()
                {
                    "Ring Type Integral"                                , "Ring Type Full Face Gasket"                          ,
                    "Ring Type Loose"                                   , "Weld Neck Integral"                                  ,
                    "Slip On Full Face Gasket"                          , "Slip On Loose"                                       ,
                    "Slip On Integral"                                  , "Reverse Integral"                                    ,
                    "Reverse Loose"                                     , "Lap Joint Loose"                                     ,
                    "Split Loose"                                       , 
                };
            }
            else
            {                
                // Chinese branch: the same two edition lists as above, with the older-edition list
                // identical to the designer's.
                this.cmbFacingGasket.DataSource = null;
                if (uc2.ud.currentCode == "2025 Edition" || uc2.ud.currentCode == "2025年版")
                {
                    this.cmbFacingGasket.DataSource = new List<string>()
                {
                    "接触面1a 左",
                    "接触面1a 右",
                    "接触面1b 左",
                    "接触面1b 右",
                    "接触面1c",
                    "接触面1d",
                    "接触面2",
                    "密闭垫片",
                };
                }
                else
                {
                    this.cmbFacingGasket.DataSource = new List<string>()
                    {
                        "接触面1a Left",
                        "接触面1a Right",
                        "接触面1b Left",
                        "接触面1b Right",
                        "接触面1c",
                        "接触面1d",
                        "接触面2",
                        "接触面3",
                        "接触面4",
                        "接触面5",
                        "接触面6",
                        "密闭垫片",
                    };
                }
                
                this.cmbBoltType.DataSource = null;
                // Same order as the English bolt list, so an index means the same bolt type in
                // both languages.
                this.cmbBoltType.DataSource = new List<string>()
                {
                    "系列 8",
                    "粗牙",
                    "公制螺栓",
                };
                this.cmbFlgType.DataSource = null;
                // Eleven entries, index for index with the English flange-type list above.
                this.cmbFlgType.DataSource = new List<string>()
                {
                    "环型整体"                                             , "环型全端面垫片"                                     ,
                    "环型活套"                                            , "对焊整体"                                           ,
                    "滑入全端面垫片"                                     , "松套"                                              ,
                    "滑动整体"                                           , "反向整体"                                           ,
                    "反向活套"                                           , "搭接接头松动"                                        ,
                    "分体松套"                                            ,                         
                };
            }
            
            // Raised again before the remaining combos are refilled. Setting their selections
            // below fires handlers that must not run yet; the flag is cleared just before those
            // handlers are replayed.
            this.dontRunHandler = true;
            Common.PVPUtility.Units(uc2.ud.units, this);
            // Taken here because the gasket handler indexes this table by the combo position
            // filled on the next two lines.
            this.data = this.uc2.ds.Tables["Gaskets"];
            this.cmbGasketDescription.Items.Clear();
            // Copied as strings. Cast<string> throws if any item in uc2's combo is not a string.
            this.cmbGasketDescription.Items.AddRange(uc2.cmbGasketMaterial.Items.Cast<string>().ToArray());

            this.cmbAttachedTo.Items.Clear();
            // The source of the tags depends on the caller, and the tags are sorted by default
            // string order. If neither reference is set, the list stays empty.
            if (!(this.RefToAppendix2FlangeWin is null))
            {
                this.cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(this.uc2.SolidModels).OrderBy(c => c).ToArray());
            }
            else if (!(this.RefToDishedHeadWin is null))
            {
                this.cmbAttachedTo.Items.AddRange(PVPUtility.GetFlangeTags(this.uc2.SolidModels).OrderBy(c => c).ToArray());
            }
            if (this.cmbAttachedTo.Items.Count != 0)
            {
                // This fires cmbAttachedTo_SelectedIndexChanged, but the flag makes it return. The
                // real run is the replay near the end of Load.
                this.cmbAttachedTo.SelectedIndex = 0;
            }

                       
            this.cmbBoltMaterial.Items.Clear();
            // Items are copied as ComboboxItem objects, which Next and the stress code cast back.
            // Selecting index 5 needs at least six items; with fewer, the assignment throws
            // ArgumentOutOfRangeException.
            this.cmbBoltMaterial.Items.AddRange(uc2.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            this.cmbBoltMaterial.SelectedIndex = 5;

            // Copies from the hit-tested flange's form only when the user has not just come back
            // to this form through Previous.
            if (this.uc2.hitTested && !(this.RefToAppendix2FlangeWin is null))
            {
                if (!this.RefToAppendix2FlangeWin.isBackward)
                {
                    this.objCopyAppendix2FlangeTypeWin = new CopyAppendix2FlangeTypeWin(this, this.uc2.testedAppendix2Flg.frmAppendix2FlangeTypeWin);
                }
            }
            // This check is independent of the one above. When it also matches, a second copy
            // object replaces the first. The dished head's own earlier instance takes precedence
            // over uc2.testedDishedCover.
            if (!(this.RefToDishedHeadWin is null) && !(this.RefToDishedHeadWin.RefToAppendix2FlangeTypeWin is null))
            {
                this.objCopyAppendix2FlangeTypeWin = new CopyAppendix2FlangeTypeWin(this, this.RefToDishedHeadWin.RefToAppendix2FlangeTypeWin);
            }
            else if (this.uc2.hitTested && !(this.uc2.testedDishedCover is null))
            {
                this.objCopyAppendix2FlangeTypeWin = new CopyAppendix2FlangeTypeWin(this, this.uc2.testedDishedCover.frmAppendix2FlangeTypeWin);
            }

            // Takes Ab and Ab_each from the first tested child form found, checking in flange-type
            // order from ring type integral to split loose. Without hitTested nothing is copied,
            // and the fields keep their earlier values.
            if (!(this.uc2.testedAppendix2Flg is null))
            {
                if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeIntegralWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeFullGasketWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2RingTypeLooseWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeLooseWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2RingTypeLooseWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2WeldNeckIntegralWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnFullGasketWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2SlipOnLooseWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnLooseWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnLooseWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2SlipOnIntegralWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2ReverseIntegralWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2ReverseIntegralWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2ReverseIntegralWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2ReverseLooseWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2ReverseLooseWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2ReverseLooseWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2LapJointLooseWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2LapJointLooseWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2LapJointLooseWin.Ab_each;
                }
                else if (this.uc2.hitTested && !(this.uc2.testedAppendix2Flg.frmAppendix2SplitLooseWin is null))
                {
                    this.Ab = this.uc2.testedAppendix2Flg.frmAppendix2SplitLooseWin.Ab;
                    this.Ab_each = this.uc2.testedAppendix2Flg.frmAppendix2SplitLooseWin.Ab_each;
                }
            }
            // Cleared before the replays below, which would otherwise return at once.
            this.dontRunHandler = false;

            // Replayed with null arguments, which the handler never reads, so the sketch, nubbin
            // field and confined group match the facing selected above.
            this.cmbFacingGasket_SelectedIndexChanged(null, null);
            // Guarded because with no tags the handler would search with a null tag.
            if (this.cmbAttachedTo.Items.Count != 0)
            {
                this.cmbAttachedTo_SelectedIndexChanged(null, null);
            }

            // In the 2025 edition the three rigidity check boxes are hidden; in other editions
            // they are shown. Their checked state is left as it is either way.
            if (uc2.ud.currentCode == "2025 Edition" || uc2.ud.currentCode == "2025年版")
            {
                chNoRigCalcsForSeismic.Visible = false;
                chNoRigCalcsPerApp14a.Visible = false;
                chApplyRigCalcs14.Visible = false;
            }
            else
            {
                chNoRigCalcsForSeismic.Visible = true;
                chNoRigCalcsPerApp14a.Visible = true;
                chApplyRigCalcs14.Visible = true;
            }
        }

        /// <summary>
        /// Returns every descendant of control, at any depth, whose runtime type equals type
        /// exactly; subclasses and control itself are left out. Results from nested containers come
        /// before the direct children. For example, GetAll(this, typeof(TextBox)) returns the text
        /// boxes inside the group boxes, and this form has no TextBox as a direct child.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAll(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }
           
        private void btnASMEGasketDetails_Click(object sender, EventArgs e)
        {
            // Opens the ASME gasket details window modally with this form and uc2, then disposes
            // it after it closes.
            ASMEGasketDetailsWin frm = new ASMEGasketDetailsWin()
            {
                frmAppendix2FlangeTypeWin = this,
                uc1 = this.uc2,
            };
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmbGasketDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the user types free text into this editable combo or when no
            // item is selected; in that case nothing is read.
            if (this.cmbGasketDescription.SelectedIndex < 0)
            {
                return;
            }
            // The row is chosen by position, so the table rows and the combo items must keep the
            // same order.
            var dataRow = this.data.Rows[cmbGasketDescription.SelectedIndex];

            this.txtGasketFactorM.Text = dataRow["Factorm"].ToString();
            // For SI units the psi value is shown in MPa with three decimals. For example, a row
            // value of 2500 psi shows as 17.237. The unbox to double throws if the column holds
            // another type.
            if (uc2.ud.units == "SI")
            {
                this.txtGasketFactorY_P.Text = UnitsConverter.psiToMPa((double)dataRow["SeatingStressy"]).ToString("F3");
            }
            else
            {
                this.txtGasketFactorY_P.Text = dataRow["SeatingStressy"].ToString();
            }
            // The row's Description column is compared, not the text shown in the combo.
            if (dataRow["Description"].ToString() == "Solid Metal Core")
            {
                this.ColumnNo = "I";
            }
            else
            {
                this.ColumnNo = "II";
            }
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A new TxtBoxKeyPress is built for each key press, and the instance is not kept.
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            // Any numeric box losing focus resets the shared counter, so the next box starts
            // counting from zero.
            this.textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Passed by reference so HighLightTextBox can update the counter shared by all the
            // boxes.
            new HighLightTextBox(sender, e, ref this.textBoxClickNumber);
        }

        /// <summary>
        /// Shows the facing sketch for the selected index, shows the nubbin-width label and box
        /// only for the facings that use them, and shows the confined-face group only for the
        /// confined gasket entry.
        /// </summary>
        private void cmbFacingGasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns during the constructor and Load, while the lists are being rebound.
            if (this.dontRunHandler)
            {
                return;
            }
            // Hidden first so that only the confined-gasket case below shows it again.
            this.grpConfined.Visible = false;
            // The edition is checked here in both languages, as in the Load handler.
            if (uc2.ud.currentCode == "2025 Edition" || uc2.ud.currentCode == "2025年版")
            {
                // Eight entries, indices 0 to 7. Nubbin width is shown only for sketches 1c and
                // 1d.
                switch (this.cmbFacingGasket.SelectedIndex)
                {
                    case 0:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1aLeft;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 1:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1aRight;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 2:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1bLeft;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 3:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1bRight;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 4:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1c;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 5:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1d;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 6:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch6;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 7:
                        {
                            // The confined case picks its image from the radio buttons, as
                            // rdConfine_CheckedChanged does.
                            this.grpConfined.Visible = true;
                            if (this.rdRaisedFace.Checked)
                            {
                                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketRf;
                            }
                            else
                            {
                                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketConf;
                            }
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                }
            }
            else
            {
                // Twelve entries, indices 0 to 11. Nubbin width is shown for sketches 1c, 1d, 2
                // and 3.
                switch (this.cmbFacingGasket.SelectedIndex)
                {
                    case 0:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1aLeft;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 1:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1aRight;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 2:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1bLeft;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 3:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1bRight;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 4:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1c;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 5:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch1d;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 6:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch2;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 7:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch3;
                            this.lbNubbinWidth.Visible = true;
                            this.txtNubbinWidth.Visible = true;
                            break;
                        }
                    case 8:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch4;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 9:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch5;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 10:
                        {
                            this.picFacingSketch.Image = Properties.Resources.Sketch6;
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                    case 11:
                        {
                            // The same confined-gasket handling as index 7 of the 2025 list.
                            this.grpConfined.Visible = true;
                            if (this.rdRaisedFace.Checked)
                            {
                                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketRf;
                            }
                            else
                            {
                                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketConf;
                            }
                            this.lbNubbinWidth.Visible = false;
                            this.txtNubbinWidth.Visible = false;
                            break;
                        }
                }
            }           

        }

        private void cmbFlgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
            {
                return;
            }
            // Indices 1, 4, 9 and 10 are Ring Type Full Face Gasket, Slip On Full Face Gasket, Lap
            // Joint Loose and Split Loose. For these the facing combo is disabled, and its current
            // selection is left as it is.
            if (this.cmbFlgType.SelectedIndex == 1 || this.cmbFlgType.SelectedIndex == 4 ||
                this.cmbFlgType.SelectedIndex == 9 || this.cmbFlgType.SelectedIndex == 10)
            {
                this.cmbFacingGasket.Enabled = false;
            }
            else
            {
                this.cmbFacingGasket.Enabled = true;
            }
        }

        /// <summary>
        /// Both radios share this handler, and toggling fires it for each of them. Each call sets
        /// the same image, decided by rdRaisedFace alone.
        /// </summary>
        private void rdConfine_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdRaisedFace.Checked)
            {
                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketRf;
            }
            else
            {
                this.picFacingSketch.Image = Properties.Resources.ConfinedGasketConf;
            }
        }

        /// <summary>
        /// Computes the nozzle allowable stresses for the selected cylinder. If no cylinder matches
        /// the tag, the earlier values are kept.
        /// </summary>
        private void cmbAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dontRunHandler)
            {
                return;
            }
            if (!(this.cmbAttachedTo.SelectedItem is null))
            {
                this.selectedCylinder = this.cmbAttachedTo.SelectedItem.ToString();
            }
            // Searches all of uc2's solid models for a cylinder with the selected tag.
            var findCylinder = new FindCylinder(this.uc2.SolidModels, this.selectedCylinder);
            if (!(findCylinder.cylinderFound is null))
            {
                var internalPressureNozzleStr = findCylinder.cylinderFound.frmCylinder.txtInternal_T.Text;
                var externalPressureNozzleStr = findCylinder.cylinderFound.frmCylinder.txtTestTemp_T.Text;
                // The material index is the cylinder's selected ComboboxItem Value, used as is.
                // That cylinder's material combo must have a selection.
                var nozzleMaterialIdx = (int)((ComboboxItem)(findCylinder.cylinderFound.frmCylinder.cmbMaterial.SelectedItem)).Value;
                // Both stresses use the same material, one at the cylinder's txtInternal_T text
                // and one at its txtTestTemp_T text.
                this.nozzleAllowableStress = new MaterialProperties_SR(internalPressureNozzleStr, nozzleMaterialIdx, this.uc2.materialTable, this.isSI);
                this.nozzleAllowableStressAmbt = new MaterialProperties_SR(externalPressureNozzleStr, nozzleMaterialIdx, this.uc2.materialTable, this.isSI);
            }

        }
    }
}
