/*
 * Collects the inputs for a pair of ear lifting lugs and, on OK, builds an EarLiftingLugASME from
 * them and adds it to the 3D model. When the user is editing a pair, that pair is replaced. On
 * load the window does one of two things: it copies the inputs and stresses of the hit-tested
 * pair, or it places a new pair against the highest ASMECylinder and reads default stresses.
 * ReadStresses fills the six stress fields from the companion stress window. UpdateVesselData
 * fills the shell fields from the cylinder found at lugToDatum. btnOK_Click can also be called
 * with a null sender and null event to rebuild the lugs without marking the model revised.
 */
using Common;
using System;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A pair of ear type lifting lugs on the shell, with optional bracing, collar, extended weld
    /// area and pad. The allowable stresses come from LiftLugAllowableStresses (st tensile, ss
    /// shear, sp bearing, sb bending, sws weld shear, sy yield); the report's ear lug calculation
    /// reads them and this window through frmEarTypeLiftLugs.
    /// </summary>
    public partial class EarTypeLiftLugs : Form
    {
        /// <summary>
        /// Must be set before the window loads, because Load reads its units, its hit-test state
        /// and its SolidModels at once.
        /// </summary>
        public UserControl1 uc;
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        /// <summary>
        /// A value of zero in st means the stresses have not been read yet. Load and btnOK_Click
        /// both use st == 0 as the signal to call ReadStresses.
        /// </summary>
        public double st, ss, sp, sb, sws, sy;
        public bool isResetStresstoB30_20;
        // The shell the lugs are welded to, the pad thickness (0 without pad) and the elevation
        // of the lugs from the datum.
        public double shellOD, shellThickness, tp, allowableStressAmbt, vesselYieldStress, lugToDatum;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Passed by reference to HighLightTextBox and reset to 0 whenever a text box loses focus.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Makes sure this window's boxes are converted to SI only once, even if Load runs again.
        /// </summary>
        private bool isSI;

        public EarTypeLiftLugs()
        {
            InitializeComponent();
        }

        private void EarTypeLiftLugs_Load(object sender, EventArgs e)
        {
            // A stress window made here holds the US designer defaults; one handed in holds saved
            // values in the model's units.
            if (frmLiftLugAllowableStresses == null)
            {
                frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;
                if (uc.ud.units == "SI")
                {
                    // The new window's boxes still hold designer values, so they are converted
                    // once for an SI model.
                    PVPUtility.FormBoxUnitConverter(frmLiftLugAllowableStresses);
                }
            }
            if (uc.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Ear Type Lifting Lug #1";
            }
            PVPUtility.Units(uc.ud.units, this);

            if (uc.hitTested && uc.testedEarLiftingLug != null)
            {
                // Inputs held in controls are copied by CopyEarTypeLiftLugsWin. The stress values
                // live in fields, so they are copied one by one.
                EarTypeLiftLugs old = uc.testedEarLiftingLug.frmEarTypeLiftLugs;
                new CopyEarTypeLiftLugsWin(this, old);
                st = old.st; ss = old.ss; sp = old.sp; sb = old.sb; sws = old.sws; sy = old.sy;
                isResetStresstoB30_20 = old.isResetStresstoB30_20;
                // If the old pair has no stress window, the one created above is kept with its
                // default values.
                if (old.frmLiftLugAllowableStresses != null)
                {
                    new CopyLiftLugAllowableStresses(frmLiftLugAllowableStresses, old.frmLiftLugAllowableStresses, uc);
                }
            }
            else
            {
                // A new pair goes at the top seam of the highest shell course.
                ASMECylinder top = null;
                foreach (Visual3D item in uc.SolidModels.Children)
                {
                    if (item is ASMECylinder && (top == null || ((ASMECylinder)item).Z2 > top.Z2))
                        top = (ASMECylinder)item;
                }
                if (top != null)
                {
                    lugToDatum = top.Z2 - Convert.ToDouble(txtLugProjection_L.Text);
                }
                // Skips the read when a caller has already set the stresses before showing the
                // window.
                if (st == 0)
                {
                    ReadStresses();
                }
            }
            // Runs after lugToDatum is settled, so the cylinder lookup uses the final elevation.
            UpdateVesselData();
            EnableOptions();
        }

        /// <summary>
        /// The shell course at the lug elevation: its outside diameter, thickness and stresses.
        /// </summary>
        private void UpdateVesselData()
        {
            // If no cylinder is found at the elevation, the shell fields keep their earlier
            // values, which are 0 for a new window.
            Find3DObjectAttached attached = new Find3DObjectAttached(lugToDatum, uc.SolidModels);
            if (attached.cylinderFound != null)
            {
                // The outside radius is doubled to get the diameter. For example, radius 24 gives
                // shellOD 48.
                shellOD = 2 * attached.cylinderFound.OutsideRadius;
                shellThickness = Convert.ToDouble(attached.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                allowableStressAmbt = attached.cylinderFound.frmCylinderDimensions.allowableStressAmbt;
                vesselYieldStress = attached.cylinderFound.frmCylinderDimensions.Sy;
            }
            // The pad thickness is read only when the pad option is on, so a disabled or blank pad
            // box is never parsed.
            tp = chHasPad.Checked ? Convert.ToDouble(txtPadThk_L.Text) : 0;
        }

        private void ReadStresses()
        {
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
            // Refreshed first so that the stress window shows the allowable and yield stress of
            // the shell at the current elevation.
            UpdateVesselData();
            frmLiftLugAllowableStresses.uc1 = uc;
            frmLiftLugAllowableStresses.lbVesselAllowableStress.Text = allowableStressAmbt.ToString();
            frmLiftLugAllowableStresses.lbVesselYieldStress.Text = vesselYieldStress.ToString();
            // The fields change only on OK. Cancel leaves the previous stresses in place.
            if (frmLiftLugAllowableStresses.ShowDialog() == DialogResult.OK)
            {
                ReadStresses();
            }
        }

        private void EnableOptions()
        {
            // Each optional group's boxes follow its checkbox. Disabled boxes keep their text, and
            // btnOK_Click reads them only when the option is checked.
            txtBraceLength_L.Enabled = chBracing.Checked;
            txtCollarThk_L.Enabled = chHasCollar.Checked;
            txtCollarDiameter_L.Enabled = chHasCollar.Checked;
            txtCollarWeldSize_L.Enabled = chHasCollar.Checked;
            chIsHollowBar.Enabled = chHasCollar.Checked;
            txtWeldLengthb1_L.Enabled = chHasExtWeldArea.Checked;
            txtWeldLengthd2_L.Enabled = chHasExtWeldArea.Checked;
            txtPadLength_L.Enabled = chHasPad.Checked;
            txtPadWidth_L.Enabled = chHasPad.Checked;
            txtPadThk_L.Enabled = chHasPad.Checked;
            txtPadWeldSize_L.Enabled = chHasPad.Checked;
        }

        private void chBracing_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        private void chHasCollar_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        private void chHasExtWeldArea_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        private void chHasPad_CheckedChanged(object sender, EventArgs e)
        {
            EnableOptions();
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // The revision flag is false only when both arguments are null, which is the
            // programmatic rebuild.
            uc.isModelRevised = !(sender == null && e == null);
            // Covers a call made without Load having run, so ReadStresses always has a stress
            // window to read from.
            if (frmLiftLugAllowableStresses == null)
            {
                frmLiftLugAllowableStresses = new LiftLugAllowableStresses();
                frmLiftLugAllowableStresses.uc1 = uc;
                if (uc.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(frmLiftLugAllowableStresses);
                }
            }
            if (st == 0)
            {
                ReadStresses();
            }
            // A shellOD of zero means no shell data was found yet, so the lookup is retried. A
            // nonzero value is not refreshed here.
            if (shellOD == 0)
            {
                UpdateVesselData();
            }
            // Recomputed because the pad checkbox or thickness may have changed since the window
            // loaded.
            tp = chHasPad.Checked ? Convert.ToDouble(txtPadThk_L.Text) : 0;

            EarLiftingLugASME lugs = new EarLiftingLugASME();
            lugs.frmEarTypeLiftLugs = this;
            lugs.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;
            lugs.LugOD = Convert.ToDouble(txtLugDiameter_L.Text);
            lugs.LugHoleDiameter = Convert.ToDouble(txtHoleDiameter_L.Text);
            lugs.LugWidth = Convert.ToDouble(txtLugWidth_L.Text);
            lugs.LugThk = Convert.ToDouble(txtLugThk_L.Text);
            lugs.LugToDatum = lugToDatum;
            lugs.LugWeldLength = Convert.ToDouble(txtWeldLength_L.Text);
            lugs.LugProjection = Convert.ToDouble(txtLugProjection_L.Text);
            lugs.hasBracing = chBracing.Checked;
            if (chBracing.Checked)
            {
                lugs.BracingLength = Convert.ToDouble(txtBraceLength_L.Text);
                // The bracing plate spans the full lug width.
                lugs.BracingPlateLength = lugs.LugWidth;
            }
            lugs.hasExtWeldArea = chHasExtWeldArea.Checked;
            if (chHasExtWeldArea.Checked)
            {
                lugs.b1 = Convert.ToDouble(txtWeldLengthb1_L.Text);
                lugs.d2 = Convert.ToDouble(txtWeldLengthd2_L.Text);
            }
            lugs.hasCollar = chHasCollar.Checked;
            if (chHasCollar.Checked)
            {
                lugs.Dc = Convert.ToDouble(txtCollarDiameter_L.Text);
                lugs.tc_len = Convert.ToDouble(txtCollarThk_L.Text);
            }
            lugs.hasPad = chHasPad.Checked;
            // The pad's inside diameter is taken as the shell's outside diameter, so it lies on
            // the shell surface.
            lugs.PadID = shellOD;
            lugs.Padtp = tp;
            if (chHasPad.Checked)
            {
                lugs.PadBp = Convert.ToDouble(txtPadWidth_L.Text);
                lugs.PadLp = Convert.ToDouble(txtPadLength_L.Text);
            }
            lugs.ShellOD = shellOD;
            lugs.LugOrientation = Convert.ToDouble(txtLugAngularPosition.Text);

            // Removing the edited pair before adding the rebuilt one keeps only one copy of it in
            // the model.
            if (uc.hitTested && uc.testedEarLiftingLug != null)
            {
                uc.SolidModels.Children.Remove(uc.testedEarLiftingLug);
            }
            uc.SolidModels.Children.Add(lugs);
            this.Close();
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
            new TxtBoxFormulaLeave(sender, e, uc.ud.units);
            // Resetting the click count means the next click into a box starts the highlight
            // sequence afresh.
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
            // The click count is passed by reference so HighLightTextBox can track clicks across
            // calls.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
