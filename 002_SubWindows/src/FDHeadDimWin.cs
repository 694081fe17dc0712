using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Dimensions of a flanged and dished (torispherical) head and its design: UG-32(e) /
    /// Appendix 1-4(d) thickness (Appendix 1-4(f) under Code Case 2260), UG-33(e) for external
    /// pressure with the crown radius, the straight flange as a cylinder, MAWP, MAP, MAEP and
    /// rated MDMT, shown in EllipsoidalResults. OK adds a FlangeDishedHeadASME or updates the
    /// edited one; the importer calls btnOK_Click(null, null).
    /// </summary>
    public partial class FDHeadDimWin : Form
    {
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc2;
        public EllipsoidalHeadWin RefToEllipticalHeadWin;
        public EllipsoidalResults frmFDHeadResults;

        #region material data fed by the design form
        public string vChart;
        public string alloyDesig, alloyType, class_con;
        public double Sy;
        public double allowableStress, allowableStressAmbt, E;
        public double minimumTensileStress;
        #endregion

        #region results
        public double tr, td, tre, tde, designThickness;
        public double trsf, tdsf, tresf, tdesf;
        public double chamberMAWP, chamberMAP, chamberMAEP;
        public double sfMAWP, sfMAP, sfMAEP;
        public double ratedMDMT, ratedMDMTsf;
        #endregion

        public int attachedTo;
        public bool isBootHead;
        public BootHeadTransform3D objBootHeadTransform3D;
        public bool dontRunHandler;
        public bool runHandler = true;

        bool isLoadingFromFile;
        string txtDataFmt = "F4", pDataFmt = "F1";
        int clickNumber = 1, textBoxClickNumber;
        LoadResultsWin frmLoadResults;
        Translate2English objTranslate2English;

        #region inputs
        double P, Pe, Ps, ID, tn, tsf, sf, Lc, rk, innerCor, outerCor, totalCor_len, JE, le, S;
        double designTemp, exDesignTemp, coldTemp, designMDMT;
        int selectedMaterialIndex;
        #endregion

        public FDHeadDimWin()
        {
            InitializeComponent();
        }

        private void FDHeadDimWin_Load(object sender, EventArgs e)
        {
            frmFDHeadResults = new EllipsoidalResults();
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
                objTranslate2English = new Translate2English(frmFDHeadResults);
                btnDetails.Text = "&Details<<";
            }
            PVPUtility.Units(uc2.ud.units, this);
            if (!uc2.ud.isPVPUI)
            {
                frmLoadResults = new LoadResultsWin(this, frmFDHeadResults);
            }

            PressurePartDesign.FillAttachedTo(uc2, cmbAttachedTo);
            grpAttachedTo.Visible = uc2.hasSecondHead || RefToEllipticalHeadWin.chInternalHead.Checked;
            if (RefToEllipticalHeadWin.RefFDHeadDimWin != null && RefToEllipticalHeadWin.RefFDHeadDimWin != this)
            {
                new CopyFDHeadDimWin(this, RefToEllipticalHeadWin.RefFDHeadDimWin);
            }
            else if (uc2.hitTested && uc2.testedFlangeDishedHead != null && uc2.testedFlangeDishedHead.frmFDHeadDimWin != null)
            {
                new CopyFDHeadDimWin(this, uc2.testedFlangeDishedHead.frmFDHeadDimWin);
                grpAttachedTo.Visible = true;
            }
            else
            {
                if (uc2.cylinder != null && uc2.cylinder.frmCylinderDimensions != null)
                {
                    rdInnerDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                    rdOuterDiameter.Checked = uc2.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                    txtHeadDia_L.Text = uc2.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
                    // A standard F&D head: crown radius equal to the diameter, knuckle 6 % of it.
                    double D = Convert.ToDouble(txtHeadDia_L.Text);
                    txtCrownRad_L.Text = D.ToString(txtDataFmt);
                    txtKnuckleInnerRad_L.Text = (0.06 * D).ToString(txtDataFmt);
                }
                PressurePartDesign.SelectEndAttachment(uc2, cmbAttachedTo, rdTopEnd, rdBtmEnd);
            }
            RefreshDesign();
            dontRunHandler = false;
            runHandler = true;
        }

        #region Calculations
        public void DataInputs()
        {
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            tsf = Convert.ToDouble(txtSFThk_L.Text);
            sf = Convert.ToDouble(txtSF_L.Text);
            ID = Convert.ToDouble(txtHeadDia_L.Text);
            if (rdOuterDiameter.Checked)
            {
                ID -= 2 * tsf;
            }
            Lc = Convert.ToDouble(txtCrownRad_L.Text);
            rk = Convert.ToDouble(txtKnuckleInnerRad_L.Text);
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

            // UG-32(e): above 70 ksi minimum tensile strength, S is that of a 70 ksi material
            // (20 ksi).
            S = allowableStress;
            double limit70 = uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(70000) : 70000;
            double stress20 = uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(20000) : 20000;
            if (minimumTensileStress > limit70)
            {
                S = Math.Min(S, stress20);
            }

            double z = 0;
            FlangeDishedHeadASME self = ThisHead();
            if (self != null && self.headName != "firstSealHead")
            {
                z = self.existingElevation;
            }
            else if (self == null && uc2.hasFirstHead)
            {
                z = uc2.ud.z1;
            }
            Ps = PressurePartDesign.StaticHead(uc2, ID, z);
            if (le == 0)
            {
                le = sf + HeadDepth() / 3;
            }
        }

        /// <summary>
        /// Inside depth of the dish from the tangent line.
        /// </summary>
        private double HeadDepth()
        {
            double a = Lc - rk, b = ID / 2 - rk;
            if (a <= b)
            {
                return ID / 2;
            }
            return Lc - Math.Sqrt(a * a - b * b);
        }

        private FlangeDishedHeadASME ThisHead()
        {
            foreach (var item in uc2.SolidModels.Children)
            {
                if (item is FlangeDishedHeadASME head && head.frmFDHeadDimWin == this)
                {
                    return head;
                }
            }
            if (uc2.hitTested && uc2.testedFlangeDishedHead != null)
            {
                return uc2.testedFlangeDishedHead;
            }
            return null;
        }

        /// <summary>
        /// t = PLM/(2SE − 0.2P) on the corroded crown and knuckle radii; the flange as a cylinder.
        /// </summary>
        public void DesignThickness()
        {
            TorisphericalHeadASME objTorisphericalHeadASME = new TorisphericalHeadASME();
            if (chCodeCase2260.Checked)
            {
                double SyStress = uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(1000.0 * Sy) : 1000.0 * Sy;
                tr = objTorisphericalHeadASME.MinimumDesignThickness(P + Ps, Lc + innerCor, ID + 2 * innerCor,
                    tn - totalCor_len, E, SyStress, S, JE, rk + innerCor, true);
            }
            else
            {
                tr = objTorisphericalHeadASME.MinimumDesignThickness(P + Ps, Lc + innerCor, S, JE, rk + innerCor, true);
            }
            double minimumThk = uc2.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
            td = Math.Max(tr, minimumThk) + totalCor_len;
            trsf = new CylinderASME().RequiredThicknessToCircStress(P + Ps, ID / 2 + innerCor, allowableStress, JE, true);
            tdsf = Math.Max(trsf, minimumThk) + totalCor_len;
            designThickness = Math.Max(td, tde);
        }

        /// <summary>
        /// UG-33(e): the crown as a sphere of its outside radius; the flange by UG-28 over le.
        /// </summary>
        public void VacuumThickness()
        {
            DataTable bDt = PressurePartDesign.BTable(uc2, vChart, alloyDesig, class_con, Sy);
            if (bDt == null)
            {
                return;
            }
            double Ro = Lc + tn - outerCor;
            RatedHeadMAEP objRatedHeadMAEP = new RatedHeadMAEP();
            chamberMAEP = objRatedHeadMAEP.ratedFDHeadMAEP(Pe, tn - totalCor_len, Ro, exDesignTemp, bDt, E, uc2);
            double Do = ID + 2 * tsf - 2 * outerCor;
            sfMAEP = PressurePartDesign.CylinderMAEP(le, Do, tsf - totalCor_len, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, bDt, E, allowableStress,
                uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(1000.0 * Sy) : 1000.0 * Sy, uc2);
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

        public void RatedMAWPMAP()
        {
            TorisphericalHeadASME objTorisphericalHeadASME = new TorisphericalHeadASME();
            CylinderASME objCylinderASME = new CylinderASME();
            double headMAWP = objTorisphericalHeadASME.TorisphericalMAWP(tn - totalCor_len, Lc + innerCor, S, JE, rk + innerCor, true) - Ps;
            sfMAWP = objCylinderASME.CylinderMAWPToCircStress(tsf - totalCor_len, ID / 2 + innerCor, allowableStress, JE, true, P) - Ps;
            chamberMAWP = Math.Min(headMAWP, sfMAWP);
            double Samb = allowableStressAmbt;
            double limit70 = uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(70000) : 70000;
            if (minimumTensileStress > limit70)
            {
                Samb = Math.Min(Samb, uc2.ud.units == "SI" ? UnitsConverter.psiToMPa(20000) : 20000);
            }
            double headMAP = objTorisphericalHeadASME.TorisphericalMAWP(tn, Lc, Samb, JE, rk, true);
            sfMAP = objCylinderASME.CylinderMAWPToCircStress(tsf, ID / 2, allowableStressAmbt, JE, true, P);
            chamberMAP = Math.Min(headMAP, sfMAP);
        }

        private void RatedMDMT()
        {
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc2, chamberMAWP, P) + Ps;
            double tminHead = new TorisphericalHeadASME().MinimumDesignThickness(MAWP_, Lc + innerCor,
                allowableStressAmbt, JE, rk + innerCor, true);
            double tminSF = new CylinderASME().RequiredThicknessToCircStress(MAWP_, ID / 2 + innerCor,
                allowableStressAmbt, JE, true);
            EllipsoidalHeadWin w = RefToEllipticalHeadWin;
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
            new RoundUpThicknessInTextBox(txtHeadThk_L, designThickness, uc2.ud.units);
            new RoundUpThicknessInTextBox(txtSFThk_L, Math.Max(tdsf, tdesf), uc2.ud.units);
            tn = Convert.ToDouble(txtHeadThk_L.Text);
            tsf = Convert.ToDouble(txtSFThk_L.Text);
            RatedMAWPMAP();
            VacuumThickness();
            RatedMDMT();

            frmFDHeadResults.lbTr.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmFDHeadResults.lbSFThk.Text = tdsf.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmFDHeadResults.lbTer.Text = tde.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmFDHeadResults.lbSFTe.Text = tdesf.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmFDHeadResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbSFMAWP.Text = sfMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbSFMAP.Text = sfMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbSFMAEP.Text = sfMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmFDHeadResults.lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
            frmFDHeadResults.lbSFMDMT.Text = ratedMDMTsf.ToString("F2") + objUnitStrings.unitT;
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
        /// Adds the head to the model or updates the edited one. Called with (null, null) by
        /// ImportFDHead after it has filled the forms from a saved model.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc2.isModelRevised = false;
                if (cmbAttachedTo.Items.Count > attachedTo && attachedTo >= 0)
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

            if (uc2.hitTested && uc2.testedFlangeDishedHead != null && !isLoadingFromFile)
            {
                SetGeometry(uc2.testedFlangeDishedHead);
                SetResults(uc2.testedFlangeDishedHead);
            }
            else
            {
                FlangeDishedHeadASME head = new FlangeDishedHeadASME();
                SetGeometry(head);
                head.Material = uc2.originalMaterialEllipsoidal;
                head.BackMaterial = uc2.originalMaterialEllipsoidal;
                Place(head);
                SetResults(head);
                uc2.numberOfHead++;
                uc2.SolidModels.Children.Add(head);
            }

            PressurePartDesign.AcceptChamberPressures(uc2, chamberMAWP, chamberMAP, RefToEllipticalHeadWin.txtIdentifier.Text);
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
            frmFDHeadResults?.Close();
        }

        /// <summary>
        /// The head model has its flange from z = 0 up to the tangent line and the dish above it.
        /// The first head is turned 180° to close the bottom; the second sits on the top of the
        /// stack; an inner head on the chosen seam of its part; a boot head at its nozzle's flange.
        /// existingElevation is the seam the head is welded to.
        /// </summary>
        private void Place(FlangeDishedHeadASME head)
        {
            RotateTransform3D flip = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), 180));
            FindPart2Tag attached = null;
            if (cmbAttachedTo.SelectedItem != null)
            {
                attached = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            }
            isBootHead = false;
            if (attached != null && attached.nozzleFlangeFound != null)
            {
                NozzleASME nozzle = attached.nozzleFlangeFound;
                objBootHeadTransform3D = new BootHeadTransform3D(-90, nozzle.NozzleAroundVesselAngle,
                    nozzle.NozzleOffsetDatum, -(nozzle.FlangeFaceToCenter - nozzle.FlangeLength));
                Transform3DGroup tfg = new Transform3DGroup();
                tfg.Children.Add(flip);
                tfg.Children.Add(objBootHeadTransform3D.combinedTransform);
                head.Transform = tfg;
                head.headName = "bootHead";
                head.existingElevation = nozzle.NozzleOffsetDatum;
                nozzle.isBootNozzle = true;
                isBootHead = true;
            }
            else if (!uc2.hasFirstHead)
            {
                head.headName = "firstSealHead";
                head.existingElevation = 0;
                uc2.ud.firstHeadSF = sf;
                uc2.hasFirstHead = true;
                head.Transform = flip;
            }
            else if (!uc2.hasSecondHead)
            {
                head.headName = "secondSealHead";
                head.existingElevation = uc2.ud.z1;
                uc2.ud.secondHeadSF = sf;
                uc2.ud.topestRightestZ = uc2.ud.z1 + sf + HeadDepth() + tn;
                uc2.hasSecondHead = true;
                head.Transform = new TranslateTransform3D(0, 0, uc2.ud.z1);
            }
            else
            {
                double zTop = uc2.ud.z1, zBottom = 0;
                if (attached != null && attached.cylinderFound != null)
                {
                    zTop = attached.cylinderFound.Z2;
                    zBottom = attached.cylinderFound.Z1;
                }
                else if (attached != null && attached.TransitionFound != null)
                {
                    zTop = attached.TransitionFound.Z2;
                    zBottom = attached.TransitionFound.Z1;
                }
                head.headName = "internalHead";
                uc2.hasThirdHead = true;
                if (rdTopEnd.Checked)
                {
                    head.existingElevation = zTop;
                    head.Transform = new TranslateTransform3D(0, 0, zTop);
                }
                else
                {
                    head.existingElevation = zBottom;
                    Transform3DGroup tfg = new Transform3DGroup();
                    tfg.Children.Add(flip);
                    tfg.Children.Add(new TranslateTransform3D(0, 0, zBottom));
                    head.Transform = tfg;
                }
            }
            head.existingEllipsoidalElevation = head.existingElevation;
        }

        private void SetGeometry(FlangeDishedHeadASME head)
        {
            head.HeadID = ID;
            head.CrownRadious = Lc;
            head.NuckleRadius = rk;
            head.HeadMinThickness = tn;
            head.StraightFlangeLength = sf;
            head.StraightFlgThickness = tsf;
        }

        private void SetResults(FlangeDishedHeadASME head)
        {
            head.frmEllipsoidal = RefToEllipticalHeadWin;
            head.frmFDHeadDimWin = this;
            head.chamberMAWP = chamberMAWP;
            head.chamberMAP = chamberMAP;
            head.chamberMAEP = chamberMAEP;
            head.MDMT = ratedMDMT;
            head.MDMTsf = ratedMDMTsf;
            head.td = td;
            head.tdsf = tdsf;
            head.tde_len = tde;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToEllipticalHeadWin.RefFDHeadDimWin = this;
            Close();
            RefToEllipticalHeadWin.Show();
            frmFDHeadResults?.Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (clickNumber % 2 == 0)
            {
                frmFDHeadResults.Show();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细<<&D" : "&Details<<";
                Focus();
            }
            else
            {
                frmFDHeadResults.Hide();
                btnDetails.Text = uc2.ud.isChineseUI ? "结果详细&D>>" : "&Details>>";
            }
            clickNumber++;
        }

        private void FDHeadDimWin_LocationChanged(object sender, EventArgs e)
        {
            if (frmFDHeadResults != null)
            {
                new DynamicMoveResultsWin(this, frmFDHeadResults, ref clickNumber);
            }
        }

        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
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

        private void cmbAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || !runHandler || cmbAttachedTo.SelectedItem == null) return;
            FindPart2Tag found = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            if (found.nozzleFlangeFound != null)
            {
                rdInnerDiameter.Checked = true;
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
