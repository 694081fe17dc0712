/*
 * Designs a hemispherical head from the diameter and thickness typed here and the pressures,
 * temperatures, corrosion and joint efficiency read from the companion EllipsoidalHeadWin.
 * RefreshDesign fixes the order of the calculation: DataInputs, then VacuumThickness so that tde
 * is current, then DesignThickness, then DisplayText. DisplayText rounds the thickness into the
 * text box and rates the head at that nominal thickness. Load fills the controls from an earlier
 * instance of this form, from the hit-tested head, or from the cylinder. OK writes the geometry
 * and results onto a new or edited Ellipsoid. The dontRunHandler and runHandler flags stop event
 * handlers from recalculating while code is filling the controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Dimensions of a hemispherical head and its design: UG-32(f) thickness (Appendix 1-3
    /// beyond its limits), UG-33(c) for external pressure, MAWP, MAP, MAEP and rated MDMT, shown
    /// in CylinderResultsWin. OK adds the head (an Ellipsoid with all three semi-axes equal) or
    /// updates the edited one.
    /// </summary>
    public partial class HemiHeadDimWin : Form
    {
        /// <summary>
        /// Unit labels appended to displayed values; replaced by the SI set on load when the model
        /// is in SI.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc2;
        /// <summary>
        /// Source of corrosion allowances, joint efficiency, pressures, temperatures and material
        /// choices; btnPrevious stores this form on it so the next instance can copy from it.
        /// </summary>
        public EllipsoidalHeadWin RefToHemiHeadWin;
        public CylinderResultsWin frmHemiHeadResults;

        #region material data fed by the design form
        public string vChart;
        public string alloyDesig, alloyType, class_con;
        public double Sy;
        /// <summary>
        /// allowableStress, at design temperature, sets tr and MAWP; allowableStressAmbt sets MAP
        /// and the thickness ratio used for MDMT.
        /// </summary>
        public double allowableStress, allowableStressAmbt, E;
        #endregion

        #region results
        /// <summary>
        /// tr is the internal-pressure requirement without corrosion, td adds the minimum and
        /// corrosion, tre and tde are the external-pressure equivalents, and designThickness is the
        /// larger of td and tde.
        /// </summary>
        public double tr, td, tre, tde, designThickness;
        public double chamberMAWP, chamberMAP, chamberMAEP;
        public double ratedMDMT;
        #endregion

        /// <summary>
        /// Index in cmbAttachedTo captured on OK and restored during import, but only for a boot
        /// head whose index still exists in the list.
        /// </summary>
        public int attachedTo;
        public bool isBootHead;
        public BootHeadTransform3D objBootHeadTransform3D;
        /// <summary>
        /// While either flag blocks them, handlers fired by programmatic changes to the controls do
        /// nothing; Load sets both and clears them at its end.
        /// </summary>
        public bool dontRunHandler;
        public bool runHandler = true;

        /// <summary>
        /// Set by an importer call to btnOK_Click and never cleared, so later OKs on this form also
        /// take the import path.
        /// </summary>
        bool isLoadingFromFile;
        /// <summary>
        /// Display formats: four decimals for lengths and one for pressures in inch units, switched
        /// to one and three decimals in SI.
        /// </summary>
        string txtDataFmt = "F4", pDataFmt = "F1";
        /// <summary>
        /// clickNumber parity drives the Details toggle: an odd count hides the results window and
        /// an even count shows it, so the first click hides it.
        /// </summary>
        int clickNumber = 1, textBoxClickNumber;
        LoadResultsWin frmLoadResults;
        Translate2English objTranslate2English;

        #region inputs
        /// <summary>
        /// ID always holds the inside diameter; DataInputs converts an outer diameter into an
        /// inside one.
        /// </summary>
        double P, Pe, Ps, ID, tn, innerCor, outerCor, totalCor_len, JE;
        double designTemp, exDesignTemp, coldTemp, designMDMT;
        #endregion

        public HemiHeadDimWin()
        {
            InitializeComponent();
        }

        private void HemiHeadDimWin_Load(object sender, EventArgs e)
        {
            // Created first because the diameter handler and DisplayText both write to this
            // window.
            frmHemiHeadResults = new CylinderResultsWin();
            dontRunHandler = true;
            runHandler = false;
            if (uc2.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            rdTopEnd.Text = uc2.ud.isHorVessel ? "右端" : "上端";
            rdBtmEnd.Text = uc2.ud.isHorVessel ? "左端" : "下端";
            if (uc2.ud.isChineseUI)
            {
                btnDetails.Text = "结果详细<<&D";
            }
            else
            {
                objTranslate2English = new Translate2English(this);
                // Both this form and the results window are translated to English.
                objTranslate2English = new Translate2English(frmHemiHeadResults);
                btnDetails.Text = "&Details<<";
            }
            PVPUtility.Units(uc2.ud.units, this);
            if (!uc2.ud.isPVPUI)
            {
                frmLoadResults = new LoadResultsWin(this, frmHemiHeadResults);
            }

            PressurePartDesign.FillAttachedTo(uc2, cmbAttachedTo);
            grpAttachedTo.Visible = uc2.hasSecondHead || RefToHemiHeadWin.chInternalHead.Checked;
            // Precedence: an instance left through Previous wins, then the head being edited, and
            // only then defaults from the cylinder.
            if (RefToHemiHeadWin.RefHemiHeadDimWin != null && RefToHemiHeadWin.RefHemiHeadDimWin != this)
            {
                new CopyHemiHeadDimWin(this, RefToHemiHeadWin.RefHemiHeadDimWin);
            }
            else if (uc2.hitTested && uc2.testedEllipsoidalHead != null && uc2.testedEllipsoidalHead.frmHemiHeadDimWin != null)
            {
                new CopyHemiHeadDimWin(this, uc2.testedEllipsoidalHead.frmHemiHeadDimWin);
                grpAttachedTo.Visible = true;
            }
            else
            {
                if (uc2.cylinder != null && uc2.cylinder.frmCylinderDimensions != null)
                {
                    rdInnerDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                    rdOuterDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                    txtHeadDia_L.Text = uc2.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
                }
                PressurePartDesign.SelectEndAttachment(uc2, cmbAttachedTo, rdTopEnd, rdBtmEnd);
            }
            RefreshDesign();
            dontRunHandler = false;
            runHandler = true;
        }

        #region Calculations
        /// <summary>
        /// Example: an outer diameter of 48 with tn 0.25 gives ID = 48 − 0.5 = 47.5.
        /// </summary>
        public void DataInputs()
        {
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            ID = Convert.ToDouble(txtHeadDia_L.Text);
            if (rdOuterDiameter.Checked)
            {
                ID -= 2 * tn;
            }
            innerCor = Convert.ToDouble(RefToHemiHeadWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(RefToHemiHeadWin.txtOuterCor_L.Text);
            totalCor_len = innerCor + outerCor;
            JE = Convert.ToDouble(((ComboboxItem)RefToHemiHeadWin.cmbLongRT.SelectedItem).Value);
            P = Convert.ToDouble(RefToHemiHeadWin.txtInternal_P.Text);
            Pe = Convert.ToDouble(RefToHemiHeadWin.txtExternal_P.Text);
            designTemp = Convert.ToDouble(RefToHemiHeadWin.txtInternal_T.Text);
            exDesignTemp = Convert.ToDouble(RefToHemiHeadWin.txtExternal_T.Text);
            coldTemp = Convert.ToDouble(RefToHemiHeadWin.txtTestTemp_T.Text);
            designMDMT = Convert.ToDouble(RefToHemiHeadWin.txtMDMT_T.Text);

            // Elevation for the static head: an existing head uses its own elevation unless it is
            // the first seal head, a new head uses z1 when a first head exists, and otherwise zero
            // is used.
            double z = 0;
            Ellipsoid self = ThisHead();
            if (self != null && self.headName != "firstSealHead")
            {
                z = self.existingEllipsoidalElevation;
            }
            else if (self == null && uc2.hasFirstHead)
            {
                z = uc2.ud.z1;
            }
            Ps = PressurePartDesign.StaticHead(uc2, ID, z);
        }

        /// <summary>
        /// Finds the head in the model owned by this form, falling back to the hit-tested head when
        /// it has a hemispherical form; returns null for a head not yet added.
        /// </summary>
        private Ellipsoid ThisHead()
        {
            foreach (var item in uc2.SolidModels.Children)
            {
                if (item is Ellipsoid head && head.frmHemiHeadDimWin == this)
                {
                    return head;
                }
            }
            if (uc2.hitTested && uc2.testedEllipsoidalHead != null && uc2.testedEllipsoidalHead.frmHemiHeadDimWin != null)
            {
                return uc2.testedEllipsoidalHead;
            }
            return null;
        }

        /// <summary>
        /// UG-32(f) on the corroded inside radius, corrosion added, UG-16(b) minimum kept.
        /// </summary>
        public void DesignThickness()
        {
            // The corroded inside radius is used, for example ID 47.5 and innerCor 0.125 give
            // 23.875, under the internal pressure plus the static head.
            tr = new HemisphericalHeadASME().MinimumDesignThickness(P + Ps, ID / 2 + innerCor, allowableStress, JE, true);
            // The minimum is 1.5 mm or 1/16 in, applied before corrosion is added.
            double minimumThk = uc2.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
            td = Math.Max(tr, minimumThk) + totalCor_len;
            // tde comes from the VacuumThickness call made earlier in RefreshDesign; calling this
            // alone would use a stale tde.
            designThickness = Math.Max(td, tde);
        }

        /// <summary>
        /// UG-33(c): a sphere of outside radius Ro, Pa = B/(Ro/t).
        /// </summary>
        public void VacuumThickness()
        {
            DataTable bDt = PressurePartDesign.BTable(uc2, vChart, alloyDesig, class_con, Sy);
            // With no external-pressure chart table, chamberMAEP, tre and tde keep their previous
            // values.
            if (bDt == null)
            {
                return;
            }
            // Outside radius with outer corrosion removed: ID 47.5, tn 0.5 and outerCor 0.0625
            // give Ro = 23.75 + 0.5 − 0.0625 = 24.1875.
            double Ro = ID / 2 + tn - outerCor;
            RatedHeadMAEP objRatedHeadMAEP = new RatedHeadMAEP();
            chamberMAEP = objRatedHeadMAEP.ratedFDHeadMAEP(Pe, tn - totalCor_len, Ro, exDesignTemp, bDt, E, uc2);
            // chamberMAEP is still rated with no external pressure, but tre and tde are zeroed so
            // they cannot govern designThickness.
            if (Pe == 0)
            {
                tre = tde = 0;
                return;
            }
            tre = objRatedHeadMAEP.tmin;
            tde = tre + totalCor_len;
        }

        public void RatedMAWPMAP()
        {
            HemisphericalHeadASME objHemi = new HemisphericalHeadASME();
            // MAWP uses the corroded thickness and radius at design stress, less the static head;
            // MAP uses the uncorroded dimensions at ambient stress.
            chamberMAWP = objHemi.HemisphericalMAWPUG_27d_Appendix1_1(tn - totalCor_len, ID / 2 + innerCor, allowableStress, JE, true) - Ps;
            chamberMAP = objHemi.HemisphericalMAWPUG_27d_Appendix1_1(tn, ID / 2, allowableStressAmbt, JE, true);
        }

        private void RatedMDMT()
        {
            // The thickness is required at ambient stress for the coincident pressure plus static
            // head; that thickness, scaled by JE over the corroded thickness, is passed as the
            // ratio for the MDMT rating.
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc2, chamberMAWP, P) + Ps;
            double tmin = new HemisphericalHeadASME().MinimumDesignThickness(MAWP_, ID / 2 + innerCor, allowableStressAmbt, JE, true);
            EllipsoidalHeadWin w = RefToHemiHeadWin;
            ratedMDMT = PressurePartDesign.RatedMDMT(uc2, w.cmbMaterial, w.chMaterialNorm.Checked, w.chProduceFine.Checked,
                w.chPWHT.Checked, w.chImpactTested.Checked, w.btnImpact.Text, designTemp, designMDMT,
                tmin * JE / (tn - totalCor_len), tn);
        }

        private void DisplayText()
        {
            lbMinDesignThk_L.Text = designThickness.ToString(txtDataFmt) + objUnitStrings.unitL;
            // tn is re-read after rounding so the ratings below use the nominal thickness shown,
            // not designThickness; VacuumThickness reruns on it, but designThickness is not
            // recomputed.
            new RoundUpThicknessInTextBox(txtHeadThk_L, designThickness, uc2.ud.units);
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            RatedMAWPMAP();
            VacuumThickness();
            RatedMDMT();

            // The required-thickness labels show td and tde, which include corrosion, not tr and
            // tre.
            frmHemiHeadResults.lbTr.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmHemiHeadResults.lbTer.Text = tde.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmHemiHeadResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmHemiHeadResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmHemiHeadResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmHemiHeadResults.lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
        }

        private void RefreshDesign()
        {
            DataInputs();
            VacuumThickness();
            DesignThickness();
            DisplayText();
        }
        #endregion

        #region Events
        /// <summary>
        /// Adds the head to the model or updates the edited one. Called with (null, null) by the
        /// importer after it has filled the forms from a saved model.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Import path: the inputs are re-read but nothing is recalculated, so the result
            // fields keep the values already in them.
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc2.isModelRevised = false;
                if (isBootHead && cmbAttachedTo.Items.Count > attachedTo)
                {
                    cmbAttachedTo.SelectedIndex = attachedTo;
                }
                DataInputs();
            }
            else
            {
                attachedTo = cmbAttachedTo.SelectedIndex;
                uc2.isModelRevised = true;
                RefreshDesign();
            }
            // Writes the design conditions into the shared user data.
            uc2.ud.designPressure = P + Ps;
            uc2.ud.designTemperature = designTemp;
            uc2.ud.extDesignPressure = Pe;
            uc2.ud.extDesignTemperature = exDesignTemp;

            // An edit updates the hit-tested head in place; an import always builds a new head.
            if (uc2.hitTested && uc2.testedEllipsoidalHead != null && !isLoadingFromFile)
            {
                SetGeometry(uc2.testedEllipsoidalHead);
                SetResults(uc2.testedEllipsoidalHead);
            }
            else
            {
                Ellipsoid head = new Ellipsoid();
                head.ThetaDiv = 50;
                head.PhiDiv = 50;
                SetGeometry(head);
                head.Material = uc2.originalMaterialEllipsoidal;
                // PlaceEllipsoid returns a transform only when the head is attached as a boot
                // head, and isBootHead follows from that.
                objBootHeadTransform3D = PressurePartDesign.PlaceEllipsoid(uc2, head, cmbAttachedTo, rdTopEnd.Checked, 0, ID / 2, tn);
                isBootHead = objBootHeadTransform3D != null;
                SetResults(head);
                uc2.numberOfHead++;
                uc2.SolidModels.Children.Add(head);
            }

            PressurePartDesign.AcceptChamberPressures(uc2, chamberMAWP, chamberMAP, RefToHemiHeadWin.txtIdentifier.Text);
            // Cylinders are rerated for vacuum only on an interactive OK of a main head with
            // external pressure.
            if (!isLoadingFromFile && !isBootHead && Pe != 0)
            {
                PressurePartDesign.RerateCylindersForVacuum(uc2);
            }
            uc2.DisplayDimsTags();

            // A form filled by the importer was never shown and is left as it is.
            if (!isLoadingFromFile)
            {
                PressurePartDesign.CloseAfterOK(uc2, this);
            }
            frmHemiHeadResults?.Close();
        }

        /// <summary>
        /// Equal semi-axes of ID/2 make the ellipsoid a hemisphere; the straight flange has zero
        /// length.
        /// </summary>
        private void SetGeometry(Ellipsoid head)
        {
            head.XLength = ID / 2;
            head.YLength = ID / 2;
            head.ZLength = ID / 2;
            head.Headthickness = tn;
            head.Straightflangelength = 0;
            head.Straightflangethickness = tn;
            head.Center = new Point3D(0, 0, 0);
        }

        private void SetResults(Ellipsoid head)
        {
            // Linking the forms lets ThisHead, Load and later edits find this form from the head.
            head.frmEllipsoidal = RefToHemiHeadWin;
            head.frmHemiHeadDimWin = this;
            head.chamberMAWP = chamberMAWP;
            head.chamberMAP = chamberMAP;
            head.chamberMAEP = chamberMAEP;
            head.MDMT = ratedMDMT;
            head.td = td;
            head.tre = tre;
            head.tde_len = tde;
            head.vChart = vChart;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stored so the next Load copies this instance's values instead of the defaults.
            RefToHemiHeadWin.RefHemiHeadDimWin = this;
            Close();
            RefToHemiHeadWin.Show();
            frmHemiHeadResults?.Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (clickNumber % 2 == 0)
            {
                frmHemiHeadResults.Show();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细<<&D" : "&Details<<";
                Focus();
            }
            else
            {
                frmHemiHeadResults.Hide();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细&D>>" : "&Details>>";
            }
            clickNumber++;
        }

        private void HemiHeadDimWin_LocationChanged(object sender, EventArgs e)
        {
            if (frmHemiHeadResults != null)
            {
                // Keeps the results window positioned relative to this form as it moves.
                new DynamicMoveResultsWin(this, frmHemiHeadResults, ref clickNumber);
            }
        }

        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            // Saving and importing fill a copy that is never loaded: no results window, no
            // recalculation.
            if (dontRunHandler || frmHemiHeadResults == null) return;
            RadioButton rdb = sender as RadioButton;
            // Both radio buttons raise this event on a switch; only the one turned on acts, so the
            // diameter is converted once, for example 47.5 + 2 × 0.25 = 48.0000.
            if (rdb.Checked)
            {
                if (rdb.Name == "rdOuterDiameter")
                {
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                        + 2 * Convert.ToDouble(txtHeadThk_L.Text)).ToString(txtDataFmt);
                }
                else
                {
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                        - 2 * Convert.ToDouble(txtHeadThk_L.Text)).ToString(txtDataFmt);
                }
                RefreshDesign();
            }
        }

        private void cmbAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || !runHandler || cmbAttachedTo.SelectedItem == null) return;
            FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            // When the selected part is a nozzle flange, the head takes its bore as the inside
            // diameter.
            if (found.nozzleFlangeFound != null)
            {
                rdInnerDiameter.Checked = true;
                txtHeadDia_L.Text = found.nozzleFlangeFound.BoreSize.ToString(txtDataFmt);
            }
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
            if (dontRunHandler) return;
            // Leaving a text box recalculates the design from the edited value.
            new TxtBoxLeave(sender, e);
            textBoxClickNumber = 0;
            RefreshDesign();
        }
        #endregion
    }
}
