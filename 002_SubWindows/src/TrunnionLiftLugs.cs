/*
 * Collects the dimensions of a pair of trunnion lifting lugs, and on OK builds a TrunnionASME part
 * that it adds to uc.SolidModels. If a trunnion was picked on the canvas, the new part replaces
 * it. Allowable stresses live in a separate LiftLugAllowableStresses window and are cached in the
 * st to sy fields; st equal to 0 is the sign that they have not been read yet. UpdateVesselData
 * has to run before the stress dialog opens and before the part is built, so that shell diameter
 * and pad thickness match the current choice. An import can call TrunnionLiftLugs_Load and
 * btnOK_Click with null arguments to rebuild a part without user input.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A pair of trunnion lifting lugs (pipe trunnions with a fixed or turning plate) on a shell
    /// course, with optional collar and pad. The allowable stresses come from
    /// LiftLugAllowableStresses (st tensile, ss shear, sp bearing, sb bending, sws weld shear, sy
    /// yield); the report's trunnion calculation reads them and this window through
    /// frmTrunnionLiftLugs.
    /// </summary>
    public partial class TrunnionLiftLugs : Form
    {
        /// <summary>
        /// Host control. It supplies units and UI flags through ud, the model through SolidModels,
        /// and the hit-test state. It must be set before TrunnionLiftLugs_Load runs, because that
        /// method reads uc.ud straight away.
        /// </summary>
        public UserControl1 uc;
        /// <summary>
        /// May be handed in already filled before Load. Otherwise TrunnionLiftLugs_Load or
        /// btnOK_Click creates it, whichever runs first.
        /// </summary>
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        /// <summary>
        /// Cached copies of the stress window's text boxes. Load and btnOK_Click treat st equal to
        /// 0 as "not read yet" and call ReadStresses only then, so values copied in by an import
        /// are not overwritten.
        /// </summary>
        public double st, ss, sp, sb, sws, sy;
        public bool isResetStresstoB30_20;
        // The shell the trunnions are welded to: outside diameter, thickness, ambient allowable
        // stress and yield stress; tpad is the pad thickness (0 without pad).
        public double shellOD, shellThickness, tpad, allowableStressAmbt, vesselYieldStress;

        /// <summary>
        /// Created only when the UI is not Chinese and Load was raised by a real event rather than
        /// by an import call.
        /// </summary>
        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by ref to HighLightTextBox on mouse capture. Every Leave handler resets it to 0,
        /// so counting starts over for the next box.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Makes sure this window's boxes are converted to SI at most once, even if Load runs more
        /// than once.
        /// </summary>
        private bool isSI;

        public TrunnionLiftLugs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the "from" and "attached to" lists (in the order CopyTrunnionLiftLugsWin rebuilds
        /// them), sets units and language, and shows the trunnion picked on the canvas. The model
        /// import calls it before it copies the saved values in.
        /// </summary>
        public void TrunnionLiftLugs_Load(object sender, EventArgs e)
        {
            // The lists are filled only while empty, so a second Load call does not add a second
            // set of entries.
            if (cmbFrom.Items.Count == 0)
            {
                // The order matters. Index 0 and 1 are the two seams and index 2 is the datum, and
                // LugElevation passes SelectedIndex on as a number. The saved data also stores
                // only the index.
                string[] from = uc.ud.isHorVessel ? new[] { "Left seam", "Right seam", "Datum" } : new[] { "Bottom seam", "Top seam", "Datum" };
                foreach (string text in from)
                {
                    Common.ComboboxItem item = new Common.ComboboxItem();
                    item.Text = text;
                    cmbFrom.Items.Add(item);
                }
                cmbFrom.SelectedIndex = 0;
            }
            if (cmbComponentAttachedTo.Items.Count == 0)
            {
                // The tags are sorted in descending order before they are added. The saved index
                // in TrunnionLiftLugsData points into this order, so a reload must produce the
                // same list.
                cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetCylinderTransitionTags(uc.SolidModels) orderby c descending select c).ToArray());
                if (cmbComponentAttachedTo.Items.Count > 0)
                {
                    // With no cylinder or transition in the model nothing is selected, and
                    // UpdateVesselData then returns without touching the shell fields.
                    cmbComponentAttachedTo.SelectedIndex = 0;
                }
            }
            // A stress window made here holds the US designer defaults; one handed in holds saved
            // values in the model's units.
            if (frmLiftLugAllowableStresses == null)
            {
                frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;
                if (uc.ud.units == "SI")
                {
                    // A window created here starts with US values, so it is converted once when
                    // the model is in SI.
                    PVPUtility.FormBoxUnitConverter(frmLiftLugAllowableStresses);
                }
            }
            if (uc.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            // A null sender marks a call from the model import. The default identifier and the
            // translation are then skipped, so the restored text stays as it is.
            if (!uc.ud.isChineseUI && sender != null)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Trunnion Lifting Lug #1";
            }
            PVPUtility.Units(uc.ud.units, this);

            // Editing a picked trunnion: its controls are copied by CopyTrunnionLiftLugsWin and
            // its cached stresses by hand. Its stress window values are copied only if that window
            // exists. The Copy objects are created only for the effect of their constructors.
            if (uc.hitTested && uc.testedTrunnionASME != null && sender != null)
            {
                TrunnionLiftLugs old = uc.testedTrunnionASME.frmTrunnionLiftLugs;
                new CopyTrunnionLiftLugsWin(this, old, uc);
                st = old.st; ss = old.ss; sp = old.sp; sb = old.sb; sws = old.sws; sy = old.sy;
                isResetStresstoB30_20 = old.isResetStresstoB30_20;
                if (old.frmLiftLugAllowableStresses != null)
                {
                    new CopyLiftLugAllowableStresses(frmLiftLugAllowableStresses, old.frmLiftLugAllowableStresses, uc);
                }
            }
            else if (st == 0)
            {
                ReadStresses();
            }
            // Runs after the copy, so the pad check box and pad thickness it reads are the
            // restored ones.
            UpdateVesselData();
            // Brings the enabled state of the collar and pad boxes in line with the check boxes as
            // they are now.
            EnableOptions();
        }

        /// <summary>
        /// Outside diameter, thickness and stresses of the part the lug is welded to.
        /// </summary>
        private void UpdateVesselData()
        {
            // With no attached part the shell and pad fields keep their previous values, including
            // tpad.
            if (cmbComponentAttachedTo.SelectedItem == null)
                return;
            LugAttachedPart.ReadShell(uc, cmbComponentAttachedTo.SelectedItem.ToString(), ref allowableStressAmbt, ref shellOD,
                ref shellThickness, ref vesselYieldStress);
            tpad = chHasPad.Checked ? Convert.ToDouble(txtPadThk_L.Text) : 0;
        }

        private void ReadStresses()
        {
            // Each box is parsed with the current culture, and an empty box throws.
            // chResetStresses is read last into isResetStresstoB30_20.
            st = Convert.ToDouble(frmLiftLugAllowableStresses.txtTensile_P.Text);
            ss = Convert.ToDouble(frmLiftLugAllowableStresses.txtShear_P.Text);
            sp = Convert.ToDouble(frmLiftLugAllowableStresses.txtBearing_P.Text);
            sb = Convert.ToDouble(frmLiftLugAllowableStresses.txtBending_P.Text);
            sws = Convert.ToDouble(frmLiftLugAllowableStresses.txtWeldShear_P.Text);
            sy = Convert.ToDouble(frmLiftLugAllowableStresses.txtLugYieldStrength_P.Text);
            isResetStresstoB30_20 = frmLiftLugAllowableStresses.chResetStresses.Checked;
        }

        private void btnAllowableStresses_Click(object sender, EventArgs e)
        {
            // Refreshes the shell values first, so the dialog's labels show the stress and yield
            // of the part currently selected.
            UpdateVesselData();
            frmLiftLugAllowableStresses.uc1 = uc;
            frmLiftLugAllowableStresses.lbVesselAllowableStress.Text = allowableStressAmbt.ToString();
            frmLiftLugAllowableStresses.lbVesselYieldStress.Text = vesselYieldStress.ToString();
            // Only OK copies the dialog's values into the cache. Cancel leaves the earlier st to
            // sy untouched.
            if (frmLiftLugAllowableStresses.ShowDialog() == DialogResult.OK)
            {
                ReadStresses();
            }
        }

        private void EnableOptions()
        {
            txtCollarThk_L.Enabled = chHasCollar.Checked;
            txtCollarDiameter_L.Enabled = chHasCollar.Checked;
            txtCollarWeldSize_L.Enabled = chHasCollar.Checked;
            // The hollow bar option is tied to the collar check box, not to the pad.
            chIsHollowBar.Enabled = chHasCollar.Checked;
            txtPadWidth_L.Enabled = chHasPad.Checked;
            txtPadThk_L.Enabled = chHasPad.Checked;
            txtPadWeldSize_L.Enabled = chHasPad.Checked;
        }

        private void chHasCollar_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        private void chHasPad_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        /// <summary>
        /// Elevation of the lug: the offset from the attached part's first or second seam, or
        /// from the datum (as PartLocation moves it).
        /// </summary>
        private double LugElevation(double offset)
        {
            // Passes the selected part and the cmbFrom index, 0 or 1 for a seam and 2 for the
            // datum, together with the typed offset.
            return LugAttachedPart.Elevation(uc, cmbComponentAttachedTo.SelectedItem, cmbFrom.SelectedIndex, offset);
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // Public so that an import can call it with both arguments null. Only then is the
            // model not marked as revised.
            uc.isModelRevised = !(sender == null && e == null);
            // The stress window may still be null if Load was never run, because ReadStresses
            // below needs its boxes.
            if (frmLiftLugAllowableStresses == null)
            {
                frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;
                if (uc.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(frmLiftLugAllowableStresses);
                }
            }
            UpdateVesselData();
            if (st == 0)
            {
                ReadStresses();
            }

            // A new part is built on every OK. It keeps references to this window and to the
            // stress window, and the canvas context menu reads its label from txtIdentifier.
            TrunnionASME trunnion = new TrunnionASME();
            trunnion.frmTrunnionLiftLugs = this;
            trunnion.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;
            trunnion.LugOD = Convert.ToDouble(txtLugDiameter_L.Text);
            trunnion.LugHoleDiameter = Convert.ToDouble(txtHoleDiameter_L.Text);
            trunnion.LugThk = Convert.ToDouble(txtLugThk_L.Text);
            // The offset is turned into an elevation from the datum through LugElevation.
            trunnion.LugToDatum = LugElevation(Convert.ToDouble(txtOffset_L.Text));
            trunnion.LugWeldLength = Convert.ToDouble(txtLugWeldSize_L.Text);
            trunnion.L = Convert.ToDouble(txtCenterlineDis_L.Text);
            trunnion.E = Convert.ToDouble(txtEccenrtricity_L.Text);
            trunnion.pipeOD = Convert.ToDouble(txtPipeOD_L.Text);
            trunnion.tp = Convert.ToDouble(txtPipeMinThk_L.Text);
            trunnion.tw = Convert.ToDouble(txtGrvWeld_L.Text);
            trunnion.hasCollar = chHasCollar.Checked;
            // Collar values are read only when the collar is checked. Otherwise Dc and tc_len keep
            // whatever TrunnionASME starts with.
            if (chHasCollar.Checked)
            {
                trunnion.Dc = Convert.ToDouble(txtCollarDiameter_L.Text);
                trunnion.tc_len = Convert.ToDouble(txtCollarThk_L.Text);
            }
            trunnion.hasPad = chHasPad.Checked;
            // Set whether or not there is a pad. UpdateVesselData has already made it 0 without a
            // pad.
            trunnion.Padtp = tpad;
            if (chHasPad.Checked)
            {
                trunnion.PadBp = Convert.ToDouble(txtPadWidth_L.Text);
                // The pad is treated as square, with length equal to width.
                trunnion.PadLp = trunnion.PadBp;
            }
            trunnion.ShellOD = shellOD;
            trunnion.LugOrientation = Convert.ToDouble(txtLugAngularPosition.Text);
            trunnion.isTurningPlt = rdTurningPlt.Checked;

            // If a trunnion was picked for editing, it is removed before the new part is added, so
            // the model does not hold both.
            if (uc.hitTested && uc.testedTrunnionASME != null)
            {
                uc.SolidModels.Children.Remove(uc.testedTrunnionASME);
            }
            uc.SolidModels.Children.Add(trunnion);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each of these handler classes does its work in its constructor; the object itself is
            // thrown away.
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            new TxtBoxFormulaLeave(sender, e, uc.ud.units);
            // Leaving a box resets the click count used by HighLightTextBox.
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

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBoxSign_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
