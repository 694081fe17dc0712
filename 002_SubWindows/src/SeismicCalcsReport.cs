/*
 * Computes ASCE 7 seismic loads for a vertical vessel from the shell courses and cones in
 * uc1.SolidModels. Callers first set uc1, referenceLineToGrade, baseAboveGround, h and the three
 * case weights. They then call SeismicCodeSkirtLegs for a ground-supported vessel, or
 * SeismicCodeLugs once for the part above the lugs and once for the part below. Each call runs
 * CodeValues, then Segments, then Distribute, then RunCase. RunCase splits each segment into ten
 * lumped masses, finds the periods, gets the base force and spreads it over the masses, then
 * writes the shear and moment at each segment's support-side section. objSeismicCodeData,
 * lstSeismicShearData and the WeightCor totals belong to the instance and are added to on every
 * call, so the two lug runs add up into the same results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Media.Media3D;
using Common;
using static SubWindows.SeismicCodeWinData;

namespace SubWindows
{
    /// <summary>
    /// Seismic loads of a vertical vessel per ASCE 7 (the code chosen in the seismic code window;
    /// ASCE 7-16 / IBC 2018 site coefficients, else ASCE 7-10). The inputs are the lines of that
    /// window: site class, Ip, Ss, S1, R (Rp), z/h, ap, TL, redundancy factor, user SDS.
    /// The vessel is a cantilever built from its shell courses (EI from each course, weight of
    /// each case spread over the courses in proportion to their own weight and contents); its
    /// period comes from the Rayleigh quotient of the deflection under its own weight applied
    /// sideways. Ground supported (skirt, legs): base shear V = Cs W per 15.4 distributed over the
    /// height with Cvx (k from the period); lug supported (on a structure): Fp per 13.3. The shear
    /// and moment at the bottom of every course are written to lstSeismicShearData and onto the
    /// parts (SDS, Mtop, Mtop_top, and the skirt's Mtop/Mtemp/Mtva and weights), the moments in
    /// the wind calculation's unit (ft-lbf, N-m).
    /// </summary>
    public class SeismicCalcsReport
    {
        public UserControl1 uc1;
        public double referenceLineToGrade;
        public double baseAboveGround;
        /// <summary>
        /// Copied into objSeismicCodeData.Height by CodeValues.
        /// </summary>
        public double h;
        public double weightEmpt;
        public double weightOp;
        public double weightVac;
        /// <summary>
        /// Running totals of lumped weight; RunCase adds to them on every call.
        /// </summary>
        public double WeightCorOperating;
        public double WeightCorEmpty;
        public double WeightCorVcm;
        public double frequencyCorEmpty;
        public double frequencyCorOperating;
        public double frequencyCorVacuum;
        public double frequencyHydroNewField;
        public SeismicCodeData objSeismicCodeData = new SeismicCodeData();
        public List<SeismicShearData> lstSeismicShearData = new List<SeismicShearData>();

        /// <summary>
        /// One shell course, cone or skirt between elevations Z1 and Z2. It holds the bending
        /// stiffness EI, the mean diameter Dm, the thickness t, and a weight for the empty,
        /// operating and test cases.
        /// </summary>
        private class Segment
        {
            /// <summary>
            /// The model object that RunCase writes SDS and moments back onto.
            /// </summary>
            public object Part;
            public string Name;
            public double Z1, Z2;
            public double EI;
            public double Dm, t;
            public double wEmpty, wOper, wTest;
        }

        public SeismicCalcsReport()
        {
        }

        /// <summary>Skirt or leg supported vessel: one cantilever from the base up.</summary>
        public void SeismicCodeSkirtLegs()
        {
            CodeValues(true);
            // The infinite bounds keep every course and cone.
            List<Segment> segs = Segments(double.NegativeInfinity, double.PositiveInfinity);
            // Converts the base height above ground into model elevations, the frame in which the
            // Z values of the segments lie.
            double zBase = baseAboveGround - referenceLineToGrade;
            foreach (Visual3D v in uc1.SolidModels.Children)
            {
                if (v is SkirtASME)
                {
                    SkirtASME sk = (SkirtASME)v;
                    // Mean diameter of the skirt cone, taken from the average of its two inside
                    // diameters plus one thickness.
                    double Dm = (sk.LargeEndID + sk.SmallEndID) / 2.0 + sk.ConeThickness;
                    // The skirt takes the modulus of the first segment in the list, which is the
                    // lowest course because Segments sorts by Z1.
                    double E = ElasticityNear(segs);
                    // The skirt runs from the base up to the bottom of the lowest segment; with no
                    // segments it ends at elevation 0.
                    double zTop = segs.Count > 0 ? segs[0].Z1 : 0.0;
                    // Inserted at index 0 so that it stays the lowest segment. Its weights stay 0,
                    // so Distribute gives it no share of the weight: it adds length and stiffness
                    // but no mass.
                    segs.Insert(0, new Segment { Part = sk, Name = sk.frmSkirtSupportWin.txtIdentifier.Text, Z1 = zBase, Z2 = zTop, Dm = Dm, t = sk.ConeThickness, EI = E * Math.PI / 8.0 * Math.Pow(Dm, 3) * sk.ConeThickness });
                }
            }
            Distribute(segs, weightOp, weightEmpt, weightVac);
            // The cantilever is fixed at the lowest segment's bottom, which is zBase when a skirt
            // exists.
            double zFix = segs.Count > 0 ? segs[0].Z1 : 0.0;
            RunCase(segs, zFix, true, true);
        }

        /// <summary>
        /// Lug supported vessel: the part above ("top") or below ("bottom") the lugs at zOffset,
        /// each a cantilever from the lugs.
        /// </summary>
        public void SeismicCodeLugs(List<double> z1List, string part, double zOffset)
        {
            CodeValues(false);
            // Any value other than "top" selects the part below the lugs.
            bool top = part == "top";
            List<Segment> all = Segments(double.NegativeInfinity, double.PositiveInfinity);
            // Total operating weight of all segments before the split, used to find the share each
            // half carries.
            double shareAll = 0;
            foreach (Segment s in all) shareAll += s.wOper;
            List<Segment> segs = new List<Segment>();
            foreach (Segment s in all)
            {
                // Split the course the lugs sit on at the lugs.
                if (top && s.Z2 > zOffset)
                {
                    Segment c = Copy(s);
                    // Keeps the part of the course above the lugs, with weights scaled by length.
                    // For example, a course from 0 to 100 with lugs at 40 keeps 60/100 = 0.6 of
                    // its weights, while EI, Dm and t stay the same.
                    if (c.Z1 < zOffset) { Scale(c, (c.Z2 - zOffset) / (s.Z2 - s.Z1)); c.Z1 = zOffset; }
                    segs.Add(c);
                }
                else if (!top && s.Z1 < zOffset)
                {
                    Segment c = Copy(s);
                    // The same split for the part below the lugs: for the course above, (40 −
                    // 0)/100 = 0.4 of its weights.
                    if (c.Z2 > zOffset) { Scale(c, (zOffset - c.Z1) / (s.Z2 - s.Z1)); c.Z2 = zOffset; }
                    segs.Add(c);
                }
            }
            double shareHalf = 0;
            foreach (Segment s in segs) shareHalf += s.wOper;
            // Fraction of the vessel's operating weight on this side of the lugs. The three case
            // totals are all scaled by this one operating fraction, and it is 0 when the model has
            // no weight.
            double fraction = shareAll > 0 ? shareHalf / shareAll : 0.0;
            Distribute(segs, weightOp * fraction, weightEmpt * fraction, weightVac * fraction);
            // The cantilever is fixed at the lugs and points up for the top part, or down for the
            // bottom part.
            RunCase(segs, zOffset, top, false);
        }

        private static Segment Copy(Segment s)
        {
            // Copies the segment so that scaling the part on one side of the lugs leaves the list
            // from Segments unchanged.
            return new Segment { Part = s.Part, Name = s.Name, Z1 = s.Z1, Z2 = s.Z2, EI = s.EI, Dm = s.Dm, t = s.t, wEmpty = s.wEmpty, wOper = s.wOper, wTest = s.wTest };
        }

        private static void Scale(Segment s, double f)
        {
            // Only the weights are scaled; stiffness and diameter belong to the section, not to
            // the length.
            s.wEmpty *= f;
            s.wOper *= f;
            s.wTest *= f;
        }

        private double ElasticityNear(List<Segment> segs)
        {
            foreach (Segment s in segs)
            {
                // Recovers E from the first segment with a positive EI by undoing EI =
                // E·(π/8)·Dm³·t.
                if (s.EI > 0 && s.Dm > 0 && s.t > 0) return s.EI / (Math.PI / 8.0 * Math.Pow(s.Dm, 3) * s.t);
            }
            // Fallback modulus when no segment in the list has a stiffness.
            return uc1.ud.units == "SI" ? 200000.0 : 29.0e6;
        }

        /// <summary>Shell courses and cones with their stiffness and relative weights.</summary>
        private List<Segment> Segments(double zMin, double zMax)
        {
            List<Segment> segs = new List<Segment>();
            foreach (Visual3D v in uc1.SolidModels.Children)
            {
                if (v is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)v;
                    double t = c.shellThk;
                    // Mean diameter: the outside diameter minus one thickness.
                    double Dm = 2.0 * c.OutsideRadius - t;
                    double E = 0;
                    // E comes from the dimensions form first; if that gives nothing positive, it
                    // is looked up from the selected material at the internal design temperature.
                    if (c.frmCylinderDimensions != null) E = c.frmCylinderDimensions.E;
                    if (E <= 0 && c.frmCylinder != null && c.frmCylinder.cmbMaterial.SelectedItem is ComboboxItem ci)
                    {
                        E = new MaterialProperties(c.frmCylinder.txtInternal_T.Text, Convert.ToInt32(ci.Value), uc1.materialTable, uc1).elasticity;
                    }
                    // With no stored weight, the shell area π·Dm·t·length stands in for it. Only
                    // its share matters for the operating and empty cases, because Distribute
                    // rescales those to the given totals.
                    double metal = c.cylinderWeightCor > 0 ? c.cylinderWeightCor : Math.PI * Dm * t * (c.Z2 - c.Z1);
                    // Nozzles, attachments, ladders, rings, trays, beds, insulation and lining are
                    // all charged to the course that carries them.
                    double extras = c.nozzleWeightCor + c.attachmentWeight + c.ladderPlatformWeight + c.vacuumRingWeight + c.trayWeight + c.traySupportWeight + c.bedWeight + c.insualtionWeight + c.insualtionSupport + c.liningWeight;
                    segs.Add(new Segment
                    {
                        Part = c, Name = c.frmCylinder != null ? c.frmCylinder.txtIdentifier.Text : "",
                        Z1 = c.Z1, Z2 = c.Z2, Dm = Dm, t = t, EI = E * Math.PI / 8.0 * Math.Pow(Dm, 3) * t,
                        wEmpty = metal + extras, wOper = metal + extras + c.cylinderLiquidWeightCor,
                        wTest = metal + extras + c.cylinderTestLiquidWeightNew
                    });
                }
                else if (v is TransitionASME)
                {
                    TransitionASME tr = (TransitionASME)v;
                    double t = tr.ConeThickness;
                    double Dm = (tr.LargeEndID + tr.SmallEndID) / 2.0 + t;
                    // Cones have only shell metal, with no contents or extras, so all three case
                    // weights are equal.
                    double metal = Math.PI * Dm * t * (tr.Z2 - tr.Z1);
                    segs.Add(new Segment
                    {
                        Part = tr, Name = tr.frmTransitionWin != null ? tr.frmTransitionWin.txtIdentifier.Text : "",
                        Z1 = tr.Z1, Z2 = tr.Z2, Dm = Dm, t = t, EI = 0, wEmpty = metal, wOper = metal, wTest = metal
                    });
                }
            }
            // Sorted from the bottom up; ElasticityNear and the skirt insertion both depend on
            // this order.
            segs.Sort((x, y) => x.Z1.CompareTo(y.Z1));
            // Cones take the modulus of the nearest course.
            double Edefault = ElasticityNear(segs);
            foreach (Segment s in segs)
            {
                // Cones, which were left at EI = 0 above, get a stiffness from the fallback
                // modulus and their own size.
                if (s.EI <= 0) s.EI = Edefault * Math.PI / 8.0 * Math.Pow(s.Dm, 3) * s.t;
            }
            // With the infinite bounds that both callers pass, this removes nothing.
            segs.RemoveAll(s => s.Z2 <= zMin || s.Z1 >= zMax);
            return segs;
        }

        /// <summary>
        /// Scales the relative weights to the case totals; the field test keeps the courses' own
        /// weights with test liquid.
        /// </summary>
        private static void Distribute(List<Segment> segs, double Wop, double Wempty, double Wvac)
        {
            double so = 0, se = 0;
            // Each segment's share of a case is its own weight divided by the sum. For example,
            // with shares of 30 and 70 and Wop = 200, the segments get 60 and 140.
            foreach (Segment s in segs) { so += s.wOper; se += s.wEmpty; }
            foreach (Segment s in segs)
            {
                double fo = so > 0 ? s.wOper / so : 0.0;
                // A zero sum leaves every share at 0 rather than dividing by zero.
                double fe = se > 0 ? s.wEmpty / se : 0.0;
                s.wOper = fo * Wop;
                s.wEmpty = fe * Wempty;
            }
        }

        /// <summary>Site coefficients, design accelerations and the seismic design category.</summary>
        private void CodeValues(bool ground)
        {
            SeismicCodeWinData d = uc1.ud.frmSeismicCodeWinData;
            SeismicCodeData c = objSeismicCodeData;
            string code = d.cmbSeismicCodeSelectedItem;
            c.BuildingCode = code;
            // An empty site class falls through to the default column of the site coefficient
            // tables, the same as "D".
            c.SiteClass = (d.txtLine1 ?? "D").Trim().ToUpperInvariant();
            c.Ip = Num(d.txtLine2, 1.0);
            c.Ss = Num(d.txtLine3, 0.0);
            c.S1 = Num(d.txtLine4, 0.0);
            c.ShortAcceleration = c.Ss.ToString("F3", CultureInfo.InvariantCulture);
            c.OneSecAcceleration = c.S1.ToString("F3", CultureInfo.InvariantCulture);
            c.Rp = Num(d.txtLine5, 3.0);
            c.ratio = Num(d.txtLine6, 0.0);
            c.ap = Num(d.txtLine7, 1.0);
            c.LongPeriod = d.txtLine8 ?? "8";
            c.RedundancyFactor = d.txtLine9 ?? "1.0";
            c.UserDefAccel = d.txtLine10 ?? "0";
            // Risk category from the importance factor alone: Ip ≥ 1.5 gives IV, Ip ≥ 1.25 gives
            // III, and anything lower gives II.
            c.RiskCategory = c.Ip >= 1.5 ? "IV" : (c.Ip >= 1.25 ? "III" : "II");
            c.isGroundSupport = ground;
            c.Height = h;

            // Any other code text uses the ASCE 7-10 tables.
            bool asce716 = code == "ASCE 7-16" || code == "IBC 2018";
            c.Fa = SiteCoefficient(c.SiteClass, c.Ss, true, asce716);
            c.Fv = SiteCoefficient(c.SiteClass, c.S1, false, asce716);
            c.AccSiteCoeff = c.Fa;
            c.VelSiteCoeff = c.Fv;
            // Site-adjusted MCE accelerations; the design values are two thirds of them. For
            // example, Fa = 1.32 with Ss = 0.6 gives SMS = 0.792 and SDS = 0.528.
            c.SMS = c.Fa * c.Ss;
            c.SM1 = c.Fv * c.S1;
            c.SDS = 2.0 / 3.0 * c.SMS;
            c.SD1 = 2.0 / 3.0 * c.SM1;
            double userSDS = Num(d.txtLine10, 0.0);
            // A positive user value replaces the computed SDS, and also feeds the factors and the
            // category below. SD1 stays as computed.
            if (userSDS > 0) c.SDS = userSDS;
            c.FactorCompressiveSide = d.CompressiveFactor(c.SDS);
            c.FactorTensileSide = d.TensileFactor(c.SDS);
            c.SDCS = Category(c.SDS, new[] { 0.167, 0.33, 0.50 }, c.S1, c.Ip);
            c.SDC1 = Category(c.SD1, new[] { 0.067, 0.133, 0.20 }, c.S1, c.Ip);
            // The more severe of the two categories is kept: with single-letter results, the
            // ordinal comparison picks the later letter, so "D" wins over "C".
            c.SDC = string.CompareOrdinal(c.SDCS, c.SDC1) >= 0 ? c.SDCS : c.SDC1;
            c.HazToxic = c.RiskCategory == "IV" ? "Yes" : "No";
        }

        private static string Category(double value, double[] limits, double S1, double Ie)
        {
            // With S1 ≥ 0.75 the category is E or F, whatever the acceleration, depending on
            // whether Ie ≥ 1.5.
            if (S1 >= 0.75) return Ie >= 1.5 ? "F" : "E";
            // The limits are the acceleration boundaries between A/B, B/C and C/D; a value exactly
            // on a boundary takes the higher category.
            if (value < limits[0]) return "A";
            if (value < limits[1]) return "B";
            if (value < limits[2]) return "C";
            return "D";
        }

        /// <summary>Fa (Table 11.4-1) or Fv (Table 11.4-2), linear between the columns.</summary>
        private static double SiteCoefficient(string siteClass, double s, bool shortPeriod, bool asce716)
        {
            double[] x;
            double[] y;
            if (shortPeriod)
            {
                // Ss columns; the ASCE 7-16 table has one more column at 1.5.
                x = asce716 ? new[] { 0.25, 0.5, 0.75, 1.0, 1.25, 1.5 } : new[] { 0.25, 0.5, 0.75, 1.0, 1.25 };
                switch (siteClass)
                {
                    case "A": y = Fill(x.Length, 0.8); break;
                    case "B": y = Fill(x.Length, asce716 ? 0.9 : 1.0); break;
                    case "C": y = asce716 ? new[] { 1.3, 1.3, 1.2, 1.2, 1.2, 1.2 } : new[] { 1.2, 1.2, 1.1, 1.0, 1.0 }; break;
                    case "E":
                    case "F": y = asce716 ? new[] { 2.4, 1.7, 1.3, 1.2, 1.2, 1.2 } : new[] { 2.5, 1.7, 1.2, 0.9, 0.9 }; break;
                    // Site class D, and any class not matched above, uses this row.
                    default: y = asce716 ? new[] { 1.6, 1.4, 1.2, 1.1, 1.0, 1.0 } : new[] { 1.6, 1.4, 1.2, 1.1, 1.0 }; break;
                }
            }
            else
            {
                x = asce716 ? new[] { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6 } : new[] { 0.1, 0.2, 0.3, 0.4, 0.5 };
                switch (siteClass)
                {
                    case "A": y = Fill(x.Length, 0.8); break;
                    case "B": y = Fill(x.Length, asce716 ? 0.8 : 1.0); break;
                    case "C": y = asce716 ? new[] { 1.5, 1.5, 1.5, 1.5, 1.5, 1.4 } : new[] { 1.7, 1.6, 1.5, 1.4, 1.3 }; break;
                    case "E":
                    case "F": y = asce716 ? new[] { 4.2, 3.3, 2.8, 2.4, 2.2, 2.0 } : new[] { 3.5, 3.2, 2.8, 2.4, 2.4 }; break;
                    default: y = asce716 ? new[] { 2.4, 2.2, 2.0, 1.9, 1.8, 1.7 } : new[] { 2.4, 2.0, 1.8, 1.6, 1.5 }; break;
                }
            }
            // Values at or below the first column take the first coefficient, and values beyond
            // the last take the last. In between, the coefficient is interpolated linearly: for
            // class D under ASCE 7-10 with Ss = 0.6, 1.4 + (1.2 − 1.4)·(0.1/0.25) = 1.32.
            if (s <= x[0]) return y[0];
            for (int i = 0; i < x.Length - 1; i++)
            {
                if (s <= x[i + 1]) return y[i] + (y[i + 1] - y[i]) * (s - x[i]) / (x[i + 1] - x[i]);
            }
            return y[y.Length - 1];
        }

        private static double[] Fill(int n, double v)
        {
            double[] a = new double[n];
            for (int i = 0; i < n; i++) a[i] = v;
            return a;
        }

        /// <summary>
        /// Periods, base shear (or Fp) and the shear and moment at every course bottom, for the
        /// operating, empty and vacuum (corroded) cases and the field hydrotest (new).
        /// </summary>
        private void RunCase(List<Segment> segs, double zFix, bool upward, bool ground)
        {
            SeismicCodeData c = objSeismicCodeData;
            bool si = uc1.ud.units == "SI";
            // g in in/s² (US) or mm/s² (SI), so lengths are in inches or millimetres and periods
            // come out in seconds.
            double g = si ? 9810.0 : 386.1;
            // Turns in-lbf into ft-lbf, or N-mm into N-m.
            double momentDivisor = si ? 1000.0 : 12.0;

            // Lumped masses at sub-element centres.
            List<double> z = new List<double>(), wO = new List<double>(), wE = new List<double>(), wT = new List<double>(), EI = new List<double>(), len = new List<double>();
            foreach (Segment s in segs)
            {
                // Each segment becomes 10 equal masses at the centres of its tenths; a segment 100
                // long gets masses at 5, 15, … 95 above its Z1.
                int n = 10;
                double dz = (s.Z2 - s.Z1) / n;
                for (int k = 0; k < n; k++)
                {
                    z.Add(s.Z1 + (k + 0.5) * dz);
                    wO.Add(s.wOper / n);
                    wE.Add(s.wEmpty / n);
                    // The test case keeps the courses' own weights, since Distribute does not
                    // rescale wTest.
                    wT.Add(s.wTest / n);
                    EI.Add(s.EI);
                    len.Add(dz);
                }
            }
            // Added to the totals, so the two lug runs add up in these fields.
            WeightCorOperating += Sum(wO);
            WeightCorEmpty += Sum(wE);
            WeightCorVcm += Sum(wO);

            double TOp = Period(z, wO, EI, len, zFix, upward, g);
            double TEmp = Period(z, wE, EI, len, zFix, upward, g);
            double TTest = Period(z, wT, EI, len, zFix, upward, g);
            frequencyCorOperating = TOp > 0 ? 1.0 / TOp : 0.0;
            frequencyCorEmpty = TEmp > 0 ? 1.0 / TEmp : 0.0;
            // The vacuum case uses the operating weights and period.
            frequencyCorVacuum = frequencyCorOperating;
            frequencyHydroNewField = TTest > 0 ? 1.0 / TTest : 0.0;
            c.PeriodCorOperating = TOp;
            c.PeriodCorEmpty = TEmp;
            c.PeriodCorVacuum = TOp;
            c.PeriodHydroNewField = TTest;
            c.fo = frequencyCorOperating;
            c.fe = frequencyCorEmpty;
            c.fvac = frequencyCorVacuum;
            c.fh = frequencyHydroNewField;
            c.WeightCorOperating = WeightCorOperating;
            c.WeightCorEmpty = WeightCorEmpty;
            c.WeightCorVcm = WeightCorVcm;

            double rho = Num(c.RedundancyFactor, 1.0);
            double TL = Num(c.LongPeriod, 8.0);
            double Wop = Sum(wO), Wemp = Sum(wE), Wvac = Sum(wO);
            double Vop, Vemp, Vvac;
            if (ground)
            {
                // R/Ie, with Ie kept above zero so the division cannot fail.
                double RI = c.Rp / Math.Max(c.Ip, 1e-9);
                c.CsMin = Math.Max(0.044 * c.SDS * c.Ip, 0.03);
                // When S1 ≥ 0.6, the lower bound also includes 0.8·S1/(R/Ie).
                if (c.S1 >= 0.6) c.CsMin = Math.Max(c.CsMin, 0.8 * c.S1 / RI);
                c.Cs = c.SDS / RI;
                c.CsMaxOp = CsMax(c.SD1, TOp, TL, RI);
                c.CsMaxEmp = CsMax(c.SD1, TEmp, TL, RI);
                c.CsMaxVcm = c.CsMaxOp;
                // Cs is capped by the period-dependent maximum, then raised to the minimum. For
                // example, SDS = 1.0, R = 3, Ie = 1 gives Cs = 0.333; SD1 = 0.6, T = 2 s and TL =
                // 8 give a cap of 0.1; CsMin = 0.044, so CsOp = 0.1.
                c.CsOp = Math.Max(Math.Min(c.Cs, c.CsMaxOp), c.CsMin);
                c.CsEmp = Math.Max(Math.Min(c.Cs, c.CsMaxEmp), c.CsMin);
                c.CsVcm = c.CsOp;
                Vop = c.CsOp * Wop;
                Vemp = c.CsEmp * Wemp;
                Vvac = c.CsVcm * Wvac;
                c.VCorOperating = Vop;
                c.VCorEmpty = Vemp;
                c.VCorVacuum = Vvac;
                c.EhCorOperating = rho * Vop;
                c.EhCorEmpty = rho * Vemp;
                c.EhCorVacuum = rho * Vvac;
            }
            else
            {
                // Component on a structure, ASCE 7 13.3.1.
                double factor = 0.4 * c.ap * c.SDS * (1.0 + 2.0 * c.ratio) / (c.Rp / Math.Max(c.Ip, 1e-9));
                c.FpOpInitial = factor * Wop;
                c.FpMinOp = 0.3 * c.SDS * c.Ip * Wop;
                c.FpMaxOp = 1.6 * c.SDS * c.Ip * Wop;
                // Fp is held between 0.3 and 1.6·SDS·Ip·W; in the example above, 0.267·W is raised
                // to 0.3·W.
                c.FpOp = Math.Min(Math.Max(c.FpOpInitial, c.FpMinOp), c.FpMaxOp);
                c.EhOp = rho * c.FpOp;
                c.FpEmpInitial = factor * Wemp;
                c.FpMinEmp = 0.3 * c.SDS * c.Ip * Wemp;
                c.FpMaxEmp = 1.6 * c.SDS * c.Ip * Wemp;
                c.FpEmp = Math.Min(Math.Max(c.FpEmpInitial, c.FpMinEmp), c.FpMaxEmp);
                c.EhEmp = rho * c.FpEmp;
                c.FpVacInitial = factor * Wvac;
                c.FpMinVac = 0.3 * c.SDS * c.Ip * Wvac;
                c.FpMaxVac = 1.6 * c.SDS * c.Ip * Wvac;
                c.FpVac = Math.Min(Math.Max(c.FpVacInitial, c.FpMinVac), c.FpMaxVac);
                c.EhVac = rho * c.FpVac;
                Vop = c.FpOp;
                Vemp = c.FpEmp;
                Vvac = c.FpVac;
                // Added rather than assigned, so the runs above and below the lugs sum into one
                // total.
                c.VCorOperating += Vop;
                c.VCorEmpty += Vemp;
                c.VCorVacuum += Vvac;
                c.EhCorOperating += c.EhOp;
                c.EhCorEmpty += c.EhEmp;
                c.EhCorVacuum += c.EhVac;
            }

            // Lateral forces: Cvx with k = 1 up to 0.5 s and 2 from 2.5 s (ASCE 7 12.8.3);
            // a component on a structure takes its force spread by weight.
            double[] Fo = Lateral(z, wO, zFix, upward, rho * Vop, ground ? KExponent(TOp) : 0.0);
            double[] Fe = Lateral(z, wE, zFix, upward, rho * Vemp, ground ? KExponent(TEmp) : 0.0);
            double[] Fv = Lateral(z, wO, zFix, upward, rho * Vvac, ground ? KExponent(TOp) : 0.0);

            foreach (Segment s in segs)
            {
                // The section towards the support: the bottom of a course above the support, the
                // top of a course hanging below it.
                double zs = upward ? s.Z1 : s.Z2;
                double zOther = upward ? s.Z2 : s.Z1;
                double Vo, Mo, Ve, Me, Vv, Mv;
                ShearMoment(z, Fo, zs, upward, out Vo, out Mo);
                ShearMoment(z, Fe, zs, upward, out Ve, out Me);
                ShearMoment(z, Fv, zs, upward, out Vv, out Mv);
                double VoOther, MoOther;
                // Operating moment at the segment's other end, used only for a cone's second end
                // moment.
                ShearMoment(z, Fo, zOther, upward, out VoOther, out MoOther);
                double I = Math.PI / 8.0 * Math.Pow(s.Dm, 3) * s.t;
                double Zmod = s.Dm > 0 ? I / (s.Dm / 2.0 + s.t / 2.0) : 0.0;
                lstSeismicShearData.Add(new SeismicShearData
                {
                    Z1 = s.Z1,
                    Component = s.Name,
                    CorOperTotalSeismicShearBtm = Vo,
                    CorOperBendingMomentBtm = Mo / momentDivisor,
                    CorEmptyTotalSeismicShearBtm = Ve,
                    CorEmptyBendingMomentBtm = Me / momentDivisor,
                    CorVcmTotalSeismicShearBtm = Vv,
                    CorVcmBendingMomentBtm = Mv / momentDivisor,
                    CorOperElevation = zs + referenceLineToGrade,
                    CorEmptyElevation = zs + referenceLineToGrade,
                    CorVcmElevation = zs + referenceLineToGrade,
                    CorOperModulus = Zmod,
                    CorEmptyModulus = Zmod,
                    CorVcmModulus = Zmod,
                    CorOperInertia = I,
                    CorEmptyInertia = I,
                    CorVcmInertia = I
                });
                // Courses and cones take the largest moment of the three cases.
                double Mmax = Math.Max(Math.Abs(Mo), Math.Max(Math.Abs(Me), Math.Abs(Mv))) / momentDivisor;
                if (s.Part is ASMECylinder)
                {
                    ((ASMECylinder)s.Part).SDS = c.SDS;
                    ((ASMECylinder)s.Part).Mtop = Mmax;
                }
                else if (s.Part is TransitionASME)
                {
                    TransitionASME tr = (TransitionASME)s.Part;
                    tr.SDS = c.SDS;
                    // Mtop is the moment at the large (bottom) end, Mtop_top at the small (top) end.
                    tr.Mtop = upward ? Mmax : MoOther / momentDivisor;
                    tr.Mtop_top = upward ? MoOther / momentDivisor : Mmax;
                    tr.Mtemp = Me / momentDivisor;
                    tr.Mtva = Mv / momentDivisor;
                }
                else if (s.Part is SkirtASME)
                {
                    SkirtASME sk = (SkirtASME)s.Part;
                    // The skirt's moments are at its base, because a skirt is only added in the
                    // upward run.
                    sk.Mtop = Mo / momentDivisor;
                    sk.Mtemp = Me / momentDivisor;
                    sk.Mtva = Mv / momentDivisor;
                    sk.Wsop = Wop;
                    sk.Wsemp = Wemp;
                    sk.Wsva = Wvac;
                }
            }
        }

        private static double CsMax(double SD1, double T, double TL, double RI)
        {
            // A period of zero or less gives no cap, so Cs is limited only by CsMin.
            if (T <= 0) return double.MaxValue;
            // For T ≤ TL the cap is SD1/(T·R/Ie); beyond TL it falls off as 1/T².
            return T <= TL ? SD1 / (T * RI) : SD1 * TL / (T * T * RI);
        }

        private static double KExponent(double T)
        {
            if (T <= 0.5) return 1.0;
            if (T >= 2.5) return 2.0;
            // Linear between 1 and 2; for example, T = 1.5 s gives k = 1 + 1.0/2 = 1.5.
            return 1.0 + (T - 0.5) / 2.0;
        }

        /// <summary>Fx at every mass; k = 0 spreads V by weight alone.</summary>
        private static double[] Lateral(List<double> z, List<double> w, double zFix, bool upward, double V, double k)
        {
            double[] F = new double[z.Count];
            double sum = 0;
            for (int i = 0; i < z.Count; i++)
            {
                // Distance of each mass from the support, measured away from it; a mass on the
                // wrong side counts as 0.
                double hx = Math.Max(upward ? z[i] - zFix : zFix - z[i], 0.0);
                F[i] = w[i] * (k > 0 ? Math.Pow(hx, k) : 1.0);
                sum += F[i];
            }
            // Normalised so the forces sum to V. For example, equal weights at distances 10 and 20
            // with k = 1 get V/3 and 2V/3.
            for (int i = 0; i < z.Count; i++) F[i] = sum > 0 ? V * F[i] / sum : 0.0;
            return F;
        }

        /// <summary>Shear and moment at a section from the forces beyond it (away from the support).</summary>
        private static void ShearMoment(List<double> z, double[] F, double zs, bool upward, out double V, out double M)
        {
            V = 0;
            M = 0;
            for (int i = 0; i < z.Count; i++)
            {
                double arm = upward ? z[i] - zs : zs - z[i];
                // Only masses strictly beyond the section count. Masses sit at the centres of
                // sub-elements, so none falls exactly on a segment end.
                if (arm > 0)
                {
                    V += F[i];
                    M += F[i] * arm;
                }
            }
        }

        /// <summary>
        /// Rayleigh period of the cantilever fixed at zFix, from its deflection under the weights
        /// applied sideways: T = 2 pi sqrt(sum w y^2 / (g sum w y)).
        /// </summary>
        private static double Period(List<double> z, List<double> w, List<double> EI, List<double> len, double zFix, bool upward, double g)
        {
            int n = z.Count;
            if (n == 0) return 0.0;
            // Order the masses from the support outward.
            int[] order = new int[n];
            for (int i = 0; i < n; i++) order[i] = i;
            // The support end comes first: ascending elevation for an upward part, descending for
            // a hanging part.
            Array.Sort(order, (a, b) => upward ? z[a].CompareTo(z[b]) : z[b].CompareTo(z[a]));
            double[] x = new double[n], ww = new double[n], ei = new double[n], dl = new double[n];
            for (int i = 0; i < n; i++)
            {
                int k = order[i];
                x[i] = Math.Abs(z[k] - zFix);
                ww[i] = w[k];
                ei[i] = EI[k];
                dl[i] = len[k];
            }
            // Moment at each mass from the masses beyond it, then slope and deflection by
            // integrating the curvature M / EI outward from the fixed end.
            double[] M = new double[n];
            for (int i = 0; i < n; i++)
            {
                double m = 0;
                // Moment at mass i from the weights farther out, each times its distance beyond
                // mass i; the outermost mass carries 0.
                for (int j = i + 1; j < n; j++) m += ww[j] * (x[j] - x[i]);
                M[i] = m;
            }
            double slope = 0, y = 0, xPrev = 0;
            double[] defl = new double[n];
            for (int i = 0; i < n; i++)
            {
                // The first step runs from the support, where xPrev is 0, to the first mass.
                double dx = x[i] - xPrev;
                double curvature = ei[i] > 0 ? M[i] / ei[i] : 0.0;
                // Over each step, the curvature is held at the value at the step's outer mass;
                // deflection and slope both start at 0 at the fixed end.
                y += slope * dx + 0.5 * curvature * dx * dx;
                slope += curvature * dx;
                defl[i] = y;
                xPrev = x[i];
            }
            double num = 0, den = 0;
            for (int i = 0; i < n; i++)
            {
                num += ww[i] * defl[i] * defl[i];
                den += ww[i] * defl[i];
            }
            // Returns 0 if the weights produce no deflection, for example when no mass is beyond
            // the support. RunCase then gives a frequency of 0, and CsMax gives no cap.
            return den > 0 ? 2.0 * Math.PI * Math.Sqrt(num / (g * den)) : 0.0;
        }

        private static double Sum(List<double> v)
        {
            double s = 0;
            foreach (double d in v) s += d;
            return s;
        }
    }
}
