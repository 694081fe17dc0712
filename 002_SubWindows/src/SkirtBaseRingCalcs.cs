/*
 * Sizes the parts of a skirt base ring: anchor bolts, base plate, top ring or bolt chair, gussets
 * and skirt wall. The constructor reads geometry and materials from the WinForms windows and
 * precomputes skirt diameters, bolt spacing, bolt preload, concrete modulus and the plate moment
 * coefficients. The caller then runs one of eight load methods, a wind and a seismic one for each
 * base configuration. Wind methods use a linear bearing-stress formula; seismic methods get the
 * bearing stress from the iterative Kfactor. Criteria then turns the result fields into pass/fail
 * text and red-colour flags. In SI every load method converts W and Sp in place, so only one load
 * method should run per instance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using static Common.UnitsConverter;

namespace SubWindows
{
    public class SkirtBaseRingCalcs
    {

        /// <summary>
        /// In SI runs each load method converts W from kg to N in place. After one call W holds
        /// newtons, and a second call on the same object would convert it again.
        /// </summary>
        public double W { get; set; }
        public double V { get; set; }
        public double M { get; set;}
        public double W_tble { get; set; }
        public double M_tble { get; set; }

        public string BaseConfiguration { get; set; }
        public string BasePlateMaterial { get; set; }
        public string BoltMaterial { get; set; }
        public string BoltSizeType { get; set; }
        public string PartIdentifier { get; set; }
        public string BoltAtZero { get; set; }
        public double ODs { get; set; }//Skirt OD
        public double IDs { get; set; }//Skirt ID
        public double tsk { get; set; }//thickness of the skirt at the base of the skirt
        public double Ss { get; set; } //Maximum tensile or compressive stress of the skirt
        /// <summary>
        /// Sp is read in MPa for SI. Each load method overwrites it with psi, and the bolt-chair
        /// methods convert it back for their own top-ring formula.
        /// </summary>
        public double Sp { get; set; }//Maximum bending stress in the base plate at the bolt circle. For welded  attachments of base plates it shall not exceed 0.75 × yield strength of the material in section 2, part d, table Y-1, or 206.85N or Mpa ((or) 30,000psi), whichever is lesser
        public double FoundationCompressiveStrength { get; set; }
        public double tb { get; set; }//Actual Thickness of the Base Plate
        public double Suc { get; set; }//Compressive Strength of the Foundation
        public double Sc { get; set; }//Maximum allowable bearing pressure on the foundation, MPa or psi
        public double BC { get; set; }//Bolt Circle Diameter
        public double Do { get; set; }//Diameter of the Base Plate
        public double Di { get; set; }//Diameter of the inside circle of the base plate
        public double w { get; set; }//Box-Gusset Seperation
        public double h { get; set; }//Box-Gusset height
        public double tg { get; set; }//Box-Gusset Thickness
        public double b { get; set; }//Arc length between anchor bolts (along BC)
        public double tc_len { get; set; }//Top Ring Thickness
        public double Sb { get; set; }//Allowable Stress in Anchor Bolts
        public double N { get; set; }//Number of anchor bolts or  holddown bolts
        public double BoltCorrosionAllowance { get; set; }//Bolt corrosion allowance
        public double BoltClearance { get; set; }//Bolt clearance
        public double Ab { get; set; }//Anchor bolt cross sectional area
        public double Es { get; set; }//Anchor bolt Elastic Modus at Design Temperature
        public double Ec { get; set; }//Modulus of Elasticity of the Foundation
        public double Sy { get; set; }//Specified Minimum Yield Strength of Anchor Bolt Material at Design Temperature
        public double db { get; set; }//Diameter of bolt hole in base plate
        public double d { get; set; }//Mid Diameter of the Support
        public double BoltPreloadPerCent { get; set; }//	initial bolt preload expressed as a percent factor on the allowable stress in bolts
        public double Preload { get; set; }//preload
        public double boltPreStress { get; set; }//Preload stress
        /// <summary>
        /// k, r, Twol1Tod, Twol2Tod, Twol3Tod, K1 and K2 are parallel 23-entry tables that the
        /// constructor fills. Kfactor interpolates every other column against k.
        /// </summary>
        public double[] k { get; set; }
        public double[] K1 { get; set; }
        public double[] K2 { get; set; }
        public double[] r { get; set; }
        public double[] Twol1Tod { get; set; }
        public double[] Twol2Tod { get; set; }
        public double[] Twol3Tod { get; set; }
        public double n { get; set; }//Modular Ratio
        public double Ac { get; set; }//Area of the remaining foundation after deleting the bolt holes
        public double Ic { get; set; }//Moment of inertia, base plate, flange inside diameter circle
        public double fc { get; set; }//Compressive stress in the foundation
        public string fc_cr { get; set; }//Criteria check for Compressive stresses
        public string fc_crColor { get; set; }//Criteria color for bad checks
        public double P { get; set; }//Total load on the bolts
        public string P_cr { get; set; }//Criteria check for Total load on the bolts
        /// <summary>
        /// ki and kf keep their values between Kfactor calls. kf starts at 0 on a new object, so
        /// the first convergence test compares ki with 0.
        /// </summary>
        public double ki { get; set; }
        public double fs { get; set; }//Tensile stress in the bolts
        public double Abr { get; set; }//Required area of the bolts
        public double tbr { get; set; }//Required Thickness of Base Plate
        public double tcr { get; set; }//Required Thickness for top ring
        public double tgr { get; set; }//Required Thickness of Gusset Plates
        public double l { get; set; }//Effective overhang of the base plate
        public double ltob { get; set; }
        public double CMx { get; set; }
        public double CMy { get; set; }

        public string No_tensile { get; set; }
        public double ri { get; set; }
        public double Twol1Todi { get; set; }
        public double Twol2Todi { get; set; }
        public double Twol3Todi { get; set; }
        public double K1i { get; set; }
        public double K2i { get; set; }
        public double L1 { get; set; }
        public double L2 { get; set; }
        public double L3 { get; set; }
        public double T { get; set; }
        public double ts { get; set; }
        public double Cc { get; set; }
        public double kf { get; set; }

        public double Mx { get; set; }
        public double My { get; set; }
        public double Mmax { get; set; }
        public double Mmax_b { get; set; }
        public double F { get; set; }
        public double Ag { get; set; }
        public double Sg { get; set; }
        public double rg { get; set; }
        public double t { get; set; }
        public double Mb { get; set; }
        public double tr { get; set; }
        public double Sa { get; set; }
        public string Sg_cr { get; set; }
        public string Sg_crColor { get; set; }
        public string Abr_cr { get; set; }
        public string Abr_crColor { get; set; }
        public string tbr_cr { get; set; }
        public string tcr_cr { get; set; }
        public string tcr_crColor { get; set; }
        public string tkr_cr { get; set; }
        public double Sr { get; set; }
        public double SDS { get; set; }

        public string tr_cr { get; set; }
        public string tr_crColor { get; set; }
        public string Sr_cr { get; set; }
        public string Sr_crColor { get; set; }

        public double fs_lrg { get; set; }
        public double fs_actual { get; set; }
        public string t_cr { get; set; }
        public string t_crColor { get; set; }

        public string load { get; set; }
        public string condition { get; set; }
        public double h_max { get; set; }//Max. gusset height
        public double fd { get; set; } //direct bolt stress
        public double gussets { get; set; }//no. of gusset plates
        public bool noGassets { get; set; }//no Gussets

        public SkirtBaseRingCalcs(bool isReportCalcs,SkirtSupportWin frmSkirtSupportWin,BaseRingWin frmBaseRingWin, SingleBasePlateWin frmSingleBasePlateWin, UserControl1 uc1, double W, double V, double M)
        {
            this.W = W;
            this.V = V;
            this.M = M;


            // Only the report label fields depend on this flag. Every value used in the
            // calculations is read regardless.
            if (isReportCalcs)
            {
                // These are independent ifs, so if more than one radio button were checked the
                // last match would win. If none is checked, BaseConfiguration stays null.
                if (frmBaseRingWin.rdSingleBasePlate.Checked) BaseConfiguration = "Single Base Plate";
                if (frmBaseRingWin.rdExternalChairs.Checked) BaseConfiguration = "External Chairs";
                if (frmBaseRingWin.rdDoubleBasePlate.Checked) BaseConfiguration = "Double Base Plate";
                if (frmBaseRingWin.rdCenteredBoltChair.Checked) BaseConfiguration = "Centered Bolt Chair";
                BasePlateMaterial = frmSingleBasePlateWin.txtBasePlateMaterial.Text;
                BoltMaterial = frmBaseRingWin.txtBoltMaterial.Text;

                if (uc1.ud.isChineseReport)
                {
                    if (frmBaseRingWin.rdSeries8Threads.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "系列8螺栓";
                    if (frmBaseRingWin.rdCoarseThreads.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "粗牙螺纹";
                    if (frmBaseRingWin.rdMetricBolts.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "公制螺栓";
                    if (frmBaseRingWin.rdAISCBoltAreas.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "AISC螺栓";
                }

                else
                {
                    if (frmBaseRingWin.rdSeries8Threads.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "Series 8";
                    if (frmBaseRingWin.rdCoarseThreads.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "Coarse";
                    if (frmBaseRingWin.rdMetricBolts.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "Metric Bolt";
                    if (frmBaseRingWin.rdAISCBoltAreas.Checked)
                        BoltSizeType = frmSingleBasePlateWin.txtBoltSize_L.Text + " " + "AISC Bolt";
                }

                PartIdentifier = frmBaseRingWin.txtIdentifier.Text;
            }

            BoltAtZero = "No";
            noGassets = frmSingleBasePlateWin.chNoGassets.Checked;


            // The bottom diameter is taken as the skirt ID or the skirt OD, depending on the radio
            // button. Example: diameter 100 as an OD with thickness 0.5 gives IDs = 99 and ODs =
            // 100.
            if (frmSkirtSupportWin.rdInnerDiameter.Checked)
                IDs = System.Convert.ToDouble(frmSkirtSupportWin.txtBottomDiameter_L.Text);
            else IDs = System.Convert.ToDouble(frmSkirtSupportWin.txtBottomDiameter_L.Text) - 2 *
                    System.Convert.ToDouble(frmSkirtSupportWin.txtSkirtThickness_L.Text);
            ODs = IDs + 2 * System.Convert.ToDouble(frmSkirtSupportWin.txtSkirtThickness_L.Text);
            tsk = System.Convert.ToDouble(frmSkirtSupportWin.txtSkirtThickness_L.Text);

            // Assumes a material is selected, because the selected item is cast straight to
            // ComboboxItem. The allowable stress is looked up at the skirt design temperature.
            int Matindex = (int)((Common.ComboboxItem)frmSkirtSupportWin.cmbMaterial.SelectedItem).Value;
            MaterialProperties sptMaterial = new MaterialProperties(frmSkirtSupportWin.txtDesignTemperature_T.Text, Matindex, uc1.materialTable, uc1);
            Ss = sptMaterial.allowableStress;

            Sp = System.Convert.ToDouble(frmSingleBasePlateWin.txtPlateAllowableStress_P.Text);
            Suc = System.Convert.ToDouble(frmBaseRingWin.txt28DayStr_P.Text);
            // The allowable bearing pressure is 45% of the foundation strength. Example: Suc =
            // 3000 gives Sc = 1350.
            Sc = 0.45 * Suc;
            BC = System.Convert.ToDouble(frmBaseRingWin.txtBoltCircleDiamter_L.Text);
            Di = System.Convert.ToDouble(frmSingleBasePlateWin.txtBasePlateID_L.Text);
            Do = System.Convert.ToDouble(frmSingleBasePlateWin.txtBasePlateOD_L.Text);
            tb = System.Convert.ToDouble(frmSingleBasePlateWin.txtBasePlateThk_L.Text);
            w = System.Convert.ToDouble(frmSingleBasePlateWin.txtBoxGessetSeparation_L.Text);
            h = System.Convert.ToDouble(frmSingleBasePlateWin.txtBoxGuessetHeight_L.Text);
            tg = System.Convert.ToDouble(frmSingleBasePlateWin.txtGussetThickness_L.Text);
            gussets = 2;
            tc_len = System.Convert.ToDouble(frmSingleBasePlateWin.txtTopRingThk_L.Text);

            Sb = System.Convert.ToDouble(frmBaseRingWin.txtBoltAllowableStr_P.Text);
            N = Convert.ToDouble(frmSingleBasePlateWin.nmUpDwnBolts.Value);
            BoltCorrosionAllowance = System.Convert.ToDouble(frmBaseRingWin.txtBoltAC_L.Text);
            BoltClearance = System.Convert.ToDouble(frmBaseRingWin.txtBoltClearance_L.Text);
            Ab = frmBaseRingWin.boltArea;
            Es = System.Convert.ToDouble(frmBaseRingWin.txtBaseModulus_P.Text);
            Sy = System.Convert.ToDouble(frmBaseRingWin.txtBaseYield_P.Text);
            // The hole diameter adds the clearance on both sides of the bolt. Example: a 1.0 bolt
            // with 0.125 clearance gives db = 1.25.
            db = frmSingleBasePlateWin.anchorBoltSize + 2 * System.Convert.ToDouble(frmBaseRingWin.txtBoltClearance_L.Text);
            BoltPreloadPerCent = System.Convert.ToDouble(frmSingleBasePlateWin.txtInitialBoltPreload.Text);
            // fs starts as the preload stress, a percentage of the bolt allowable. Example: 50% of
            // Sb = 20000 gives fs = 10000, and with Ab = 0.5 each bolt carries a Preload of 5000.
            fs = BoltPreloadPerCent / 100 * Sb;
            Preload = Ab * fs;

            // b is the bolt spacing measured along the bolt circle. Example: BC = 120 and N = 8
            // give b = 47.12.
            b = Math.PI * BC / N;
            k =new double[]{ 0.01, 0.02, 0.03, 0.04, 0.05, 0.06, 0.08, 0.1, 0.15, 0.2, 0.25, 0.3, 0.35, 0.4, 0.45, 0.5, 0.55, 0.6, 0.65, 0.7, 0.75, 0.8, 0.85 };
            r = new double[] { 78.52, 73.74, 70.05, 66.93, 64.16, 61.64, 57.14, 53.13, 44.43, 36.87, 30, 23.58, 17.46, 11.54, 5.74, 0, -5.74, -11.54, -17.46, -23.58, -30, -36.87, -44.43 };
            Twol1Tod = new double[] { 0.980, 0.96, 0.94, 0.92, 0.90, 0.88, 0.84, 0.80, 0.70, 0.60, 0.50, 0.40, 0.30, 0.20, 0.10, 0.00, -0.10, -0.20, -0.30, -0.40, -0.50, -0.60, -0.70 };
            Twol2Tod = new double[] { 1.489, 1.477, 1.465, 1.452, 1.439, 1.426, 1.400, 1.373, 1.304, 1.233, 1.161, 1.087, 1.013, 0.938, 0.862, 0.785, 0.709, 0.631, 0.553, 0.475, 0.397, 0.318, 0.239 };
            Twol3Tod = new double[] { 0.016, 0.032, 0.048, 0.064, 0.080, 0.096, 0.128, 0.160, 0.239, 0.318, 0.397, 0.475, 0.553, 0.631, 0.709, 0.785, 0.862, 0.938, 1.013, 1.087, 1.161, 1.233, 1.304 };
            K1 = new double[] { 3.113, 3.085, 3.059, 3.033, 3.008, 2.983, 2.935, 2.887, 2.772, 2.661, 2.551, 2.442, 2.333, 2.224, 2.113, 2.000, 1.884, 1.765, 1.640, 1.509, 1.370, 1.218, 1.049 };
            K2 = new double[] { 0.267, 0.378, 0.463, 0.535, 0.599, 0.657, 0.760, 0.852, 1.049, 1.218, 1.370, 1.509, 1.640, 1.765, 1.884, 2.000, 2.113, 2.224, 2.333, 2.442, 2.551, 2.661, 2.772 };


            // The foundation modulus comes from the square root of its compressive strength, with
            // a coefficient for each unit system. Example (US): Suc = 3000 gives Ec ≈ 57000 ×
            // 54.77 ≈ 3.12e6.
            if (uc1.ud.units == "SI") 
                Ec = 4733.28 * Math.Sqrt(Suc);
            else 
                Ec = 57000 * Math.Sqrt(Suc);


            // n is the steel-to-concrete modulus ratio used by Kfactor. Example: Es = 29e6 with Ec
            // = 3.12e6 gives n ≈ 9.29. d is the mean diameter of the base plate ring.
            n = Es / Ec;
            d = (Do + Di) / 2;

            // Cxs and Cys are plate moment coefficients tabulated against the overhang-to-spacing
            // ratio l/b, one entry per l_b value.
            double[] l_b = new double[] { 0, 0.3333, 0.5, 0.6667, 1, 1.5, 2, 3 };
            double[] Cxs = new double[] { 0, 0.0078, 0.0293, 0.0558, 0.0972, 0.123, 0.131, 0.133 };
            double[] Cys = new double[] { -0.50, -0.428, -0.319, -0.227, -0.119, -0.124, -0.125, -0.125 };
            double Cy;
            double Cx;

            // l is the radial overhang of the base plate beyond the skirt OD.
            l = (Do - ODs) / 2;
            ltob = l / b; //l/b

            // Linear interpolation inside the bracketing interval. Example: ltob = 0.75 lies
            // between 0.6667 and 1, giving Cx ≈ 0.0558 + 0.1242 × 0.0833 ≈ 0.0661 and Cy ≈ −0.227
            // + 0.324 × 0.0833 ≈ −0.200.
            for (int i = 0; i < l_b.Length - 1; i++)
            {
                if (ltob >= l_b[i] && ltob < l_b[i + 1])
                {
                    Cx = Cxs[i] + (Cxs[i + 1] - Cxs[i]) / (l_b[i + 1] - l_b[i]) * (ltob - l_b[i]);
                    Cy = Cys[i] + (Cys[i + 1] - Cys[i]) / (l_b[i + 1] - l_b[i]) * (ltob - l_b[i]);
                    CMx = Cx;
                    CMy = Cy;
                    break;
                }
                else if (ltob > l_b[l_b.Length - 1])
                {
                    Cx = Cxs[l_b.Length - 1];
                    Cy = Cys[l_b.Length - 1];
                    CMx = Cx;
                    CMy = Cy;
                    break;
                }
            }
        }

        /// <summary>
        /// Wind case for a single base plate. It finds the bolt uplift and the concrete bearing
        /// stress, then the required plate thickness from the larger plate bending moment, then the
        /// skirt reaction from the bolt force.
        /// </summary>
        public void SingleBasePlateWind(UserControl1 uc)
        {
            // Uplift per bolt is the moment share 4M/(N·BC) less 0.6 of the weight spread over N
            // bolts. The US factor 48 is 4 × 12, the same 12 that Kfactor applies to M in US
            // units. Example (US): W = 100000, N = 8, M = 500000, BC = 120 give P = −7500 + 25000
            // = 17500.
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -0.6 * W / N + 4 * M / (N * BC);
            }
            else
            {
                P = -0.6 * W / N + 48 * M / (N * BC);
            }

            // Zero or negative P means no net uplift, so no bolt area or direct bolt stress is
            // required.
            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                // Example: P = 17500 with Sb = 20000 gives Abr = 0.875 for each bolt.
                Abr = P / Sb;
                fd = P / Ab;
            }
            // Ac is the plate annulus less N bolt holes. Ic is the annulus moment of inertia, so
            // M·(Do/2)/Ic is the bending part of the bearing stress.
            Ac = Math.PI * (Math.Pow(Do, 2) - Math.Pow(Di, 2)) / 4 - N * Math.PI * Math.Pow(db, 2) / 4;
            Ic = Math.PI * (Math.Pow(Do, 4) - Math.Pow(Di, 4)) / 64;

            // Bearing stress is the total preload plus the weight over the net area, plus bending.
            // 0.5·M·Do/Ic is M·c/I with c = Do/2, and the US factor 6 is that same 0.5 times 12.
            if (uc.ud.units == "SI")
                fc = N * Preload / Ac + W / Ac + 0.5 * M * Do / Ic;
            else
                fc = N * Preload / Ac + W / Ac + 6 * M * Do / Ic;

            // The plate moments in both directions use the coefficients interpolated in the
            // constructor. Only the larger magnitude sizes the plate.
            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));
            // The thickness formula t = √(6M/S) is evaluated in lb·in and psi, and the result is
            // converted back to mm. This is why Sp is overwritten here.
            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            // The bolt stress used is the larger of the direct uplift stress and the preload
            // stress, so F never falls below the preload force.
            fs_lrg = Math.Max(fd, fs);
            F = fs_lrg * Ab;
            // h_max is the Sr formula solved for the height at which Sr equals Ss.
            Sr = 1.5 * F * l / (2 * Math.PI * Math.Pow(tsk, 2) * h);
            h_max = 1.5 * F * l / (2 * Math.PI * Math.Pow(tsk, 2) * Ss);


            // When gussets are present, Gusset replaces this h_max with its gusset-buckling limit.
            if (!noGassets)
                Gusset(uc);

        }

        /// <summary>
        /// Seismic case for a single base plate. Uplift uses the code tensile factor for SDS, and
        /// the bearing stress comes from the iterative Kfactor instead of the linear formula.
        /// </summary>
        public void SingleBasePlateSeismic(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                // SDS is read here and in Kfactor but is never assigned in this class, so it holds
                // whatever value the caller set.
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 4 * M / (N * BC);
            }
            else
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 48 * M / (N * BC);

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }
            // ts spreads the total bolt area over the circumference of the mean diameter. Example:
            // N = 8, Ab = 0.5 and d = 100 give ts ≈ 0.0127.
            ts = N * Ab / Math.PI / d;
            fs_lrg = Math.Max(fd, fs);
            // Sc is passed as the starting bearing stress. Kfactor also overwrites the field
            // fs_lrg with its own converged bolt stress.
            fc = Kfactor(fs_lrg, Sc, n, uc);



            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));


            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            // F uses fs_lrg as Kfactor left it, not the Math.Max value set just before the call.
            F = fs_lrg * Ab;
            Sr = 1.5 * F * l / (2 * Math.PI * Math.Pow(tsk, 2) * h);
            h_max = 1.5 * F * l / (2 * Math.PI * Math.Pow(tsk, 2) * Ss);

            if (!noGassets)
                Gusset(uc);

        }

        /// <summary>
        /// Wind case for external chairs. It repeats the single-plate bearing and plate steps, then
        /// sizes the top ring, the gusset stresses and the skirt thickness from the bolt force F.
        /// </summary>
        public void ExtChairBasePlateWind(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -0.6 * W / N + 4 * M / (N * BC);
            }
            else
            {
                P = -0.6 * W / N + 48 * M / (N * BC);
            }

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }

            fs_lrg = Math.Max(fd, fs);
            Ac = Math.PI * (Math.Pow(Do, 2) - Math.Pow(Di, 2)) / 4 - N * Math.PI * Math.Pow(db, 2) / 4;
            // Unlike the single base plate, Ic here is the skirt cross-section, while Ac and the
            // Do/2 fibre distance still come from the base plate.
            Ic = Math.PI * (Math.Pow(ODs, 4) - Math.Pow(IDs, 4)) / 64;
            if (uc.ud.units == "SI")
                fc = N * Preload / Ac + W / Ac + 0.5 * M * Do / Ic;
            else
                fc = N * Preload / Ac + W / Ac + 6 * M * Do / Ic;
            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));

            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F = fs_lrg * Ab;
            // Required top-ring thickness from the bolt force, the yield strength and the chair
            // geometry: gusset separation w, overhang l, spacing b and hole diameter db.
            tcr = Math.Sqrt(3.91 * F / (Sy * (2 * b / w + w / (2 * l) - db * (2 / w + 1 / (2 * l)))));
            // 0.289·tg is the radius of gyration of a rectangular plate about its thin axis,
            // tg/√12.
            rg = 0.289 * tg;

            // The gusset area uses the bolt spacing less 0.25 in (6.35 mm in SI). This is the same
            // deduction Gusset makes when it solves for tgr.
            if (uc.ud.units == "SI")
            { 
                Ag = tg * (b - 6.35);
            }
            else
            { 
                Ag = tg * (b - 0.25);
            }
            // The gusset allowable falls with slenderness h/rg. It is evaluated in psi and then
            // converted to MPa in SI.
            Sa = 17000 - 0.485 * Math.Pow((h / rg), 2);

            if (uc.ud.units == "SI")
                Sa = UnitsConverter.psiToMPa(Sa);
            // The bolt force is shared equally by two gussets.
            Sg = F / 2 / Ag;
                Mb = BC * 3.14 / (N - 1);
                // t is the required skirt thickness that Criteria compares with tsk.
                t = 1.76 * Math.Pow(((F * l) / (Mb * h * Ss)), 2.0 / 3) * Math.Pow((ODs / 2), (1.0 / 3));

            // Runs Gusset even when the no-gussets box is checked, unlike the single-plate
            // methods.
            Gusset(uc);
            
        }

        /// <summary>
        /// Seismic case for external chairs: the Kfactor bearing stress followed by the same chair,
        /// gusset and skirt steps as the wind case.
        /// </summary>
        public void ExtChairBasePlateSeismic(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 4 * M / (N * BC);

            }
            else
            {
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 48 * M / (N * BC);

            }

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }
            ts = N * Ab / Math.PI / d;
            fs_lrg =  Math.Max(fd, fs);
            fc = Kfactor(fs_lrg, Sc, n, uc);

            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));

            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F =  fs_lrg * Ab;
            tcr =  Math.Sqrt(3.91 * F / (Sy * (2 * b / w + w / (2 * l) - db * (2 / w + 1 / (2 * l)))));
            rg = 0.289 * tg;

            if (uc.ud.units == "SI")
            {
                Ag = tg * (b - 6.35);
            }
            else
            {
                Ag = tg * (b - 0.25);
            }
            Sa = 17000 - 0.485 * Math.Pow((h / rg), 2);

            if (uc.ud.units == "SI")
                Sa = UnitsConverter.psiToMPa(Sa);
            Sg = F / 2 / Ag;
            Mb = BC * 3.14 / (N - 1);
            t = 1.76 * Math.Pow(((F * l) / (Mb * h * Ss)), 2.0 / 3) * Math.Pow((ODs / 2), (1.0 / 3));

            Gusset(uc);

        }

        /// <summary>
        /// Wind case for a double base plate. The calculation steps match the external-chair wind
        /// case.
        /// </summary>
        public void DoubleBasePlateWind(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -0.6 * W / N + 4 * M / (N * BC);
            }
            else
            {
                P = -0.6 * W / N + 48 * M / (N * BC);
            }

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }

            fs_lrg = Math.Max(fd, fs);
            Ac = Math.PI * (Math.Pow(Do, 2) - Math.Pow(Di, 2)) / 4 - N * Math.PI * Math.Pow(db, 2) / 4;
            Ic = Math.PI * (Math.Pow(ODs, 4) - Math.Pow(IDs, 4)) / 64;
            if (uc.ud.units == "SI")
                fc = N * Preload / Ac + W / Ac + 0.5 * M * Do / Ic;
            else
                fc = N * Preload / Ac + W / Ac + 6 * M * Do / Ic;
            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));
            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F = fs_lrg * Ab;
            tcr = Math.Sqrt(3.91 * F / (Sy * (2 * b / w + w / (2 * l) - db * (2 / w + 1 / (2 * l)))));
            rg = 0.289 * tg;
            if (uc.ud.units == "SI")
            { 
                Ag = tg * (b - 6.35);
            }
            else
            { 
                Ag = tg * (b - 0.25);
            }
            // Same allowable as the other methods, with the SI conversion written inline.
            Sa = uc.ud.units == "SI" ? UnitsConverter.psiToMPa(17000 - 0.485 * Math.Pow((h / rg), 2)) : 17000 - 0.485 * Math.Pow((h / rg), 2);
            Sg = F / 2 / Ag;
            Mb = BC * 3.14 / (N - 1);
            t = 1.76 * Math.Pow(((F * l) / (Mb * h * Ss)), 2.0 / 3) * Math.Pow((ODs / 2), (1.0 / 3));

            Gusset(uc);
        }
        /// <summary>
        /// Sizes the gussets for the current F, h and tg. It solves Sg = Sa first for the thickness
        /// tgr and then for the height h_max.
        /// </summary>
        void Gusset(UserControl1 uc)
        {
            double a;
            double b;
            double c;

            // Substituting Sg = F/(2·x·(b − 0.25)) and rg = 0.289·x into Sg = Sa and multiplying
            // by (0.289x)² gives a·x² + b·x + c = 0 in the gusset thickness x.
            if (uc.ud.units == "SI")
            {
                a = UnitsConverter.psiToMPa(17000) * Math.Pow(0.289, 2);
                // The locals a, b and c shadow the field b, so the bolt spacing must be read as
                // this.b.
                b = -F / (2 * (this.b - 6.35)) * Math.Pow(0.289, 2);
                c = UnitsConverter.psiToMPa(-0.485 * Math.Pow(h, 2));
            }
            else
            {
                a = 17000 * Math.Pow(0.289, 2);
                b = -F / (2 * (this.b - 0.25)) * Math.Pow(0.289, 2);
                c = -0.485 * Math.Pow(h, 2);
            }

            // Taking the + root gives the positive thickness. With a > 0 and c < 0 for any nonzero
            // h, the discriminant is positive and exactly one root is positive.
            tgr = (-b + Math.Sqrt(b * b - 4 * a * c)) / (2 * a);


            // The same Sg = Sa equation, rearranged for the height with the actual thickness tg:
            // 0.485·h² = a − b.
            if (uc.ud.units == "SI")
            {
                a = UnitsConverter.psiToMPa(17000) * Math.Pow(0.289 * tg, 2);
                b =F / (2 * (this.b - 6.35)) * Math.Pow(0.289, 2) * tg;
            }
            else
            {
                a = 17000 * Math.Pow(0.289 * tg, 2);
                b =F / (2 * (this.b - 0.25)) * Math.Pow(0.289, 2) * tg;
            }

             // If the bolt force already exceeds the gusset capacity at zero height, a − b is
             // negative and Math.Sqrt returns NaN.
             h_max = Math.Sqrt((a - b) / (uc.ud.units == "SI" ? UnitsConverter.psiToMPa(0.485) : 0.485));

        }
        /// <summary>
        /// Seismic case for a double base plate. The steps match the external-chair seismic case.
        /// </summary>
        public void DoubleBasePlateSeismic(UserControl1 uc)
        {
      
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 4 * M / (N * BC);
            }
            else
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 48 * M / (N * BC);

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }
            ts = N * Ab / Math.PI / d;
            fs_lrg = Math.Max(fd, fs);
            fc = Kfactor(fs_lrg, Sc, n, uc);

            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));

            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F = fs_lrg * Ab;
            tcr = Math.Sqrt(3.91 * F / (Sy * (2 * b / w + w / (2 * l) - db * (2 / w + 1 / (2 * l)))));
            rg = 0.289 * tg;
            if (uc.ud.units == "SI")
            { 
                Ag = tg * (b - 6.35);
            }
            else
            { 
                Ag = tg * (b - 0.25);
            }
            Sa = 17000 - 0.485 * Math.Pow((h / rg), 2);
            if (uc.ud.units == "SI")
                Sa = UnitsConverter.psiToMPa(Sa);
            Sg = F / 2 / Ag;

            Mb = BC * 3.14 / (N - 1);
            t = 1.76 * Math.Pow(((F * l) / (Mb * h * Ss)), 2.0 / 3) * Math.Pow((ODs / 2), (1.0 / 3));

            Gusset(uc);
        }

        /// <summary>
        /// Wind case for a centered bolt chair. It repeats the bearing and plate steps, then sizes
        /// the top ring as a beam between gussets. Gusset is not run, so Sr, Sg, Sa, t, h_max and
        /// tgr keep their previous values.
        /// </summary>
        public void BoltChairWind(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -0.6 * W / N + 4 * M / (N * BC);
            }
            else
            {
                P = -0.6 * W / N + 48 * M / (N * BC);
            }

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }
            fs_lrg = Math.Max(fd, fs);
            Ac = Math.PI * (Math.Pow(Do, 2) - Math.Pow(Di, 2)) / 4 - N * Math.PI * Math.Pow(db, 2) / 4;
            Ic = Math.PI * (Math.Pow(ODs, 4) - Math.Pow(IDs, 4)) / 64;
            if (uc.ud.units == "SI")
                fc = N * Preload / Ac + W / Ac + 0.5 * M * Do / Ic;
            else
                fc = N * Preload / Ac + W / Ac + 6 * M * Do / Ic;
            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));

            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F = fs_lrg * Ab;
            // The bending moment in the top ring from the bolt force acting over the gusset
            // separation w.
            Mmax_b = F * w / 8;
            // In SI, Sp already holds psi at this point, so psiToMPa restores MPa. The width used
            // is the ring width less the bolt hole.
            tcr = Math.Sqrt(6 * Mmax_b / (uc.ud.units == "SI" ? UnitsConverter.psiToMPa(Sp) : Sp) / (tc_len - db));
        }

        /// <summary>
        /// Seismic case for a centered bolt chair: the Kfactor bearing stress, then the same
        /// top-ring sizing as the wind case.
        /// </summary>
        public void BoltChairSeismic(UserControl1 uc)
        {
            if (uc.ud.units == "SI")
            {
                W = UnitsConverter.kgToN(W);
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 4 * M / (N * BC);
            }
            else
                P = -uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W / N + 48 * M / (N * BC);

            if (P <= 0)
            {
                Abr = 0; fd = 0;
            }
            else
            {
                Abr = P / Sb;
                fd = P / Ab;
            }
            ts = N * Ab / Math.PI / d;
            fs_lrg = Math.Max(fd, fs);
            fc = Kfactor(fs_lrg, Sc, n, uc);

            Mx = CMx * fc * Math.Pow(b, 2);
            My = CMy * fc * Math.Pow(l, 2);
            Mmax = Math.Max(Math.Abs(Mx), Math.Abs(My));

            if (uc.ud.units == "SI")
            {
                Mmax = UnitsConverter.NmmTolbin(Mmax);
                Sp = UnitsConverter.MPaTopsi(Sp);
                tr = Math.Sqrt(6 * Mmax / Sp);
                tr = UnitsConverter.InchTomm(tr);
            }
            else
                tr = Math.Sqrt(6 * Mmax / Sp);
            F = fs_lrg * Ab;
            Mmax_b = F * w / 8;
            tcr = Math.Sqrt(6 * Mmax_b / (uc.ud.units == "SI" ? UnitsConverter.psiToMPa(Sp) : Sp) / (tc_len - db));
        }






        /// <summary>
        /// Compares each result with its limit and writes the verdict text. The colour fields are
        /// set only on failure, so on a new object a passing check leaves its colour null.
        /// </summary>
        public void Criteria(UserControl1 uc)
        {

            if (uc.isChineseReport)
            {
                // Passes when the actual bolt area covers the required area. Abr is 0 when there
                // is no uplift, so that case always passes.
                if (Ab >= Abr)
                    Abr_cr = "足够";
                else
                {
                    Abr_cr = "不够";
                    Abr_crColor = "color:red";
                }

                // In seismic runs fc is the Kfactor result; in wind runs it is the linear bearing
                // stress. Both are compared with 0.45·Suc.
                if (fc <= Sc)
                    fc_cr = "由于 fc <= " + Sc.ToString("#.###") + " _P 底板宽度满足要求。";
                else
                {
                    fc_cr = "由于 fc > " + Sc.ToString("#.###") + " _P 底板宽度不满足要求。";
                    fc_crColor = "color:red";
                }

                // tr is already in the same length unit as tb, because the load methods convert it
                // back to mm in SI.
                if (tr <= tb)
                    tr_cr = "底板厚度满足要求。";
                else
                {
                    tr_cr = "底板厚度不满足要求。";
                    tr_crColor = "color:red";
                }

                if (tcr <= tb)
                    tcr_cr = "底板厚度满足要求。";
                else
                {
                    tcr_cr = "底板厚度不满足要求。";
                    tcr_crColor = "color:red";
                }


                if (Sr <= Ss)
                    Sr_cr = "由于 Sr <= " + Ss.ToString("#,###") + " _P 裙边厚度足以抵抗角撑板反应。";
                else
                {
                    Sr_cr = "As Sr > " + Ss.ToString("#,###") + " _P 裙边厚度不足以抵抗角撑板反应。";
                    Sr_crColor = "color:red";
                }

                if (Sg <= Sa)
                    Sg_cr = "扣板厚度满足要求。";
                else
                {
                    Sg_cr = "扣板厚度不满足要求。";
                    Sg_crColor = "color:red";
                }

                // t is set only by the chair and double-plate methods, so for other configurations
                // this compares the default 0.
                if (t <= tsk)
                    t_cr = "裙座厚度满足要求。";
                else
                {
                    t_cr = "裙座厚度不满足要求。";
                    t_crColor = "color:red";
                }


                if (P < 0)
                    P_cr = "地脚螺栓满足要求（地脚螺栓上没有净起升）。";
                else
                    P_cr = "地脚螺栓满足要求 (地脚螺栓上有净起升)。";

                // No_tensile is a suffix that is empty when P is positive.
                if (P <= 0)
                    No_tensile = "（地脚螺栓无净提升力）";
                else
                    No_tensile = "";


            }
            else
            {
                if (Ab >= Abr)
                    Abr_cr = "adequate";
                else
                {
                    Abr_cr = "Not adequate";
                    Abr_crColor = "color:red";
                }

                if (fc <= Sc)
                    fc_cr = "As fc <= " + Sc.ToString("#.###") + " _P the base plate width is satisfactory.";
                else
                {
                    fc_cr = "As fc > " + Sc.ToString("#.###") + " _P the base plate width is NOT satisfactory.";
                    fc_crColor = "color:red";
                }

                if (tr <= tb)
                    tr_cr = "The base plate thickness is satisfactory.";
                else
                {
                    tr_cr = "The base plate thickness is NOT satisfactory.";
                    tr_crColor = "color:red";
                }

                if (tcr <= tb)
                    tcr_cr = "The base plate thickness is satisfactory.";
                else
                {
                    tcr_cr = "The base plate thickness is NOT satisfactory.";
                    tcr_crColor = "color:red";
                }


                if (Sr <= Ss)
                    Sr_cr = "As Sr <= " + Ss.ToString("#,###") + " _P the skirt thickness is adequate to resist the gusset reaction.";
                else
                {
                    Sr_cr = "As Sr > " + Ss.ToString("#,###") + " _P the skirt thickness is NOT adequate to resist the gusset reaction.";
                    Sr_crColor = "color:red";
                }

                if (Sg <= Sa)
                    Sg_cr = "The gusset plate thickness is satisfactory.";
                else
                {
                    Sg_cr = "The gusset plate thickness is NOT satisfactory.";
                    Sg_crColor = "color:red";
                }

                if (t <= tsk)
                    t_cr = "The skirt thickness is satisfactory.";
                else
                {
                    t_cr = "The skirt thickness is NOT satisfactory.";
                    t_crColor = "color:red";
                }


                if (P < 0)
                    P_cr = "The anchor bolts are satisfactory (no net uplift on anchor bolt).";
                else
                    P_cr = "The anchor bolts are satisfactory (net uplift on anchor bolt).";

                if (P <= 0)
                    No_tensile = " (no net uplift on anchor bolt)";
                else
                    No_tensile = "";
            }


        }

        /// <summary>
        /// Finds the bearing stress by iterating the neutral-axis factor k. Each pass interpolates
        /// the tables at ki, splits the moment into bolt tension T and concrete compression Cc, and
        /// derives a new k from the resulting stresses. The parameters fs and fc shadow the fields
        /// of the same names, while fs_lrg, ts, ki and kf are fields and keep their final values.
        /// </summary>
        double Kfactor(double fs, double fc, double n, UserControl1 uc)
        {
            // Starting k from the stress ratio. Example: fs = 10000, fc = 1350 and n = 9.29 give
            // ki = 1/(1 + 0.797) ≈ 0.556.
            ki = 1 / (1 + fs / fc / n);
            
                // Since ki is replaced by (ki + kf)/2, this test stops once the previous ki and
                // the new kf differ by less than 2e-4.
                while (Math.Abs(ki - kf) > 1e-4)
                {
                    // Example: ki = 0.32 lies between 0.30 and 0.35 at 0.4 of the gap, giving K1i
                    // = 2.442 − 0.109 × 0.4 ≈ 2.398 and K2i = 1.509 + 0.131 × 0.4 ≈ 1.561.
                    for (int i = 0; i < k.Length - 1; i++)
                    {
                        if (ki > k[i] && ki < k[i + 1])
                        {
                            ri = r[i] + (r[i + 1] - r[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            Twol1Todi = Twol1Tod[i] + (Twol1Tod[i + 1] - Twol1Tod[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            Twol2Todi = Twol2Tod[i] + (Twol2Tod[i + 1] - Twol2Tod[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            Twol3Todi = Twol3Tod[i] + (Twol3Tod[i + 1] - Twol3Tod[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            K1i = K1[i] + (K1[i + 1] - K1[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            K2i = K2[i] + (K2[i + 1] - K2[i]) / (k[i + 1] - k[i]) * (ki - k[i]);
                            break;
                        }
                        else if (ki > k[k.Length - 1])
                        {
                            ri = r[k.Length - 1];
                            Twol1Todi = Twol1Tod[k.Length - 1];
                            Twol2Todi = Twol2Tod[k.Length - 1];
                            Twol3Todi = Twol3Tod[k.Length - 1];
                            K1i = K1[k.Length - 1];
                            K2i = K2[k.Length - 1];
                            break;
                        }
                    }
                    // The Twol coefficients are ratios to d, so halving d turns them into lever
                    // arms L1, L2 and L3.
                    L1 = Twol1Todi * d / 2;
                    L2 = Twol2Todi * d / 2;
                    L3 = Twol3Todi * d / 2;

                // Moment balance for the bolt tension T, with the factored weight acting at L1 +
                // L3 and T at L2 + L3. As in the uplift formula, US runs multiply M by 12.
                if (uc.ud.units == "SI")
                    T = (M - uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W * (L1 + L3)) / (L2 + L3);
                else
                    T = (12*M - uc.ud.frmSeismicCodeWinData.TensileFactor(SDS) * W * (L1 + L3)) / (L2 + L3);
                    ts = N * Ab / Math.PI / d;
                    // Bolt stress is T spread over the equivalent steel ring ts along the loaded
                    // arc, K1i·d/2.
                    fs_actual = T / (ts * d / 2 * K1i);
                    fs_lrg = Math.Max(fs_actual, boltPreStress);
                    // Compression on the concrete is the bolt tension plus the factored weight
                    // plus the preload of one bolt.
                    Cc = T + uc.ud.frmSeismicCodeWinData.CompressiveFactor(SDS) * W + Preload;
                    // The bearing width is the top-ring thickness, with the steel ring replaced by
                    // n times its area. K2i·d/2 gives the arc in compression.
                    fc = Cc / ((tc_len - ts + n * ts) * d / 2 * K2i);
                    // A new k from the updated stresses. Averaging it with ki damps the iteration
                    // so it settles instead of swinging.
                    kf = 1 / (1 + fs_lrg / (n * fc));
                    ki = (ki + kf) / 2;
                }

            // Returns the last computed fc. The caller assigns it to the fc field.
            return fc;
        }

    }
    }
