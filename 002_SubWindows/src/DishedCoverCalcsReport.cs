/*
 * Builds the calculation report for a bolted spherically dished cover from the current state of
 * the head, cover and flange-type windows and the shared UserControl1. The constructor reads and
 * corrosion-corrects the dimensions and looks up allowable stresses. In one pass it then works out
 * the gasket reaction, bolt loads, flange moments, required head and flange thicknesses and the
 * statuses, keeping each intermediate value as a property for the report. Exemption then rates the
 * MDMT of the head and of the flange. Every value is fixed at construction, so later edits in the
 * windows do not change it.
 */
using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Spherically dished cover with bolting flange, Appendix 1-6 (types B, C and D of the
    /// dished head window). Flange loads and moments as in Appendix 2 (operating: HD, HT, HG with
    /// their arms, and the head's radial thrust Hr = HD cot(beta1) on the arm hr; seating:
    /// W = (Am + Ab) Sa / 2 on hG). Head thickness t = 5 P L / (6 S); flange thickness by
    /// 1-6(e)(2)/(e)(3) for type B, 1-6(f)(2) to (f)(5) for type C (full face and slotted holes
    /// taking the bolt circle as the flange's outer edge), 1-6(g)(2) for type D, the greater of
    /// operating and seating. The UCS-66 impact test flags of head and flange choose the
    /// template's MDMT tables.
    /// </summary>
    public class DishedCoverCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string HeadType { get; set; }
        public string HeadMaterial { get; set; }
        public string FlangeMaterial { get; set; }
        public double P { get; set; }
        public double DesignTemperature { get; set; }
        public double DesignMDMT { get; set; }
        /// <summary>
        /// A, B and C are the flange outside diameter, the corroded inside diameter and the bolt
        /// circle diameter.
        /// </summary>
        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }
        public double GasketOD { get; set; }
        public double GasketID { get; set; }
        /// <summary>
        /// L, t and T hold corroded values: the crown radius is grown by the inner allowance and
        /// the thicknesses are reduced by their allowances.
        /// </summary>
        public double L { get; set; }
        public double t { get; set; }
        public double T { get; set; }
        public double CA { get; set; }
        public double FlangeCA { get; set; }
        public double Sh { get; set; }
        public double Sf { get; set; }
        public double Sfa { get; set; }
        public double Sb { get; set; }
        public double Sa { get; set; }
        public double m { get; set; }
        public double y { get; set; }
        public double N { get; set; }
        public double b0 { get; set; }
        public double b { get; set; }
        public double G { get; set; }
        public double H { get; set; }
        public double Hp { get; set; }
        public double Wm1 { get; set; }
        public double Wm2 { get; set; }
        public double Am { get; set; }
        public double Ab { get; set; }
        public double W { get; set; }
        public double HD { get; set; }
        public double HT { get; set; }
        public double HG { get; set; }
        public double hD { get; set; }
        public double hT { get; set; }
        public double hG { get; set; }
        public double beta1 { get; set; }
        public double Hr { get; set; }
        public double hr { get; set; }
        public double Mo { get; set; }
        public double Mo_seating { get; set; }
        public double F { get; set; }
        public double J { get; set; }
        public double J_seating { get; set; }
        public double t_required { get; set; }
        public double T_required { get; set; }
        public double T_required_seating { get; set; }
        public double MAWP { get; set; }
        public string HeadStatus { get; set; }
        public string FlangeStatus { get; set; }

        /// <summary>
        /// These ratios are required over corroded actual thickness and drive the MDMT reduction in
        /// Exemption.
        /// </summary>
        public double HeadStressRatio { get; set; }
        public double HeadRatedMDMT { get; set; }
        public double FlangeStressRatio { get; set; }
        public double FlangeRatedMDMT { get; set; }
        public bool HeadNoImpactTest { get; set; }
        public bool HeadLowStressRatio { get; set; }
        public bool HeadImpactTest { get; set; }
        public bool FlangeNoImpactTest { get; set; }
        public bool FlangeLowStressRatio { get; set; }
        public bool FlangeImpactTest { get; set; }

        public DishedCoverCalcsReport(DishedHeadWin frmDishedHeadWin, DishedCover2Win frmDishedCover2Win, Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin, UserControl1 uc1)
        {
            // cn picks Chinese status text; si switches the gasket width limit, the ambient
            // temperature and the MDMT units.
            bool cn = uc1.ud.isChineseReport;
            bool si = uc1.ud.units == "SI";
            PartIdentifier = frmDishedHeadWin.txtIdentifier.Text;
            HeadType = frmDishedHeadWin.rdTypeB.Checked ? "B" : (frmDishedHeadWin.rdTypeC.Checked ? "C" : "D");
            HeadMaterial = frmDishedHeadWin.cmbHeadMaterial.Text;
            FlangeMaterial = frmDishedHeadWin.cmbFlangeMaterial.Text;
            P = ToDouble(frmDishedHeadWin.txtInternal_P.Text);
            DesignTemperature = ToDouble(frmDishedHeadWin.txtInternal_T.Text);
            DesignMDMT = ToDouble(frmDishedHeadWin.txtMDMT_T.Text);
            // The head allowance sums inner and outer corrosion, but only the inner part is added
            // to L below.
            CA = ToDouble(frmDishedHeadWin.txtInnerCor_L.Text) + ToDouble(frmDishedHeadWin.txtOuterCor_L.Text);
            FlangeCA = ToDouble(frmDishedHeadWin.txtFlgCor_L.Text);

            A = ToDouble(frmDishedCover2Win.txtFlgOD_L.Text);
            // The bore grows by corrosion on both sides: an inside diameter of 500 with FlangeCA 3
            // gives B = 506.
            B = ToDouble(frmDishedCover2Win.txtFlgID_L.Text) + 2.0 * FlangeCA;
            C = ToDouble(frmDishedCover2Win.txtBDC_L.Text);
            GasketOD = ToDouble(frmDishedCover2Win.txtGasketOD_L.Text);
            GasketID = ToDouble(frmDishedCover2Win.txtGasketID_L.Text);
            L = ToDouble(frmDishedCover2Win.txtCrwmInnerRadius_L.Text) + ToDouble(frmDishedHeadWin.txtInnerCor_L.Text);
            t = ToDouble(frmDishedCover2Win.txtHeadThk_L.Text) - CA;
            T = ToDouble(frmDishedCover2Win.txtFlgThk_L.Text) - FlangeCA;
            // The counter's Value is decimal, so it is cast to double.
            N = (double)frmDishedCover2Win.numNumberOfBolts.Value;
            Ab = frmDishedCover2Win.Ab;

            // Index falls back to 0 when the selection is not a ComboboxItem, so the stress lookup
            // then uses material index 0.
            int headIndex = Index(frmDishedHeadWin.cmbHeadMaterial.SelectedItem);
            int flangeIndex = Index(frmDishedHeadWin.cmbFlangeMaterial.SelectedItem);
            Sh = new MaterialProperties(DesignTemperature.ToString(), headIndex, uc1.materialTable, uc1).allowableStress;
            Sf = new MaterialProperties(DesignTemperature.ToString(), flangeIndex, uc1.materialTable, uc1).allowableStress;
            // Sfa is the flange stress at ambient ("20" in SI, "70" otherwise) and is used only
            // for the seating case.
            Sfa = new MaterialProperties(si ? "20" : "70", flangeIndex, uc1.materialTable, uc1).allowableStress;
            m = ToDouble(frmAppendix2FlangeTypeWin.txtGasketFactorM.Text);
            y = ToDouble(frmAppendix2FlangeTypeWin.txtGasketFactorY_P.Text);
            // With no bolt stress object Sb is 0, and the ambient bolt stress Sa falls back to Sb.
            Sb = frmAppendix2FlangeTypeWin.boltAllowableStress != null ? frmAppendix2FlangeTypeWin.boltAllowableStress.allowableStress : 0.0;
            Sa = frmAppendix2FlangeTypeWin.boltAllowableStressAmbt != null ? frmAppendix2FlangeTypeWin.boltAllowableStressAmbt.allowableStress : Sb;

            bool fullFace = frmDishedCover2Win.chFullface.Checked;
            bool slotted = frmDishedCover2Win.chSlotted.Checked;

            // Gasket width and reaction diameter (Table 2-5.2, sketch (1a)).
            double N_g = (GasketOD - GasketID) / 2.0;
            // Example in SI: OD 220 and ID 180 give N_g 20 and b0 10; since 10 > 6, b = 2.5·√10 ≈
            // 7.91 and G = 220 − 15.81 ≈ 204.19. With OD 200 and ID 180, b0 = 5 ≤ 6, so b = 5 and
            // G = 190.
            b0 = N_g / 2.0;
            double limit = si ? 6.0 : 0.25;
            if (b0 > limit)
            {
                b = si ? 2.5 * Math.Sqrt(b0) : 0.5 * Math.Sqrt(b0);
                G = GasketOD - 2.0 * b;
            }
            else
            {
                b = b0;
                G = (GasketOD + GasketID) / 2.0;
            }
            if (fullFace)
            {
                // For a full face gasket G lies midway between B and the smaller of C and A; when
                // B is 0 the gasket-based G is kept.
                G = B > 0 ? (B + Math.Min(C, A)) / 2.0 : G;
            }
            H = Math.PI / 4.0 * G * G * P;
            Hp = 2.0 * b * Math.PI * G * m * P;
            Wm1 = H + Hp;
            Wm2 = Math.PI * b * G * y;
            // A zero bolt stress drops its term instead of dividing by zero; with both stresses
            // zero Am is 0.
            Am = Math.Max(Sb > 0 ? Wm1 / Sb : 0.0, Sa > 0 ? Wm2 / Sa : 0.0);
            // The seating load uses the mean of required and actual bolt area times Sa.
            W = (Am + Ab) * Sa / 2.0;

            // HD acts on the area inside B and HT is the rest of H; HG = Wm1 − H equals Hp.
            HD = Math.PI / 4.0 * B * B * P;
            HT = H - HD;
            HG = Wm1 - H;
            // hD and hG are measured from the bolt circle, and hT is their mean.
            hD = (C - B) / 2.0;
            hG = (C - G) / 2.0;
            hT = (hD + hG) / 2.0;
            // The head meets the flange at the angle beta1; its membrane thrust has the radial
            // component HD cot(beta1), acting at the head's mid-thickness from the flange centroid.
            double s = B / (2.0 * L + t);
            beta1 = s < 1 ? Math.Asin(s) : Math.PI / 2.0;
            Hr = HD / Math.Tan(beta1);
            // The arm is the user value when chInputArm is checked; otherwise it is half the
            // corroded flange thickness.
            hr = frmDishedCover2Win.chInputArm.Checked ? ToDouble(frmDishedCover2Win.txtLeverArm_L.Text) : T / 2.0;
            // The radial thrust moment is subtracted, and the absolute value makes a negative net
            // moment count by its size.
            Mo = Math.Abs(HD * hD + HT * hT + HG * hG - Hr * hr);
            Mo_seating = W * hG;

            // If Sh is 0, both t_required and MAWP come out as 0.
            t_required = Sh > 0 ? 5.0 * P * L / (6.0 * Sh) : 0.0;
            // MAWP inverts the thickness formula using the corroded t.
            MAWP = L > 0 ? 6.0 * Sh * t / (5.0 * L) : 0.0;
            // The Max clamps the root to 0 when B exceeds 2L; F stays 0 when Sf is 0 or A ≤ B.
            F = Sf > 0 && A > B ? P * B * Math.Sqrt(Math.Max(4.0 * L * L - B * B, 0.0)) / (8.0 * Sf * (A - B)) : 0.0;

            // Slotted holes replace A with C, but only in the type C and D formulas below.
            double Aeff = slotted ? C : A;
            if (HeadType == "B")
            {
                // A full face type B flange has no seating check, so its seating requirement is 0.
                if (fullFace)
                {
                    T_required = Sf > 0 ? 0.6 * Math.Sqrt(P / Sf * (B * (A + B) * (C - B) / (A - B))) : 0.0;
                    T_required_seating = 0.0;
                }
                else
                {
                    T_required = Sf > 0 ? Math.Sqrt(Mo / (Sf * B) * (A + B) / (A - B)) : 0.0;
                    T_required_seating = Sfa > 0 ? Math.Sqrt(Mo_seating / (Sfa * B) * (A + B) / (A - B)) : 0.0;
                }
            }
            else
            {
                if (fullFace)
                {
                    J = Sf > 0 ? 0.36 * P / Sf * (B * (Aeff + B) * (C - B) / (Aeff - B)) : 0.0;
                    // T = F + √(F² + J) is the positive root of T² − 2FT − J = 0.
                    T_required = F + Math.Sqrt(F * F + J);
                }
                else
                {
                    J = Sf > 0 ? Mo / (Sf * B) * (Aeff + B) / (Aeff - B) : 0.0;
                    J_seating = Sfa > 0 ? Mo_seating / (Sfa * B) * (Aeff + B) / (Aeff - B) : 0.0;
                    T_required = F + Math.Sqrt(F * F + J);
                    // The seating requirement leaves out F and takes only the root of J_seating.
                    T_required_seating = Math.Sqrt(J_seating);
                }
            }
            // Both the status and the stress ratio use the greater of the operating and seating
            // requirements.
            double Treq = Math.Max(T_required, T_required_seating);
            HeadStatus = Status(t >= t_required, cn);
            FlangeStatus = Status(T >= Treq, cn);

            // A zero thickness gives a ratio of 0, which later yields the −155 rating in
            // Exemption.
            HeadStressRatio = t > 0 ? t_required / t : 0.0;
            FlangeStressRatio = T > 0 ? Treq / T : 0.0;
            double mdmt;
            bool noTest, lowRatio, test;
            // The head's governing thickness is its uncorroded thickness; the flange passes a
            // quarter of its uncorroded thickness.
            Exemption(uc1, frmDishedHeadWin.cmbHeadMaterial.SelectedItem as ComboboxItem, frmDishedHeadWin.chNorm_head.Checked,
                frmDishedHeadWin.chFine_head.Checked, frmDishedHeadWin.chPWHT_head.Checked, frmDishedHeadWin.chImpact_head.Checked,
                t + CA, HeadStressRatio, out mdmt, out noTest, out lowRatio, out test);
            HeadRatedMDMT = mdmt; HeadNoImpactTest = noTest; HeadLowStressRatio = lowRatio; HeadImpactTest = test;
            Exemption(uc1, frmDishedHeadWin.cmbFlangeMaterial.SelectedItem as ComboboxItem, frmDishedHeadWin.chNorm_flg.Checked,
                frmDishedHeadWin.chFine_flg.Checked, frmDishedHeadWin.chPWHT_flg.Checked, frmDishedHeadWin.chImpact_flg.Checked,
                (T + FlangeCA) / 4.0, FlangeStressRatio, out mdmt, out noTest, out lowRatio, out test);
            FlangeRatedMDMT = mdmt; FlangeNoImpactTest = noTest; FlangeLowStressRatio = lowRatio; FlangeImpactTest = test;
        }

        /// <summary>
        /// UCS-66: exempt by the curve alone, exempt with the Fig. UCS-66.1 reduction, or impact
        /// tested (chosen or needed). Flanges take a quarter of their thickness as governing
        /// thickness (UCS-66(a)(1)(c)).
        /// </summary>
        private void Exemption(UserControl1 uc1, ComboboxItem item, bool normalized, bool fine, bool pwht, bool impactTested, double tg, double ratio,
            out double mdmt, out bool noTest, out bool lowRatio, out bool test)
        {
            bool si = uc1.ud.units == "SI";
            Common.RatedMDMT r = new Common.RatedMDMT();
            string spec = "", grade = "", cls = "", pNo = "";
            double form = 0;
            if (item != null)
            {
                // The material text is split on spaces; SA/EN and SA/AS prefixes join the first
                // two tokens into the spec and take the third as the grade.
                string[] arr = (item.Text ?? "").Split(' ');
                int k = (arr[0] == "SA/EN" || arr[0] == "SA/AS") && arr.Length > 1 ? 1 : 0;
                spec = k == 1 ? arr[0] + " " + arr[1] : arr[0];
                grade = arr.Length > k + 1 ? arr[k + 1] : "";
                form = item.ProductFormIndex;
                // Table rows are keyed by the item value plus one, and class and P-No come from
                // the first match.
                DataRow[] rows = uc1.materialTable.Select("ID='" + (Convert.ToInt32(item.Value) + 1).ToString() + "'");
                if (rows.Length > 0)
                {
                    cls = rows[0]["Class/Cond/Temper"].ToString();
                    pNo = rows[0]["P-No"].ToString();
                }
            }
            // The curve and base temperature are worked in inches and Fahrenheit whatever the
            // units, then converted back for SI.
            double tIn = si ? UnitsConverter.mmToInch(tg) : tg;
            double baseF = r.MDMTbase(tIn, r.curveType(spec, form, grade, normalized, normalized, fine, cls, tIn));
            // P-No 1 material under 1.25 in with PWHT gains a 30°F credit on the base temperature.
            if (pNo == "1" && tIn < 1.25 && pwht) baseF -= 30.0;
            double baseT = si ? UnitsConverter.FToC(baseF) : baseF;
            double reduction = si ? r.MDMTCreditsC(ratio) : r.MDMTCredits(ratio);
            // The stress-ratio reduction is floored at −55°F (converted in SI).
            mdmt = Math.Max(baseT - reduction, si ? UnitsConverter.FToC(-55.0) : -55.0);
            // A ratio of 0.35 or less overrides the floor with −155°F.
            if (ratio <= 0.35) mdmt = si ? UnitsConverter.FToC(-155.0) : -155.0;
            // Exactly one of noTest, lowRatio and test ends up true; impact testing forces test.
            noTest = !impactTested && baseT <= DesignMDMT;
            lowRatio = !impactTested && !noTest && mdmt <= DesignMDMT;
            test = impactTested || (!noTest && !lowRatio);
            // An impact-tested part reports the design MDMT as its rating.
            if (impactTested) mdmt = DesignMDMT;
        }

        private static string Status(bool ok, bool cn)
        {
            return cn ? (ok ? "足够" : "不足") : (ok ? "Adequate" : "Inadequate");
        }

        private static int Index(object selected)
        {
            // A selection that is null or of another type gives index 0.
            return selected is ComboboxItem ci ? Convert.ToInt32(ci.Value) : 0;
        }

        private static double ToDouble(string text)
        {
            // Null or unparseable text yields 0, and parsing follows the current culture.
            double.TryParse(text, out double v);
            return v;
        }
    }
}
