/*
 * Sizes a welded flat cover by UG-34 and places it on the vessel model. RefreshDesign runs the
 * chain AttachedShell, DataInputs, FactorC, DesignThickness, RatedPressures and RatedMDMT. These
 * methods share their inputs and results through the fields. Load fills the form from a copied
 * window, from the hit-tested cover, or from the free end of the shell. OK then writes the fields
 * into a WeldedCoverASME, either a new one or the edited one. The importer instead calls
 * btnOK_Click(null, null), which keeps the restored values and does not run the design again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Geometry of a welded flat cover and its UG-34 design: the attachment sketch (a) to (i) of
    /// Fig. UG-34 gives the factor C (0.33m, not less than 0.20, where the shell's required to
    /// actual thickness ratio m enters), t = d·√(CP/SE) on the corroded diameter for internal and
    /// for external pressure, doubled C for UG-39(d) openings; MAWP, MAP, MAEP and rated MDMT.
    /// OK adds a WeldedCoverASME at the chosen end of the shell it is welded to, or updates the
    /// edited one; the importer (Program.cs) calls btnOK_Click(null, null).
    /// </summary>
    public partial class WeldedCoverDetailsWin : Form
    {
        /// <summary>
        /// Starts with non-SI unit strings; Load swaps in the SI set when the model is in SI.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc2;
        public WeldedCoverWin RefToWeldedCoverWin;

        #region material data fed by the design form
        /// <summary>
        /// When allowableStressExt is 0, the external-pressure steps use allowableStress instead.
        /// </summary>
        public double allowableStress, allowableStressAmbt, allowableStressExt;
        public double materialDensity;
        public double JE = 1;
        #endregion

        #region attached shell and results
        /// <summary>
        /// ts and tsr give m = tsr/ts in FactorC; a shell with no dimension form leaves tsr at 0.
        /// </summary>
        public double shellID, ts, tsr;
        public double C, Y;
        /// <summary>
        /// tri and tre are required thicknesses without corrosion. td adds totalCor. tg is the
        /// thickness handed to the MDMT rating.
        /// </summary>
        public double tri, tre, td, tg;
        public double MAWP, MAP, MAEP;
        public double ratedMDMT;
        public string GoverningCondition;
        /// <summary>
        /// The caption of the chosen UG-34 sketch, for the report.
        /// </summary>
        public string sketch;
        #endregion

        /// <summary>
        /// Public so an outside form can silence the change handlers while it fills controls.
        /// dontRunHandler does the same job inside Load.
        /// </summary>
        public bool runHandler = true;

        bool dontRunHandler;
        bool isLoadingFromFile;
        /// <summary>
        /// Non-SI defaults of four length decimals and one pressure decimal; SI switches to one and
        /// three.
        /// </summary>
        string txtDataFmt = "F4", pDataFmt = "F1";
        Translate2English objTranslate2English;

        /// <summary>
        /// Working inputs read by DataInputs. th is read again after rounding in RefreshDesign.
        /// </summary>
        double P, Pe, Ps, d, th, innerCor, outerCor, totalCor;

        public WeldedCoverDetailsWin()
        {
            InitializeComponent();
            LoadUW132Sketches();
        }

        private void WeldedCoverDetailsWin_Load(object sender, EventArgs e)
        {
            // Both flags stay off until the end of Load, so filling controls does not start a
            // refresh partway through.
            dontRunHandler = true;
            runHandler = false;
            if (uc2.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            rdLeft.Text = uc2.ud.isHorVessel ? "左端" : "下端";
            rdRight.Text = uc2.ud.isHorVessel ? "右端" : "上端";
            if (!uc2.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc2.ud.units, this);
            // Built again now that uc2 is known, so the captions follow the UI language; the
            // selected index is kept.
            LoadUW132Sketches();
            if (cmbAttachedTo.Items.Count == 0)
            {
                cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc2.SolidModels).OrderBy(c => c).ToArray());
                if (cmbAttachedTo.Items.Count > 0)
                {
                    // The last tag in sorted order is chosen by default.
                    cmbAttachedTo.SelectedIndex = cmbAttachedTo.Items.Count - 1;
                }
            }
            // A details window left by Previous takes precedence over the hit-tested cover as the
            // source to copy.
            if (RefToWeldedCoverWin.RefToWeldedCoverDetailsWin != null && RefToWeldedCoverWin.RefToWeldedCoverDetailsWin != this)
            {
                new CopyWeldedCoverDetailsWin(this, RefToWeldedCoverWin.RefToWeldedCoverDetailsWin);
            }
            else if (uc2.hitTested && uc2.testedWeldedCover != null && uc2.testedWeldedCover.frmWeldedCoverDetailsWin != null)
            {
                new CopyWeldedCoverDetailsWin(this, uc2.testedWeldedCover.frmWeldedCoverDetailsWin);
            }
            else
            {
                // A new cover closes the free end: the bottom when no head is there yet.
                rdLeft.Checked = !uc2.hasFirstHead;
                rdRight.Checked = uc2.hasFirstHead;
                // Only a new cover takes its diameters from the shell; copied forms keep their
                // own.
                AttachedShell(true);
            }
            ShowSketchPanel();
            RefreshDesign();
            dontRunHandler = false;
            runHandler = true;
        }

        private static readonly string[] uw132Sketches = { "(a)", "(b)", "(c)", "(d)", "(e-1)", "(e-2)", "(f)", "(g)" };

        /// <summary>
        /// The weld sketches of Fig. UW-13.2 for (h) and (i), in the language of the UI. The list
        /// is there from construction, so the importer can select its saved index before Load.
        /// </summary>
        private void LoadUW132Sketches()
        {
            // Read first because Clear resets it to -1; restoring it keeps a selection made before
            // Load.
            int index = cmbUW132Sketch.SelectedIndex;
            cmbUW132Sketch.Items.Clear();
            // Before Load uc2 is still null, so the constructor always builds the Chinese
            // captions.
            bool chinese = uc2 == null || uc2.ud.isChineseUI;
            foreach (string n in uw132Sketches)
            {
                cmbUW132Sketch.Items.Add(chinese ? "接触面" + n : "Sketch " + n);
            }
            // With no earlier selection the first sketch is chosen.
            cmbUW132Sketch.SelectedIndex = index >= 0 ? index : 0;
        }

        /// <summary>
        /// The shell the cover is welded to: its inside diameter, thickness and required
        /// thickness (for m = tsr/ts). With setDiameter the cover diameter follows it.
        /// </summary>
        private void AttachedShell(bool setDiameter)
        {
            if (cmbAttachedTo.SelectedItem == null)
            {
                return;
            }
            // If the tag matches neither a cylinder nor a cone, the fields keep their previous
            // values.
            FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            if (found.cylinderFound != null)
            {
                shellID = found.cylinderFound.InnerDiameter;
                ts = found.cylinderFound.shellThk;
                tsr = found.cylinderFound.frmCylinderDimensions != null ? found.cylinderFound.frmCylinderDimensions.tr : 0;
            }
            else if (found.TransitionFound != null)
            {
                TransitionASME cone = found.TransitionFound;
                // The left (lower) end takes the cone's large-end diameter and the right end the
                // small-end one; tsr is always taken from trL.
                shellID = rdLeft.Checked ? cone.LargeEndID : cone.SmallEndID;
                ts = cone.ConeThickness;
                tsr = cone.frmTransitionDimWin != null ? cone.frmTransitionDimWin.trL : 0;
            }
            if (setDiameter && shellID > 0)
            {
                txtHeadDiameter_L.Text = shellID.ToString(txtDataFmt);
                // Outer diameter is ID plus two shell thicknesses, e.g. 1000 + 2·10 = 1020.
                txtHeadOuterDiameter_L.Text = (shellID + 2 * ts).ToString(txtDataFmt);
            }
        }

        private RadioButton CheckedSketch()
        {
            RadioButton[] all = { rdSketchA, rdSketchB1, rdSketchB2, rdSketchC, rdSketchD, rdSketchE, rdSketchF, rdSketchG, rdSketchH, rdSketchI };
            // With no button checked, sketch (c) is used.
            return all.FirstOrDefault(r => r.Checked) ?? rdSketchC;
        }

        private void ShowSketchPanel()
        {
            // Exactly one of the three panels shows, the one that holds the inputs of the checked
            // sketch.
            pnlSketch1.Visible = rdSketchA.Checked || rdSketchB1.Checked || rdSketchB2.Checked || rdSketchC.Checked || rdSketchD.Checked;
            pnlSketch2.Visible = rdSketchE.Checked || rdSketchF.Checked || rdSketchG.Checked;
            pnlSketch3.Visible = rdSketchH.Checked || rdSketchI.Checked;
        }

        #region Calculations
        private void DataInputs()
        {
            WeldedCoverWin w = RefToWeldedCoverWin;
            P = Convert.ToDouble(w.txtInternal_P.Text);
            Pe = Convert.ToDouble(w.txtExternal_P.Text);
            innerCor = Convert.ToDouble(w.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(w.txtOuterCor_L.Text);
            totalCor = innerCor + outerCor;
            JE = w.JointEfficiency(true);
            d = Convert.ToDouble(txtHeadDiameter_L.Text);
            th = Convert.ToDouble(txtHeadThk_L.Text);
            // Transitions and an empty selection use the model's z1 as the elevation for the
            // static head.
            double z = uc2.ud.z1;
            if (cmbAttachedTo.SelectedItem != null)
            {
                FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
                if (found.cylinderFound != null)
                {
                    // A cylinder gives the elevation of the end the cover closes.
                    z = rdLeft.Checked ? found.cylinderFound.Z1 : found.cylinderFound.Z2;
                }
            }
            Ps = PressurePartDesign.StaticHead(uc2, d, z);
        }

        /// <summary>
        /// Factor C of the chosen sketch (UG-34(c)(2), Fig. UG-34).
        /// </summary>
        private void FactorC()
        {
            // A zero shell thickness gives m = 1. With tsr = 0, m is 0 and C falls to the 0.2
            // floor.
            double m = ts > 0 ? tsr / ts : 1;
            // Example: tsr 6 and ts 10 give m 0.6; 0.33·0.6 = 0.198, so C = 0.2.
            double C33m = Math.Max(0.33 * m, 0.2);
            sketch = CheckedSketch().Text;
            if (rdSketchA.Checked)
            {
                // Y depends on th, so a change of thickness can move C across the 0.1/0.17
                // boundary.
                Y = (1.1 - 0.8 * Math.Pow(ts / th, 2)) * Math.Sqrt(d * th);
                C = Convert.ToDouble(txtFlgLength_L.Text) >= Y ? 0.1 : 0.17;
            }
            else if (rdSketchB1.Checked)
            {
                C = 0.17;
            }
            else if (rdSketchC.Checked)
            {
                double r = Convert.ToDouble(txtRadius_L.Text);
                Y = (1.1 - 0.8 * Math.Pow(ts / th, 2)) * Math.Sqrt(d * th);
                // Uses td from the previous DesignThickness pass. A radius over three times td
                // picks 0.13 or 0.2 by flange length; a smaller radius gives 0.3.
                C = r > 3 * td ? (Convert.ToDouble(txtFlgLength_L.Text) > Y ? 0.13 : 0.2) : 0.3;
            }
            else if (rdSketchD.Checked)
            {
                C = 0.13;
            }
            else if (rdSketchH.Checked)
            {
                C = 0.33;
            }
            else
            {
                // Sketches (b-2), (e), (f), (g) and (i) all use 0.33m with its 0.2 floor.
                C = C33m;
            }
            if (chUG39d.Checked)
            {
                // UG-39(d) doubles C with a cap. On (h), 0.33 doubles to 0.66, under the 0.75 cap.
                // On (e), 0.3 doubles to 0.6 and is cut to 0.5.
                double cap = rdSketchA.Checked || rdSketchC.Checked || rdSketchD.Checked || rdSketchH.Checked ? 0.75 : 0.5;
                C = Math.Min(2 * C, cap);
            }
            // The sketches whose weld carries the cover take a quarter of its thickness as the
            // governing thickness for MDMT.
            tg = rdSketchE.Checked || rdSketchF.Checked || rdSketchG.Checked || rdSketchH.Checked || rdSketchI.Checked ? th / 4 : th;
        }

        private void DesignThickness()
        {
            // Corroded diameter, e.g. 1000 + 2·3 = 1006.
            double dc = d + 2 * innerCor;
            // Example: C 0.2, P 1, Ps 0, S 138, JE 1 gives 1006·√(0.2/138) ≈ 38.3.
            tri = dc * Math.Sqrt(C * (P + Ps) / (allowableStress * JE));
            double Sext = allowableStressExt > 0 ? allowableStressExt : allowableStress;
            tre = dc * Math.Sqrt(C * Pe / (Sext * JE));
            double minimumThk = uc2.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
            // The minimum thickness is 1.5 in SI or 1/16 otherwise; corrosion is added after the
            // larger requirement is taken.
            td = Math.Max(Math.Max(tri, tre), minimumThk) + totalCor;
            if (uc2.ud.isChineseUI)
            {
                // Ties go to internal pressure.
                GoverningCondition = tri >= tre ? "内部压力" : "外部压力";
            }
            else
            {
                GoverningCondition = tri >= tre ? "Internal Pressure" : "External Pressure";
            }
        }

        private void RatedPressures()
        {
            double dc = d + 2 * innerCor;
            double Sext = allowableStressExt > 0 ? allowableStressExt : allowableStress;
            // This is the thickness formula solved for pressure on the corroded th and dc, less
            // the static head. C is at least 0.1, so the division is defined.
            MAWP = allowableStress * JE / C * Math.Pow((th - totalCor) / dc, 2) - Ps;
            // MAP uses the new, uncorroded cover at ambient stress and has no static head.
            MAP = allowableStressAmbt * JE / C * Math.Pow(th / d, 2);
            MAEP = Sext * JE / C * Math.Pow((th - totalCor) / dc, 2);
        }

        private void RatedMDMT()
        {
            // Adds the static head back to the coincident pressure so that tmin is on the same
            // basis as tri.
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc2, MAWP, P) + Ps;
            // The ratio tmin/(th − totalCor) below is the stress ratio used in the MDMT rating.
            double tmin = (d + 2 * innerCor) * Math.Sqrt(C * MAWP_ / (allowableStressAmbt * JE));
            WeldedCoverWin w = RefToWeldedCoverWin;
            ratedMDMT = PressurePartDesign.RatedMDMT(uc2, w.cmbMaterial, w.chMaterialNorm.Checked, w.chProduceFine.Checked,
                w.chPWHT.Checked, w.chImpactTested.Checked, w.btnImpact.Text, Convert.ToDouble(w.txtInternal_T.Text),
                Convert.ToDouble(w.txtMDMT_T.Text), tmin / (th - totalCor), tg);
        }

        private void RefreshDesign()
        {
            AttachedShell(false);
            DataInputs();
            // Sketch (c) takes C from td: sized from td = 0 and then again, its C is the one of the
            // td it sizes, whatever the previous refresh gave.
            td = 0;
            FactorC();
            DesignThickness();
            // Second pass: C now follows the td it sizes.
            FactorC();
            DesignThickness();
            lbMinThk_L.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            new RoundUpThicknessInTextBox(txtHeadThk_L, td, uc2.ud.units);
            // The user's thickness may be raised by the rounding, so the rated values use the
            // value from the box.
            th = Convert.ToDouble(txtHeadThk_L.Text);
            // Runs again because Y for sketches (a) and (c) and tg depend on the new th.
            FactorC();
            RatedPressures();
            RatedMDMT();
            // The labels show required thickness with corrosion added, matching td.
            lbTri.Text = (tri + totalCor).ToString(txtDataFmt) + objUnitStrings.unitL;
            lbTre.Text = (tre + totalCor).ToString(txtDataFmt) + objUnitStrings.unitL;
            lbMAWP.Text = MAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAP.Text = MAP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAEP.Text = MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
        }
        #endregion

        #region Events
        /// <summary>
        /// Adds the cover at the chosen end of its shell, or updates the edited cover. Called with
        /// (null, null) by the importer after it has restored the forms and results.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Import path: the restored results are kept. Only the shell, the inputs and the
            // sketch caption are read again, and the model is not marked revised.
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc2.isModelRevised = false;
                AttachedShell(false);
                DataInputs();
                sketch = CheckedSketch().Text;
            }
            else
            {
                uc2.isModelRevised = true;
                RefreshDesign();
            }

            WeldedCoverASME cover;
            // A new cover is created unless a cover was hit-tested outside an import. Imports
            // always create one.
            bool isNew = !(uc2.hitTested && uc2.testedWeldedCover != null && !isLoadingFromFile);
            cover = isNew ? new WeldedCoverASME() : uc2.testedWeldedCover;
            cover.HeadID = d;
            cover.HeadThk = th;
            cover.FlgThk = Convert.ToDouble(txtFlgThk_L.Text);
            cover.ConerIR = Convert.ToDouble(txtRadius_L.Text);
            cover.FlgLength = Convert.ToDouble(txtFlgLength_L.Text);
            cover.ShellThkAttached = ts;
            cover.CurrentShellID = shellID;
            cover.CurrentShellThk = ts;
            // The sketch is stored by control name and the UW-13.2 choice by its caption.
            cover.SketchType = CheckedSketch().Name;
            cover.WeldLen = Convert.ToDouble(txtPnl2OuterFillet_L.Text);
            cover.UW132Sketch = cmbUW132Sketch.SelectedItem != null ? cmbUW132Sketch.SelectedItem.ToString() : "";
            // A cover on the left (lower) end is turned 180 degrees to face outward.
            cover.RotatingAngle = rdLeft.Checked ? 180 : 0;

            // If no shell is found, the left end is at 0 and the right end at z1.
            double zLeft = 0, zRight = uc2.ud.z1;
            if (cmbAttachedTo.SelectedItem != null)
            {
                FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
                if (found.cylinderFound != null)
                {
                    zLeft = found.cylinderFound.Z1;
                    zRight = found.cylinderFound.Z2;
                }
                else if (found.TransitionFound != null)
                {
                    zLeft = found.TransitionFound.Z1;
                    zRight = found.TransitionFound.Z2;
                }
            }
            cover.OffsetZ = rdLeft.Checked ? zLeft : zRight;
            cover.frmWeldedCoverWin = RefToWeldedCoverWin;
            cover.frmWeldedCoverDetailsWin = this;
            if (isNew)
            {
                cover.Material = uc2.originalMaterialEllipsoidal;
                if (rdLeft.Checked)
                {
                    // The end name and the has-head flag let Load choose the free end for the next
                    // new cover.
                    cover.headName = "firstSealHead";
                    uc2.hasFirstHead = true;
                }
                else
                {
                    cover.headName = "secondSealHead";
                    uc2.hasSecondHead = true;
                    // The model extent moves to the outer face of the new top or right cover.
                    uc2.ud.topestRightestZ = zRight + th;
                }
                uc2.SolidModels.Children.Add(cover);
            }

            // Sends MAWP and MAP to the chamber under the identifier from the first form.
            PressurePartDesign.AcceptChamberPressures(uc2, MAWP, MAP, RefToWeldedCoverWin.txtIdentifier.Text);
            uc2.DisplayDimsTags();
            // A form filled by the importer was never shown and is left as it is.
            if (!isLoadingFromFile)
            {
                // The window closes only for an interactive OK.
                PressurePartDesign.CloseAfterOK(uc2, this);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stored so that the next Load of a new details window copies this one's inputs.
            RefToWeldedCoverWin.RefToWeldedCoverDetailsWin = this;
            Close();
            RefToWeldedCoverWin.Show();
        }

        private void cmbAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || !runHandler) return;
            AttachedShell(true);
            RefreshDesign();
        }

        private void rdEnd_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button being cleared as well; only the newly checked one
            // refreshes, so each click refreshes once.
            if (dontRunHandler || !runHandler || !((RadioButton)sender).Checked) return;
            AttachedShell(true);
            RefreshDesign();
        }

        private void rdSketch_CheckedChanged(object sender, EventArgs e)
        {
            // The panel is switched even during Load, so the visible inputs always match the
            // checked sketch.
            ShowSketchPanel();
            if (dontRunHandler || !runHandler || !((RadioButton)sender).Checked) return;
            RefreshDesign();
        }

        private void chOption_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || !runHandler) return;
            RefreshDesign();
        }
        #endregion

        #region Event handler for TextBoxes
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            // Only dontRunHandler is checked here. Leaving a box while runHandler is off still
            // refreshes.
            if (dontRunHandler) return;
            new TxtBoxLeave(sender, e);
            RefreshDesign();
        }
        #endregion
    }
}
