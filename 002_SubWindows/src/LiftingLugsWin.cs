using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A plate lifting lug welded to a shell course or head, with optional collar and pad, and an
    /// optional matching lug opposite for a balanced lift. The allowable stresses come from
    /// LiftLugAllowableStresses (st tensile, ss shear, sp bearing, sb bending, sws weld shear, sy
    /// yield); the report's lug calculation reads them and this window through frmLiftingLugsWin.
    /// </summary>
    public partial class LiftingLugsWin : Form
    {
        public UserControl1 uc;
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        public double st, ss, sp, sb, sws, sy;
        public bool isResetStresstoB30_20;
        // The part the lug is welded to: outside diameter, thickness, ambient allowable stress
        // and yield stress; tp is the pad thickness (0 without pad).
        public double shellOD, shellThickness, tp, allowableStressAmbt, vesselYieldStress;

        private Translate2English objTranslate2English;
        private int textBoxClickNumber = 0;
        private bool isSI;

        public LiftingLugsWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the "from" and "attached to" lists (in the order CopyLiftingLugsWin rebuilds
        /// them), sets units and language, and shows the lug picked on the canvas. The model
        /// import calls it before it copies the saved values in.
        /// </summary>
        public void LiftingLugsWin_Load(object sender, EventArgs e)
        {
            if (cmbFrom.Items.Count == 0)
            {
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
                cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetCylinderTransitionTags(uc.SolidModels) orderby c select c).ToArray());
                cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetHeadTagsRightSeam(uc.SolidModels) orderby c select c).ToArray());
                cmbComponentAttachedTo.Items.AddRange((from c in PVPUtility.GetHeadTagsLeftSeam(uc.SolidModels) orderby c select c).ToArray());
                if (cmbComponentAttachedTo.Items.Count > 0)
                {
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
                    PVPUtility.FormBoxUnitConverter(frmLiftLugAllowableStresses);
                }
            }
            if (uc.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc.ud.isChineseUI && sender != null)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Lifting Lug #1";
            }
            PVPUtility.Units(uc.ud.units, this);

            if (uc.hitTested && uc.testedLiftingLug != null && sender != null)
            {
                LiftingLugsWin old = uc.testedLiftingLug.frmLiftingLugsWin;
                new CopyLiftingLugsWin(this, old, uc);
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
            UpdateVesselData();
            EnableOptions();
        }

        /// <summary>
        /// Outside diameter, thickness and stresses of the part the lug is welded to.
        /// </summary>
        private void UpdateVesselData()
        {
            if (cmbComponentAttachedTo.SelectedItem == null)
                return;
            LugAttachedPart.ReadShell(uc, cmbComponentAttachedTo.SelectedItem.ToString(), ref allowableStressAmbt, ref shellOD,
                ref shellThickness, ref vesselYieldStress);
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
            UpdateVesselData();
            frmLiftLugAllowableStresses.uc1 = uc;
            frmLiftLugAllowableStresses.lbVesselAllowableStress.Text = allowableStressAmbt.ToString();
            frmLiftLugAllowableStresses.lbVesselYieldStress.Text = vesselYieldStress.ToString();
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
            chCollarIsHollowBar.Enabled = chHasCollar.Checked;
            txtPadLength_L.Enabled = chHasPad.Checked;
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
            return LugAttachedPart.Elevation(uc, cmbComponentAttachedTo.SelectedItem, cmbFrom.SelectedIndex, offset);
        }

        private LiftingLug NewLug(double angle, double elevation)
        {
            LiftingLug lug = new LiftingLug();
            lug.frmLiftingLugsWin = this;
            lug.frmLiftLugAllowableStresses = frmLiftLugAllowableStresses;
            lug.Length = Convert.ToDouble(txtLugLength_L.Text);
            lug.Height = Convert.ToDouble(txtLugHeigth_L.Text);
            lug.Thk = Convert.ToDouble(txtLugThk_L.Text);
            lug.shackleOD = Convert.ToDouble(txtHoleDiameter_L.Text);
            lug.a1 = Convert.ToDouble(txtOffstLugCntLine_L.Text);
            lug.a2 = Convert.ToDouble(txtHoleHeigtFromBase_L.Text);
            lug.hasCollar = chHasCollar.Checked;
            lug.isHollowBar = chCollarIsHollowBar.Checked;
            lug.Dc = chHasCollar.Checked ? Convert.ToDouble(txtCollarDiameter_L.Text) : 0;
            lug.tc_len = chHasCollar.Checked ? Convert.ToDouble(txtCollarThk_L.Text) : 0;
            lug.hasPad = chHasPad.Checked;
            lug.Lp = chHasPad.Checked ? Convert.ToDouble(txtPadLength_L.Text) : 0;
            lug.Bp = chHasPad.Checked ? Convert.ToDouble(txtPadWidth_L.Text) : 0;
            lug.padID = shellOD;
            lug.padOD = shellOD + 2 * tp;
            lug.angularPosition = angle;
            // Longitudinal lugs stand along the vessel axis, circumferential ones across it.
            lug.RotationY = rdCircuferencial.Checked ? 90 : 0;
            lug.RotationZ = angle;
            lug.OffsetX = shellOD / 2.0 + tp;
            lug.OffsetY = 0;
            lug.OffsetZ = elevation;
            return lug;
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            uc.isModelRevised = !(sender == null && e == null);
            // The model file holds a matched pair as two lugs of one window: the import builds the
            // pair from the first and skips the second.
            if (sender == null && e == null && chAddMatchingLug.Checked && uc.SolidModels.Children.OfType<LiftingLug>().Any(l => IsSameLug(l.frmLiftingLugsWin)))
            {
                return;
            }
            UpdateVesselData();
            if (st == 0)
            {
                ReadStresses();
            }

            // Editing replaces the lug picked on the canvas together with its matching lug.
            if (uc.hitTested && uc.testedLiftingLug != null)
            {
                LiftingLugsWin oldWin = uc.testedLiftingLug.frmLiftingLugsWin;
                List<LiftingLug> old = new List<LiftingLug>();
                foreach (Visual3D item in uc.SolidModels.Children)
                {
                    if (item is LiftingLug && ((LiftingLug)item).frmLiftingLugsWin == oldWin)
                        old.Add((LiftingLug)item);
                }
                foreach (LiftingLug item in old)
                    uc.SolidModels.Children.Remove(item);
            }

            double angle = Convert.ToDouble(txtLugAngularPosition.Text);
            double elevation = LugElevation(Convert.ToDouble(txtOffset_L.Text));
            uc.SolidModels.Children.Add(NewLug(angle, elevation));
            if (chAddMatchingLug.Checked)
            {
                uc.SolidModels.Children.Add(NewLug(angle + 180, elevation));
            }
            this.Close();
        }

        private bool IsSameLug(LiftingLugsWin other)
        {
            return other != null && other.chAddMatchingLug.Checked
                && other.txtIdentifier.Text == txtIdentifier.Text
                && other.txtOffset_L.Text == txtOffset_L.Text
                && other.txtLugAngularPosition.Text == txtLugAngularPosition.Text
                && other.cmbComponentAttachedTo.SelectedIndex == cmbComponentAttachedTo.SelectedIndex;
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
