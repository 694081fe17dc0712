/*
 * Sizes a bolted flat cover and rates it, both for the cover that BoltedCoverWin supplies and for
 * a cover on a standard flange chosen by type, class and size index. The caller sets uc5 and
 * either RefToBoltedCoverWin or the flange fields, then shows the form. Load and every later input
 * change run RefreshDesign, which works in this order: DataInputs gathers pressures, stresses and
 * gasket geometry; BoltLoads derives the bolt loads; DesignThickness finds the required
 * thicknesses; RatedPressures solves for the pressures. OK then either edits or adds the model's
 * flange and cover, or just closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// UG-34 bolted flat cover, sketches (j), (k) and (p): t = d·√(CP/SE + 1.9WhG/(SEd³)) for the
    /// operating and gasket seating bolt loads (Appendix 2 Wm1, and (Am + Ab)Sa/2), t = d·√(CPe/SE)
    /// for external pressure, doubled under the root for UG-39(d) openings; MAWP, MAP and MAEP at
    /// the nominal thickness. Fed either by BoltedCoverWin (a cover on an Appendix 2 flange, which
    /// OK adds to the model with its flange) or by ASMEB16XFlangeWin for a UG-34 cover on an
    /// ASME B16.5/B16.47 flange (flgType, flgClass, flgSizeIndex), whose caller reads the
    /// thickness back.
    /// </summary>
    public partial class FlatHeadWin : Form
    {
        /// <summary>
        /// Starts with the non-SI unit strings; Load replaces it when the model is in SI.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);

        /// <summary>
        /// Must be set before the form is shown, because Load and every calculation read units,
        /// design data and tables through it.
        /// </summary>
        public UserControl1 uc5;
        /// <summary>
        /// Null puts the form in standard-flange mode (see IsStandardFlange); otherwise inputs come
        /// from this window and OK writes to the model.
        /// </summary>
        public BoltedCoverWin RefToBoltedCoverWin;

        #region flange and bolting data
        /// <summary>
        /// Set by the caller; in standard-flange mode DataInputs replaces all three from the
        /// selected material once one is chosen.
        /// </summary>
        public double allowableStress, allowableStressAmbt, allowableStressExt;
        public double materialDensity;
        /// <summary>
        /// Sa and Sb are both needed for the (Am + Ab)Sa/2 seating load; if either is not positive,
        /// BoltLoads falls back to Wm2.
        /// </summary>
        public double Sa, Sb, m, y;
        /// <summary>
        /// In standard-flange mode a valid size row overwrites flgOD, BDC and numOfBolts.
        /// </summary>
        public double flgOD, BDC;
        public int numOfBolts;
        /// <summary>
        /// Required bolt area Am of the cover's bolt loads.
        /// </summary>
        public double Ab1;
        /// <summary>
        /// Axial position of the cover's lower face, set by AddFlangeWithCover and copied to
        /// BoltedCoverWin.
        /// </summary>
        public double boltedCoverZ0;
        public string flgClass, flgType;
        public int flgSizeIndex;
        public bool isAppendix2Flg, isBodyStandardFlg, isStandardNozzleFlg;
        #endregion

        #region results
        /// <summary>
        /// Outputs of the last RefreshDesign; AddFlangeWithCover copies them onto the flange solid.
        /// </summary>
        public double hG, BC, W, Wset;
        public double t_op, t_seat, t_ext, tr, tre;
        public double MAWP, MAP, MAEP;
        #endregion

        /// <summary>
        /// True while Load fills the controls, so events raised by that filling do not recompute
        /// before the single RefreshDesign at its end.
        /// </summary>
        bool dontRunHandler;
        /// <summary>
        /// Length and pressure formats; Load switches them to F1 and F3 for SI.
        /// </summary>
        string txtDataFmt = "F4", pDataFmt = "F1";
        Translate2English objTranslate2English;

        /// <summary>
        /// JE stays 1 unless BoltedCoverWin supplies a joint efficiency; C is 0.3 or 0.25 depending
        /// on the sketch.
        /// </summary>
        double P, Pe, innerCor, outerCor, JE = 1, G, b, C, gasketThk;

        public FlatHeadWin()
        {
            InitializeComponent();
        }

        private bool IsStandardFlange
        {
            get { return RefToBoltedCoverWin == null; }
        }

        /// <summary>
        /// Selecting gasket 0 raises SelectedIndexChanged, which dontRunHandler suppresses.
        /// </summary>
        private void FlatHeadWin_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (uc5.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            if (!uc5.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            // Unit setup runs before any calculation, so labels show the right units from the
            // start.
            PVPUtility.Units(uc5.ud.units, this);
            if (IsStandardFlange)
            {
                // The cover of a standard flange takes the vessel's design conditions; its
                // material and gasket are chosen here.
                grbStandardFlange.Visible = true;
                // The gasket combo is filled in table row order, so DataInputs can read the row at
                // the combo's selected index.
                new LoadMaterialsToCombox(cmbMaterial, uc5.cmbPadMaterial);
                DataTable gaskets = uc5.ds.Tables["Gaskets"];
                if (gaskets != null)
                {
                    foreach (DataRow row in gaskets.Rows)
                    {
                        cmbGasket.Items.Add(row["Description"].ToString());
                    }
                    if (cmbGasket.Items.Count > 0)
                    {
                        cmbGasket.SelectedIndex = 0;
                    }
                }
            }
            // An early return in RefreshDesign (no stress yet) leaves the result labels at their
            // designer defaults.
            RefreshDesign();
            dontRunHandler = false;
        }

        #region Calculations
        /// <summary>
        /// Searches the form and all nested controls for the named box and parses its text; a null
        /// form, no match or unparsable text returns fallback, so missing flange windows never
        /// throw.
        /// </summary>
        private static double ReadBox(Form frm, string name, double fallback)
        {
            if (frm == null)
            {
                return fallback;
            }
            Control[] found = frm.Controls.Find(name, true);
            double v;
            if (found.Length > 0 && double.TryParse(found[0].Text, out v))
            {
                return v;
            }
            return fallback;
        }

        /// <summary>
        /// Pressures, corrosion, stresses and the gasket geometry: from BoltedCoverWin and its
        /// flange window, or from the size table of the standard flange.
        /// </summary>
        private void DataInputs()
        {
            double gasketOD, gasketID;
            if (!IsStandardFlange)
            {
                BoltedCoverWin w = RefToBoltedCoverWin;
                P = Convert.ToDouble(w.txtInternal_P.Text);
                Pe = Convert.ToDouble(w.txtExternal_P.Text);
                innerCor = Convert.ToDouble(w.txtInnerCor_L.Text);
                outerCor = Convert.ToDouble(w.txtOuterCor_L.Text);
                JE = Convert.ToDouble(((ComboboxItem)w.cmbLongRT.SelectedItem).Value);
                Form flange = w.FlangeWindow();
                BC = BDC;
                // Gasket defaults, when the flange window lacks the boxes: OD is the bolt circle
                // less two hole diameters, ID is that less two more.
                gasketOD = ReadBox(flange, "txtGasketOD_L", BDC - 2 * w.boltHoleDiameter);
                gasketID = ReadBox(flange, "txtGasketID_L", gasketOD - 2 * w.boltHoleDiameter);
                gasketThk = RefToBoltedCoverWin.RefToAppendix2FlangeTypeWin != null
                    ? ReadBox(RefToBoltedCoverWin.RefToAppendix2FlangeTypeWin, "txtGasketThk_L", 0) : 0;
            }
            else
            {
                P = uc5.ud.designPressure;
                Pe = uc5.ud.extDesignPressure;
                innerCor = 0;
                outerCor = 0;
                JE = 1;
                bool si = uc5.ud.units == "SI";
                // Size table columns are in inches and are converted to mm for SI.
                DataTable dt = flgType == null ? null : Common.PVPUtility.flgDataTable(flgType, flgClass, uc5.ds);
                if (dt != null && flgSizeIndex >= 0 && flgSizeIndex < dt.Rows.Count)
                {
                    DataRow row = dt.Rows[flgSizeIndex];
                    Func<string, double> len = c => si ? UnitsConverter.InchTomm(Convert.ToDouble(row[c])) : Convert.ToDouble(row[c]);
                    flgOD = len("Flange OD");
                    BDC = len("Bolt Circle");
                    numOfBolts = Convert.ToInt32(row["Num Bolt Holes"]);
                    gasketOD = len("Raised Face Dia");
                    gasketID = len("Bore");
                }
                else
                {
                    // With no valid row OD equals ID, so N, b0 and b are 0 and G falls back to
                    // BDC.
                    gasketOD = BDC;
                    gasketID = BDC;
                }
                BC = BDC;
                // Only entries from index 2 on carry a material index, so stresses keep earlier
                // values until a real material is picked.
                if (cmbMaterial.SelectedItem != null && cmbMaterial.SelectedIndex >= 2)
                {
                    int materialIndex = (int)((ComboboxItem)cmbMaterial.SelectedItem).Value;
                    string tDesign = uc5.ud.designTemperature.ToString();
                    // Ambient stress is read at 70 °F, passed as its Celsius value in SI.
                    string tAmbient = (si ? UnitsConverter.FToC(70) : 70).ToString();
                    allowableStress = new MaterialProperties(tDesign, materialIndex, uc5.materialTable, uc5).allowableStress;
                    allowableStressAmbt = new MaterialProperties(tAmbient, materialIndex, uc5.materialTable, uc5).allowableStress;
                    allowableStressExt = new MaterialProperties(uc5.ud.extDesignTemperature.ToString(), materialIndex, uc5.materialTable, uc5).allowableStress;
                }
                DataTable gaskets = uc5.ds.Tables["Gaskets"];
                if (gaskets != null && cmbGasket.SelectedIndex >= 0)
                {
                    DataRow g = gaskets.Rows[cmbGasket.SelectedIndex];
                    m = Convert.ToDouble(g["Factorm"]);
                    // The table holds y in psi; SI converts it to MPa to match the stresses.
                    y = si ? UnitsConverter.psiToMPa(Convert.ToDouble(g["SeatingStressy"])) : Convert.ToDouble(g["SeatingStressy"]);
                }
                gasketThk = 0;
            }

            // Appendix 2-5(c): basic seating width b0 = N/2, effective width b and the diameter G
            // of the gasket reaction.
            double N = Math.Max((gasketOD - gasketID) / 2, 0);
            // Example (US): OD 10, ID 8 gives N 1, b0 0.5, above 0.25, so b = 0.5·√0.5 ≈ 0.354 and
            // G = 10 − 0.707 ≈ 9.293; OD 9, ID 8.5 gives b0 0.125, so b = 0.125 and G = 8.75.
            double b0 = N / 2;
            double b0Limit = uc5.ud.units == "SI" ? 6 : 0.25;
            if (b0 <= b0Limit)
            {
                b = b0;
                G = (gasketOD + gasketID) / 2;
            }
            else
            {
                b = uc5.ud.units == "SI" ? 2.5 * Math.Sqrt(b0) : 0.5 * Math.Sqrt(b0);
                G = gasketOD - 2 * b;
            }
            // Sketches (j) and (k) share C = 0.3.
            C = rdSketchP.Checked ? 0.25 : 0.3;
        }

        /// <summary>
        /// Bolt loads of Appendix 2-5 on the cover: operating Wm1 = H + Hp, seating
        /// W = (Am + Ab)·Sa/2 (Wm2 when the bolting is not known), and the moment arm
        /// hG = (C − G)/2 of UG-34.
        /// </summary>
        private void BoltLoads()
        {
            // Example: G 10, P 100 gives H = 0.785·100·100 = 7850.
            double H = 0.785 * G * G * P;
            double Hp = 2 * b * Math.PI * G * m * P;
            double Wm1 = H + Hp;
            double Wm2 = Math.PI * b * G * y;
            W = Wm1;
            hG = (BC - G) / 2;
            if (Sa > 0 && Sb > 0)
            {
                // In standard-flange mode Ab equals Ab1, so Wset is Ab1·Sa.
                Ab1 = Math.Max(Wm1 / Sb, Wm2 / Sa);
                double Ab = RefToBoltedCoverWin != null ? RefToBoltedCoverWin.Ab : Ab1;
                Wset = (Ab1 + Ab) * Sa / 2;
            }
            else
            {
                Ab1 = 0;
                Wset = Wm2;
            }
        }

        private void DesignThickness()
        {
            // The gasket reaction diameter G serves as d; k = 2 doubles the terms under the root
            // for UG-39(d).
            double d = G;
            double k = chUG39d.Checked ? 2 : 1;
            double totalCor = innerCor + outerCor;
            // Example: d 10, C 0.3, P 100, SE 20000, W 0 gives 10·√0.0015 ≈ 0.387, or 10·√0.003 ≈
            // 0.548 with k = 2, before corrosion.
            t_op = d * Math.Sqrt(k * (C * P / (allowableStress * JE) + 1.9 * W * hG / (allowableStress * JE * Math.Pow(d, 3)))) + totalCor;
            t_seat = d * Math.Sqrt(k * (1.9 * Wset * hG / (allowableStressAmbt * JE * Math.Pow(d, 3)))) + totalCor;
            // Without an external stress the external thickness is just the corrosion allowance.
            t_ext = allowableStressExt > 0 ? d * Math.Sqrt(C * Pe / (allowableStressExt * JE)) + totalCor : totalCor;
            tr = Math.Max(t_op, t_seat);
            tre = t_ext;
        }

        /// <summary>
        /// The pressures the nominal thickness holds, from the same equations solved for P.
        /// </summary>
        private void RatedPressures()
        {
            double d = G;
            // Reads the box after RefreshDesign has passed it to RoundUpThicknessInTextBox, so
            // ratings use whatever it then holds.
            double tn = Convert.ToDouble(txtHeadThk_L.Text);
            double tc = tn - innerCor - outerCor;
            double k = chUG39d.Checked ? 2 : 1;
            // Solving t = d√(k(CP/SE + 1.9WhG/(SEd³))) for P gives P = SE/C·((t/d)²/k −
            // 1.9WhG/(SEd³)); the operating load W is used in both MAWP and MAP.
            MAWP = allowableStress * JE / C * (Math.Pow(tc / d, 2) / k - 1.9 * W * hG / (allowableStress * JE * Math.Pow(d, 3)));
            // MAP uses the nominal thickness with no corrosion deducted and the ambient stress.
            MAP = allowableStressAmbt * JE / C * (Math.Pow(tn / d, 2) / k - 1.9 * W * hG / (allowableStressAmbt * JE * Math.Pow(d, 3)));
            // MAEP has no k and no bolt term, matching t_ext.
            MAEP = allowableStressExt * JE / C * Math.Pow(tc / d, 2);
        }

        private void RefreshDesign()
        {
            DataInputs();
            // Without stresses or a gasket diameter the formulas would divide by zero, so labels
            // keep their previous values.
            if (allowableStress <= 0 || allowableStressAmbt <= 0 || G <= 0)
            {
                return;
            }
            BoltLoads();
            DesignThickness();
            // Floor of 1.5 mm or 1/16 in, plus both corrosion allowances.
            double minimumThk = (uc5.ud.units == "SI" ? 1.5 : 1.0 / 16.0) + innerCor + outerCor;
            double td = Math.Max(Math.Max(tr, tre), minimumThk);
            lbMinThk_L.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            // td is the largest of tr, tre and the floor, passed with the thickness box to
            // RoundUpThicknessInTextBox before RatedPressures reads that box.
            new RoundUpThicknessInTextBox(txtHeadThk_L, td, uc5.ud.units);
            RatedPressures();
            lbTop.Text = t_op.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbTseat.Text = t_seat.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbText.Text = t_ext.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbMAWP.Text = MAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAP.Text = MAP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAEP.Text = MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
        }
        #endregion

        #region Events
        /// <summary>
        /// A cover fed by BoltedCoverWin is added to the model with its Appendix 2 flange on top of
        /// the shell the flange is attached to (or replaces the edited cover's disc); a standard
        /// flange cover just closes, its caller reads the thickness.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // Recomputes first so the saved geometry and pressures match the current inputs.
            RefreshDesign();
            if (!IsStandardFlange)
            {
                if (uc5.hitTested && uc5.testedFlatHead != null)
                {
                    ASMEFlatHead cover = uc5.testedFlatHead;
                    double thk = Convert.ToDouble(txtHeadThk_L.Text);
                    // The edited cover takes the flange OD, and its second point is moved to sit
                    // thk above its first along Z.
                    cover.Diameter = flgOD;
                    cover.Point2 = new System.Windows.Media.Media3D.Point3D(cover.Point1.X, cover.Point1.Y, cover.Point1.Z + thk);
                    cover.frmBoltedCover = RefToBoltedCoverWin;
                }
                else
                {
                    AddFlangeWithCover();
                }
                // Keeps the back reference so BoltedCoverWin can reach this window's results.
                RefToBoltedCoverWin.RefToFlatHeadWin = this;
                PressurePartDesign.AcceptChamberPressures(uc5, MAWP, MAP, RefToBoltedCoverWin.txtIdentifier.Text);
                uc5.isModelRevised = true;
                uc5.DisplayDimsTags();
            }
            Close();
        }

        /// <summary>
        /// The flange of the opening window, with the cover on its face, placed on the end of the
        /// shell it is attached to.
        /// </summary>
        private void AddFlangeWithCover()
        {
            BoltedCoverWin w = RefToBoltedCoverWin;
            Form flange = w.FlangeWindow();
            double thk = Convert.ToDouble(txtHeadThk_L.Text);
            // Flange thickness falls back to the cover thickness when the box is missing.
            double flgThk = ReadBox(flange, "txtFlgThk_L", thk);
            // A raised face counts only for facings 1 and 2, as in the Appendix 2 windows.
            bool raisedFace = w.RefToAppendix2FlangeTypeWin != null && (w.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 1 || w.RefToAppendix2FlangeTypeWin.cmbFacingGasket.SelectedIndex == 2);
            double rfThk = raisedFace ? ReadBox(flange, "txtRfThk_L", 0) : 0;

            Appendix2FlangeASME flg = new Appendix2FlangeASME();
            flg.FlgOD = flgOD;
            flg.BoltCircle = BDC;
            flg.NoOfBolts = numOfBolts;
            flg.BoltDiameter = w.boltHoleDiameter;
            flg.FlgThk = flgThk;
            flg.FlgLength = flgThk;
            flg.RfThk = rfThk;
            flg.RfOD = raisedFace ? ReadBox(flange, "txtRfOD_L", flgOD) : flgOD;
            flg.GasketThickness = gasketThk;
            flg.WithFlatHead = true;
            flg.FlatHeadThickness = thk;
            flg.FlangeType = "RFWN";
            flg.RotatingAngle = 0;

            double z = uc5.ud.z1;
            if (w.RefToAppendix2FlangeTypeWin != null && w.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem != null)
            {
                FindPart2Tag found = new FindPart2Tag(uc5.SolidModels, w.RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                if (found.cylinderFound != null)
                {
                    // A found cylinder supplies both the seat height (its Z2) and the flange bore.
                    z = found.cylinderFound.Z2;
                    flg.FlgID = found.cylinderFound.InnerDiameter;
                }
            }
            if (flg.FlgID == 0)
            {
                // Bore fallback chain: attached ID box, then flange ID box, then G.
                flg.FlgID = ReadBox(flange, "txtAttachedID_L", ReadBox(flange, "txtFlgID_L", G));
            }
            // The shell end sits in the flange; the cover closes its face.
            flg.OffsetZ = z - flgThk;
            // Example: z 100, raised face 0.0625, gasket 0.125 puts the cover at 100.1875; with
            // thk 2 the model's top z1 becomes 102.1875.
            boltedCoverZ0 = z + rfThk + gasketThk;
            w.boltedCoverZ0 = boltedCoverZ0;
            uc5.ud.z1 = boltedCoverZ0 + thk;
            uc5.ud.topestRightestZ = uc5.ud.z1;
            // Marks the model as closed at this end, with the cover top as its new extreme Z.
            uc5.hasSecondHead = true;

            flg.frmAppendix2FlangeWin = w.RefToAppendix2FlangeWin;
            flg.frmAppendix2FlangeTypeWin = w.RefToAppendix2FlangeTypeWin;
            flg.frmAppendix2LapJointLooseWin = w.RefToAppendix2LapJointLooseWin;
            flg.frmAppendix2ReverseIntegralWin = w.RefToAppendix2ReverseIntegralWin;
            flg.frmAppendix2ReverseLooseWin = w.RefToAppendix2ReverseLooseWin;
            flg.frmAppendix2RingTypeFullGasketWin = w.RefToAppendix2RingTypeFullGasketWin;
            flg.frmAppendix2RingTypeLooseWin = w.RefToAppendix2RingTypeLooseWin;
            flg.frmAppendix2SlipOnFullGasketWin = w.RefToAppendix2SlipOnFullGasketWin;
            flg.frmAppendix2SlipOnIntegralWin = w.RefToAppendix2SlipOnIntegralWin;
            flg.frmAppendix2RingTypeIntegralWin = w.RefToAppendix2RingTypeIntegralWin;
            flg.frmAppendix2WeldNeckIntegralWin = w.RefToAppendix2WeldNeckIntegralWin;
            flg.frmAppendix2SlipOnLooseWin = w.RefToAppendix2SlipOnLooseWin;
            flg.frmAppendix2SplitLooseWin = w.RefToAppendix2SplitLooseWin;
            flg.frmBoltedCoverWin = w;
            flg.frmFlatHeadWin = this;
            // The flange window rated the flange; its MAWP and MAP fields are taken over.
            flg.MAWP_flg = FlangeRating(flange, "MAWP");
            flg.MAP_flg = FlangeRating(flange, "MAP");
            flg.MAWP_cover = MAWP;
            flg.MAP_cover = MAP;
            flg.MAEP_cover = MAEP;
            flg.W = W;
            flg.Wset = Wset;
            flg.hG = hG;
            flg.tr_cover = tr;
            flg.t_op_cover = t_op;
            // An edited flange of the model is replaced, not doubled.
            if (uc5.hitTested && uc5.testedAppendix2Flg != null)
            {
                uc5.SolidModels.Children.Remove(uc5.testedAppendix2Flg);
            }
            uc5.SolidModels.Children.Add(flg);
        }

        /// <summary>
        /// Reads a double field of the flange window by name through reflection, public or not;
        /// properties are not read, and a null window, missing field or non-double type gives 0.
        /// </summary>
        private static double FlangeRating(Form flange, string name)
        {
            if (flange == null)
            {
                return 0;
            }
            FieldInfo field = flange.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null && field.FieldType == typeof(double))
            {
                return (double)field.GetValue(flange);
            }
            return 0;
        }

        /// <summary>
        /// The Previous button is also the form's cancel button, so Escape takes this path too.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (RefToBoltedCoverWin != null)
            {
                // Saved before closing so BoltedCoverWin, shown again, can return to this window.
                RefToBoltedCoverWin.RefToFlatHeadWin = this;
                Close();
                RefToBoltedCoverWin.Show();
            }
            else
            {
                Close();
            }
        }

        public void rdSketch_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the sketch raises the event on both the unchecked and the checked button;
            // only the checked one recomputes, so it runs once.
            if (dontRunHandler || !((RadioButton)sender).Checked) return;
            RefreshDesign();
        }

        public void chkUG39d_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            RefreshDesign();
        }

        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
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
            // The box is handled by TxtBoxLeave before the design is recomputed from the new
            // value.
            new TxtBoxLeave(sender, e);
            RefreshDesign();
        }
        #endregion
    }
}
