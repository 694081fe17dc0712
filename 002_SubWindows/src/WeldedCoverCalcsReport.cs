/*
 * Builds a report record for a welded flat cover and rates the minimum design metal temperature
 * (MDMT) of a part. The WeldedCoverCalcsReport constructor copies inputs and results from the
 * cover's entry form, its details window and the shared design settings in uc2.ud. It then derives
 * corrosion, weld-size and impact-test verdicts and calls DisplayDesignThickness. That method
 * picks C factors by the checked sketch and calls WeightCapacity for weight and capacity. Values
 * follow the unit system in uc2.ud.units, converted where the code does so. MajorPartMDMT is
 * filled field by field, and then RatedMDMT combines a UCS66 curve lookup, stress-ratio credits,
 * impact-test data, high alloy rules and a UG-20(f) check into one rated MDMT.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Flat record of report values, set in the constructor; the colour fields hold CSS-style
    /// strings such as "color:red" that mark a failing check.
    /// </summary>
    public class WeldedCoverCalcsReport
    {
        /// <summary>
        /// Labels and Yes/No strings shown as text in the report.
        /// </summary>
        public string ASMEEdition { get; set; }
        public string PartIdentifier { get; set; }
        public string HeadType { get; set; }
        public string Configuration { get; set; }
        public string WeldDetail { get; set; }
        public string MaterialSpecification { get; set; }
        public string AttachedTo { get; set; }
        public string ImpactTested { get; set; }
        public string Normalized { get; set; }
        public string FineGrainPractice { get; set; }
        public string PWHT { get; set; }
        public string OptimizeMDMTFindMAWP { get; set; }


        /// <summary>
        /// Design pressures and temperatures, internal and external, plus liquid specific gravities
        /// taken from the design-mode settings.
        /// </summary>
        public double IDP { get; set; }
        public double EDP { get; set; }
        public double IDT { get; set; }
        public double EDT { get; set; }
        public double DesignMDMT { get; set; }
        public double PsOPR { get; set; }
        public double PsTH { get; set; }
        public double PsTV { get; set; }
        public double HsOPR { get; set; }
        public double HsTH { get; set; }
        public double HsTV { get; set; }
        public double OPRSG { get; set; }
        public double THSG { get; set; }
        public double TVSG { get; set; }

        public double ID { get; set; }
        public double a { get; set; }
        public double tw { get; set; }
        public double tLeg { get; set; }
        public double innerCor { get; set; }
        public double outerCor { get; set; }
        public double totalCor { get; set; }
        public string CategoryAJoints { get; set; }

        public string GoverningCondition { get; set; }
        public double tri { get; set; }
        public double tre { get; set; }
        public double tr { get; set; }
        public double MAWP { get; set; }
        public double MAP { get; set; }
        public double MAEP { get; set; }
        public string MDMTGovernPart { get; set; }
        public double MDMT { get; set; }
        public double tg { get; set; }
        public double UG16Thk { get; set; }
        public string Acceptace { get; set; }
        public string txtColor { get; set; }

        /// <summary>
        /// v_0625 is 0.0625 in USC units or its millimetre equivalent in SI.
        /// </summary>
        public double v_0625 { get; set; }
        public double tLegAccept { get; set; }
        public double ts { get; set; }
        public double tsr { get; set; }
        public double aAccept { get; set; }
        public string tLegYesOrNo { get; set; }
        public string txtLegYesOrNoColor { get; set; }
        public string aYesOrNo { get; set; }
        public string txtaYesOrNoColor { get; set; }

        public double th { get; set; }
        public double thc { get; set; }
        public double Y { get; set; }
        public double C { get; set; }
        public double Cr { get; set; }
        public double Cc { get; set; }
        public double Cn { get; set; }
        public double td { get; set; }
        public double Sa { get; set; }
        public double Samb { get; set; }
        public double JE { get; set; }
        public double tsc { get; set; }
        public double te { get; set; }
        public double NewWeight { get; set; }
        public double CorrodedWeight { get; set; }
        public double NewCapacity { get; set; }
        public double CorrodedCapacity { get; set; }
        public double AmbientTemperature { get; set; }

        /// <summary>
        /// Reads values in a fixed order. The later steps (thc, UG16Thk, the acceptance checks and
        /// DisplayDesignThickness) use th, ts, tsr and the corrosion totals assigned above them, so
        /// moving the DisplayDesignThickness call earlier would make it work on zeros.
        /// </summary>
        public WeldedCoverCalcsReport(WeldedCoverASME item, UserControl1 uc2)
        {

            UnitStrings strings = new UnitStrings(false);

            // In SI the 0.0625 in constant becomes mm and the 80 °F ambient temperature becomes
            // about 26.7 °C, so later sums stay in one unit system.
            if (uc2.ud.units == "SI")
            {
                this.v_0625 = UnitsConverter.InchTomm(0.0625);
                UnitStrings unitStrings = new UnitStrings(true);
                AmbientTemperature = UnitsConverter.FToC(80);
            }
            else
            {
                AmbientTemperature = 80;
                this.v_0625 = 0.0625;
            }

            // Stresses and joint efficiency are taken from values the details window already
            // holds; nothing is recomputed here.
            Sa = item.frmWeldedCoverDetailsWin.allowableStress;
            Samb = item.frmWeldedCoverDetailsWin.allowableStressAmbt;
            JE = item.frmWeldedCoverDetailsWin.JE;

            ASMEEdition = uc2.ud.currentCode;
            PartIdentifier = item.frmWeldedCoverWin.txtIdentifier.Text;
            HeadType = "Welded Cover";
            Configuration = item.frmWeldedCoverDetailsWin.sketch;

            if (item.frmWeldedCoverDetailsWin.rdSketchH.Checked || item.frmWeldedCoverDetailsWin.rdSketchI.Checked)
            {
                WeldDetail = "Figure UW-13.2 " + item.frmWeldedCoverDetailsWin.cmbUW132Sketch.SelectedItem.ToString();
            }
            else
            {
                WeldDetail = "N/A";
            }
            MaterialSpecification = item.frmWeldedCoverWin.cmbMaterial.SelectedItem.ToString();
            AttachedTo = item.frmWeldedCoverDetailsWin.cmbAttachedTo.SelectedItem.ToString();

            if (item.frmWeldedCoverWin.chImpactTested.Checked)
            {
                ImpactTested = "Yes";
            }
            else
            {
                ImpactTested = "No";
            }

            if (item.frmWeldedCoverWin.chMaterialNorm.Checked)
            {
                Normalized = "Yes";
            }
            else
            {
                Normalized = "No";
            }

            if (item.frmWeldedCoverWin.chProduceFine.Checked)
            {
                FineGrainPractice = "Yes";
            }
            else
            {
                FineGrainPractice = "No";
            }

            if (item.frmWeldedCoverWin.chPWHT.Checked)
            {
                PWHT = "Yes";
            }
            else
            {
                PWHT = "No";
            }

            if (item.frmWeldedCoverWin.chMaximizeMDMT.Checked)
            {
                OptimizeMDMTFindMAWP = "Yes";
            }
            else
            {
                OptimizeMDMTFindMAWP = "No";
            }

            IDP = Convert.ToDouble(item.frmWeldedCoverWin.txtInternal_P.Text);
            EDP = Convert.ToDouble(item.frmWeldedCoverWin.txtExternal_P.Text);

            IDT = Convert.ToDouble(item.frmWeldedCoverWin.txtInternal_T.Text);
            EDT = Convert.ToDouble(item.frmWeldedCoverWin.txtExternal_T.Text);
            DesignMDMT = Convert.ToDouble(item.frmWeldedCoverWin.txtMDMT_T.Text);

            // Specific gravities are parsed from strings on the design-mode data.
            OPRSG = Convert.ToDouble(uc2.ud.frmSetDesignModeWinData.txtSG);
            THSG = Convert.ToDouble(uc2.ud.frmSetDesignModeWinData.txtTestLiquidSG);
            TVSG = Convert.ToDouble(uc2.ud.frmSetDesignModeWinData.txtTestLiquidSG);


            ID = item.frmWeldedCoverDetailsWin.shellID;
            th = item.HeadThk;
            CategoryAJoints = item.frmWeldedCoverWin.cmbLongRT.SelectedItem.ToString();

            // a is the sum of tw and tLeg; for example, tw 0.5 and tLeg 0.375 give 0.875.
            if (item.frmWeldedCoverDetailsWin.rdSketchH.Checked || item.frmWeldedCoverDetailsWin.rdSketchI.Checked)
            {
                tw = item.frmWeldedCoverDetailsWin.ts;
                tLeg = Convert.ToDouble(item.frmWeldedCoverDetailsWin.txtPanl3InWeld_L.Text);
                a = tw + tLeg;
            }

            innerCor = Convert.ToDouble(item.frmWeldedCoverWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(item.frmWeldedCoverWin.txtOuterCor_L.Text);
            totalCor = innerCor + outerCor;
            // thc is the cover thickness left after both allowances; for example, th 1.0 with
            // 0.125 inside and 0.0625 outside gives 0.8125.
            thc = th - totalCor;
            GoverningCondition = item.frmWeldedCoverDetailsWin.GoverningCondition;
            tri = item.frmWeldedCoverDetailsWin.tri;
            tre = item.frmWeldedCoverDetailsWin.tre;
            // tr reports the larger of the internal- and external-pressure required thicknesses.
            tr = Math.Max(tri, tre);
            MAWP = item.frmWeldedCoverDetailsWin.MAWP;
            MAP = item.frmWeldedCoverDetailsWin.MAP;
            MAEP = item.frmWeldedCoverDetailsWin.MAEP;
            MDMTGovernPart = "Welded Cover";
            MDMT = item.frmWeldedCoverDetailsWin.ratedMDMT;

            // Adds total corrosion to the 0.0625 minimum; for example, 0.0625 + 0.1875 = 0.25 in
            // USC units.
            UG16Thk = v_0625 + totalCor;
            // DisplayDesignThickness later sets tg to th or th / 4, so this assignment does not
            // reach the report.
            tg = item.frmWeldedCoverDetailsWin.tg;

            // Passes when the rated MDMT is at or below the design MDMT; for example, rated -25
            // against design -20 is exempt, while rated -10 is not and shows in red.
            if (MDMT <= DesignMDMT)
            {
                Acceptace = "Material is exempt from impact testing per UG-20(f) at the Design MDMT of " + DesignMDMT.ToString() + " _T";
                txtColor = "color:black";
            }
            else
            {
                Acceptace = "Material is NOT exempt from impact testing per UG-20(f) at the Design MDMT of " + DesignMDMT.ToString() + " _T";
                txtColor = "color:red";
            }

            ts = item.frmWeldedCoverDetailsWin.ts;
            tsr = item.frmWeldedCoverDetailsWin.tsr;
            // The required weld sizes grow by inner corrosion divided by 0.7. For example, ts 0.5,
            // innerCor 0.125 and outerCor 0.0625 give tLegAccept 0.5 + 0.1786 = 0.6786 and aAccept
            // 1.0 + 0.1786 + 0.0625 = 1.2411.
            tLegAccept = ts + innerCor / 0.7;
            aAccept = ts * 2 + innerCor / 0.7 + outerCor;
            // Each check colours its Yes/No string black on pass and red on fail; equal values
            // pass.
            if (tLeg >= tLegAccept)
            {
                tLegYesOrNo = "Yes";
                txtLegYesOrNoColor = "color:black";
            }
            else
            {
                tLegYesOrNo = "No";
                txtLegYesOrNoColor = "color:red";
            }

            if (a >= aAccept)
            {
                aYesOrNo = "Yes";
                txtaYesOrNoColor = "color:black";
            }
            else
            {
                aYesOrNo = "No";
                txtaYesOrNoColor = "color:red";
            }


            // Runs last because it reads th, ts, tsr, totalCor and innerCor from this object and
            // then overwrites tg, MAWP, MAP, MAEP and Samb.
            DisplayDesignThickness(item.frmWeldedCoverDetailsWin, item.frmWeldedCoverWin, uc2);

        }

        /// <summary>
        /// Chooses C, Cr, Cc and Cn for the checked sketch, then calls WeightCapacity with flange
        /// data that fits that sketch. Radio buttons are tested in the order A, B1, B2, C, D, E, F,
        /// G, then H or I, and only the first checked branch runs. If none is checked, the factors
        /// stay 0 and no weight or capacity is computed.
        /// </summary>
        private void DisplayDesignThickness(WeldedCoverDetailsWin frmWeldedCoverDetailsWin, WeldedCoverWin frmWeldedCoverWin, UserControl1 uc)
        {

            double tHeadDiameter;
            double shellID;

            tHeadDiameter = Convert.ToDouble(frmWeldedCoverDetailsWin.txtHeadDiameter_L.Text);

            tg = th;
            tsc = ts - totalCor;
            td = frmWeldedCoverDetailsWin.tri + totalCor;

            if (frmWeldedCoverDetailsWin.rdSketchA.Checked == true)
            {
                // Y is a flange-length limit built from ts/th and sqrt(d·th). For example, ts 0.5,
                // th 1 and d 20 give Y = 0.9 × 4.472 = 4.025, and then Ybrach = 1.12 × sqrt(1.1 −
                // 0.9) ≈ 0.501.
                Y = (1.1 - 0.8 * Math.Pow(ts / th, 2)) * Math.Sqrt(tHeadDiameter * th);
                double Ybrach = 1.12 * th * Math.Sqrt(1.1 - Y / Math.Sqrt(tHeadDiameter * th));
                double tFlgLength = Convert.ToDouble(frmWeldedCoverDetailsWin.txtFlgLength_L.Text);
                // C drops to 0.1 when the flange is longer than Y or ts exceeds Ybrach; otherwise
                // 0.17 applies to all three factors.
                if (tFlgLength > Y || ts > Ybrach)
                {
                    C = 0.1;
                }
                else
                {
                    C = 0.17;
                }
                Cr = C;
                Cc = C;
                Cn = C;

                // The radius read here is passed to WeightCapacity as innerRdus, so it adds to the
                // capacity depth.
                shellID = Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text);
                WeightCapacity(tFlgLength, th, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchB1.Checked == true)
            {
                // Sketch B1 passes the entered flange thickness, rather than th, to the weight
                // formula.
                C = 0.17;
                Cr = C;
                Cc = C;
                Cn = C;
                shellID = Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text);
                double tFlgLength = Convert.ToDouble(frmWeldedCoverDetailsWin.txtFlgLength_L.Text);
                double tFlgThk = Convert.ToDouble(frmWeldedCoverDetailsWin.txtFlgThk_L.Text);

                WeightCapacity(tFlgLength, tFlgThk, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchB2.Checked == true)
            {
                C = 0.33;
                // Scales 0.33 by tsr/ts with a floor of 0.2. For example, tsr 0.4 and ts 0.5 give
                // 0.264, while tsr 0.3 gives 0.198 and the floor 0.2 is used.
                Cr = Math.Max(C * tsr / ts, 0.2);
                Cc = Cr;
                Cn = Cr;
                shellID = Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text);

                double tFlgLength = 0;
                double tFlgThk = 0;

                WeightCapacity(tFlgLength, tFlgThk, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchC.Checked == true)
            {
                C = 0.3;
                // The flange length needed for 0.13 is the Y of sketch (a).
                Y = (1.1 - 0.8 * Math.Pow(ts / th, 2)) * Math.Sqrt(tHeadDiameter * th);
                double tFlgLength = Convert.ToDouble(frmWeldedCoverDetailsWin.txtFlgLength_L.Text);
                // With td 1.0, the radius must exceed 3.0 for either reduction: a long flange
                // together with that radius gives 0.13, the radius alone gives 0.2, and otherwise
                // C stays 0.3.
                if (tFlgLength > Y && Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text) > 3 * td)
                {
                    C = 0.13;
                }
                else if (Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text) > 3 * td)
                {
                    C = 0.2;
                }
                Cr = C;
                Cc = C;
                Cn = C;

                shellID = Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text);
                WeightCapacity(tFlgLength, th, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchD.Checked == true)
            {
                // Sketch D uses a fixed 0.13 and passes no flange terms.
                C = 0.13;
                Cr = C;
                Cc = C;
                Cn = C;
                shellID = Convert.ToDouble(frmWeldedCoverDetailsWin.txtRadius_L.Text);

                double tFlgLength = 0;
                double tFlgThk = 0;

                WeightCapacity(tFlgLength, tFlgThk, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);

            }
            else if (frmWeldedCoverDetailsWin.rdSketchE.Checked == true)
            {
                C = 0.33;
                Cr = Math.Max(C * tsr / ts, 0.2);
                // Cc uses the corroded shell thickness tsc in the ratio; for example, tsr 0.4, ts
                // 0.5 and tsc 0.3125 give Cc 0.4224 against Cr 0.264.
                Cc = Math.Max(C * tsr / tsc, 0.2);
                Cn = Math.Max(C * tsr / ts, 0.2);
                // tg becomes a quarter of the cover thickness for sketches E through I.
                tg = th / 4;

                // Sketches E and F pass zero flange length and radius, so the capacity is zero and
                // the weight is the disc alone.
                shellID = 0;
                double tFlgLength = 0;
                double tFlgThk = 0;

                WeightCapacity(tFlgLength, tFlgThk, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchF.Checked == true)
            {
                C = 0.33;
                Cr = Math.Max(C * tsr / ts, 0.2);
                Cc = Math.Max(C * tsr / tsc, 0.2);
                Cn = Math.Max(C * tsr / ts, 0.2);
                tg = th / 4;

                double tFlgLength = 0;
                shellID = 0;
                double tFlgThk = 0;

                WeightCapacity(tFlgLength, tFlgThk, shellID, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchG.Checked == true)
            {
                C = 0.33;
                Cr = Math.Max(C * tsr / ts, 0.2);
                Cc = Math.Max(C * tsr / tsc, 0.2);
                Cn = Math.Max(C * tsr / ts, 0.2);
                tg = th / 4;

                double tFlgLength = 0;
                double tFlgInnerRdus = 0;
                double tFlgThk = 0;

                WeightCapacity(tFlgLength, tFlgThk, tFlgInnerRdus, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }
            else if (frmWeldedCoverDetailsWin.rdSketchH.Checked == true || frmWeldedCoverDetailsWin.rdSketchI.Checked == true)
            {

                C = 0.33;
                Cr = Math.Max(C * tsr / ts, 0.2);
                Cc = Math.Max(C * tsr / tsc, 0.2);
                Cn = Math.Max(C * tsr / ts, 0.2);
                tg = th / 4;

                double tFlgInnerRdus = 0;
                double tFlgLength = 0;
                double tFlgThk = 0;
                WeightCapacity(tFlgLength, tFlgThk, tFlgInnerRdus, tHeadDiameter, frmWeldedCoverDetailsWin, uc);
            }

            if (frmWeldedCoverDetailsWin.chUG39d.Checked == true)
            {
                if (frmWeldedCoverDetailsWin.rdSketchA.Checked == true || frmWeldedCoverDetailsWin.rdSketchC.Checked == true || frmWeldedCoverDetailsWin.rdSketchD.Checked == true || frmWeldedCoverDetailsWin.rdSketchH.Checked == true)
                {
                    C = (2 * C) > 0.75 ? 0.75 : (2 * C);

                }
                else
                {
                    C = (2 * C) > 0.5 ? 0.5 : (2 * C);
                }
                Cr = C;
                Cc = C;
                Cn = C;
            }

            // These results are read again from the details window; te is the external required
            // thickness plus corrosion.
            MAWP = frmWeldedCoverDetailsWin.MAWP;
            Samb = frmWeldedCoverDetailsWin.allowableStressAmbt;
            MAP = frmWeldedCoverDetailsWin.MAP;
            te = frmWeldedCoverDetailsWin.tre + totalCor;
            MAEP = frmWeldedCoverDetailsWin.MAEP;

        }

        /// <summary>
        /// Computes new and corroded weight and liquid capacity from the cover diameter d, flange
        /// length fl, flange thickness flThk and innerRdus, which acts as extra depth. Weights are
        /// multiplied by materialDensity as given, and capacities are converted to litres in SI or
        /// to US gallons otherwise.
        /// </summary>
        private void WeightCapacity(double fl, double flThk, double innerRdus, double d, WeldedCoverDetailsWin frmWeldedCoverDetailsWin, UserControl1 uc)
        {
            double detailWeight;
            // Disc of diameter d + 2·ts and thickness th plus the flange term fl·(d + flThk)·π.
            // For example, d 20, ts 0.5, th 1 and no flange give 441/4·π ≈ 346.4 cubic units
            // before density.
            detailWeight = (Math.Pow(d + 2 * this.ts, 2) / 4 * Math.PI * this.th) + fl * (d + flThk) * Math.PI;
            NewWeight = detailWeight * frmWeldedCoverDetailsWin.materialDensity;

            // The corroded weight widens the inner diameter by 2·innerCor and reduces ts, th and
            // flThk by totalCor.
            detailWeight = Math.Pow(d + 2 * this.innerCor + 2 * (this.ts - totalCor), 2) / 4 * Math.PI * (th - totalCor) + fl * (d + 2 * this.innerCor + (flThk - totalCor)) * Math.PI;
            CorrodedWeight = detailWeight * frmWeldedCoverDetailsWin.materialDensity;

            // A cylinder of diameter d and depth fl + innerRdus. For example, d 20, fl 2 and
            // innerRdus 1 give 100π·3 ≈ 942.5 in³, about 4.08 US gallons; the corroded case adds
            // 2·innerCor to the diameter and innerCor to the depth.
            NewCapacity = Math.Pow(d, 2) / 4 * Math.PI * (fl + innerRdus);
            CorrodedCapacity = Math.Pow(d + 2 * innerCor, 2) / 4 * Math.PI * (fl + innerRdus + innerCor);

            if (uc.ud.units == "SI")
            {
                NewCapacity = UnitsConverter.mm3ToLiters(NewCapacity);
                CorrodedCapacity = UnitsConverter.mm3ToLiters(CorrodedCapacity);
            }
            else
            {
                NewCapacity = UnitsConverter.in3ToUSGal(NewCapacity);
                CorrodedCapacity = UnitsConverter.in3ToUSGal(CorrodedCapacity);
            }
        }
    }

    /// <summary>
    /// Holds one part's material and design data and turns it into a rated MDMT through RatedMDMT.
    /// Callers set the public fields first, including uc2 for units, tables and settings; tg is
    /// read in mm when units are SI and in inches otherwise.
    /// </summary>
    class MajorPartMDMT
    {
        /// <summary>
        /// Working value of RatedMDMT, which is also what it returns.
        /// </summary>
        double ratedMDMT;
        public string materialSpec;
        public double productFormIndex;
        public string materialGrade;
        public string materialClass;
        public bool materialNormalized;
        public bool materialTemper;
        public bool materialGrainFined;
        public bool impactTested;
        public bool isPWHT;
        public string materialP_No;
        public string materialGroup_No;
        public double impactTemp;
        public string alloyDesig;
        public string alloyType;
        public double stressRatio;
        public double tg;
        public double designT;
        public double designMDMT;
        public double v_MDMT;
        public double v_design;
        public double ReductionPWHT;
        /// <summary>
        /// Becomes true only when the UG-20(f) value lowers the rated MDMT.
        /// </summary>
        public bool isUG20fControl = false;


        /// <summary>
        /// -55 °F and -155 °F, or their °C values, set by RatedMDMT to bound the result.
        /// </summary>
        public double v_55;
        public double v_155;

        public string UCS66Curve;
        public double MDMTNorminal = 0;
        public double MDMTReduction = 0;
        public double UG20fMDMT = 0;

        public UserControl1 uc2;
        public string materialTabeleName;

        /// <summary>
        /// Steps run in order: curve lookup, base MDMT from the UCS66 table, PWHT and stress-ratio
        /// reductions, impact-test override, high alloy rules, then the UG-20(f) check. Besides the
        /// return value, it leaves UCS66Curve, MDMTNorminal, MDMTReduction, ReductionPWHT,
        /// UG20fMDMT and isUG20fControl on the object.
        /// </summary>
        public double RatedMDMT()
        {
            Common.RatedMDMT o = new Common.RatedMDMT();

            // Get UCS66 Curve
            UCS66Curve = o.curveType(materialSpec, productFormIndex, materialGrade, materialNormalized, materialTemper, materialGrainFined, materialClass, uc2.ud.units == "SI" ? UnitsConverter.mmToInch(tg) : tg);

            // SI limits are -29 °C and 345 °C; the curve and table lookups still take tg in
            // inches, so it is converted for each call.
            if (uc2.ud.units == "SI")
            {
                v_MDMT = -29;
                v_design = 345;
                v_55 = UnitsConverter.FToC(-55);
                v_155 = UnitsConverter.FToC(-155);

                // MDMTbase yields °F, converted to °C below, while ReductionPWHT is set directly
                // in °C: a 30 °F credit becomes 30 × 5/9 ≈ 16.7 °C.
                MDMTNorminal = o.MDMTbase(UnitsConverter.mmToInch(tg), UCS66Curve, uc2.ds.Tables["UCS66"]);
                // The PWHT credit applies only to P-No. 1 material under 1.25 in thick with PWHT
                // checked.
                if (materialP_No == "1" && UnitsConverter.mmToInch(tg) < 1.25 && isPWHT == true)
                {
                    ReductionPWHT = 30.0 * 5.0 / 9.0;
                }

                MDMTNorminal = UnitsConverter.FToC(MDMTNorminal);
                MDMTReduction = o.MDMTCreditsC(stressRatio);

                // With impact testing, the test temperature minus the stress credit is used,
                // floored at v_155; for example, -40 with a credit of 10 gives -50.
                if (impactTested == true)
                {
                    ratedMDMT = impactTemp;
                    ratedMDMT = ratedMDMT - this.MDMTReduction;
                    ratedMDMT = Math.Max(v_155, ratedMDMT);
                }
                else
                {
                    // Without impact testing, a stress ratio under 0.35 goes straight to v_155.
                    // Otherwise the base minus both credits is floored at v_55; for example, base
                    // -7, PWHT 30 and credit 10 give -47.
                    if (stressRatio < 0.35)
                        ratedMDMT = v_155;
                    else
                        ratedMDMT = Math.Max(v_55, this.MDMTNorminal - this.ReductionPWHT - this.MDMTReduction);
                }

                // Find the MDMT of high alloy material
                if (materialTabeleName == "64")
                {
                    // For materialTabeleName "64", the HighAlloyMDMT result can replace the value
                    // above.
                    HighAlloyMDMT hAM = new HighAlloyMDMT(alloyDesig, alloyType, UnitsConverter.mmToInch(tg));
                    // When HighAlloyMDMT reports 9999, the impact test temperature, if tested,
                    // becomes the result. A design MDMT colder than that result raises an error
                    // box in the report language, and the method returns at once, skipping the
                    // UG-20(f) step.
                    if (hAM.MDMT == 9999)
                    {
                        if (impactTested == true)
                        {
                            ratedMDMT = impactTemp;
                        }

                        if (designMDMT < ratedMDMT)
                        {
                            if (uc2.ud.isChineseReport)
                            {
                                System.Windows.Forms.MessageBox.Show("高合金材料必须进行冲击测试， 请在材料属性中选择冲击测试并输入冲击测试温度。",
                "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("High alloy material shall be impact tested, please select impact tested and input the impact test temperature in material property.",
                "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }

                        }


                        return ratedMDMT;
                    }
                    // Otherwise, aluminum or high alloy material takes the HighAlloyMDMT value,
                    // which is in °F and so is converted in SI.
                    if (hAM.isAluminumAlloy || hAM.isHighAlloy)
                    {
                        ratedMDMT = hAM.MDMT;
                        ratedMDMT = UnitsConverter.FToC(ratedMDMT);
                    }
                }
            }//SI unit
            else//USC unit
            {
                v_MDMT = -20;
                v_design = 650;
                v_55 = -55;
                v_155 = -155;

                // The USC branch repeats the SI steps without conversions and uses MDMTCredits in
                // place of MDMTCreditsC.
                MDMTNorminal = o.MDMTbase(tg, UCS66Curve, uc2.ds.Tables["UCS66"]);
                if (materialP_No == "1" && tg < 1.25 && isPWHT == true)
                {
                    ReductionPWHT = 30;
                }
                MDMTReduction = o.MDMTCredits(stressRatio);

                if (impactTested == true)
                {
                    ratedMDMT = impactTemp;
                    ratedMDMT = ratedMDMT - this.MDMTReduction;
                    ratedMDMT = Math.Max(v_155, ratedMDMT);
                }
                else
                {
                    if (stressRatio < 0.35)
                        ratedMDMT = v_155;
                    else
                        ratedMDMT = Math.Max(v_55, this.MDMTNorminal - this.ReductionPWHT - this.MDMTReduction);
                }

                // Find the MDMT of high alloy material
                if (materialTabeleName == "64")
                {
                    HighAlloyMDMT hAM = new HighAlloyMDMT(alloyDesig, alloyType, tg);
                    if (hAM.MDMT == 9999)
                    {
                        if (impactTested == true)
                        {
                            ratedMDMT = impactTemp;
                        }

                        if (designMDMT < ratedMDMT)
                        {
                            if (uc2.ud.isChineseReport)
                            {
                                System.Windows.Forms.MessageBox.Show("高合金材料必须进行冲击测试， 请在材料属性中选择冲击测试并输入冲击测试温度。",
                "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("High alloy material shall be impact tested, please select impact tested and input the impact test temperature in material property.",
                "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }


                        return ratedMDMT;
                    }
                    if (hAM.isAluminumAlloy || hAM.isHighAlloy)
                    {
                        ratedMDMT = hAM.MDMT;
                    }
                }
            }//USC unit 

            // If UG-20-f exemption applies
            if (designMDMT >= v_MDMT && designT <= v_design)
            {
                // This step runs only when the design MDMT is no colder than v_MDMT and the design
                // temperature is at most v_design.
                if (uc2.ud.units == "SI")
                {
                    // Requires P-No. 1 Group 1 or 2, and either curve A with tg up to 13 mm, or
                    // curve B, C or D with tg up to 25 mm and the hydrotest setting at 0 or 1.
                    if (materialP_No == "1" && (materialGroup_No == "1" || materialGroup_No == "2")
                        && ((UCS66Curve == "A" && tg <= 13) || ((UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && tg <= 25 &&
                        (uc2.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc2.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1))))
                    {
                        UG20fMDMT = UnitsConverter.FToC(-20);

                        // -20 °F replaces the rated MDMT only when it is colder; for example, a
                        // rated -10 becomes -20, while a rated -30 stays.
                        if (UG20fMDMT < ratedMDMT)
                        {
                            isUG20fControl = true;
                            ratedMDMT = UG20fMDMT;
                        }
                    }
                }
                else
                {
                    // Same conditions as the SI branch, with limits in inches and °F.
                    if (materialP_No == "1" && (materialGroup_No == "1" || materialGroup_No == "2")
                        && ((UCS66Curve == "A" && tg <= 0.5) || ((UCS66Curve == "B" || UCS66Curve == "C" || UCS66Curve == "D") && tg <= 1 &&
                        (uc2.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc2.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1))))
                    {
                        UG20fMDMT = -20;

                        if (UG20fMDMT < ratedMDMT)
                        {
                            isUG20fControl = true;
                            ratedMDMT = UG20fMDMT;
                        }
                    }
                }
            }// t design & design metal temp

            return ratedMDMT;
        }

    }

}
