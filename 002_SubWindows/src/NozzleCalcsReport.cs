/*
 * Collects one nozzle's report header in the constructor. It reads the nozzle type and details
 * windows and builds a NozzleStress from them at the given MAWP; that NozzleStress also supplies
 * the shell it is attached to. Geometry, pressures and the yes/no template flags are filled first.
 * Required thicknesses at MAWP then give the stress ratios that feed the impact test assessment.
 * MDMTFor runs for the neck and the intersection with the nozzle material, found through
 * MaterialRow and SpecGradeForm, and for the pad with the pad material when there is a pad.
 * RatedMDMT is the warmest of those results, unless an aluminium or high alloy result replaces it.
 */
using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Header section of a nozzle's report: where the nozzle sits, its geometry and materials,
    /// the pressures it is rated for, the flags that select the template's paragraphs, and the
    /// UCS-66 impact test exemption of the nozzle neck, of the nozzle-to-shell intersection and of
    /// the pad (governing thickness per UCS-66(a), curve and base temperature from Fig. UCS-66,
    /// reduction per Fig. UCS-66.1 for the coincident stress ratio at MAWP).
    /// </summary>
    public class NozzleCalcsReport
    {
        /// <summary>
        /// Localised words written into the string flags such as HasRepad. The constructor sets
        /// them once from uc1.isChineseReport, before any flag is filled.
        /// </summary>
        public string yes;
        public string no;

        public string PartIdentifier { get; set; }
        public string NozzleMark { get; set; }
        public string Description { get; set; }
        public string nozzleType { get; set; }
        public string AttachedTo { get; set; }
        public string NozzleMaterial { get; set; }
        public string PadMaterial { get; set; }
        public string FlangeDescription { get; set; }
        public string Reinforcement { get; set; }
        public double Location { get; set; }
        public double Orientation { get; set; }
        public double Offset { get; set; }
        public double NozzleOD { get; set; }
        public double NozzleNominalThk { get; set; }
        public double tn { get; set; }
        public double Cn { get; set; }
        public double d { get; set; }
        public double ShellID { get; set; }
        public double ShellThk { get; set; }
        public double ShellCorrosion { get; set; }
        public double PadOD { get; set; }
        public double PadThk { get; set; }
        public double DesignPressure { get; set; }
        public double DesignTemperature { get; set; }
        public double DesignPressureEx { get; set; }
        public double DesignTemperatureEx { get; set; }
        public double MAWP { get; set; }
        public double MAP { get; set; }
        public double MAEP { get; set; }
        public double Sn { get; set; }
        public double Sv { get; set; }
        public double Sp { get; set; }
        public double DesignMDMT { get; set; }
        public double trn { get; set; }
        public double trs { get; set; }

        /// <summary>
        /// These flags hold the yes or no string, not a bool.
        /// </summary>
        public string HasRepad { get; set; }
        public string HasLowerFillet { get; set; }
        public string IsHillsideNozzle { get; set; }
        public string IsPadSplit { get; set; }
        public string NozzleOnHead { get; set; }

        // UCS-66 at the intersection, at the nozzle neck and at the pad.
        public double IntersectionTg { get; set; }
        public string IntersectionCurve { get; set; }
        public double IntersectionBaseMDMT { get; set; }
        public double IntersectionStressRatio { get; set; }
        public double IntersectionReduction { get; set; }
        public double IntersectionMDMT { get; set; }
        public double NozzleTg { get; set; }
        public string NozzleCurve { get; set; }
        public double NozzleBaseMDMT { get; set; }
        public double NozzleStressRatio { get; set; }
        public double NozzleReduction { get; set; }
        public double NozzleMDMT { get; set; }
        public double PadTg { get; set; }
        public string PadCurve { get; set; }
        public double PadBaseMDMT { get; set; }
        /// <summary>
        /// Stress ratio applied to the pad assessment. The constructor sets it equal to
        /// IntersectionStressRatio.
        /// </summary>
        public double ShellStressRatio { get; set; }
        public double PadReduction { get; set; }
        public double PadMDMT { get; set; }
        public double RatedMDMT { get; set; }

        public bool exmptReinfr;
        public bool IsHeavyBarralNozzle;
        public bool IsNozzle2Nozzle;
        public bool IsOnCylinder;
        public bool IsOnTransition;
        public bool IsOnEllipHead;
        public bool IsOn2to1EllipHead;
        public bool IsOnSphHead;
        public bool IsOnFDHead;
        public bool IsOnFlatHead;
        public bool IsWithin80;
        public bool isFullPenetration;
        public bool isWeldStrenghtCalRequired;
        public bool intersectionImpacted;
        public bool nozzleImpacted;
        public bool padImpacted;
        public bool shellImpacted;
        public bool isAluminumAlloy;
        public bool isHighAlloy;

        /// <summary>
        /// Kept so that MDMTFor can read the unit system and MaterialRow can read the material
        /// table after construction.
        /// </summary>
        private readonly UserControl1 uc1;

        public NozzleCalcsReport(UserControl1 uc1, NozzleASME item, double MAWP, double MAP, double MAEP)
        {
            this.uc1 = uc1;
            yes = uc1.isChineseReport ? "是的" : "Yes";
            no = uc1.isChineseReport ? "不是" : "No";
            NozzleTypesWin fT = item.frmNozzleTypesWin;
            NozzleDetailsWin fD = item.frmNozzleDetailsWin;

            this.MAWP = MAWP;
            this.MAP = MAP;
            this.MAEP = MAEP;
            NozzleMark = fT.txtNozzleMark.Text;
            Description = fT.txtNozzleIdentifer.Text;
            // Example: mark "N1" and description "Inlet" give "N1(Inlet)".
            PartIdentifier = NozzleMark + "(" + Description + ")";
            nozzleType = fT.nozzleTypeSelected;
            NozzleMaterial = fT.cmbNozzleMaterial.Text;
            Location = ToDouble(fT.txtNozzleDistance_L.Text);
            Orientation = ToDouble(fT.txtAngle.Text);
            // Only offset and hillside nozzles take the typed offset. Any other nozzle gets 0,
            // which also keeps the IsWithin80 test centred.
            Offset = (fT.rdNozzleOffset.Checked || fT.rdNozzleHillSide.Checked) ? ToDouble(fT.txtOffset_L.Text) : 0.0;
            DesignMDMT = ToDouble(fT.txtMDMT_T.Text);
            Sn = fT.Sn;
            Sp = fT.Sp;
            // A "No Flange" or empty class prints as no flange. Otherwise NPS, class and type are
            // joined by spaces.
            FlangeDescription = fT.selectedFlangeClass == "No Flange" || string.IsNullOrEmpty(fT.selectedFlangeClass)
                ? (uc1.isChineseReport ? "无法兰" : "No flange")
                : fT.selectedFlangeNPS + " " + fT.selectedFlangeClass + " " + fT.selectedFlangeType;

            // Everything below that depends on geometry comes from this object: ns.dno, ns.tn,
            // ns.t, ns.te, ns.Wp, the radii ns.Rn and ns.Ri, ns.S and ns.isOnHead.
            NozzleStress ns = new NozzleStress(fT, fD, MAWP, uc1);
            InfoAttachedTo shell = ns.shellInfo;
            AttachedTo = shell.getAttachedToTag;
            NozzleOD = ns.dno;
            NozzleNominalThk = ToDouble(fT.txtPipeNominalThk_L.Text);
            Cn = ToDouble(fT.txtCorrosionAllowance_L.Text);
            tn = ns.tn;
            // Example: dno 168.3 and tn 7.11 give d = 168.3 − 14.22 = 154.08.
            d = ns.dno - 2.0 * ns.tn;
            // A positive current shell diameter or thickness on the item overrides the value from
            // the shell information.
            ShellID = item.CurrentShellID > 0 ? item.CurrentShellID : shell.InnerDiameter;
            ShellThk = item.CurrentShellThickness > 0 ? item.CurrentShellThickness : shell.shellThk;
            ShellCorrosion = shell.innerCA + shell.outerCA;
            Sv = ns.S;
            DesignPressure = shell.designPressure;
            DesignTemperature = shell.designTemperature;
            DesignPressureEx = shell.extPressure;
            DesignTemperatureEx = shell.extTemperature;

            IsNozzle2Nozzle = item.IsNozzleOnNozzle;
            IsHeavyBarralNozzle = item.IsHeavyBarrel || fT.rdBtnNozzleType9.Checked || fT.rdBtnNozzleType10.Checked;
            // Cylinder and transition flags need ns.isOnHead to be false. The head flags need it
            // to be true.
            IsOnCylinder = shell.cylinderFound != null && !ns.isOnHead;
            IsOnTransition = shell.transitionFound != null && !ns.isOnHead;
            IsOnFlatHead = item.IsOnFlatHead;
            IsOnFDHead = ns.isOnHead && shell.FDHeadFound != null;
            // A head ratio within 0.01 of 1 counts as spherical and is then excluded from the
            // ellipsoidal flags. For example, ratio 1.005 is spherical and ratio 1.995 is a 2:1
            // ellipsoidal head.
            IsOnSphHead = ns.isOnHead && shell.ellipsoidalHeadFound != null && Math.Abs(shell.headRatio - 1.0) < 0.01;
            IsOnEllipHead = ns.isOnHead && shell.ellipsoidalHeadFound != null && !IsOnSphHead;
            IsOn2to1EllipHead = IsOnEllipHead && Math.Abs(shell.headRatio - 2.0) < 0.01;
            // Flat heads count as "on head" here even when ns.isOnHead is false.
            NozzleOnHead = ns.isOnHead || IsOnFlatHead ? yes : no;
            // UG-37(a): the K1 D (or L) radius applies when the opening and its reinforcement lie
            // within the centre 80% of the head diameter.
            double reinforcementRadius = ns.dno / 2.0 + (ns.Wp > 0 ? ns.Wp : 0.0);
            // The limit 0.4 × (ID + 2 × inner CA) is the radius of the centre 80% of the corroded
            // diameter. Example: ID 1000 and CA 3 give 402.4. With dno 200 and Wp 100 the
            // reinforcement radius is 200, so an offset of 150 reaches 350 (true) and an offset of
            // 250 reaches 450 (false).
            IsWithin80 = ns.isOnHead && (Math.Abs(Offset) + reinforcementRadius) <= 0.4 * (ShellID + 2.0 * shell.innerCA);
            IsHillsideNozzle = fT.rdNozzleHillSide.Checked ? yes : no;

            // Only types 2, 4 and 8 carry a pad.
            bool hasPad = fT.rdBtnNozzleType2.Checked || fT.rdBtnNozzleType4.Checked || fT.rdBtnNozzleType8.Checked;
            HasRepad = hasPad ? yes : no;
            // PadThk copies ns.te even without a pad. PadOD and PadMaterial are blanked instead.
            // Example pad OD: dno 168.3 and Wp 80 give 328.3.
            PadThk = ns.te;
            PadOD = hasPad ? ns.dno + 2.0 * ns.Wp : 0.0;
            PadMaterial = hasPad ? fT.cmbPadMaterial.Text : "";
            // A split checkbox counts only when it belongs to the selected type.
            bool split = (fT.rdBtnNozzleType2.Checked && fD.chType2PadSplit.Checked) ||
                         (fT.rdBtnNozzleType4.Checked && fD.chType4PadSplit.Checked) ||
                         (fT.rdBtnNozzleType8.Checked && fD.chType8PadSplit.Checked);
            IsPadSplit = split ? yes : no;
            bool lowerFillet = fT.rdBtnNozzleType3.Checked || fT.rdBtnNozzleType4.Checked ||
                               fT.rdBtnNozzleType10.Checked || fT.rdBtnNozzleType11.Checked;
            HasLowerFillet = lowerFillet ? yes : no;

            // A groove weld through the full shell wall makes the attachment full penetration.
            double groove = -1;
            // Types without a lower groove field leave groove at −1, so isFullPenetration stays
            // false for them.
            if (fT.rdBtnNozzleType1.Checked) groove = ToDouble(fD.txtType1LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType2.Checked) groove = ToDouble(fD.txtType2LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType3.Checked) groove = ToDouble(fD.txtType3LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType4.Checked) groove = ToDouble(fD.txtType4LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType9.Checked) groove = ToDouble(fD.txtType9LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType10.Checked) groove = ToDouble(fD.txtType10LowerGrooveWeld_L.Text);
            else if (fT.rdBtnNozzleType12.Checked) groove = ToDouble(fD.txtType12LowerGrooveWeld_L.Text);
            // The 1e-9 tolerance lets a groove equal to the shell thickness count. For example,
            // groove 12 against shell 12 is full penetration.
            isFullPenetration = groove >= 0 && groove >= ShellThk - 1e-9;
            // UW-15(b): weld strength calculations are waived for full-penetration nozzles of
            // Fig. UW-16.1 (a) to (g) without a pad.
            isWeldStrenghtCalRequired = hasPad || !isFullPenetration;

            // Required thicknesses at MAWP, corroded, for the coincident stress ratios.
            double E = 1.0;
            // Sn is used when positive, falling back to the shell-side ns.S.
            trn = new CylinderASME().RequiredThicknessToCircStress(MAWP, ns.Rn, Sn > 0 ? Sn : ns.S, E, true);
            double Rshell = ns.Ri;
            // On a head the required thickness is P·R/(2SE − 0.2P). Example: P 1, R 500, S 138, E
            // 1 gives 500/275.8 ≈ 1.813.
            trs = ns.isOnHead
                ? MAWP * Rshell / (2.0 * ns.S * shell.JE - 0.2 * MAWP)
                : new CylinderASME().RequiredThicknessToCircStress(MAWP, Rshell, ns.S, shell.JE > 0 ? shell.JE : 1.0, true);
            // Example: trn 2 and tn 8 give ratio 0.25, which MDMTFor treats as at most 0.35. A
            // zero thickness gives ratio 0 instead of dividing by zero.
            NozzleStressRatio = ns.tn > 0 ? trn * E / ns.tn : 0.0;
            IntersectionStressRatio = ns.t > 0 ? trs * (shell.JE > 0 ? shell.JE : 1.0) / ns.t : 0.0;
            // The pad is assessed with the shell-side ratio.
            ShellStressRatio = IntersectionStressRatio;

            nozzleImpacted = fT.chImpact.Checked;
            shellImpacted = shell.isImapctTested;
            padImpacted = hasPad && fT.chPadImpact.Checked;
            // The intersection counts as impact tested only when both the nozzle and the shell
            // are.
            intersectionImpacted = nozzleImpacted && shellImpacted;

            NozzleTg = ns.tn;
            // The governing thickness is the thinner joined part. Example: tn 8 and shell t 12
            // give 8 at the intersection.
            IntersectionTg = Math.Min(ns.tn, ns.t);
            PadTg = hasPad ? Math.Min(ns.te, ns.t) : 0.0;

            DataRow nozzleRow = MaterialRow(fT.cmbNozzleMaterial.SelectedItem as ComboboxItem);
            string[] nSpec = SpecGradeForm(fT.cmbNozzleMaterial.SelectedItem as ComboboxItem);
            double nForm = fT.cmbNozzleMaterial.SelectedItem is ComboboxItem ni ? ni.ProductFormIndex : 0;
            string nClass = nozzleRow != null ? nozzleRow["Class/Cond/Temper"].ToString() : "";
            string nPNo = nozzleRow != null ? nozzleRow["P-No"].ToString() : "";
            string alloyDesig = nozzleRow != null ? nozzleRow["Alloy Desig/UNS No"].ToString() : "";
            string alloyType = nozzleRow != null ? nozzleRow["Type/Grade"].ToString() : "";
            // The alloy check runs only when the designation has at least two characters. It needs
            // the thickness in inches, so SI values are converted first.
            if (alloyDesig.Length >= 2)
            {
                double tIn = uc1.ud.units == "SI" ? UnitsConverter.mmToInch(NozzleTg) : NozzleTg;
                HighAlloyMDMT ha = new HighAlloyMDMT(alloyDesig, alloyType, tIn);
                isAluminumAlloy = ha.isAluminumAlloy;
                isHighAlloy = ha.isHighAlloy;
            }

            double curveT, reduction, mdmt;
            string curve;
            MDMTFor(nSpec[0], nSpec[1], nForm, fT.chNormalized.Checked, fT.chFineGrain.Checked, nClass, nPNo, fT.chPWHT.Checked,
                NozzleTg, NozzleStressRatio, nozzleImpacted, out curve, out curveT, out reduction, out mdmt);
            NozzleCurve = curve; NozzleBaseMDMT = curveT; NozzleReduction = reduction; NozzleMDMT = mdmt;

            // The intersection reuses the nozzle material's curve data, but with its own
            // thickness, ratio and impact flag.
            MDMTFor(nSpec[0], nSpec[1], nForm, fT.chNormalized.Checked, fT.chFineGrain.Checked, nClass, nPNo, fT.chPWHT.Checked,
                IntersectionTg, IntersectionStressRatio, intersectionImpacted, out curve, out curveT, out reduction, out mdmt);
            IntersectionCurve = curve; IntersectionBaseMDMT = curveT; IntersectionReduction = reduction; IntersectionMDMT = mdmt;

            // The rating is the highest (warmest) part MDMT.
            RatedMDMT = Math.Max(NozzleMDMT, IntersectionMDMT);
            if (hasPad)
            {
                DataRow padRow = MaterialRow(fT.cmbPadMaterial.SelectedItem as ComboboxItem);
                string[] pSpec = SpecGradeForm(fT.cmbPadMaterial.SelectedItem as ComboboxItem);
                double pForm = fT.cmbPadMaterial.SelectedItem is ComboboxItem pi ? pi.ProductFormIndex : 0;
                MDMTFor(pSpec[0], pSpec[1], pForm, fT.chPadNomalized.Checked, fT.chPadFineGrain.Checked,
                    padRow != null ? padRow["Class/Cond/Temper"].ToString() : "", padRow != null ? padRow["P-No"].ToString() : "",
                    fT.chPWHT.Checked, PadTg, ShellStressRatio, padImpacted, out curve, out curveT, out reduction, out mdmt);
                PadCurve = curve; PadBaseMDMT = curveT; PadReduction = reduction; PadMDMT = mdmt;
                RatedMDMT = Math.Max(RatedMDMT, PadMDMT);
            }
            // An aluminium or high alloy result replaces the whole rating, pad included. It comes
            // back in °F and is converted for SI.
            if (isAluminumAlloy || isHighAlloy)
            {
                double tIn = uc1.ud.units == "SI" ? UnitsConverter.mmToInch(NozzleTg) : NozzleTg;
                double haMDMT = new HighAlloyMDMT(alloyDesig, alloyType, tIn).MDMT;
                RatedMDMT = uc1.ud.units == "SI" ? UnitsConverter.FToC(haMDMT) : haMDMT;
            }
        }

        /// <summary>
        /// UCS-66 rated MDMT of one part: impact tested parts take the design MDMT as test
        /// temperature; otherwise the Fig. UCS-66 curve temperature at tg (30°F PWHT credit for
        /// P-No. 1 under 1.25 in.), less the Fig. UCS-66.1 reduction, floored at -55°F
        /// (-155°F impact tested, and -155°F for a ratio of 0.35 or less).
        /// </summary>
        private void MDMTFor(string spec, string grade, double productForm, bool normalized, bool fineGrain, string materialClass,
            string pNo, bool pwht, double tg, double ratio, bool impacted, out string curve, out double curveT, out double reduction, out double mdmt)
        {
            Common.RatedMDMT r = new Common.RatedMDMT();
            bool si = uc1.ud.units == "SI";
            // The Fig. UCS-66.1 reduction is taken in the same temperature unit as the results.
            reduction = si ? r.MDMTCreditsC(ratio) : r.MDMTCredits(ratio);
            // The curve lookup and the 1.25 in. limit work in inches.
            double tIn = si ? UnitsConverter.mmToInch(tg) : tg;
            curve = r.curveType(spec, productForm, grade, normalized, normalized, fineGrain, materialClass, tIn);
            if (impacted)
            {
                // For impacted parts the reported curve temperature is the design MDMT itself.
                curveT = DesignMDMT;
                mdmt = Math.Max(DesignMDMT - reduction, si ? UnitsConverter.FToC(-155.0) : -155.0);
            }
            else
            {
                double baseF = r.MDMTbase(tIn, curve);
                // Example: P-No 1, 1.0 in, with PWHT and a base of 20°F gives −10°F. A reduction
                // of 10 then gives −20°F, above the −55°F floor.
                if (pNo == "1" && tIn < 1.25 && pwht) baseF -= 30.0;
                curveT = si ? UnitsConverter.FToC(baseF) : baseF;
                mdmt = Math.Max(curveT - reduction, si ? UnitsConverter.FToC(-55.0) : -55.0);
            }
            // This overrides both branches, impacted or not. A ratio of 0, which follows from a
            // zero thickness, also lands here.
            if (ratio <= 0.35)
            {
                mdmt = si ? UnitsConverter.FToC(-155.0) : -155.0;
            }
        }

        private DataRow MaterialRow(ComboboxItem item)
        {
            if (item == null || uc1.materialTable == null) return null;
            // Table IDs are the combobox value plus one. For example, value 0 selects ID='1' and
            // the first matching row is returned.
            DataRow[] rows = uc1.materialTable.Select("ID='" + (Convert.ToInt32(item.Value) + 1).ToString() + "'");
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>Specification, grade and product form from the material text.</summary>
        private static string[] SpecGradeForm(ComboboxItem item)
        {
            string[] result = { "", "", "" };
            if (item == null || item.Text == null) return result;
            string[] arr = item.Text.Split(' ');
            // An "SA/EN" or "SA/AS" prefix joins the next word into the specification. Example:
            // "SA-106 B Pipe" gives {SA-106, B, Pipe}, while "SA/EN 10028-2 P265GH" gives {SA/EN
            // 10028-2, P265GH, ""}.
            int k = (arr[0] == "SA/EN" || arr[0] == "SA/AS") && arr.Length > 1 ? 1 : 0;
            result[0] = k == 1 ? arr[0] + " " + arr[1] : arr[0];
            if (arr.Length > k + 1) result[1] = arr[k + 1];
            if (arr.Length > k + 2) result[2] = arr[k + 2];
            return result;
        }

        private static double ToDouble(string text)
        {
            // TryParse uses the current culture and leaves v at 0 when the parse fails.
            double.TryParse(text, out double v);
            return v;
        }
    }
}
