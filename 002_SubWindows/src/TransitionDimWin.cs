using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Dimensions of a conical transition and its design: UG-32(g) cone thickness
    /// t = PD/(2cosα(SE − 0.6P)) at the large end, UG-32(h) large end knuckle, the flare sized as
    /// the cone at the small end, UG-33(f) for external pressure (the equivalent cylinder through
    /// RatedTransitionMAEP), MAWP, MAP, MAEP and rated MDMT, shown in CylinderResultsWin. OK adds a
    /// TransitionASME on top of the stack or updates the edited one; the importer calls
    /// btnOK_Click(null, null).
    /// </summary>
    public partial class TransitionDimWin : Form
    {
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc;
        public TransitionWin RefToTransitionWin;
        public CylinderResultsWin frmTransitionResults;

        #region material data fed by the design form
        public string vChart;
        public string alloyDesig, alloyType, class_con;
        public string materialTableName;
        public double Sy;
        public double allowableStress, allowableStressAmbt, E;
        public double materialDensity;
        #endregion

        #region results
        /// <summary>
        /// Required cone thickness at the large end, without (trL) and with (trLd) corrosion.
        /// </summary>
        public double trL, trLd;
        public double trKnuckle, trFlare;
        public double tre, tde, designThickness;
        /// <summary>
        /// Half apex angle, radians.
        /// </summary>
        public double alpha;
        public double chamberMAWP, chamberMAP, chamberMAEP;
        public double ratedMDMT;
        #endregion

        bool isLoadingFromFile;
        bool dontRunHandler;
        string txtDataFmt = "F4", pDataFmt = "F1";
        int clickNumber = 1, textBoxClickNumber;
        LoadResultsWin frmLoadResults;
        Translate2English objTranslate2English;

        #region inputs
        double P, Pe, Ps, DL, DS, L, tn, rk, tk, rf, tf, innerCor, outerCor, totalCor_len, JE;
        double designTemp, exDesignTemp, coldTemp, designMDMT;
        #endregion

        public TransitionDimWin()
        {
            InitializeComponent();
        }

        private void TransitionDimWin_Load(object sender, EventArgs e)
        {
            frmTransitionResults = new CylinderResultsWin();
            dontRunHandler = true;
            if (uc.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            if (uc.ud.isChineseUI)
            {
                btnDetails.Text = "结果详细<<&D";
            }
            else
            {
                objTranslate2English = new Translate2English(this);
                objTranslate2English = new Translate2English(frmTransitionResults);
                btnDetails.Text = "&Details<<";
            }
            PVPUtility.Units(uc.ud.units, this);
            if (!uc.ud.isPVPUI)
            {
                frmLoadResults = new LoadResultsWin(this, frmTransitionResults);
            }

            TransitionDimWin source = null;
            if (RefToTransitionWin.RefToTransitionDimWin != null && RefToTransitionWin.RefToTransitionDimWin != this)
            {
                source = RefToTransitionWin.RefToTransitionDimWin;
            }
            else if (uc.hitTested && uc.testedTransition != null && uc.testedTransition.frmTransitionDimWin != null)
            {
                source = uc.testedTransition.frmTransitionDimWin;
            }
            if (source != null)
            {
                new CopyTransitionDimWin(this, source);
                // CopyTransitionDimWin takes over the captions of the diameter buttons only.
                rdInnerDiameter.Checked = source.rdInnerDiameter.Checked;
                rdOuterDiameter.Checked = source.rdOuterDiameter.Checked;
            }
            else if (uc.cylinder != null && uc.cylinder.frmCylinderDimensions != null)
            {
                // A new cone starts from the diameter of the shell below it.
                rdInnerDiameter.Checked = uc.cylinder.frmCylinderDimensions.rdInnerDiameter.Checked;
                rdOuterDiameter.Checked = uc.cylinder.frmCylinderDimensions.rdOuterDiameter.Checked;
                txtLargeEndDia_L.Text = uc.cylinder.frmCylinderDimensions.txtShellDiam_L.Text;
            }
            EnableKnuckleFlare();
            RefreshDesign();
            dontRunHandler = false;
        }

        private void EnableKnuckleFlare()
        {
            txtKnuckleIR_L.Enabled = chHasKnuckle.Checked;
            txtMinmKnuckleThk_L.Enabled = chHasKnuckle.Checked;
            txtFlareInsideRadious_L.Enabled = chHasFlare.Checked;
            txtMinimumFlareThk_L.Enabled = chHasFlare.Checked;
        }

        #region Calculations
        public void DataInputs()
        {
            tn = Convert.ToDouble(txtConeThk_L.Text);
            DL = Convert.ToDouble(txtLargeEndDia_L.Text);
            DS = Convert.ToDouble(txtSmallEndDia_L.Text);
            L = Convert.ToDouble(txtOverallLength_L.Text);
            rk = chHasKnuckle.Checked ? Convert.ToDouble(txtKnuckleIR_L.Text) : 0;
            tk = chHasKnuckle.Checked ? Convert.ToDouble(txtMinmKnuckleThk_L.Text) : tn;
            rf = chHasFlare.Checked ? Convert.ToDouble(txtFlareInsideRadious_L.Text) : 0;
            tf = chHasFlare.Checked ? Convert.ToDouble(txtMinimumFlareThk_L.Text) : tn;
            if (rdOuterDiameter.Checked)
            {
                DL -= 2 * tn;
                DS -= 2 * tn;
            }
            innerCor = Convert.ToDouble(RefToTransitionWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(RefToTransitionWin.txtOuterCor_L.Text);
            totalCor_len = innerCor + outerCor;
            JE = Convert.ToDouble(((ComboboxItem)RefToTransitionWin.cmbLongRT.SelectedItem).Value);
            P = Convert.ToDouble(RefToTransitionWin.txtInternal_P.Text);
            Pe = Convert.ToDouble(RefToTransitionWin.txtExternal_P.Text);
            designTemp = Convert.ToDouble(RefToTransitionWin.txtInternal_T.Text);
            exDesignTemp = Convert.ToDouble(RefToTransitionWin.txtExternal_T.Text);
            coldTemp = Convert.ToDouble(RefToTransitionWin.txtTestTemp_T.Text);
            designMDMT = Convert.ToDouble(RefToTransitionWin.txtMDMT_T.Text);
            alpha = HalfApexAngle(DL / 2, DS / 2, L);

            double z = uc.ud.z1;
            TransitionASME self = ThisCone();
            if (self != null)
            {
                z = self.Z1;
            }
            Ps = PressurePartDesign.StaticHead(uc, DL, z);
        }

        private TransitionASME ThisCone()
        {
            foreach (var item in uc.SolidModels.Children)
            {
                if (item is TransitionASME cone && cone.frmTransitionDimWin == this)
                {
                    return cone;
                }
            }
            if (uc.hitTested && uc.testedTransition != null)
            {
                return uc.testedTransition;
            }
            return null;
        }

        /// <summary>
        /// Half apex angle of the cone wall between the large end knuckle and the small end flare:
        /// the common tangent of the two circles, as TransitionASME draws it.
        /// </summary>
        private double HalfApexAngle(double rL, double rS, double length)
        {
            if (length <= 0)
            {
                return Math.PI / 2;
            }
            double h = (rL - rk) - (rS + rf);
            double hyp = Math.Sqrt(h * h + length * length);
            double r = rk + rf;
            if (r <= 0)
            {
                return Math.Atan(h / length);
            }
            if (h > 0)
            {
                return Math.Asin(Math.Min(1, r / hyp)) + Math.Atan(h / length);
            }
            return Math.PI / 2 - Math.Acos(Math.Min(1, r / hyp)) - Math.Atan(Math.Abs(h) / length);
        }

        /// <summary>
        /// Cone at the large end (or at the knuckle tangent), knuckle and flare, each on the
        /// corroded inside diameter with corrosion added and the UG-16(b) minimum kept.
        /// </summary>
        public void DesignThickness()
        {
            ConicalShellASME objCone = new ConicalShellASME();
            double Dcone = DL - 2 * rk * (1 - Math.Cos(alpha));
            trL = objCone.MinimumThickness(P + Ps, Dcone + 2 * innerCor, allowableStress, JE, alpha, true);
            double minimumThk = uc.ud.units == "SI" ? 1.5 : 1.0 / 16.0;
            trLd = Math.Max(trL, minimumThk) + totalCor_len;
            trKnuckle = chHasKnuckle.Checked && rk > 0
                ? objCone.MinimumKnuckleThickness(P + Ps, DL + 2 * innerCor, rk + innerCor, allowableStress, JE, alpha, true) + totalCor_len
                : 0;
            trFlare = chHasFlare.Checked
                ? objCone.MinimumThickness(P + Ps, DS + 2 * innerCor, allowableStress, JE, alpha, true) + totalCor_len
                : 0;
            designThickness = Math.Max(trLd, tde);
        }

        /// <summary>
        /// UG-33(f): the equivalent cylinder of length Le = (L/2)(1 + Ds/DL) and outside diameter
        /// DL, with te = t·cosα.
        /// </summary>
        public void VacuumThickness()
        {
            DataTable bDt = PressurePartDesign.BTable(uc, vChart, alloyDesig, class_con, Sy);
            if (bDt == null)
            {
                return;
            }
            double DLo = DL + 2 * tn;
            double DSo = DS + 2 * tn;
            double Le = L / 2 * (1 + DSo / DLo);
            RatedTransitionMAEP objRated = new RatedTransitionMAEP(RefToTransitionWin, this, Le, DLo,
                uc.ds.Tables["TableG"], bDt, alpha, uc);
            chamberMAEP = objRated.ratedMAEP;
            if (Pe == 0)
            {
                tre = tde = 0;
                return;
            }
            tre = objRated.tmin / Math.Cos(alpha);
            tde = tre + totalCor_len;
        }

        public void RatedMAWPMAP()
        {
            ConicalShellASME objCone = new ConicalShellASME();
            double Dcone = DL - 2 * rk * (1 - Math.Cos(alpha));
            double coneMAWP = objCone.ConicalShellMAWP(tn - totalCor_len, Dcone + 2 * innerCor, allowableStress, JE, alpha, true, false);
            double coneMAP = objCone.ConicalShellMAWP(tn, Dcone, allowableStressAmbt, JE, alpha, true, false);
            if (chHasKnuckle.Checked && rk > 0)
            {
                coneMAWP = Math.Min(coneMAWP, objCone.KnuckleMAWP(tk - totalCor_len, DL + 2 * innerCor, rk + innerCor, allowableStress, JE, alpha, true));
                coneMAP = Math.Min(coneMAP, objCone.KnuckleMAWP(tk, DL, rk, allowableStressAmbt, JE, alpha, true));
            }
            if (chHasFlare.Checked)
            {
                coneMAWP = Math.Min(coneMAWP, objCone.ConicalShellMAWP(tf - totalCor_len, DS + 2 * innerCor, allowableStress, JE, alpha, true, false));
                coneMAP = Math.Min(coneMAP, objCone.ConicalShellMAWP(tf, DS, allowableStressAmbt, JE, alpha, true, false));
            }
            chamberMAWP = coneMAWP - Ps;
            chamberMAP = coneMAP;
        }

        private void RatedMDMT()
        {
            double MAWP_ = PressurePartDesign.CoincidentPressure(uc, chamberMAWP, P) + Ps;
            double tmin = new ConicalShellASME().MinimumThickness(MAWP_, DL + 2 * innerCor, allowableStressAmbt, JE, alpha, true);
            TransitionWin w = RefToTransitionWin;
            ratedMDMT = PressurePartDesign.RatedMDMT(uc, w.cmbMaterial, w.chMaterialNorm.Checked, w.chProduceFine.Checked,
                w.chPWHT.Checked, w.chImpactTested.Checked, w.btnImpact.Text, designTemp, designMDMT,
                tmin * JE / (tn - totalCor_len), tn);
        }

        private void DisplayText()
        {
            lbMinDesignThk_L.Text = designThickness.ToString(txtDataFmt) + objUnitStrings.unitL;
            new RoundUpThicknessInTextBox(txtConeThk_L, designThickness, uc.ud.units);
            if (chHasKnuckle.Checked)
            {
                new RoundUpThicknessInTextBox(txtMinmKnuckleThk_L, trKnuckle, uc.ud.units);
            }
            if (chHasFlare.Checked)
            {
                new RoundUpThicknessInTextBox(txtMinimumFlareThk_L, trFlare, uc.ud.units);
            }
            DataInputs();
            RatedMAWPMAP();
            VacuumThickness();
            RatedMDMT();

            frmTransitionResults.lbTr.Text = trLd.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmTransitionResults.lbTer.Text = tde.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmTransitionResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmTransitionResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmTransitionResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmTransitionResults.lbMDMT.Text = ratedMDMT.ToString("F2") + objUnitStrings.unitT;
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
        /// Adds the cone on top of the stack (ud.z1) or updates the edited one. The cone is drawn
        /// with its large end at Z1; when the shell below matches its small end, it is turned over
        /// about its mid-plane.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc.isModelRevised = false;
                DataInputs();
            }
            else
            {
                uc.isModelRevised = true;
                RefreshDesign();
            }
            uc.ud.designPressure = P + Ps;
            uc.ud.designTemperature = designTemp;
            uc.ud.extDesignPressure = Pe;
            uc.ud.extDesignTemperature = exDesignTemp;

            TransitionASME cone;
            if (uc.hitTested && uc.testedTransition != null && !isLoadingFromFile)
            {
                cone = uc.testedTransition;
                double oldZ2 = cone.Z2;
                SetGeometry(cone, cone.Z1);
                if (Math.Abs(uc.ud.z1 - oldZ2) < 1e-9)
                {
                    uc.ud.z1 = cone.Z2;
                }
            }
            else
            {
                cone = new TransitionASME();
                double zBottom = uc.ud.z1;
                SetGeometry(cone, zBottom);
                cone.existingTransitionElevation = zBottom;
                uc.SolidModels.Children.Add(cone);
                uc.ud.z1 = cone.Z2;
                if (!uc.hasSecondHead)
                {
                    uc.ud.topestRightestZ = uc.ud.z1;
                }
            }
            cone.frmTransitionWin = RefToTransitionWin;
            cone.frmTransitionDimWin = this;
            cone.MAWP = chamberMAWP;
            cone.MAP = chamberMAP;
            cone.MAEP = chamberMAEP;
            cone.MDMT = ratedMDMT;

            PressurePartDesign.AcceptChamberPressures(uc, chamberMAWP, chamberMAP, RefToTransitionWin.txtIdentifier.Text);
            if (!isLoadingFromFile && Pe != 0)
            {
                PressurePartDesign.RerateCylindersForVacuum(uc);
            }
            uc.DisplayDimsTags();

            // A form filled by the importer was never shown and is left as it is.
            if (!isLoadingFromFile)
            {
                PressurePartDesign.CloseAfterOK(uc, this);
            }
            frmTransitionResults?.Close();
        }

        private void SetGeometry(TransitionASME cone, double zBottom)
        {
            cone.LargeEndID = DL;
            cone.SmallEndID = DS;
            cone.ConeThickness = tn;
            cone.KnuckleRadius = rk;
            cone.KnuckleThickness = tk;
            cone.FlareRadius = rf;
            cone.FlareThickness = tf;
            cone.OverAllLength = L;
            cone.Z1 = zBottom;
            cone.Z2 = zBottom + L;
            // The shell below decides which end is down.
            bool smallEndDown = false;
            foreach (var item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder cyl && Math.Abs(cyl.Z2 - zBottom) < 1e-6)
                {
                    smallEndDown = Math.Abs(cyl.InnerDiameter - DS) < Math.Abs(cyl.InnerDiameter - DL);
                }
            }
            if (smallEndDown)
            {
                cone.Transform = new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), 180),
                    new Point3D(0, 0, zBottom + L / 2));
            }
            else
            {
                cone.Transform = Transform3D.Identity;
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RefToTransitionWin.RefToTransitionDimWin = this;
            Close();
            RefToTransitionWin.Show();
            frmTransitionResults?.Close();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (clickNumber % 2 == 0)
            {
                frmTransitionResults.Show();
                btnDetails.Text = uc.ud.isChineseUI ? "结果详细<<&D" : "&Details<<";
                Focus();
            }
            else
            {
                frmTransitionResults.Hide();
                btnDetails.Text = uc.ud.isChineseUI ? "结果详细&D>>" : "&Details>>";
            }
            clickNumber++;
        }

        private void TransitionDimWin_LocationChanged(object sender, EventArgs e)
        {
            if (frmTransitionResults != null)
            {
                new DynamicMoveResultsWin(this, frmTransitionResults, ref clickNumber);
            }
        }

        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            // Saving and importing fill a copy that is never loaded (no results window, no design
            // form on the save copy); it is not recalculated.
            if (dontRunHandler || frmTransitionResults == null) return;
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
                double delta = 2 * Convert.ToDouble(txtConeThk_L.Text) * (rdb.Name == "rdOuterDiameter" ? 1 : -1);
                txtLargeEndDia_L.Text = (Convert.ToDouble(txtLargeEndDia_L.Text) + delta).ToString(txtDataFmt);
                txtSmallEndDia_L.Text = (Convert.ToDouble(txtSmallEndDia_L.Text) + delta).ToString(txtDataFmt);
                RefreshDesign();
            }
        }

        private void chHasKnuckle_CheckedChanged(object sender, EventArgs e)
        {
            EnableKnuckleFlare();
            if (dontRunHandler || frmTransitionResults == null) return;
            RefreshDesign();
        }

        private void chHasFlare_CheckedChanged(object sender, EventArgs e)
        {
            EnableKnuckleFlare();
            if (dontRunHandler || frmTransitionResults == null) return;
            RefreshDesign();
        }

        private void chOption_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || frmTransitionResults == null) return;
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
