using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Dimensions of a cylindrical shell course and its UG-27 / UG-28 design: required thickness
    /// for internal pressure (circumferential and longitudinal stress) and for external pressure,
    /// MAWP, MAP, MAEP and rated MDMT, shown in CylinderResultsWin. OK adds the shell (or as many
    /// as "Number to Add") on top of the model, or updates the shell being edited.
    /// </summary>
    public partial class CylinderDimensionsWin : Form
    {
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc2;
        public CylinderWin RefToCylinderWin;
        public CylinderResultsWin frmCylinderResults;

        #region material data fed by the design form
        public string vChart;
        public string alloyDesig, alloyType, class_con;
        public double Sy;
        public double allowableStress, allowableStressAmbt, E;
        public double materialDensity;
        #endregion

        #region results
        public double tr, td, tre, tde, designThickness;
        public double chamberMAWP, chamberMAP, chamberMAEP;
        public double ratedMDMT;
        public bool isPexceedingInCirc, isPexceedingInLong;
        /// <summary>
        /// Unsupported length for external pressure. CalVacuumLength sets it on the shells of the
        /// model; a new shell starts with its own length.
        /// </summary>
        public double le;
        public double extDesignPressure;
        #endregion

        public string txtDataFmt = "F4";

        bool isLoadingFromFile;
        bool dontRunHandler;
        string pDataFmt = "F1";
        int clickNumber = 1, textBoxClickNumber;
        LoadResultsWin frmLoadResults;
        Translate2English objTranslate2English;

        #region inputs
        double P, Pe, Ps, ID, tn, L, innerCor, outerCor, totalCor_len, JE, JEc;
        double designTemp, exDesignTemp, coldTemp, designMDMT;
        int selectedMaterialIndex;
        #endregion

        public CylinderDimensionsWin()
        {
            InitializeComponent();
        }

        private void CylinderDimensionsWin_Load(object sender, EventArgs e)
        {
            frmCylinderResults = new CylinderResultsWin();
            dontRunHandler = true;
            if (uc2.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            if (uc2.ud.isChineseUI)
            {
                btnDetails.Text = "结果详细<<&D";
            }
            else
            {
                objTranslate2English = new Translate2English(this);
                objTranslate2English = new Translate2English(frmCylinderResults);
                btnDetails.Text = "&Details<<";
            }
            PVPUtility.Units(uc2.ud.units, this);
            if (!uc2.ud.isPVPUI)
            {
                frmLoadResults = new LoadResultsWin(this, frmCylinderResults);
            }

            if (RefToCylinderWin.RefCylinderDimensionWin != null && RefToCylinderWin.RefCylinderDimensionWin != this)
            {
                // Back from the design form: the inputs of the earlier dimensions form return.
                new CopyCylinderDimensionsWin(this, RefToCylinderWin.RefCylinderDimensionWin);
            }
            else if (uc2.hitTested && uc2.testedCylinder != null && uc2.testedCylinder.frmCylinderDimensions != null)
            {
                new CopyCylinderDimensionsWin(this, uc2.testedCylinder.frmCylinderDimensions);
                le = Math.Max(uc2.testedCylinder.leBottom, uc2.testedCylinder.leTop);
                txtNumberAdd.Enabled = false;
            }
            else if (uc2.cylinder != null && uc2.cylinder.frmCylinderDimensions != null)
            {
                // The next course continues the diameter of the last one.
                rdInnerDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                rdOuterDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                txtShellDiam_L.Text = uc2.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
            }
            RefreshDesign();
            dontRunHandler = false;
        }

        #region Calculations
        /// <summary>
        /// Reads the inputs of this form and of the design form.
        /// </summary>
        public void DataInputs()
        {
            tn = Convert.ToDouble(txtShellThk_L.Text);
            ID = Convert.ToDouble(txtShellDiam_L.Text);
            L = Convert.ToDouble(txtShell_L.Text);
            if (rdOuterDiameter.Checked)
            {
                ID -= 2 * tn;
            }
            innerCor = Convert.ToDouble(RefToCylinderWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(RefToCylinderWin.txtOuterCor_L.Text);
            totalCor_len = innerCor + outerCor;
            JE = RefToCylinderWin.JointEfficiency(true);
            JEc = RefToCylinderWin.JointEfficiency(false);
            P = Convert.ToDouble(RefToCylinderWin.txtInternal_P.Text);
            Pe = Convert.ToDouble(RefToCylinderWin.txtExternal_P.Text);
            extDesignPressure = Pe;
            designTemp = Convert.ToDouble(RefToCylinderWin.txtInternal_T.Text);
            exDesignTemp = Convert.ToDouble(RefToCylinderWin.txtExternal_T.Text);
            coldTemp = Convert.ToDouble(RefToCylinderWin.txtTestTemp_T.Text);
            designMDMT = Convert.ToDouble(RefToCylinderWin.txtMDMT_T.Text);
            selectedMaterialIndex = (int)((ComboboxItem)RefToCylinderWin.cmbMaterial.SelectedItem).Value;

            Ps = PressurePartDesign.StaticHead(uc2, ID, ShellZ1());
            if (chTrialLength.Checked)
            {
                le = Convert.ToDouble(txtTrial_L.Text);
            }
            else if (le == 0)
            {
                le = L;
            }
        }

        /// <summary>
        /// Bottom elevation of this shell: its own when it is in the model, the edited shell's, or
        /// the top of the model for a new one.
        /// </summary>
        private double ShellZ1()
        {
            foreach (var item in uc2.SolidModels.Children)
            {
                if (item is ASMECylinder cyl && cyl.frmCylinderDimensions == this)
                {
                    return cyl.Z1;
                }
            }
            if (uc2.hitTested && uc2.testedCylinder != null)
            {
                return uc2.testedCylinder.Z1;
            }
            return uc2.ud.z1;
        }

        /// <summary>
        /// UG-27(c): t = PR/(SE − 0.6P) for circumferential stress (Appendix 1-2 above 0.385SE) and
        /// t = PR/(2SE + 0.4P) for longitudinal stress (Appendix 1-2 above 1.25SE), on the corroded
        /// inside radius with the static head added. td adds the corrosion and, unless exempted,
        /// is not less than the UG-16(b) minimum of 1/16 in (1.5 mm).
        /// </summary>
        public void DesignThickness()
        {
            double Pd = P + Ps;
            double R = ID / 2 + innerCor;
            CylinderASME objCylinderASME = new CylinderASME();
            double trCirc = objCylinderASME.RequiredThicknessToCircStress(Pd, R, allowableStress, JE, true);
            isPexceedingInCirc = Pd > 0.385 * allowableStress * JE;
            isPexceedingInLong = Pd > 1.25 * allowableStress * JEc;
            double trLong;
            if (isPexceedingInLong)
            {
                double Z = Pd / (allowableStress * JEc) + 1;
                trLong = R * (Math.Sqrt(Z) - 1);
            }
            else
            {
                trLong = Pd * R / (2 * allowableStress * JEc + 0.4 * Pd);
            }
            tr = Math.Max(trCirc, trLong);
            td = tr + totalCor_len;
            if (!chExmtUG16b2.Checked)
            {
                double minimumThk = uc2.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
                td = Math.Max(td, minimumThk + totalCor_len);
            }
            designThickness = Math.Max(td, tde);
        }

        /// <summary>
        /// UG-28 required thickness for the external pressure over the unsupported length le, with
        /// the outside diameter less the outer corrosion.
        /// </summary>
        public void VacuumThickness(double le)
        {
            this.le = le;
            if (Pe == 0)
            {
                tre = 0;
                tde = 0;
                return;
            }
            DataTable bDt = PressurePartDesign.BTable(uc2, vChart, alloyDesig, class_con, PressurePartDesign.SyKsi(uc2, Sy));
            double Do = ID + 2 * tn - 2 * outerCor;
            tre = PressurePartDesign.ExternalThickness(le, Do, tn - totalCor_len, Pe, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, bDt, E, uc2);
            tde = tre + totalCor_len;
        }

        /// <summary>
        /// MAWP: the lesser of the circumferential and longitudinal ratings of the corroded shell,
        /// less the static head, so it is the pressure at the top. MAP: the new, cold shell.
        /// </summary>
        public void RatedMAWPMAP()
        {
            CylinderASME objCylinderASME = new CylinderASME();
            double tc = tn - totalCor_len;
            double Rc = ID / 2 + innerCor;
            double circMAWP = objCylinderASME.CylinderMAWPToCircStress(tc, Rc, allowableStress, JE, true, P);
            double longMAWP = 2 * allowableStress * JEc * tc / (Rc - 0.4 * tc);
            chamberMAWP = Math.Min(circMAWP, longMAWP) - Ps;

            double R = ID / 2;
            double circMAP = objCylinderASME.CylinderMAWPToCircStress(tn, R, allowableStressAmbt, JE, true, P);
            double longMAP = 2 * allowableStressAmbt * JEc * tn / (R - 0.4 * tn);
            chamberMAP = Math.Min(circMAP, longMAP);
        }

        /// <summary>
        /// UG-28(c) allowable external pressure of the corroded shell over le.
        /// </summary>
        public void RatedMAEP()
        {
            DataTable bDt = PressurePartDesign.BTable(uc2, vChart, alloyDesig, class_con, PressurePartDesign.SyKsi(uc2, Sy));
            double Do = ID + 2 * tn - 2 * outerCor;
            double leUsed = le > 0 ? le : L;
            chamberMAEP = PressurePartDesign.CylinderMAEP(leUsed, Do, tn - totalCor_len, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, bDt, E, allowableStress, uc2.ud.units == "SI" ? Sy : Sy * 1000.0, uc2);
        }

        /// <summary>
        /// MDMT of the shell at the coincident pressure: the UCS-66.1 stress ratio is the required
        /// thickness at that pressure (ambient allowable) over the corroded wall.
        /// </summary>
        private void RatedMDMT()
        {
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc2, chamberMAWP, P) + Ps;
            double tmin = new CylinderASME().RequiredThicknessToCircStress(MAWP_, ID / 2 + innerCor,
                allowableStressAmbt, JE, true);
            double stressRatio = tmin * JE / (tn - totalCor_len);
            ratedMDMT = PressurePartDesign.RatedMDMT(uc2, RefToCylinderWin.cmbMaterial,
                RefToCylinderWin.chMaterialNorm.Checked, RefToCylinderWin.chProduceFine.Checked,
                RefToCylinderWin.chPWHT.Checked, RefToCylinderWin.chImpactTested.Checked,
                RefToCylinderWin.btnImpact.Text, designTemp, designMDMT, stressRatio, tn);
        }

        /// <summary>
        /// Raises the nominal thickness to the design thickness where it is less, rates the shell
        /// at the thickness shown and fills the results.
        /// </summary>
        private void DisplayText()
        {
            lbMinDesignThk.Text = designThickness.ToString(txtDataFmt) + objUnitStrings.unitL;
            new RoundUpThicknessInTextBox(txtShellThk_L, designThickness, uc2.ud.units);
            tn = Convert.ToDouble(txtShellThk_L.Text);
            RatedMAWPMAP();
            RatedMAEP();
            RatedMDMT();

            frmCylinderResults.lbTr.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmCylinderResults.lbTer.Text = tde.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmCylinderResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmCylinderResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmCylinderResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmCylinderResults.lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
        }

        /// <summary>
        /// The whole recalculation, in the order each step needs the fields of the one before.
        /// </summary>
        private void RefreshDesign()
        {
            DataInputs();
            VacuumThickness(le);
            DesignThickness();
            DisplayText();
        }
        #endregion

        #region Events
        /// <summary>
        /// Adds the shell to the model, or updates the shell being edited, then lets the vessel
        /// MAWP / MAP follow it. Called with (null, null) by the importer after it has filled the
        /// forms from a saved model.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc2.isModelRevised = false;
                DataInputs();
            }
            else
            {
                uc2.isModelRevised = true;
                RefreshDesign();
            }

            uc2.ud.designPressure = P + Ps;
            uc2.ud.designTemperature = designTemp;
            uc2.ud.extDesignPressure = Pe;
            uc2.ud.extDesignTemperature = exDesignTemp;

            double OD = ID + 2 * tn;
            if (uc2.hitTested && uc2.testedCylinder != null && !isLoadingFromFile)
            {
                ASMECylinder cyl = uc2.testedCylinder;
                double oldZ2 = cyl.Z2;
                cyl.OutsideRadius = OD / 2;
                cyl.shellThk = tn;
                cyl.Z2 = cyl.Z1 + L;
                if (Math.Abs(uc2.ud.z1 - oldZ2) < 1e-9)
                {
                    uc2.ud.z1 = cyl.Z2;
                }
                SetResults(cyl, RefToCylinderWin, this);
            }
            else
            {
                int numberToAdd = 1;
                int.TryParse(txtNumberAdd.Text, out numberToAdd);
                numberToAdd = Math.Max(numberToAdd, 1);
                for (int k = 0; k < numberToAdd; k++)
                {
                    CylinderWin frmCylinder = RefToCylinderWin;
                    CylinderDimensionsWin frmDims = this;
                    if (k > 0)
                    {
                        // Each further course keeps its own forms, so it can be edited alone.
                        frmCylinder = new CylinderWin { uc1 = uc2 };
                        frmCylinder.CylinderWin_Load(null, null);
                        new CopyCylinderWin(frmCylinder, RefToCylinderWin, uc2);
                        frmCylinder.cylinderNumber = uc2.ud.cylinderCount;
                        frmCylinder.txtIdentifier.Text = (uc2.ud.isChineseUI ? "筒体 #" : "Cylinder #") + frmCylinder.cylinderNumber.ToString();
                        frmDims = new CylinderDimensionsWin { uc2 = uc2, RefToCylinderWin = frmCylinder };
                        new CopyCylinderDimensionsWin(frmDims, this);
                        frmDims.txtNumberAdd.Text = "1";
                        CopyFieldsTo(frmDims);
                    }
                    else if (!isLoadingFromFile)
                    {
                        frmCylinder.cylinderNumber = uc2.ud.cylinderCount;
                    }
                    ASMECylinder cyl = new ASMECylinder();
                    cyl.OutsideRadius = OD / 2;
                    cyl.shellThk = tn;
                    cyl.Z1 = uc2.ud.z1;
                    cyl.Z2 = uc2.ud.z1 + L;
                    cyl.existingCylinderElevation = cyl.Z1;
                    cyl.Material = uc2.cylinderMaterial;
                    cyl.BackMaterial = uc2.cylinderMaterial;
                    SetResults(cyl, frmCylinder, frmDims);
                    uc2.SolidModels.Children.Add(cyl);
                    new SelfWeightUpdate(cyl, uc2);
                    uc2.cylinder = cyl;
                    uc2.ud.z1 = cyl.Z2;
                    if (!isLoadingFromFile)
                    {
                        uc2.ud.cylinderCount++;
                    }
                    if (!uc2.hasSecondHead)
                    {
                        uc2.ud.topestRightestZ = uc2.ud.z1;
                    }
                }
            }

            uc2.ud.cylinderIdentifier = RefToCylinderWin.txtIdentifier.Text;
            PressurePartDesign.AcceptChamberPressures(uc2, chamberMAWP, chamberMAP, RefToCylinderWin.txtIdentifier.Text);

            // A new or longer shell changes the unsupported lengths of the shells for vacuum.
            if (!isLoadingFromFile && Pe != 0)
            {
                PressurePartDesign.RerateCylindersForVacuum(uc2);
            }
            uc2.DisplayDimsTags();

            // A form filled by the importer was never shown and is left as it is.
            if (!isLoadingFromFile)
            {
                PressurePartDesign.CloseAfterOK(uc2, this);
            }
            frmCylinderResults?.Close();
        }

        private void SetResults(ASMECylinder cyl, CylinderWin frmCylinder, CylinderDimensionsWin frmDims)
        {
            cyl.frmCylinder = frmCylinder;
            cyl.frmCylinderDimensions = frmDims;
            cyl.chamberMAWP = chamberMAWP;
            cyl.chamberMAP = chamberMAP;
            cyl.chamberMAEP = chamberMAEP;
            cyl.chamberMDMT = ratedMDMT;
            cyl.tr = tr;
            cyl.td = td;
            cyl.Ps = Ps;
        }

        private void CopyFieldsTo(CylinderDimensionsWin frmDims)
        {
            frmDims.vChart = vChart;
            frmDims.alloyDesig = alloyDesig;
            frmDims.alloyType = alloyType;
            frmDims.class_con = class_con;
            frmDims.Sy = Sy;
            frmDims.allowableStress = allowableStress;
            frmDims.allowableStressAmbt = allowableStressAmbt;
            frmDims.E = E;
            frmDims.materialDensity = materialDensity;
            frmDims.tr = tr;
            frmDims.td = td;
            frmDims.tre = tre;
            frmDims.tde = tde;
            frmDims.designThickness = designThickness;
            frmDims.chamberMAWP = chamberMAWP;
            frmDims.chamberMAP = chamberMAP;
            frmDims.chamberMAEP = chamberMAEP;
            frmDims.ratedMDMT = ratedMDMT;
            frmDims.isPexceedingInCirc = isPexceedingInCirc;
            frmDims.isPexceedingInLong = isPexceedingInLong;
            frmDims.extDesignPressure = extDesignPressure;
            frmDims.txtDataFmt = txtDataFmt;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToCylinderWin.RefCylinderDimensionWin = this;
            Close();
            RefToCylinderWin.Show();
            frmCylinderResults?.Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // The click counter is shared with DynamicMoveResultsWin: an even count shows the
            // results window and an odd count hides it.
            if (clickNumber % 2 == 0)
            {
                frmCylinderResults.Show();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细<<&D" : "&Details<<";
                Focus();
            }
            else
            {
                frmCylinderResults.Hide();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细&D>>" : "&Details>>";
            }
            clickNumber++;
        }

        private void CylinderDimensionsWin_LocationChanged(object sender, EventArgs e)
        {
            if (frmCylinderResults != null)
            {
                new DynamicMoveResultsWin(this, frmCylinderResults, ref clickNumber);
            }
        }

        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            // A copy filled in code (saving, importing, further courses) is never loaded: it has
            // no results window and is not recalculated here.
            if (dontRunHandler || frmCylinderResults == null) return;
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
                // Switching the basis adds or removes two walls from the value in the box.
                if (rdb.Name == "rdOuterDiameter")
                {
                    txtShellDiam_L.Text = (Convert.ToDouble(txtShellDiam_L.Text)
                        + 2 * Convert.ToDouble(txtShellThk_L.Text)).ToString(txtDataFmt);
                }
                else
                {
                    txtShellDiam_L.Text = (Convert.ToDouble(txtShellDiam_L.Text)
                        - 2 * Convert.ToDouble(txtShellThk_L.Text)).ToString(txtDataFmt);
                }
                RefreshDesign();
            }
        }

        private void chTrialLength_CheckedChanged(object sender, EventArgs e)
        {
            txtTrial_L.Visible = chTrialLength.Checked;
            lbTrialLength.Visible = chTrialLength.Checked;
            if (dontRunHandler || frmCylinderResults == null) return;
            if (!chTrialLength.Checked)
            {
                le = 0;
            }
            RefreshDesign();
        }

        private void chExmtUG16b2_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || frmCylinderResults == null) return;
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
            new TxtBoxLeave(sender, e);
            textBoxClickNumber = 0;
            RefreshDesign();
        }
        #endregion
    }
}
