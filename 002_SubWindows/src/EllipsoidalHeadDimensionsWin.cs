/*
 * Collects the head and straight-flange inputs from this form and from the linked
 * EllipsoidalHeadWin, computes the required thicknesses, pressures and MDMT, and shows them here
 * and in the results window. RefreshDesign sets the order of work: DataInputs fills the input
 * fields, VacuumThickness gives the external-pressure thickness, DesignThickness takes the greater
 * of the internal and external needs, and DisplayText rounds the nominal thicknesses up and rates
 * the rounded walls. The results and input fields are shared state that each step reads from the
 * one before it. On OK the results are copied onto a new or the hit-tested Ellipsoid in
 * uc2.SolidModels.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Dimensions of an ellipsoidal head and its design: UG-32(d) / Appendix 1-4(c) thickness
    /// for internal pressure (Appendix 1-4(f) under Code Case 2260), UG-33(d) for external
    /// pressure, the straight flange as a cylinder, MAWP, MAP, MAEP and rated MDMT of head and
    /// flange, shown in EllipsoidalResults. OK adds the head (Ellipsoid) or updates the edited one.
    /// </summary>
    public partial class EllipsoidalHeadDimensionsWin : Form
    {
        /// <summary>
        /// Starts with the non-SI unit strings; Load replaces them when the model units are SI.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc2;
        public EllipsoidalHeadWin RefToEllipticalHeadWin;
        public EllipsoidalResults frmEllipsoidalResults;

        #region material data fed by the design form
        /// <summary>
        /// These values must be set by the design form before any calculation runs. Sy is
        /// multiplied by 1000 and, for SI, converted from psi to MPa wherever a stress is needed.
        /// </summary>
        public string vChart;
        public string alloyDesig, alloyType, class_con;
        public double Sy;
        public double allowableStress, allowableStressAmbt, E;
        #endregion

        #region results
        /// <summary>
        /// designThickness is the greater of td and tde. tde is kept from the last VacuumThickness
        /// call, so VacuumThickness must run before DesignThickness.
        /// </summary>
        public double tr, td, tre, tde, designThickness;
        public double trsf, tdsf, tresf, tdesf;
        public double K, K1;
        public double chamberMAWP, chamberMAP, chamberMAEP;
        public double sfMAWP, sfMAP, sfMAEP;
        public double ratedMDMT, ratedMDMTsf;
        #endregion

        /// <summary>
        /// Index into cmbAttachedTo. It is saved on an interactive OK and restored for boot heads
        /// when loading from file.
        /// </summary>
        public int attachedTo;
        public bool isBootHead;
        public BootHeadTransform3D objBootHeadTransform3D;
        /// <summary>
        /// Both flags suppress the event handlers while Load fills the controls.
        /// cmbAttachedTo_SelectedIndexChanged checks both of them.
        /// </summary>
        public bool dontRunHandler;
        public bool runHandler = true;

        /// <summary>
        /// Set only when btnOK_Click is called with (null, null). It stops the form from taking the
        /// hit-tested head, rerating cylinders, or closing itself.
        /// </summary>
        bool isLoadingFromFile;
        /// <summary>
        /// Number formats for lengths and pressures. Load switches them to F1 and F3 for SI units.
        /// </summary>
        string txtDataFmt = "F4", pDataFmt = "F1";
        /// <summary>
        /// The parity of clickNumber sets whether btnDetails shows or hides the results window.
        /// </summary>
        int clickNumber = 1, textBoxClickNumber;
        LoadResultsWin frmLoadResults;
        Translate2English objTranslate2English;

        #region inputs
        /// <summary>
        /// le stays zero until DataInputs derives it or Load copies it from a hit-tested head. Once
        /// it is nonzero it is never recomputed.
        /// </summary>
        double P, Pe, Ps, ID, tn, tsf, sf, headRatio, innerCor, outerCor, totalCor_len, JE, le;
        double designTemp, exDesignTemp, coldTemp, designMDMT;
        int selectedMaterialIndex;
        #endregion

        public EllipsoidalHeadDimensionsWin()
        {
            InitializeComponent();
        }

        private void EllipsoidalHeadDimensionsWin_Load(object sender, EventArgs e)
        {
            // The results window must exist before the handlers are re-enabled, because
            // rdInnerDiameter_CheckedChanged returns early while it is null.
            frmEllipsoidalResults = new EllipsoidalResults();
            dontRunHandler = true;
            runHandler = false;
            if (uc2.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            // The end labels follow the vessel orientation: one pair of texts for horizontal
            // vessels and another for vertical ones.
            rdTopEnd.Text = uc2.ud.isHorVessel ? "右端" : "上端";
            rdBtmEnd.Text = uc2.ud.isHorVessel ? "左端" : "下端";
            if (uc2.ud.isChineseUI)
            {
                btnDetails.Text = "结果详细<<&D";
            }
            else
            {
                objTranslate2English = new Translate2English(this);
                objTranslate2English = new Translate2English(frmEllipsoidalResults);
                btnDetails.Text = "&Details<<";
            }
            PVPUtility.Units(uc2.ud.units, this);
            if (!uc2.ud.isPVPUI)
            {
                frmLoadResults = new LoadResultsWin(this, frmEllipsoidalResults);
            }

            PressurePartDesign.FillAttachedTo(uc2, cmbAttachedTo);
            grpAttachedTo.Visible = uc2.hasSecondHead || RefToEllipticalHeadWin.chInternalHead.Checked;
            // Inputs come from the first available source: a dimension form already linked to the
            // design form (other than this one), then the dimension form of a hit-tested head, and
            // otherwise a default end attachment.
            if (RefToEllipticalHeadWin.RefEllipsoidalDimensionWin != null && RefToEllipticalHeadWin.RefEllipsoidalDimensionWin != this)
            {
                new CopyEllipsoidalHeadDimensionsWin(this, RefToEllipticalHeadWin.RefEllipsoidalDimensionWin);
            }
            else if (uc2.hitTested && uc2.testedEllipsoidalHead != null && uc2.testedEllipsoidalHead.frmEllipsoidalHeadDimensions != null)
            {
                new CopyEllipsoidalHeadDimensionsWin(this, uc2.testedEllipsoidalHead.frmEllipsoidalHeadDimensions);
                // The flange's unsupported length is taken as the larger of the hit-tested head's
                // two le values, so DataInputs will not recompute it.
                le = Math.Max(uc2.testedEllipsoidalHead.leBottom, uc2.testedEllipsoidalHead.leTop);
                grpAttachedTo.Visible = true;
            }
            else
            {
                PressurePartDesign.SelectEndAttachment(uc2, cmbAttachedTo, rdTopEnd, rdBtmEnd);
            }
            // Calculates the design once, while the handlers are still suppressed, so the rounding
            // done in DisplayText does not trigger another recalculation.
            RefreshDesign();
            dontRunHandler = false;
            runHandler = true;
        }

        #region Calculations
        /// <summary>
        /// Reads the inputs of this form and of the design form.
        /// </summary>
        public void DataInputs()
        {
            // All of these conversions throw if a text box holds text that is not a number. No
            // value is range-checked.
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            tsf = Convert.ToDouble(txtSFThk_L.Text);
            sf = Convert.ToDouble(txtSF_L.Text);
            ID = Convert.ToDouble(txtHeadDia_L.Text);
            if (rdOuterDiameter.Checked)
            {
                // The calculations always work on the inside diameter. For example, an outside
                // diameter of 60 with a 0.5 flange gives ID = 59.
                ID -= 2 * tsf;
            }
            headRatio = Convert.ToDouble(txtHeadRatio.Text);
            innerCor = Convert.ToDouble(RefToEllipticalHeadWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(RefToEllipticalHeadWin.txtOuterCor_L.Text);
            totalCor_len = innerCor + outerCor;
            JE = Convert.ToDouble(((ComboboxItem)RefToEllipticalHeadWin.cmbLongRT.SelectedItem).Value);
            P = Convert.ToDouble(RefToEllipticalHeadWin.txtInternal_P.Text);
            Pe = Convert.ToDouble(RefToEllipticalHeadWin.txtExternal_P.Text);
            designTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtInternal_T.Text);
            exDesignTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtExternal_T.Text);
            coldTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtTestTemp_T.Text);
            designMDMT = Convert.ToDouble(RefToEllipticalHeadWin.txtMDMT_T.Text);
            selectedMaterialIndex = (int)((ComboboxItem)RefToEllipticalHeadWin.cmbMaterial.SelectedItem).Value;

            // The liquid head is taken at the head's seam: 0 for the bottom head, the top of the
            // stack for the top head.
            double z = 0;
            // ThisHead finds the head already built from this form, if any, so its seam elevation
            // can be used.
            Ellipsoid self = ThisHead();
            if (self != null && self.headName != "firstSealHead")
            {
                z = self.existingEllipsoidalElevation;
            }
            else if (self == null && uc2.hasFirstHead)
            {
                z = uc2.ud.z1;
            }
            // Ps is added to P wherever internal pressure is designed or rated, and subtracted
            // from the MAWP results.
            Ps = PressurePartDesign.StaticHead(uc2, ID, z);
            if (le == 0)
            {
                // One third of the head depth counts in the unsupported length of the flange.
                le = sf + ID / (2 * headRatio) / 3;
            }
        }

        /// <summary>
        /// Returns the first Ellipsoid in the model whose dimension form is this one. If there is
        /// none, it falls back to the hit-tested head, or returns null.
        /// </summary>
        private Ellipsoid ThisHead()
        {
            foreach (var item in uc2.SolidModels.Children)
            {
                if (item is Ellipsoid head && head.frmEllipsoidalHeadDimensions == this)
                {
                    return head;
                }
            }
            if (uc2.hitTested && uc2.testedEllipsoidalHead != null && uc2.testedEllipsoidalHead.frmEllipsoidalHeadDimensions != null)
            {
                return uc2.testedEllipsoidalHead;
            }
            return null;
        }

        /// <summary>
        /// Required thicknesses of head and straight flange for internal pressure, corrosion
        /// included and not less than the UG-16(b) minimum.
        /// </summary>
        public void DesignThickness()
        {
            EllipsoidalHeadASME objEllipsoidalHeadASME = new EllipsoidalHeadASME();
            // The corrosion allowance is applied as an inside diameter grown by 2 × innerCor on
            // top of the design pressure plus static head.
            tr = objEllipsoidalHeadASME.MinimumDesignThickness(P + Ps, ID + 2 * innerCor, allowableStress, JE, headRatio, true);
            if (chCase2260.Checked)
            {
                // The equivalent torispherical head, with the thin-head rules of Appendix 1-4(f).
                double SyStress = uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(1000.0 * Sy) : 1000.0 * Sy;
                // When Code Case 2260 is checked, this replaces the result above. It needs the
                // corroded nominal thickness, so tn must already hold a value.
                tr = objEllipsoidalHeadASME.MinimumDesignThickness(P + Ps, ID + 2 * innerCor, tn - totalCor_len,
                    E, SyStress, allowableStress, JE, headRatio, true);
            }
            K = objEllipsoidalHeadASME.K;
            K1 = objEllipsoidalHeadASME.K1;
            // The UG-16(b) minimum is 1.5 for SI lengths or 1/16 otherwise. For example, tr = 0.04
            // with 0.125 of total corrosion gives td = 0.0625 + 0.125 = 0.1875.
            double minimumThk = uc2.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
            td = Math.Max(tr, minimumThk) + totalCor_len;

            // The straight flange is treated as a cylinder of radius ID/2 + innerCor under
            // circumferential stress.
            trsf = new CylinderASME().RequiredThicknessToCircStress(P + Ps, ID / 2 + innerCor, allowableStress, JE, true);
            tdsf = Math.Max(trsf, minimumThk) + totalCor_len;
            designThickness = Math.Max(td, tde);
        }

        /// <summary>
        /// UG-33(d) thickness and MAEP of the head (RatedHeadMAEP) and UG-28 of the straight
        /// flange over le.
        /// </summary>
        public void VacuumThickness()
        {
            // Without an external-pressure chart table the method returns early, and the MAEP and
            // external thickness fields keep their previous values.
            DataTable bDt = PressurePartDesign.BTable(uc2, vChart, alloyDesig, class_con, Sy);
            if (bDt == null)
            {
                return;
            }
            RatedHeadMAEP objRatedHeadMAEP = new RatedHeadMAEP();
            // The head is rated on its corroded thickness. The outer diameter loses only the outer
            // corrosion and the inner diameter gains the inner corrosion.
            chamberMAEP = objRatedHeadMAEP.ratedHeadMAEP(Pe, tn - totalCor_len, ID + 2 * (tn - outerCor),
                ID + 2 * innerCor, headRatio, exDesignTemp, bDt, E, uc2);
            double Do = ID + 2 * tsf - 2 * outerCor;
            sfMAEP = PressurePartDesign.CylinderMAEP(le, Do, tsf - totalCor_len, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, bDt, E, allowableStress,
                uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(1000.0 * Sy) : 1000.0 * Sy, uc2);
            // With no external pressure, the MAEPs above are still reported, but no thickness is
            // required for vacuum.
            if (Pe == 0)
            {
                tre = tde = tresf = tdesf = 0;
                return;
            }
            tre = objRatedHeadMAEP.tmin;
            tde = tre + totalCor_len;
            tresf = PressurePartDesign.ExternalThickness(le, Do, tsf - totalCor_len, Pe, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, bDt, E, uc2);
            tdesf = tresf + totalCor_len;
        }

        /// <summary>
        /// MAWP of the corroded head and flange less the static head; MAP of the new, cold ones.
        /// The chamber takes the lesser of head and flange.
        /// </summary>
        public void RatedMAWPMAP()
        {
            EllipsoidalHeadASME objEllipsoidalHeadASME = new EllipsoidalHeadASME();
            CylinderASME objCylinderASME = new CylinderASME();
            // The rated MAWP uses the corroded wall and diameter at the design-temperature stress,
            // less the static head. MAP below uses the new wall at ambient stress, with no static
            // head.
            double headMAWP = objEllipsoidalHeadASME.EllipsoidalMAWP(tn - totalCor_len, ID + 2 * innerCor,
                allowableStress, JE, headRatio, true) - Ps;
            sfMAWP = objCylinderASME.CylinderMAWPToCircStress(tsf - totalCor_len, ID / 2 + innerCor,
                allowableStress, JE, true, P) - Ps;
            chamberMAWP = Math.Min(headMAWP, sfMAWP);
            double headMAP = objEllipsoidalHeadASME.EllipsoidalMAWP(tn, ID, allowableStressAmbt, JE, headRatio, true);
            sfMAP = objCylinderASME.CylinderMAWPToCircStress(tsf, ID / 2, allowableStressAmbt, JE, true, P);
            chamberMAP = Math.Min(headMAP, sfMAP);
        }

        /// <summary>
        /// MDMT of head and flange at the coincident pressure (UCS-66.1 stress ratio on the
        /// corroded wall).
        /// </summary>
        private void RatedMDMT()
        {
            // Depends on chamberMAWP, so RatedMAWPMAP must run first, as DisplayText does.
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc2, chamberMAWP, P) + Ps;
            double tminHead = new EllipsoidalHeadASME().MinimumDesignThickness(MAWP_, ID + 2 * innerCor,
                allowableStressAmbt, JE, headRatio, true);
            double tminSF = new CylinderASME().RequiredThicknessToCircStress(MAWP_, ID / 2 + innerCor,
                allowableStressAmbt, JE, true);
            EllipsoidalHeadWin w = RefToEllipticalHeadWin;
            // The ratio passed in is the UCS-66.1 stress ratio: the thickness needed at the
            // coincident pressure times JE, over the corroded nominal thickness.
            ratedMDMT = PressurePartDesign.RatedMDMT(uc2, w.cmbMaterial, w.chMaterialNorm.Checked, w.chProduceFine.Checked,
                w.chPWHT.Checked, w.chImpactTested.Checked, w.btnImpact.Text, designTemp, designMDMT,
                tminHead * JE / (tn - totalCor_len), tn);
            ratedMDMTsf = PressurePartDesign.RatedMDMT(uc2, w.cmbMaterial, w.chMaterialNorm.Checked, w.chProduceFine.Checked,
                w.chPWHT.Checked, w.chImpactTested.Checked, w.btnImpact.Text, designTemp, designMDMT,
                tminSF * JE / (tsf - totalCor_len), tsf);
        }

        private void DisplayText()
        {
            lbMinDesignThk_L.Text = designThickness.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbSFMinDesignThk_L.Text = Math.Max(tdsf, tdesf).ToString(txtDataFmt) + objUnitStrings.unitL;
            // Each box is rounded up to at least the required thickness. The flange uses the
            // greater of its internal and external needs.
            new RoundUpThicknessInTextBox(txtHeadThk_L, designThickness, uc2.ud.units);
            new RoundUpThicknessInTextBox(txtSFThk_L, Math.Max(tdsf, tdesf), uc2.ud.units);
            // The rounded thicknesses are read back so that MAWP, MAEP and MDMT rate the nominal
            // walls that will actually be built.
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            tsf = Convert.ToDouble(txtSFThk_L.Text);
            RatedMAWPMAP();
            // Runs again with the rounded tn and tsf, so the reported MAEP matches the displayed
            // thicknesses.
            VacuumThickness();
            RatedMDMT();

            frmEllipsoidalResults.lbTr.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbSFThk.Text = tdsf.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbTer.Text = tde.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbSFTe.Text = tdesf.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAWP.Text = sfMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAP.Text = sfMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAEP.Text = sfMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
            frmEllipsoidalResults.lbSFMDMT.Text = ratedMDMTsf.ToString("F2") + objUnitStrings.unitT;
        }

        /// <summary>
        /// The external pressure thickness is found first, so the design thickness can take the
        /// greater of the internal and external requirements.
        /// </summary>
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
            // A null sender and null args mark the importer path. That path only reads the inputs
            // and keeps the results already on the form, without recalculating.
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
            uc2.ud.designPressure = P + Ps;
            uc2.ud.designTemperature = designTemp;
            uc2.ud.extDesignPressure = Pe;
            uc2.ud.extDesignTemperature = exDesignTemp;

            // The head depth is half the diameter over the head ratio. For example, ID 60 at ratio
            // 2 gives a depth of 15.
            double depth = ID / (2 * headRatio);
            // Editing a hit-tested head updates that head in place. Importing, or having no
            // hit-tested head, always builds a new one.
            if (uc2.hitTested && uc2.testedEllipsoidalHead != null && !isLoadingFromFile)
            {
                Ellipsoid head = uc2.testedEllipsoidalHead;
                SetGeometry(head, depth);
                SetResults(head);
            }
            else
            {
                Ellipsoid head = new Ellipsoid();
                head.ThetaDiv = 50;
                head.PhiDiv = 50;
                SetGeometry(head, depth);
                head.Material = uc2.originalMaterialEllipsoidal;
                // A non-null transform means the head was placed as a boot head on another part.
                // It is stored for later use.
                objBootHeadTransform3D = PressurePartDesign.PlaceEllipsoid(uc2, head, cmbAttachedTo, rdTopEnd.Checked, sf, depth, tn);
                isBootHead = objBootHeadTransform3D != null;
                SetResults(head);
                uc2.numberOfHead++;
                uc2.SolidModels.Children.Add(head);
            }

            PressurePartDesign.AcceptChamberPressures(uc2, chamberMAWP, chamberMAP, RefToEllipticalHeadWin.txtIdentifier.Text);
            // Cylinders are rerated for vacuum only on an interactive OK of a head that is not a
            // boot head and has external pressure.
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
            // The results window is closed on both paths, including the importer path that leaves
            // this form open.
            frmEllipsoidalResults?.Close();
        }

        private void SetGeometry(Ellipsoid head, double depth)
        {
            head.XLength = ID / 2;
            head.YLength = ID / 2;
            head.ZLength = depth;
            head.Headthickness = tn;
            head.Straightflangelength = sf;
            head.Straightflangethickness = tsf;
            // The centre is moved down by sf so that the straight flange lies on the head's side
            // of the seam before placement.
            head.Center = new Point3D(0, 0, -sf);
        }

        private void SetResults(Ellipsoid head)
        {
            head.frmEllipsoidal = RefToEllipticalHeadWin;
            head.frmEllipsoidalHeadDimensions = this;
            head.chamberMAWP = chamberMAWP;
            head.chamberMAP = chamberMAP;
            head.chamberMAEP = chamberMAEP;
            head.MDMT = ratedMDMT;
            head.MDMTsf = ratedMDMTsf;
            head.td = td;
            head.tdsf = tdsf;
            head.tre = tre;
            // The external design thickness is stored under the head's tde_len field.
            head.tde_len = tde;
            head.vChart = vChart;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Linking this form back lets the design form reopen it, and Load then copies its
            // inputs into any new dimension form.
            RefToEllipticalHeadWin.RefEllipsoidalDimensionWin = this;
            Close();
            RefToEllipticalHeadWin.Show();
            frmEllipsoidalResults?.Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // Because clickNumber starts at 1, the first click hides the results window and the
            // second shows it again.
            if (clickNumber % 2 == 0)
            {
                frmEllipsoidalResults.Show();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细<<&D" : "&Details<<";
                Focus();
            }
            else
            {
                frmEllipsoidalResults.Hide();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细&D>>" : "&Details>>";
            }
            clickNumber++;
        }

        private void EllipsoidalHeadDimensionsWin_LocationChanged(object sender, EventArgs e)
        {
            if (frmEllipsoidalResults != null)
            {
                // clickNumber is passed by reference, so moving the window can change which state
                // the next click selects.
                new DynamicMoveResultsWin(this, frmEllipsoidalResults, ref clickNumber);
            }
        }

        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            // The design form and the Recall classes set the diameter basis before this form is
            // loaded; it has no results window yet and is not recalculated until Load.
            if (dontRunHandler || frmEllipsoidalResults == null) return;
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
                // The flange thickness is added twice or taken off twice, so the same head keeps
                // its size. For example, an ID of 59 with a 0.5 flange shows as an OD of 60.
                if (rdb.Name == "rdOuterDiameter")
                {
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                        + 2 * Convert.ToDouble(txtSFThk_L.Text)).ToString(txtDataFmt);
                }
                else
                {
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                        - 2 * Convert.ToDouble(txtSFThk_L.Text)).ToString(txtDataFmt);
                }
                RefreshDesign();
            }
        }

        /// <summary>
        /// A head attached to a nozzle takes the nozzle's bore as its diameter.
        /// </summary>
        private void cmbAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // runHandler is checked here as well as dontRunHandler. A null selection leaves the
            // design unchanged.
            if (dontRunHandler || !runHandler || cmbAttachedTo.SelectedItem == null) return;
            FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            if (found.nozzleFlangeFound != null)
            {
                rdInnerDiameter.Checked = true;
                // The bore size is written as an inside diameter, which is why the inner-diameter
                // option is checked first.
                txtHeadDia_L.Text = found.nozzleFlangeFound.BoreSize.ToString(txtDataFmt);
            }
            RefreshDesign();
        }

        private void chOption_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            RefreshDesign();
        }
        #endregion

        #region Event handler for TextBoxes
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each handler passes the event to a helper object that acts when it is constructed.
            // The instance is not kept.
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            new TxtBoxLeave(sender, e);
            // Every time a text box is left, the click counter is reset and the whole design is
            // recalculated.
            textBoxClickNumber = 0;
            RefreshDesign();
        }
        #endregion
    }
}
