/*
 * Computes and shows the required head and ring thicknesses, rated pressures, required bolt area
 * and a section sketch for a dished bolted cover, then adds the cover to the model or updates it.
 * Pressures, corrosion allowances and materials come from the dished head window. Gasket factors
 * and bolt stresses come from the flange type window. Every edit runs RefreshDesign, which calls
 * DataInputs, then RingThickness and FlangeMoment, the RingRating bisection, DishMAEP, and finally
 * the label update and the redraw. Sf, Mo and Am are fields shared between these steps, so
 * RingThickness overwrites Mo, each FlangeMoment call overwrites Am, and RefreshDesign swaps Sf
 * around the ambient rating.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Shapes;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Geometry of a spherically dished bolted cover and its Appendix 1-6 design: head thickness
    /// t = 5PL/6S (1-6(b)); the flange ring of Fig. 1-6 type (d) T = F + √(F² + J),
    /// F = PB√(4L² − B²)/(8S(A − B)), J = (Mo/SB)(A + B)/(A − B); type (c)
    /// T = Q + √(1.875·Mo(C + B)/(SB(7C − 5B))), Q = (PL/4S)(C + B)/(7C − 5B), or with a full face
    /// gasket T = 0.6√((P/S)·B(A + B)(C − B)/(A − B)); type (b) takes the type (c) ring. Mo is the
    /// Appendix 2 flange moment of the bolting (gasket and bolts from the flange type window) less
    /// the moment of the head's radial reaction HD·cot β1 at the lever arm hr. MAWP and MAP are
    /// the pressures the entered thicknesses hold. Finish adds a DishedCoverASME on the flange it
    /// is attached to; ImportDishedCover calls btnFinish_Click(null, null).
    /// </summary>
    public partial class DishedCover2Win : Form
    {
        /// <summary>
        /// Starts with the non-SI unit suffixes; Load replaces it for SI, and ShowResults appends
        /// its strings to every label.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);

        public UserControl1 uc3;
        /// <summary>
        /// Must be set before the form loads, because HeadWin, the gasket factors, the bolt
        /// stresses and the default bolt area are all read through it.
        /// </summary>
        public Appendix2FlangeTypeWin RefToAppendix2FlangeTypeWin;
        /// <summary>
        /// Ab is the total bolt area and Ab_each the area of one bolt;
        /// numNumberOfBolts_ValueChanged keeps Ab equal to Ab_each times the bolt count.
        /// </summary>
        public double Ab, Ab_each;
        public string boltTypeSelected;
        /// <summary>
        /// While true, the change and leave handlers and RefreshDesign return at once, so filling
        /// the boxes does not trigger a calculation on partial input.
        /// </summary>
        public bool dontRunHandler;

        #region results
        /// <summary>
        /// Set by RefreshDesign; Am is also rewritten by every FlangeMoment call, including each
        /// step of the bisections.
        /// </summary>
        public double thr, Tr, MAWP, MAP, MAEP, Am, Mo, headDepth;
        #endregion

        /// <summary>
        /// Inch defaults are four decimals for lengths and one for pressures; Load swaps these to
        /// F1 and F3 for SI.
        /// </summary>
        string txtDataFmt = "F4", pDataFmt = "F1";
        /// <summary>
        /// Model-space bounds of the sketch, reset in ClearAndRedrawing and read by Normalize for
        /// its scale and offset.
        /// </summary>
        double xMin, xMax, yMin, yMax;
        Translate2English objTranslate2English;

        double P, Pe, innerCor, outerCor, fInnerCor, fOuterCor;
        double S, Samb, Sf, Sfamb, Sa, Sb, m, y;
        /// <summary>
        /// Corroded working dimensions filled by DataInputs; A, B and L already include the flange
        /// or head corrosion.
        /// </summary>
        double A, B, Cb, gasketOD, gasketID, T, L, th, hr;

        public DishedCover2Win()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws if RefToAppendix2FlangeTypeWin is null; RefreshDesign tests only the result for
        /// null.
        /// </summary>
        private DishedHeadWin HeadWin
        {
            get { return RefToAppendix2FlangeTypeWin.RefToDishedHeadWin; }
        }

        private void DishedCover2Win_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (uc3.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F1";
                pDataFmt = "F3";
            }
            if (!uc3.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc3.ud.units, this);
            // Prefer the instance the type window last stored (Finish and Previous store it), so
            // reopening restores the earlier entries, unless that instance is this form.
            if (RefToAppendix2FlangeTypeWin.RefToDishedCover2Win != null && RefToAppendix2FlangeTypeWin.RefToDishedCover2Win != this)
            {
                DishedCover2Win src = RefToAppendix2FlangeTypeWin.RefToDishedCover2Win;
                new CopyDishedCover2Win(this, src);
                Ab = src.Ab;
                Ab_each = src.Ab_each;
            }
            else if (uc3.hitTested && uc3.testedDishedCover != null && uc3.testedDishedCover.frmDishedCover2Win != null)
            {
                // When editing a hit-tested cover, its values come from the window saved on that
                // cover.
                DishedCover2Win src = uc3.testedDishedCover.frmDishedCover2Win;
                new CopyDishedCover2Win(this, src);
                Ab = src.Ab;
                Ab_each = src.Ab_each;
            }
            else
            {
                // Fresh entry: the default box values are converted for SI, and the bolt area is
                // taken from the type window.
                if (uc3.ud.units == "SI")
                {
                    PVPUtility.FormBoxUnitConverter(this);
                }
                Ab = RefToAppendix2FlangeTypeWin.Ab;
                Ab_each = RefToAppendix2FlangeTypeWin.Ab_each;
            }
            // The lever arm box is editable only when chInputArm is checked, matching the choice
            // of hr in DataInputs.
            txtLeverArm_L.Enabled = chInputArm.Checked;
            dontRunHandler = false;
            // Runs after the flag is cleared; otherwise RefreshDesign would return without
            // calculating.
            RefreshDesign();
        }

        #region Calculations
        private void DataInputs()
        {
            DishedHeadWin hw = HeadWin;
            P = Convert.ToDouble(hw.txtInternal_P.Text);
            Pe = Convert.ToDouble(hw.txtExternal_P.Text);
            innerCor = Convert.ToDouble(hw.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(hw.txtOuterCor_L.Text);
            fInnerCor = Convert.ToDouble(hw.txtFlgInnerCor_L.Text);
            fOuterCor = Convert.ToDouble(hw.txtFlgOuterCor_L.Text);

            // A head material must be selected; the cast of a null SelectedItem leads to an
            // exception when Value is read.
            int headIndex = (int)((ComboboxItem)hw.cmbHeadMaterial.SelectedItem).Value;
            S = new MaterialProperties(hw.txtInternal_T.Text, headIndex, uc3.materialTable, uc3).allowableStress;
            Samb = new MaterialProperties(hw.txtTestTemp_T.Text, headIndex, uc3.materialTable, uc3).allowableStress;
            // The flange material is optional; without it the ring uses the head stresses at
            // design and test temperature.
            if (hw.cmbFlangeMaterial.SelectedItem is ComboboxItem flangeItem)
            {
                int flangeIndex = Convert.ToInt32(flangeItem.Value);
                Sf = new MaterialProperties(hw.txtInternal_T.Text, flangeIndex, uc3.materialTable, uc3).allowableStress;
                Sfamb = new MaterialProperties(hw.txtTestTemp_T.Text, flangeIndex, uc3.materialTable, uc3).allowableStress;
            }
            else
            {
                Sf = S;
                Sfamb = Samb;
            }
            // A missing bolt stress becomes 0, which makes FlangeMoment return Am = 0.
            Sa = RefToAppendix2FlangeTypeWin.boltAllowableStressAmbt != null ? RefToAppendix2FlangeTypeWin.boltAllowableStressAmbt.allowableStress : 0;
            Sb = RefToAppendix2FlangeTypeWin.boltAllowableStress != null ? RefToAppendix2FlangeTypeWin.boltAllowableStress.allowableStress : 0;
            m = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorM.Text);
            y = Convert.ToDouble(RefToAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);

            // Corrosion shrinks the ring on both faces: OD 30 with 0.125 outer allowance gives A =
            // 29.75, and ID 24 with 0.125 inner allowance gives B = 24.25.
            A = Convert.ToDouble(txtFlgOD_L.Text) - 2 * fOuterCor;
            B = Convert.ToDouble(txtFlgID_L.Text) + 2 * fInnerCor;
            Cb = Convert.ToDouble(txtBDC_L.Text);
            gasketOD = Convert.ToDouble(txtGasketOD_L.Text);
            gasketID = Convert.ToDouble(txtGasketID_L.Text);
            T = Convert.ToDouble(txtFlgThk_L.Text);
            L = Convert.ToDouble(txtCrwmInnerRadius_L.Text) + innerCor;
            th = Convert.ToDouble(txtHeadThk_L.Text);
            double halfB = B / 2;
            // Sagitta of a sphere of radius L over a chord B, plus the head thickness: L = 20 and
            // B = 24 give 20 − √(400 − 144) = 4, so th = 0.5 yields 4.5. Math.Max stops a NaN when
            // B/2 exceeds L.
            headDepth = L - Math.Sqrt(Math.Max(L * L - halfB * halfB, 0)) + th;
            // Without an entered arm, the head reaction acts at mid-thickness of the ring.
            hr = chInputArm.Checked ? Convert.ToDouble(txtLeverArm_L.Text) : T / 2;
        }

        /// <summary>
        /// Appendix 2 moment on the ring for pressure p: gasket reaction diameter G and width b
        /// from the gasket (full face: b0 = N/2 as ring), loads H, HD, HT, HG with the arms of a
        /// loose ring, the head's radial reaction HD·cot β1 (sin β1 = B/2L) at hr, and the
        /// gasket seating moment W·(C − G)/2 with W = (Am + Ab)Sa/2. Returns the governing moment
        /// in the operating-stress basis.
        /// </summary>
        private double FlangeMoment(double p, out double G)
        {
            // Gasket width N and b0 = N/2; for example OD 26 and ID 24 give N = 1 and b0 = 0.5,
            // which exceeds 0.25, so b = 0.5√0.5 ≈ 0.354 and G = 26 − 0.707 ≈ 25.29.
            double N = Math.Max((gasketOD - gasketID) / 2, 0);
            double b0 = N / 2;
            double b0Limit = uc3.ud.units == "SI" ? 6 : 0.25;
            double b;
            if (b0 <= b0Limit)
            {
                b = b0;
                G = (gasketOD + gasketID) / 2;
            }
            else
            {
                // The SI branch uses 2.5√b0 with b0 in millimetres, against 0.5√b0 in inches.
                b = uc3.ud.units == "SI" ? 2.5 * Math.Sqrt(b0) : 0.5 * Math.Sqrt(b0);
                G = gasketOD - 2 * b;
            }
            // 0.785 stands for π/4: H is the end force on G, HD the force on the bore B, HT their
            // difference, and Hp the gasket compression load.
            double H = 0.785 * G * G * p;
            double Hp = 2 * b * Math.PI * G * m * p;
            double HD = 0.785 * B * B * p;
            double HT = H - HD;
            double Wm1 = H + Hp;
            // Wm2, the seating load, does not depend on p, so the seating moment stays nonzero
            // even at zero pressure.
            double Wm2 = Math.PI * b * G * y;
            // Required bolt area is the larger of the operating load over the design-temperature
            // bolt stress and the seating load over the ambient stress, and 0 if either stress is
            // missing.
            Am = Sa > 0 && Sb > 0 ? Math.Max(Wm1 / Sb, Wm2 / Sa) : 0;
            // Loose ring arms: hD from the bolt circle to the bore, hG to the gasket reaction, and
            // hT their average.
            double hD = (Cb - B) / 2;
            double hG = (Cb - G) / 2;
            double hT = (hD + hG) / 2;
            // The ratio is clamped at 1 so Asin stays defined; for B = 24 and L = 20, sin β1 =
            // 0.6, tan β1 = 0.75 and Hr ≈ 1.333·HD.
            double beta1 = Math.Asin(Math.Min(B / (2 * L), 1));
            double Hr = HD / Math.Tan(beta1);
            // The absolute value lets the head reaction outweigh the flange loads without
            // producing a negative moment.
            double Mop = Math.Abs(HD * hD + HT * hT + Hp * hG - Hr * hr);
            // The seating load is the mean of required and actual bolt area times the ambient bolt
            // stress.
            double W = (Am + Ab) * Sa / 2;
            double Mseat = W * hG;
            // The seating moment acts at ambient; it is put on the operating basis with Sf/Sfamb.
            return Math.Max(Mop, Sfamb > 0 ? Mseat * Sf / Sfamb : Mseat);
        }

        /// <summary>
        /// Required ring thickness of the chosen Fig. 1-6 type at pressure p.
        /// </summary>
        private double RingThickness(double p)
        {
            double G;
            // Mo is stored on the field on every call, so after a bisection it holds the value
            // from the last trial pressure.
            Mo = FlangeMoment(p, out G);
            // Type D reads the head window's radio buttons; every other choice, type B included,
            // falls through to the full face or type C formulas.
            if (HeadWin.rdTypeD.Checked)
            {
                double F = p * B * Math.Sqrt(Math.Max(4 * L * L - B * B, 0)) / (8 * Sf * (A - B));
                double J = Mo / (Sf * B) * (A + B) / (A - B);
                return F + Math.Sqrt(F * F + J);
            }
            if (chFullface.Checked)
            {
                return 0.6 * Math.Sqrt(p / Sf * B * (A + B) * (Cb - B) / (A - B));
            }
            double Q = p * L / (4 * Sf) * (Cb + B) / (7 * Cb - 5 * B);
            return Q + Math.Sqrt(1.875 * Mo * (Cb + B) / (Sf * B * (7 * Cb - 5 * B)));
        }

        /// <summary>
        /// The pressure the entered ring thickness holds, by bisection on RingThickness.
        /// </summary>
        private double RingRating(double tRing)
        {
            // The upper bound starts at max(P, 1) and doubles until the thickness reaches tRing or
            // the bound passes 1e7. The bisection then relies on RingThickness rising with p.
            double low = 0, high = Math.Max(P, 1);
            while (RingThickness(high) < tRing && high < 1e7)
            {
                high *= 2;
            }
            // Sixty halvings narrow the bracket to about high/2^60. Returning low keeps the rating
            // on the side whose thickness does not exceed tRing; if even p = 0 needs more than
            // tRing, because of the seating moment, the result is 0.
            for (int i = 0; i < 60; i++)
            {
                double mid = (low + high) / 2;
                if (RingThickness(mid) <= tRing) low = mid; else high = mid;
            }
            return low;
        }

        private void RefreshDesign()
        {
            // Skipped during load and when no head window is linked.
            if (dontRunHandler || HeadWin == null)
            {
                return;
            }
            DataInputs();
            double totalCor = innerCor + outerCor;
            // 1-6(b): the dished head as a sphere of inside radius L.
            thr = 5 * P * L / (6 * S) + totalCor;
            // The required ring thickness adds both flange corrosion allowances to the formula
            // value.
            Tr = RingThickness(P) + fInnerCor + fOuterCor;
            double thc = th - totalCor;
            double tRing = T - fInnerCor - fOuterCor;
            // MAWP inverts 5PL/6S for the corroded head, for example S = 20000, thc = 0.5 and L =
            // 20 give 6·20000·0.5/100 = 600, and takes the lower of that and the corroded ring
            // rating.
            MAWP = Math.Min(6 * S * thc / (5 * L), RingRating(tRing));
            // RingThickness reads the Sf field, so the ambient stress is put there for the
            // uncorroded MAP rating and restored right after. With Sf equal to Sfamb, the seating
            // conversion factor in FlangeMoment becomes 1.
            double SfSave = Sf;
            Sf = Sfamb;
            double ringMAP = RingRating(T);
            Sf = SfSave;
            // L already includes the inner allowance, so L − innerCor is the uncorroded radius
            // used with the full head thickness.
            MAP = Math.Min(6 * Samb * th / (5 * (L - innerCor)), ringMAP);
            MAEP = DishMAEP(thc);
            // Am at the design pressure (the bisections above leave it at other pressures).
            double G;
            FlangeMoment(P, out G);
            ShowResults();
            ClearAndRedrawing();
        }

        /// <summary>
        /// UG-33(c): the dish as a sphere of outside radius Ro under external pressure,
        /// Pa = B/(Ro/t), B from the chart of the head material.
        /// </summary>
        private double DishMAEP(double thc)
        {
            // Returns 0 when no external pressure chart is found for the head material or its
            // modulus at external temperature is 0.
            DishedHeadWin hw = HeadWin;
            System.Data.DataRow row = PressurePartDesign.MaterialRow(uc3, hw.cmbHeadMaterial);
            System.Data.DataTable bDt = PressurePartDesign.BTable(uc3, row["External Pressure Chart"].ToString(),
                row["Alloy Desig/UNS No"].ToString(), row["Class/Cond/Temper"].ToString(), Convert.ToDouble(row["Min Yield Strength"]));
            int headIndex = (int)((ComboboxItem)hw.cmbHeadMaterial.SelectedItem).Value;
            double E = new MaterialProperties(hw.txtExternal_T.Text, headIndex, uc3.materialTable, uc3).elasticity;
            if (bDt == null || E == 0)
            {
                return 0;
            }
            // L already holds the inner allowance, so this is the entered crown radius plus the
            // head thickness, less the outer allowance.
            double Ro = L + th - innerCor - outerCor;
            return new RatedHeadMAEP().ratedFDHeadMAEP(Pe, thc, Ro, Convert.ToDouble(hw.txtExternal_T.Text), bDt, E, uc3);
        }

        private void ShowResults()
        {
            lbHeadDep_L.Text = headDepth.ToString(txtDataFmt) + objUnitStrings.unitL;
            // The fillet size shown is the thinner of head and ring.
            lbFilletSize.Text = Math.Min(th, T).ToString(txtDataFmt) + objUnitStrings.unitL;
            lbHeadThkReq.Text = thr.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbFlgThkReq.Text = Tr.ToString(txtDataFmt) + objUnitStrings.unitL;
            lbMAWP.Text = MAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAP.Text = MAP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbMAEP.Text = MAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            lbAreaRequired.Text = Am.ToString("F2") + objUnitStrings.unitArea;
            lbBoltArea.Text = Ab.ToString("F2") + objUnitStrings.unitArea;
            // Red flags an actual bolt area below the required area Am.
            lbBoltArea.ForeColor = Ab < Am ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// Redraws the half section of ring and dish in the sketch.
        /// </summary>
        public void ClearAndRedrawing()
        {
            // Draws from the uncorroded box values, independent of the corrosion used in the
            // design.
            userControl2D1.plotCanvas.Children.Clear();
            xMin = yMin = 1e6;
            xMax = yMax = -1e6;
            double a = Convert.ToDouble(txtFlgOD_L.Text) / 2;
            double b = Convert.ToDouble(txtFlgID_L.Text) / 2;
            double t = Convert.ToDouble(txtFlgThk_L.Text);
            double r = Convert.ToDouble(txtCrwmInnerRadius_L.Text);
            double h = Convert.ToDouble(txtHeadThk_L.Text);
            System.Windows.Point[] ring =
            {
                new System.Windows.Point(b, 0), new System.Windows.Point(a, 0),
                new System.Windows.Point(a, t), new System.Windows.Point(b, t)
            };
            // The first 21 points trace the inner arc outward from the crown, and the last 21
            // trace the outer arc back to the crown, so the polygon closes around the shell band.
            System.Windows.Point[] dish = new System.Windows.Point[42];
            double beta = Math.Asin(Math.Min(b / r, 1));
            // The type D dish meets the ring's lower face at z = 0; the other types meet its upper
            // face at z = t.
            double zBase = HeadWin != null && HeadWin.rdTypeD.Checked ? 0 : t;
            // The centre is placed so the inner arc reaches zBase at angle beta: r = 20 and b = 12
            // give cos β = 0.8, so zCenter = zBase − 16 and the crown lies 4 above zBase.
            double zCenter = zBase - r * Math.Cos(beta);
            for (int i = 0; i <= 20; i++)
            {
                double angle = beta * i / 20;
                dish[i] = new System.Windows.Point(r * Math.Sin(angle), zCenter + r * Math.Cos(angle));
                dish[41 - i] = new System.Windows.Point((r + h) * Math.Sin(angle), zCenter + (r + h) * Math.Cos(angle));
            }
            foreach (System.Windows.Point p in ring.Concat(dish))
            {
                xMin = Math.Min(xMin, p.X);
                xMax = Math.Max(xMax, p.X);
                yMin = Math.Min(yMin, p.Y);
                yMax = Math.Max(yMax, p.Y);
            }
            // Stops before Normalize divides by a zero range or scales to an unset canvas width.
            if (double.IsNaN(userControl2D1.plotCanvas.Width) || xMax <= xMin || yMax <= yMin)
            {
                return;
            }
            userControl2D1.plotCanvas.Children.Add(Shape(ring, Brushes.LightSteelBlue));
            userControl2D1.plotCanvas.Children.Add(Shape(dish, Brushes.Orange));
        }

        private Polygon Shape(System.Windows.Point[] points, Brush fill)
        {
            Polygon polygon = new Polygon { Stroke = Brushes.Black, StrokeThickness = 1, Fill = fill };
            foreach (System.Windows.Point p in points)
            {
                polygon.Points.Add(Normalize(p));
            }
            return polygon;
        }

        /// <summary>
        /// Model coordinates to canvas pixels, one scale for both axes, Y up.
        /// </summary>
        private System.Windows.Point Normalize(System.Windows.Point pt)
        {
            double w = userControl2D1.plotCanvas.Width, hgt = userControl2D1.plotCanvas.Height;
            // One scale for both axes keeps the section true to shape, filling 90 % of the tighter
            // direction with a 5 % margin.
            double scale = 0.9 * Math.Min(w / (xMax - xMin), hgt / (yMax - yMin));
            return new System.Windows.Point(0.05 * w + (pt.X - xMin) * scale, hgt - 0.05 * hgt - (pt.Y - yMin) * scale);
        }
        #endregion

        #region Events
        /// <summary>
        /// Adds the cover to the model (or updates the edited one) on the face of the flange the
        /// type window attaches it to.
        /// </summary>
        public void btnFinish_Click(object sender, EventArgs e)
        {
            // A call with both arguments null is a load from file: the design is not recomputed,
            // the model is not marked revised, and the form stays open.
            bool isLoadingFromFile = sender == null && e == null;
            DataInputs();
            if (!isLoadingFromFile)
            {
                RefreshDesign();
            }
            uc3.isModelRevised = !isLoadingFromFile;
            DishedHeadWin hw = HeadWin;

            // The hit-tested cover is updated in place only on a user click; loading always builds
            // a new cover.
            bool isNew = !(uc3.hitTested && uc3.testedDishedCover != null && !isLoadingFromFile);
            DishedCoverASME cover = isNew ? new DishedCoverASME() : uc3.testedDishedCover;
            cover.FlgOD = Convert.ToDouble(txtFlgOD_L.Text);
            cover.FlgID = Convert.ToDouble(txtFlgID_L.Text);
            cover.BDC = Cb;
            cover.GasketOD = gasketOD;
            cover.GasketID = gasketID;
            cover.FlgThk = T;
            cover.LeverArm = hr;
            cover.HeadDepth = headDepth;
            cover.CrownRadius = Convert.ToDouble(txtCrwmInnerRadius_L.Text);
            cover.HeadThk = th;
            cover.NumberOfBolts = (int)numNumberOfBolts.Value;
            double boltDiameter;
            cover.BoltDiameter = double.TryParse(btnDishedCoverBoltLookUp_L.Text, out boltDiameter) ? boltDiameter : 0;
            cover.IsBasedArm = chInputArm.Checked;
            cover.IsTypeB = hw.rdTypeB.Checked;
            cover.IsTypeC = hw.rdTypeC.Checked;
            cover.IsTypeD = hw.rdTypeD.Checked;
            cover.frmDishedHeadWin = hw;
            cover.frmAppendix2FlangeTypeWin = RefToAppendix2FlangeTypeWin;
            cover.frmDishedCover2Win = this;

            // A new cover sits one gasket thickness above the top of the attached flange, or below
            // its offset. For example OffsetZ 100, FlgLength 3, RfThk 0.25, gasket 0.125 and z1 =
            // 103.25 give top = 103.25 ≥ z1, so the cover is on top at z = 103.375.
            if (isNew)
            {
                // On the face of the attached flange, or on the top of the stack.
                double z = uc3.ud.z1;
                bool onTop = true;
                if (RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem != null)
                {
                    FindPart2Tag found = new FindPart2Tag(uc3.SolidModels, RefToAppendix2FlangeTypeWin.cmbAttachedTo.SelectedItem.ToString());
                    if (found.appenix2BlindFound != null)
                    {
                        Appendix2FlangeASME flange = found.appenix2BlindFound;
                        double top = flange.OffsetZ + flange.FlgLength + flange.RfThk;
                        onTop = top >= uc3.ud.z1 - 1e-6 || flange.OffsetZ > uc3.ud.z1 / 2;
                        z = onTop ? top + flange.GasketThickness : flange.OffsetZ - flange.GasketThickness;
                    }
                }
                cover.IsOnTop = onTop;
                cover.OffsetZ = z;
                cover.Material = uc3.originalMaterialEllipsoidal;
                // A top cover raises z1 to its offset and sets topestRightestZ to z + T +
                // headDepth.
                if (onTop)
                {
                    uc3.hasSecondHead = true;
                    uc3.ud.z1 = Math.Max(uc3.ud.z1, z);
                    uc3.ud.topestRightestZ = z + T + headDepth;
                }
                else
                {
                    uc3.hasFirstHead = true;
                }
                uc3.SolidModels.Children.Add(cover);
            }

            // The chamber pressures are passed on from the current MAWP and MAP fields.
            PressurePartDesign.AcceptChamberPressures(uc3, MAWP, MAP, hw.txtIdentifier.Text);
            uc3.DisplayDimsTags();
            // Stored so the next load of this step copies from this instance.
            RefToAppendix2FlangeTypeWin.RefToDishedCover2Win = this;
            if (!isLoadingFromFile)
            {
                PressurePartDesign.CloseAfterOK(uc3, this);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stored before closing so returning to this step restores the entries.
            RefToAppendix2FlangeTypeWin.RefToDishedCover2Win = this;
            Close();
            RefToAppendix2FlangeTypeWin.Show();
        }

        private void btnDishedCoverBoltLookUp_L_Click(object sender, EventArgs e)
        {
            BoltLookUpWin frmBoltLookUp = new BoltLookUpWin();
            frmBoltLookUp.uc = uc3;
            frmBoltLookUp.RefToDishedCover2Win = this;
            frmBoltLookUp.boltTypeSelected = boltTypeSelected;
            // The dialog is modal and disposed after closing, and the design is recomputed
            // afterwards.
            frmBoltLookUp.ShowDialog();
            frmBoltLookUp.Dispose();
            RefreshDesign();
        }

        private void numNumberOfBolts_ValueChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            // Total area follows the count: 0.302 per bolt × 20 bolts gives Ab = 6.04.
            Ab = Ab_each * (double)numNumberOfBolts.Value;
            RefreshDesign();
        }

        private void chInputArm_CheckedChanged(object sender, EventArgs e)
        {
            txtLeverArm_L.Enabled = chInputArm.Checked;
            if (dontRunHandler) return;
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
            // The box is handled first, then the design is recomputed from all boxes.
            new TxtBoxLeave(sender, e);
            RefreshDesign();
        }
        #endregion
    }
}
