/*
 * Unit tests in xUnit for the engineering calculations: unit conversion, ASME head, shell, cone
 * and flange formulas, vertical-vessel wind and seismic thickness, MDMT rating, external-pressure
 * factors A and B, WRC 537 local stresses, wind pressure, beam deflection and rectangular vessel
 * sizing. Each test builds its own objects and inputs, often with small hand-built DataTables
 * whose values make the expected interpolation easy to work out by hand. It then runs one
 * calculation and compares the result with an expression written out beside it, to the number of
 * decimal places given as the third argument of Assert.Equal.
 */
using System;
using System.Data;
using Xunit;

namespace Common.Tests
{
    public class UnitsConverterTests
    {
        [Fact]
        public void ConvertsTemperaturePressureAndLength()
        {
            // 100 °C is 212 °F, and -40 is the one temperature equal on both scales, so each
            // direction is checked with an easy value.
            Assert.Equal(212.0, UnitsConverter.CToF(100.0), 6);
            Assert.Equal(-40.0, UnitsConverter.FToC(-40.0), 6);
            // The two pressure factors are pinned separately: 1000 psi must give 6.89 MPa, and 1
            // MPa must give 145.03774 psi, to six places.
            Assert.Equal(6.89, UnitsConverter.psiToMPa(1000), 6);
            Assert.Equal(145.03774, UnitsConverter.MPaTopsi(1.0), 6);
            Assert.Equal(25.4, UnitsConverter.InchTomm(1.0), 6);
            Assert.Equal(1.0, UnitsConverter.mmToInch(25.4), 6);
        }
    }

    public class HeadAndShellFormulaTests
    {
        /// <summary>
        /// Runs once for each value of inner. The closed-form thickness is checked only for true,
        /// while the round trip through EllipsoidalMAWP is checked for both.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EllipsoidalThicknessAndMawpAreInverse(bool inner)
        {
            var head = new EllipsoidalHeadASME();
            double t = head.MinimumDesignThickness(100, 60, 20000, 1, 2, inner);
            // For a 2:1 head the expected value is P D / (2 S E - 0.2 P) = 6000 / 39980 ≈
            // 0.150075. It is not rounded up, unlike the other thickness tests, so this overload
            // must return the raw quotient.
            if (inner) Assert.Equal(100 * 60 / (40000 - 20.0), t, 9);
            // Feeding the thickness back must give the starting pressure of 100, so the MAWP
            // formula has to be the exact inverse of the thickness formula.
            Assert.Equal(100, head.EllipsoidalMAWP(t, 60, 20000, 1, 2, inner), 6);
        }

        [Fact]
        public void EllipsoidalHeadOfThickCrownUsesTheEquivalentTorisphericalFormula()
        {
            // A 2:1 head is sized as a torispherical head with L = 0.9 D and r = 0.17 D.
            double D = 60, L = 0.9 * D, r = 0.17 * D, M = (3 + Math.Sqrt(L / r)) / 4;
            // M = (3 + √(0.9 / 0.17)) / 4 ≈ 1.3252, so 100 × 54 × 1.3252 / 39980 ≈ 0.178995, which
            // rounds up to 0.1790 at four decimals.
            double expected = Math.Ceiling(100 * L * M / (2 * 20000 - 0.2 * 100) * 10000) / 10000;
            // This nine-argument overload, with three extra inputs after the diameter, is expected
            // to size the head through the torispherical formula rather than the one checked
            // above.
            double t = new EllipsoidalHeadASME().MinimumDesignThickness(100, D, 1.0, 29e6, 38000, 20000, 1, 2, true);
            Assert.Equal(expected, t, 9);
        }

        [Fact]
        public void EllipsoidalHeadOfRatioThreeTakesTheTableEnd()
        {
            // At the table's end point, headRatio 3, the equivalent head has L = 1.36 D and r = 0.1 D.
            var head = new EllipsoidalHeadASME();
            // The return value is ignored. The test reads the L and r that the call leaves on the
            // head object.
            head.MinimumDesignThickness(100, 60, 1.0, 29e6, 38000, 20000, 1, 3, true);
            // For D = 60 these are 81.6 and 6.
            Assert.Equal(1.36 * 60, head.L, 9);
            Assert.Equal(0.1 * 60, head.r, 9);
        }

        [Fact]
        public void HemisphericalHeadSwitchesToAppendix1_3AboveTheThinLimit()
        {
            // 0.665 S E is 13300 here, so P = 100 takes the thin formula and P = 15000 the thick
            // one.
            var head = new HemisphericalHeadASME();
            // Thin case: P R / (2 S E - 0.2 P) = 3000 / 39980 ≈ 0.075037, rounded up to 0.0751.
            // The thick case gives 30 (e^0.375 - 1) ≈ 13.64974, rounded up to 13.6498.
            Assert.Equal(Math.Ceiling(100 * 30 / (40000 - 20.0) * 10000) / 10000, head.MinimumDesignThickness(100, 30, 20000, 1, true), 9);
            // P > 0.665 S E: the thick-wall formula R (e^(P/2SE) - 1) governs.
            Assert.Equal(Math.Ceiling(30 * (Math.Exp(0.5 * 15000 / 20000) - 1) * 10000) / 10000, head.MinimumDesignThickness(15000, 30, 20000, 1, true), 9);
        }

        [Fact]
        public void ConeThicknessMatchesItsMawp()
        {
            var cone = new ConicalShellASME();
            // The half-apex angle is passed in radians, so 30 degrees is converted first.
            double alpha = 30 * Math.PI / 180;
            double t = cone.MinimumThickness(100, 60, 20000, 1, alpha, true);
            // P D / (2 cos α (S E - 0.6 P)) = 6000 / (1.73205 × 19940) ≈ 0.173726, which rounds up
            // to 0.1738.
            Assert.Equal(Math.Ceiling(100 * 60 / 2 / Math.Cos(alpha) / (20000 - 60.0) * 10000) / 10000, t, 9);
            // The thickness was rounded up, so the MAWP computed from it can only reach or exceed
            // 100; the check is therefore >= rather than equality.
            Assert.True(cone.ConicalShellMAWP(t, 60, 20000, 1, alpha, true, false) >= 100);
        }
    }

    public class VerticalThicknessTests
    {
        [Fact]
        public void CylinderUnderWindAndSeismicLoads()
        {
            var v = new VerticalCylinderThickness(W: 10000, P: 1, R: 500, S: 138, Ks: 1, Ec: 1, M: 1e8, Rm: 505, t: 10, SDS: 0.5, isChineseReport: false);
            // With P = 1, R = 500 and S = 138, tp = 500 / 276.4 ≈ 1.80897. tm = M / (π Rm² S) ≈
            // 0.90446, and tw = 0.6 W / (2π Rm S) ≈ 0.01370.
            double tp = 1 * 500 / (2 * 138 + 0.4);
            double tm = 1e8 / (Math.PI * 505 * 505 * 138);
            double tw = 0.6 * 10000 / (2 * Math.PI * 505 * 138);
            Assert.Equal(tp, v.tp, 9);
            // tt_wind is the absolute value of tp + tm - tw, about 2.6997 here.
            Assert.Equal(Math.Abs(tp + tm - tw), v.tt_wind, 9);
            Assert.Equal("tensile", v.thkToTensile);
            // The seismic case reduces the weight factor by 0.14 SDS: (0.6 - 0.07) × 10000 / (2π ×
            // 505 × 138) ≈ 0.012104.
            Assert.Equal((0.6 - 0.14 * 0.5) * 10000 / (2 * Math.PI * 505 * 138), v.tw_seismic, 9);

            // SDS = 0 must give a seismic thickness of exactly zero, and isChineseReport = true
            // switches the tensile label to its Chinese text.
            var noQuake = new VerticalCylinderThickness(10000, 1, 500, 138, 1, 1, 1e8, 505, 10, 0, true);
            Assert.Equal(0, noQuake.tw_seismic);
            Assert.Equal("拉伸", noQuake.thkToTensile);
        }

        [Fact]
        public void TransitionKeepsWindAndSeismicCasesApart()
        {
            // The two objects differ only in the last flag, which picks the wind or the seismic
            // case. 0.5236 rad is read back through Angle in degrees.
            var wind = new VerticalTransitionThickness(10000, 1, 500, 138, 138, 1, 1, 1e8, 505, 10, 0.5, 0.5236, true);
            var seismic = new VerticalTransitionThickness(10000, 1, 500, 138, 138, 1, 1, 1e8, 505, 10, 0.5, 0.5236, false);
            // 0.5236 × 180 / π ≈ 30.0001, which passes at two decimals.
            Assert.Equal(30, wind.Angle, 2);
            Assert.True(wind.tt_wind > 0);
            // Each object fills only the thickness of its own case and leaves the other case's at
            // zero.
            Assert.Equal(0, wind.tt_seismic);
            Assert.True(seismic.tt_seismic > 0);
            Assert.Equal(0, seismic.tt_wind);
        }

        [Fact]
        public void TransitionSeismicThicknessTakesTheConeFactor()
        {
            // Here SDS is 0 and the fifth argument is 100 instead of 138; only the case flag
            // differs between the two objects.
            var wind = new VerticalTransitionThickness(10000, 1, 500, 138, 100, 1, 1, 1e8, 505, 10, 0, 0.5236, true);
            var seismic = new VerticalTransitionThickness(10000, 1, 500, 138, 100, 1, 1, 1e8, 505, 10, 0, 0.5236, false);
            Assert.Equal(wind.tp, seismic.tp, 9);
            Assert.Equal(wind.tm, seismic.tm, 9);
            // The seismic case carries 0.6 of the wind case's tw, while tp, tm and twc must stay
            // equal.
            Assert.Equal(0.6 * wind.tw, seismic.tw, 9);
            Assert.Equal(wind.twc, seismic.twc, 9);
        }

        [Fact]
        public void TransitionMawpAndMaepGiveBackTheConeThickness()
        {
            foreach (bool isWind in new[] { true, false })
            {
                // With W, P and M at zero, the object only derives the rated pressures of a wall
                // 10 thick.
                var cone = new VerticalTransitionThickness(0, 0, 500, 138, 100, 1, 1, 0, 505, 10, 0, 0.5236, isWind);
                // Rebuilding at MAWP, or at MAEP with the fourth argument lowered from 138 to 100,
                // must bring tp back to exactly 10 in both cases.
                Assert.Equal(10, new VerticalTransitionThickness(0, cone.MAWP, 500, 138, 100, 1, 1, 0, 505, 10, 0, 0.5236, isWind).tp, 9);
                Assert.Equal(10, new VerticalTransitionThickness(0, cone.MAEP, 500, 100, 100, 1, 1, 0, 505, 10, 0, 0.5236, isWind).tp, 9);
            }
        }

        [Fact]
        public void TransitionSeismicMaepUsesTheCompressiveAllowable()
        {
            var seismic = new VerticalTransitionThickness(10000, 1, 500, 138, 100, 1, 1, 1e8, 505, 10, 0.5, 0, false);
            // net is the wall left after the moment and weight thicknesses. MAEP is then the hoop
            // formula solved for pressure, 2 × 100 × net / (R - 0.4 net), using the fifth argument
            // 100 rather than S = 138.
            double net = 10 - seismic.tm - seismic.tw;
            Assert.Equal(2 * 100 * net / (500 - 0.4 * net), seismic.MAEP, 9);
        }
    }

    public class MdmtTests
    {
        [Fact]
        public void CreditsInterpolateAndClamp()
        {
            var mdmt = new RatedMDMT();
            // 0.45 expects an interpolated 75.5. 0.2 and 1.2 check that the result is held at each
            // end of the table, at 140 and 0.
            Assert.Equal(75.5, mdmt.MDMTCredits(0.45), 9);
            Assert.Equal(140.0, mdmt.MDMTCredits(0.2), 9);
            Assert.Equal(0.0, mdmt.MDMTCredits(1.2), 9);
        }

        [Fact]
        public void CurveTypeFollowsMaterialAndHeatTreatment()
        {
            var mdmt = new RatedMDMT();
            // SA-516 grade 70 falls on curve B unless the fourth flag is set, which moves it off
            // B. An unlisted material falls back to curve A.
            Assert.Equal("B", mdmt.curveType("SA-516", 8, "70", false, false, false, ""));
            Assert.NotEqual("B", mdmt.curveType("SA-516", 8, "70", true, false, false, ""));
            Assert.Equal("A", mdmt.curveType("SA-999", 8, "X", false, false, false, ""));
        }

        [Fact]
        public void CastWcbThickerThanTwoInchesIsNotPutOnCurveB()
        {
            var mdmt = new RatedMDMT();
            // The eighth argument is the thickness: 1.5 keeps cast SA-216 WCB on curve B, while
            // 3.0 puts it on curve A.
            Assert.Equal("B", mdmt.curveType("SA-216", 512, "WCB", false, true, true, "", 1.5));
            Assert.Equal("A", mdmt.curveType("SA-216", 512, "WCB", false, true, true, "", 3.0));
        }

        [Fact]
        public void BaseMdmtInterpolatesTheUcs66Table()
        {
            // Only a Thickness column and a column named after the curve are built. 1.25 lies
            // midway between the rows, so 30 and 40 interpolate to 35.
            var table = new DataTable("UCS66");
            table.Columns.Add("Thickness", typeof(double));
            table.Columns.Add("B", typeof(double));
            table.Rows.Add(1.0, 30.0);
            table.Rows.Add(1.5, 40.0);
            Assert.Equal(35.0, new RatedMDMT().MDMTbase(1.25, "B", table), 9);
        }

        [Fact]
        public void BoltMdmtByMaterialSizeAndUnits()
        {
            // US units expect °F: -55 for SA-193 B7 up to 2 1/2, -20 for an unlisted material, and
            // 20 for SA-354 BD in the given size band.
            Assert.Equal(-55, new BoltMDMT("SA-193", "B7", "<= 2 1/2", "", "US").MDMT_bolt);
            Assert.Equal(-20, new BoltMDMT("SA-999", "X", "", "", "US").MDMT_bolt);
            Assert.Equal(20, new BoltMDMT("SA-354", "BD", "1/4  <  t  <= 2 1/2", "", "US").MDMT_bolt);
            // SI converts the same -55 °F to °C: -87 / 1.8 = -48.333, rounded to -48.33.
            Assert.Equal(Math.Round((-55 - 32) / 1.8, 2), new BoltMDMT("SA-193", "B7", "<= 2 1/2", "", "SI").MDMT_bolt, 9);
        }
    }

    public class VacuumABCalculationTests
    {
        /// <summary>
        /// The factor A chart over Do/t 50 and 100 and L/Do 1 and 10 holds A = 0.05 / (Do/t ×
        /// L/Do). A therefore drops tenfold per decade of L/Do and halves from Do/t 50 to 100.
        /// </summary>
        static DataTable ChartA()
        {
            var dt = new DataTable();
            dt.Columns.Add("DoT", typeof(double));
            dt.Columns.Add("LDo", typeof(double));
            dt.Columns.Add("A", typeof(double));
            foreach (double doT in new[] { 50.0, 100.0 })
                foreach (double lDo in new[] { 1.0, 10.0 })
                    dt.Rows.Add(doT, lDo, 0.001 * 50 / doT / lDo);
            return dt;
        }

        /// <summary>
        /// The material chart repeats the same two points at 100 and 500 degrees: A 0.0001 gives B
        /// 1000 and A 0.01 gives B 10000. This is a straight line in log-log, and 300 degrees reads
        /// the same line.
        /// </summary>
        static DataTable ChartB()
        {
            var dt = new DataTable();
            dt.Columns.Add("Temperature", typeof(double));
            dt.Columns.Add("A", typeof(double));
            dt.Columns.Add("B", typeof(double));
            foreach (double temp in new[] { 100.0, 500.0 })
            {
                dt.Rows.Add(temp, 0.0001, 1000.0);
                dt.Rows.Add(temp, 0.01, 10000.0);
            }
            return dt;
        }

        [Fact]
        public void FactorsAInterpolateLogarithmicallyAndBFollowsTheMaterialChart()
        {
            // Do/t = 50 and L/Do = 1 hit a table point exactly.
            var vac = new VacuumABCalculation(10, 10, 0.2, 0, 300, 300, 70, ChartA(), ChartB(), 29e6);
            Assert.Equal(0.001, vac.A, 9);
            // The first three arguments give L/Do = 10 / 10 = 1 and Do/t = 10 / 0.2 = 50.
            Assert.Equal(50, vac.ratioDo2t, 9);
            // A = 0.001 lies halfway (in logs) between 0.0001 and 0.01 on B 1000 .. 10000.
            Assert.Equal(Math.Pow(10, 3.5), vac.B, 6);

            // L/Do = sqrt(10) is halfway in logs between 1 and 10: A halves in log space.
            var mid = new VacuumABCalculation(10 * Math.Sqrt(10), 10, 0.2, 0, 300, 300, 70, ChartA(), ChartB(), 29e6);
            // log A moves halfway from log 0.001 to log 0.0001, giving 0.001 / √10 ≈ 0.000316.
            Assert.Equal(0.001 / Math.Sqrt(10), mid.A, 9);
        }

        [Fact]
        public void FactorBBelowTheChartIsHalfOfAE()
        {
            // Do/t = 100, L/Do = 10 gives A = 0.00005, left of the material chart.
            var vac = new VacuumABCalculation(100, 10, 0.1, 0, 300, 300, 70, ChartA(), ChartB(), 29e6);
            Assert.Equal(0.00005, vac.A, 12);
            // The chart starts at A = 0.0001, so the expected B is A E / 2 = 0.00005 × 29e6 / 2 =
            // 725, with the last argument as E.
            Assert.Equal(0.00005 * 29e6 / 2, vac.B, 6);
        }
    }

    public class WRC537Tests
    {
        /// <summary>
        /// One row of the given Nx, Mx, Ny and My coefficients is followed by nine rows of zeros.
        /// The expected values below use only that first row.
        /// </summary>
        static DataTable Coefficients(string name, double nx, double mx, double ny, double my)
        {
            var dt = new DataTable(name);
            foreach (var c in new[] { "Nx", "Mx", "Ny", "My" }) dt.Columns.Add(c, typeof(double));
            dt.Rows.Add(nx, mx, ny, my);
            for (int i = 1; i < 10; i++) dt.Rows.Add(0.0, 0.0, 0.0, 0.0);
            return dt;
        }

        [Fact]
        public void SphericalShellWithSolidAttachment()
        {
            var ds = new DataSet();
            ds.Tables.Add(Coefficients("SR2", 0.1, 0.2, 0.3, 0.4));
            ds.Tables.Add(Coefficients("SR3", 0.5, 0.6, 0.7, 0.8));
            var wrc = new WRC537
            {
                dsWRC = ds, isRoundAttch = true, isSolidAttch = true,
                ro = 50, rm = 50, t = 10, Rms = 500, Ts = 10,
                Pr = 1000, M1 = 0, M2 = 0, MT = 0, V1 = 0, V2 = 0,
                I = 1, P = 2, Ri = 500, T = 10
            };
            wrc.WRC537SphericalShell();
            // U = ro / sqrt(Rm T) = 50 / sqrt(500 * 10).
            Assert.Equal(0.7071067812, wrc.U, 9);
            // With T² = 100, the radial load gives a membrane term of 0.3 × 1000 / 100 = 3 and a
            // bending term of 0.4 × 6 × 1000 / 100 = 24.
            double sNP = 0.3 * 1000 / 100, sMP = 0.4 * 6 * 1000 / 100;
            // P = 2, Ri = 500 and T = 10 give 100 for Sc and half of that, 50, for SL.
            Assert.Equal(100, wrc.Sc, 9);
            Assert.Equal(50, wrc.SL, 9);
            // The upper and lower surfaces differ only in the sign of the bending term: -3 - 24 +
            // 50 = 23 and -3 + 24 + 50 = 71.
            Assert.Equal(-sNP - sMP + 50, wrc.Sy_Au, 9);
            Assert.Equal(-sNP + sMP + 50, wrc.Sy_AL, 9);
            // Sx_Au = -1 - 12 + 100 = 87, and S_Au takes the larger magnitude of the two
            // directions, also 87.
            Assert.Equal(-0.1 * 1000 / 100 - 0.2 * 6000 / 100 + 100, wrc.Sx_Au, 9);
            Assert.Equal(Math.Max(Math.Abs(wrc.Sx_Au), Math.Abs(wrc.Sy_Au)), wrc.S_Au, 9);
        }

        [Fact]
        public void SphericalShellAboveTheLastLouExtrapolatesMomentAndRadialCoefficientsAlike()
        {
            // Tao = 300 / 10 = 30 lies between 15 and 50; Lou = 200 / 10 = 20 lies above 10. Every
            // coefficient is 1 at Lou = 4 and 2 at Lou = 10, so each extends to 2 + 10 / 6.
            var ds = new DataSet();
            // Tables 7 and 9 hold 1, and tables 8 and 10 hold 2, in both the SP and SM families.
            // The same extension therefore applies whichever table pair a stress reads.
            foreach (var name in new[] { "7", "9" })
            {
                ds.Tables.Add(Coefficients("SP" + name, 1, 1, 1, 1));
                ds.Tables.Add(Coefficients("SM" + name, 1, 1, 1, 1));
            }
            foreach (var name in new[] { "8", "10" })
            {
                ds.Tables.Add(Coefficients("SP" + name, 2, 2, 2, 2));
                ds.Tables.Add(Coefficients("SM" + name, 2, 2, 2, 2));
            }
            var wrc = new WRC537
            {
                dsWRC = ds, isRoundAttch = true,
                ro = 300, rm = 300, t = 10, Rms = 1000, Ts = 200,
                Pr = 1000, M1 = 1000, M2 = 1000, MT = 0, V1 = 0, V2 = 0,
                I = 1, P = 0, Ri = 1000, T = 200
            };
            wrc.WRC537SphericalShell();
            // The slope is (2 - 1) / (10 - 4) = 1/6 per unit of Lou, carried 10 units past Lou =
            // 10.
            double y = 2 + 10.0 / 6;
            Assert.Equal(y * 1000 / (200.0 * 200), wrc.S_N_P, 9);
            // The moment terms divide by T² and further by √(Rms T) = √200000 ≈ 447.2. The bending
            // stress from M2 carries the extra factor of 6.
            Assert.Equal(y * 1000 / (200.0 * 200 * Math.Sqrt(1000 * 200)), wrc.S_N_M1, 9);
            Assert.Equal(6 * y * 1000 / (200.0 * 200 * Math.Sqrt(1000 * 200)), wrc.S_M_M2, 9);
        }
    }

    public class WindAndDeflectionTests
    {
        [Fact]
        public void WindPressureHasAFloorOf16()
        {
            // V = 10 gives a pressure below the floor, so Wp comes out at exactly 16.
            var calm = new WindCode { h = 30, Kzt = 1, Kd = 0.95, V = 10, Cf = 0.7, Z = 30, cmbExposureSelectedItem = "C" };
            calm.WindPressure();
            Assert.Equal(16, calm.Wp);

            var storm = new WindCode { h = 30, Kzt = 1, Kd = 0.95, V = 150, Cf = 0.7, Z = 30, cmbExposureSelectedItem = "C" };
            storm.WindPressure();
            // The same storm in exposure D must give more than in exposure C.
            var open = new WindCode { h = 30, Kzt = 1, Kd = 0.95, V = 150, Cf = 0.7, Z = 30, cmbExposureSelectedItem = "D" };
            open.WindPressure();
            Assert.True(storm.Wp > 16);
            Assert.True(open.Wp > storm.Wp);
        }

        [Fact]
        public void WindPressureTakesTheAsce7GustFactor()
        {
            // Exposure B, h = 440: z = 264, d = 0.30 (33/264)^(1/6) = 0.2121320, Lz = 320 (8)^(1/3) = 640,
            // Q = sqrt(1 / (1 + 0.63 (440.45/640)^0.63)) = 0.8170813, G = 0.8318067;
            // Kz = 2.01 at Z = zg, so Wp = 0.6 * 0.00256 * 2.01 * 100^2 * G = 25.680866.
            var wind = new WindCode { h = 440, Kzt = 1, Kd = 1, V = 100, Cf = 1, Z = 1200, cmbExposureSelectedItem = "B" };
            wind.WindPressure();
            Assert.Equal(25.680866, wind.Wp, 5);
        }

        [Fact]
        public void ExposureBAfterExposureCUsesTheExposureBParameters()
        {
            // Running exposure C and then B on one object must match a fresh exposure B object, so
            // nothing from the earlier call may carry into the next WindPressure.
            var wind = new WindCode { h = 440, Kzt = 1, Kd = 1, V = 100, Cf = 1, Z = 1200, cmbExposureSelectedItem = "C" };
            wind.WindPressure();
            wind.cmbExposureSelectedItem = "B";
            wind.WindPressure();
            Assert.Equal(25.680866, wind.Wp, 5);
        }

        [Fact]
        public void EndSlopeAccumulatesMomentAndShear()
        {
            double deflection = 0, slope = 0;
            // Deflection and slope are updated through ref, so the second call starts from the
            // first call's results. Here moment 2 over length 3 with unit stiffness gives slope 6
            // and deflection 9.
            new DeflectionEnd(2.0, 0, 3.0, 1.0, 1.0, ref deflection, ref slope);
            Assert.Equal(2.0 * 3.0, slope, 9);
            double before = slope;
            new DeflectionEnd(0, 1.0, 2.0, 1.0, 1.0, ref deflection, ref slope);
            // The shear term V L² / 2 = 1 × 4 / 2 adds 2, bringing the slope to 8.
            Assert.Equal(before + 1.0 * 4.0 / 2, slope, 9);
            // 2*3^2/2 from the moment, then 6*2 from the starting slope and 2^3/3 from the shear.
            Assert.Equal(9.0 + 12.0 + 8.0 / 3, deflection, 9);
            Assert.True(deflection > 0);
        }
    }

    public class RectangularVesselCalculatorTests
    {
        [Fact]
        public void FindsSideAndFlatHeadThickness()
        {
            var calc = new RectangularVesselCalculator { P = 100, S = 137000, H = 2, h = 1, Lv = 3, CA = 0.003 };
            Assert.True(calc.CalculateMinSideThickness());
            Assert.True(calc.MinSideThickness > 0);
            // The gross side thickness is the minimum plus the corrosion allowance CA.
            Assert.Equal(calc.MinSideThickness + 0.003, calc.GrossSideThickness, 12);
            Assert.True(calc.CalculateFlatHeadThickness());
            // 0.994 √(0.17 × 100 / 137000) = 0.994 × 0.011139 ≈ 0.011073.
            Assert.Equal(0.994 * Math.Sqrt(0.17 * 100 / 137000), calc.MinFlatHeadThickness, 12);
        }

        [Fact]
        public void RejectsNonPositiveInputs()
        {
            var calc = new RectangularVesselCalculator { P = 0, S = 137000, H = 2, h = 1, Lv = 3 };
            // A zero pressure must throw ArgumentException rather than return false.
            Assert.Throws<ArgumentException>(() => calc.CalculateMinSideThickness());
        }
    }
}

namespace Common.Tests
{
    public class CylinderAndFlangeRuleTests
    {
        [Fact]
        public void CylinderUsesUG27BelowTheThinLimitAndAppendix1_2Above()
        {
            var shell = new CylinderASME();
            double t = shell.RequiredThicknessToCircStress(100, 30, 20000, 1, true);
            // Thin case: P R / (S E - 0.6 P) = 3000 / 19940 ≈ 0.150451, rounded up to 0.1505. The
            // MAWP check is >= because of that rounding.
            Assert.Equal(Math.Ceiling(100 * 30 / (20000 - 60.0) * 10000) / 10000, t, 9);
            Assert.True(shell.CylinderMAWPToCircStress(t, 30, 20000, 1, true, 100) >= 100);

            // P > 0.385 S E: the thick-wall formula R (sqrt(Z) - 1) with Z = (SE + P) / (SE - P).
            double Z = (20000 + 10000) / (20000 - 10000.0);
            // 10000 exceeds 0.385 × 20000 = 7700, so the thick formula applies: 30 (√3 - 1) ≈
            // 21.961524, rounded up to 21.9616.
            Assert.Equal(Math.Ceiling(30 * (Math.Sqrt(Z) - 1) * 10000) / 10000, shell.RequiredThicknessToCircStress(10000, 30, 20000, 1, true), 9);
        }

        [Fact]
        public void FlangeShapeAndHubFactorsFollowAppendix2()
        {
            var factors = new Appendix2FlangeFactors(20, 10, 1.0, 0.5);
            // 20 and 10 give K = 2, so Z = (K² + 1) / (K² - 1) = 5/3.
            Assert.Equal(2, factors.K, 12);
            Assert.Equal(5.0 / 3, factors.Z, 9);
            // 0.66845 + 5.7169 × 4 × 0.30103 / 3 ≈ 2.96306.
            Assert.Equal(0.66845 + 5.71690 * 4 * Math.Log10(2) / 3, factors.Y, 9);
            // A hub of uniform thickness (g1/g0 = 1) gives the Figure 2-7.2 / 2-7.3 end values.
            Assert.Equal(0.908920, factors.F, 3);
            Assert.Equal(0.550103, factors.V, 3);
            // F and V are checked to only three places, and f to six.
            Assert.Equal(1.0, factors.f, 6);
        }
    }
}

namespace Common.Tests
{
    public class Appendix2ThicknessTests
    {
        [Fact]
        public void LooseRingFlangeIsSizedByItsTangentialStress()
        {
            // A ring flange without hub: ST = Y Mo / (t^2 B) governs when J does not (stiff material).
            var flange = new Appendix2ThckRequried(false) { Y = 3, B = 20, K = 1.5, Mo = 100000, Sfo = 20000, Eo = 1e12, Sfv = 20000, Ev = 1e12, Sfa = 20000, Est = 1e12 };
            double t = flange.Appendix2MinThkRequired(1, 0.0001, 2);
            // With ST at the allowable 20000, t = √(3 × 100000 / (20 × 20000)) = √0.75 ≈ 0.866,
            // checked to three places.
            Assert.Equal(Math.Sqrt(3 * 100000 / (20 * 20000.0)), t, 3);
        }
    }
}

namespace Common.Tests
{
    public class RingAndHeadGeometryTests
    {
        [Fact]
        public void StiffenerRingInertiaTakesTheUG29ShellWidth()
        {
            double Do = 100, ts = 0.5, As = 2, Iring = 3, c = 2;
            var ring = new CompositeVringInertia(Do, ts, As, Iring, c, 4);
            // The UG-29 shell width is 1.10 √(100 × 0.5) ≈ 7.778, with area ≈ 3.889. The ring's
            // centroid sits ts/2 + c = 2.25 from the shell mid-surface.
            double width = 1.10 * Math.Sqrt(Do * ts), shellArea = width * ts, yRing = ts / 2 + c;
            // 2 × 2.25 / 5.889 ≈ 0.764 from the shell mid-surface.
            double centroid = As * yRing / (As + shellArea);
            Assert.Equal(centroid, ring.h_c, 9);
            // This is the parallel-axis sum: each part's own inertia plus its area times its
            // squared offset from the composite centroid.
            Assert.Equal(Iring + As * Math.Pow(yRing - centroid, 2) + width * Math.Pow(ts, 3) / 12 + shellArea * centroid * centroid, ring.I, 9);
        }

        [Fact]
        public void TorisphericalDishOfEqualRadiiIsAHemisphere()
        {
            double D = 60;
            // With both radii D/2 the dish is a hemisphere: depth 30 and volume π D³ / 12 ≈
            // 56548.67, checked to three places.
            Assert.Equal(D / 2, TorisVolumnWeight.DishDepth(D, D / 2, D / 2), 9);
            Assert.Equal(Math.PI * D * D * D / 12, TorisVolumnWeight.DishVolume(D, D / 2, D / 2), 3);
            // A standard F&D head (L = D, r = 0.06 D) holds less than a 2:1 ellipsoid of the same D.
            Assert.True(TorisVolumnWeight.DishVolume(D, D, 0.06 * D) < Math.PI * D * D * D / 24);
        }
    }
}
