/*
 * Collects the design conditions and material of a bolted flat cover and passes them, with bolting
 * data that a flange window stores in its public fields, to the flat head form. The uc4 field and
 * the bolting fields must be set before the form is shown, because Load reads them. On first load
 * the form either restores a cover of the model being edited, or copies conditions from the flange
 * window. Next looks up allowable stresses at three temperatures, opens FlatHeadWin modally with
 * this form hidden, and closes this form afterwards unless the flat head form made it visible
 * again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Design conditions of a bolted flat cover on an Appendix 2 flange. The flange window that
    /// opens it (RefToAppendix2...Win) hands over the bolting: gasket factors m and y, bolt
    /// allowables Sa and Sb, bolt area Ab, flange OD, bolt circle, number and hole size of the
    /// bolts. Next opens FlatHeadWin, which sizes the cover by UG-34 and adds flange and cover.
    /// RecallASMEFlatHead opens it for a cover of the model.
    /// </summary>
    public partial class BoltedCoverWin : Form
    {
        /// <summary>
        /// Load and Next read units, language, code edition and the material table through this, so
        /// a null value fails on load.
        /// </summary>
        public UserControl1 uc4;
        /// <summary>
        /// Load replaces this with uc4.ud.currentCode, and the material selection handler uses it.
        /// </summary>
        public string currentCode = "2021年版";

        /// <summary>
        /// Load copies design conditions only from this reference, while FlangeWindow searches the
        /// type-specific references below.
        /// </summary>
        public Appendix2FlangeWin RefToAppendix2FlangeWin;
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin;
        public Appendix2LapJointLooseWin RefToAppendix2LapJointLooseWin;
        public Appendix2ReverseIntegralWin RefToAppendix2ReverseIntegralWin;
        public Appendix2ReverseLooseWin RefToAppendix2ReverseLooseWin;
        public Appendix2RingTypeFullGasketWin RefToAppendix2RingTypeFullGasketWin;
        public Appendix2RingTypeLooseWin RefToAppendix2RingTypeLooseWin;
        public Appendix2SlipOnFullGasketWin RefToAppendix2SlipOnFullGasketWin;
        public Appendix2SlipOnIntegralWin RefToAppendix2SlipOnIntegralWin;
        public Appendix2RingTypeIntegralWin RefToAppendix2RingTypeIntegralWin;
        public Appendix2WeldNeckIntegralWin RefToAppendix2WeldNeckIntegralWin;
        public Appendix2SlipOnLooseWin RefToAppendix2SlipOnLooseWin;
        public Appendix2SplitLooseWin RefToAppendix2SplitLooseWin;

        /// <summary>
        /// The flat head form kept when the user went back with Previous.
        /// </summary>
        public FlatHeadWin RefToFlatHeadWin;

        #region bolting handed over by the flange window
        /// <summary>
        /// Next forwards m, y, Sa, Sb, flgOD, BDC, numOfBolts and isAppendix2Flg to FlatHeadWin,
        /// whereas Ab, boltHoleDiameter, isRfFlange and boltedCoverZ0 are carried only by
        /// CopyBolting.
        /// </summary>
        public double m, y;
        public double Sa, Sb, Ab;
        public double flgOD, BDC;
        public int numOfBolts;
        public double boltHoleDiameter;
        public bool isAppendix2Flg;
        public bool isRfFlange;
        /// <summary>
        /// Elevation of the cover's inner face.
        /// </summary>
        public double boltedCoverZ0;
        #endregion

        /// <summary>
        /// Makes Load run its body once, so showing the form again after Previous keeps what the
        /// user entered instead of refilling it.
        /// </summary>
        bool isLoaded;
        /// <summary>
        /// While true, this tells the material handler to skip the selection changes that Load
        /// makes in code; it is passed by ref, so MaterialSelected can change it too.
        /// </summary>
        bool dontRunHandler;
        /// <summary>
        /// Holds the Value of the last material chosen, with -1 before any choice; MaterialSelected
        /// receives it and returns its replacement.
        /// </summary>
        int selectedMaterialValue = -1;
        Translate2English objTranslate2English;

        public BoltedCoverWin()
        {
            InitializeComponent();
        }

        private void BoltedCoverWin_Load(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            dontRunHandler = true;
            currentCode = uc4.ud.currentCode;
            if (!uc4.ud.isChineseUI)
            {
                // The translator is created only for the English interface.
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc4.ud.units, this);
            // Lists are filled only when empty, so the same items are never added twice.
            if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc4.cmbPadMaterial);
            }
            if (cmbLongRT.Items.Count == 0)
            {
                new LoadLongSeamRTList(cmbLongRT);
            }

            if (uc4.hitTested && uc4.testedFlatHead != null && uc4.testedFlatHead.frmBoltedCover != null
                && uc4.testedFlatHead.frmBoltedCover != this)
            {
                // Editing a cover of the model: its conditions and bolting come back.
                BoltedCoverWin src = uc4.testedFlatHead.frmBoltedCover;
                // Controls are copied first, then fields, including RefToFlatHeadWin, so that Next
                // reloads the stored cover's flat head inputs.
                new CopyBoltedCoverWin(this, src);
                CopyBolting(src);
            }
            else if (sender != null)
            {
                // This branch runs only when Load is raised as an event (non-null sender) and no
                // model cover is being edited.
                if (uc4.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                if (uc4.ud.frmSetDesignModeWinData != null &&
                    !string.IsNullOrEmpty(uc4.ud.frmSetDesignModeWinData.txtImpactTestTemp_T))
                {
                    // A non-empty impact test temperature from the design mode data becomes the
                    // button caption.
                    btnImpact.Text = uc4.ud.frmSetDesignModeWinData.txtImpactTestTemp_T;
                }
                // The cover takes the design conditions of the flange it closes.
                if (RefToAppendix2FlangeWin != null)
                {
                    txtInternal_P.Text = RefToAppendix2FlangeWin.txtInternal_P.Text;
                    txtInternal_T.Text = RefToAppendix2FlangeWin.txtInternal_T.Text;
                    txtExternal_P.Text = RefToAppendix2FlangeWin.txtExternal_P.Text;
                    txtExternal_T.Text = RefToAppendix2FlangeWin.txtExternal_T.Text;
                    txtMDMT_T.Text = RefToAppendix2FlangeWin.txtMDMT_T.Text;
                    txtTestTemp_T.Text = RefToAppendix2FlangeWin.txtTestTemp_T.Text;
                    txtInnerCor_L.Text = RefToAppendix2FlangeWin.txtInnerCor_L.Text;
                    txtOuterCor_L.Text = RefToAppendix2FlangeWin.txtOuterCor_L.Text;
                    // For example, a flange identified as F1 gives "F1 Cover" in the English
                    // interface.
                    txtIdentifier.Text = RefToAppendix2FlangeWin.txtIdentifier.Text + (uc4.ud.isChineseUI ? " 盖" : " Cover");
                }
                else
                {
                    txtIdentifier.Text = uc4.ud.isChineseUI ? "螺栓盖" : "Bolted Cover";
                }
            }
            // Falls back to the first radiography entry when nothing was selected or copied.
            if (cmbLongRT.SelectedIndex < 0 && cmbLongRT.Items.Count > 0)
            {
                cmbLongRT.SelectedIndex = 0;
            }
            btnImpact.Enabled = chImpactTested.Checked;
            if (cmbMaterial.SelectedItem != null)
            {
                // Records the material already selected, so the first change made by the user has
                // a previous value to compare with.
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            // From here on, user changes run the handlers normally.
            dontRunHandler = false;
        }

        private void CopyBolting(BoltedCoverWin src)
        {
            m = src.m;
            y = src.y;
            Sa = src.Sa;
            Sb = src.Sb;
            Ab = src.Ab;
            flgOD = src.flgOD;
            BDC = src.BDC;
            numOfBolts = src.numOfBolts;
            boltHoleDiameter = src.boltHoleDiameter;
            isAppendix2Flg = src.isAppendix2Flg;
            isRfFlange = src.isRfFlange;
            boltedCoverZ0 = src.boltedCoverZ0;
            // This assigns the same FlatHeadWin object, so both windows refer to one instance.
            RefToFlatHeadWin = src.RefToFlatHeadWin;
        }

        /// <summary>
        /// The flange window this cover was opened from.
        /// </summary>
        public Form FlangeWindow()
        {
            // Returns the first non-null reference in the order written, or null when none of
            // these eleven is set.
            return (Form)RefToAppendix2RingTypeLooseWin ?? (Form)RefToAppendix2RingTypeFullGasketWin ??
                (Form)RefToAppendix2SlipOnFullGasketWin ?? (Form)RefToAppendix2SlipOnIntegralWin ??
                (Form)RefToAppendix2LapJointLooseWin ?? (Form)RefToAppendix2ReverseIntegralWin ??
                (Form)RefToAppendix2ReverseLooseWin ?? (Form)RefToAppendix2RingTypeIntegralWin ??
                (Form)RefToAppendix2WeldNeckIntegralWin ?? (Form)RefToAppendix2SlipOnLooseWin ??
                (Form)RefToAppendix2SplitLooseWin;
        }

        /// <summary>
        /// Looks the material up at the design, test and external temperatures and opens the UG-34
        /// flat head form.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // An empty selection is refused, and so are the first two list entries (index 0 and
            // 1).
            if (cmbMaterial.SelectedItem == null || cmbMaterial.SelectedIndex < 2)
            {
                MessageBox.Show(uc4.ud.isChineseUI ? "请选择材料!" : "Select a material!");
                return;
            }
            int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;
            // A zero allowable stress means the lookup failed; only the design and test values are
            // checked, and the external value is passed on as found.
            MaterialProperties matPropInternal = new MaterialProperties(txtInternal_T.Text, materialIndex, uc4.materialTable, uc4);
            MaterialProperties matPropTest = new MaterialProperties(txtTestTemp_T.Text, materialIndex, uc4.materialTable, uc4);
            MaterialProperties matPropExternal = new MaterialProperties(txtExternal_T.Text, materialIndex, uc4.materialTable, uc4);
            if (matPropInternal.allowableStress == 0)
            {
                MessageBox.Show(uc4.ud.isChineseUI ? "许用应力不可用于 " + txtInternal_T.Text
                    : "Allowable stress is not available at " + txtInternal_T.Text);
                return;
            }
            if (matPropTest.allowableStress == 0)
            {
                MessageBox.Show(uc4.ud.isChineseUI ? "无法获得环境条件下许用应力!" : "Allowable stress is not available at ambient!");
                return;
            }
            FlatHeadWin frmFlatHead = new FlatHeadWin();
            frmFlatHead.uc5 = uc4;
            frmFlatHead.RefToBoltedCoverWin = this;
            frmFlatHead.isAppendix2Flg = isAppendix2Flg;
            frmFlatHead.allowableStress = matPropInternal.allowableStress;
            frmFlatHead.allowableStressAmbt = matPropTest.allowableStress;
            frmFlatHead.allowableStressExt = matPropExternal.allowableStress;
            frmFlatHead.materialDensity = matPropInternal.materialDensity;
            frmFlatHead.m = m;
            frmFlatHead.y = y;
            frmFlatHead.Sa = Sa;
            frmFlatHead.Sb = Sb;
            frmFlatHead.flgOD = flgOD;
            frmFlatHead.BDC = BDC;
            frmFlatHead.numOfBolts = numOfBolts;
            // After Previous, the inputs of the earlier flat head form are copied into the new
            // one, so they are not lost.
            if (RefToFlatHeadWin != null)
            {
                new CopyFlatHeadWin(frmFlatHead, RefToFlatHeadWin);
            }
            // This form is hidden while the modal flat head form runs; if that form shows it again
            // (as Previous does), it stays open, otherwise it closes here.
            Hide();
            frmFlatHead.ShowDialog();
            if (!Visible)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnImpact_Click(object sender, EventArgs e)
        {
            SetDesignModeWin frmSetDesignModeWin = new SetDesignModeWin();
            frmSetDesignModeWin.uc = uc4;
            frmSetDesignModeWin.RefToBoltedCoverWin = this;
            // The dialog gets this form as its owner reference, and it is disposed as soon as it
            // closes.
            frmSetDesignModeWin.ShowDialog();
            frmSetDesignModeWin.Dispose();
        }

        private void chImpactTested_CheckedChanged(object sender, EventArgs e)
        {
            // Impact test details can be edited only while the box is checked.
            btnImpact.Enabled = chImpactTested.Checked;
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous material and the suppression flag go in, and the newly selected value
            // comes back.
            selectedMaterialValue = PVPUtility.MaterialSelected(this, cmbMaterial, uc4, currentCode, selectedMaterialValue, ref dontRunHandler);
        }

        #region Event handler for TextBoxes
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key and leave handler constructs a helper with the sender and event arguments
            // and keeps no reference to it; the sign variants are wired to their own helpers.
            new TxtBoxKeyPress(sender, e);
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
        }

        private void txtSignBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
        }
        #endregion
    }
}
