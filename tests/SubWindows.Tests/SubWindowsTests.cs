/*
 * Checks the SubWindows model and calculation classes without opening any window. A saved model is
 * round-tripped through BinaryFormatter, and window values are copied to and from a data object by
 * control name. The engineering classes are given small chosen inputs and compared, to nine
 * places, against the same formulas written out in the test. Several tests reuse one object and
 * rerun its calculation after changing fields, so each run works from the object's current state.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Common;
using Xunit;

namespace SubWindows.Tests
{
    // Only the classes that hold no WPF type load under Mono; the windows keep a UserControl1.
    public class SavedModelTests
    {
        [Fact]
        public void ModelReadsBackWithItsSettingsAndParts()
        {
            // One cylinder part with text, a check box and a combo index is enough to show that
            // nested objects and non-ASCII text survive the round trip.
            var ud = new UserControl1Data { units = "SI", currentCode = "2013年版" };
            ud.lstMaterialIndex.Add(117);
            ud.objectsOrderedByZ1List.Add(new ASMECylinderData
            {
                Z1 = 10, Z2 = 2010, cylinderIdentifier = "Shell #1",
                frmCylinderData = new CylinderWinData { txtIdentifier = "Shell #1", txtInternal_P = "1.5", chImpactTested = true, cmbMaterial = 3 }
            });

            // The main window's open command reads the .pvp file this way.
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, ud);
            // The stream is rewound before reading, because Deserialize would otherwise start at
            // the end of the written data.
            stream.Position = 0;
            var read = (UserControl1Data)new BinaryFormatter().Deserialize(stream);

            Assert.Equal("SI", read.units);
            Assert.Equal("2013年版", read.currentCode);
            Assert.Equal(117, read.lstMaterialIndex[0]);
            var cylinder = Assert.IsType<ASMECylinderData>(Assert.Single(read.objectsOrderedByZ1List));
            Assert.Equal(2010, cylinder.Z2);
            Assert.Equal("1.5", cylinder.frmCylinderData.txtInternal_P);
            Assert.True(cylinder.frmCylinderData.chImpactTested);
            // The canvas reads these without creating them.
            Assert.NotNull(read.frmSetDatumWinData);
            Assert.NotNull(read.frmLiquidLevelWinData);
        }

        [Fact]
        public void WindowValuesAreSavedAndRestoredByControlName()
        {
            var form = new Form();
            var group = new GroupBox();
            group.Controls.Add(new TextBox { Name = "txtIdentifier", Text = "Shell #2" });
            group.Controls.Add(new CheckBox { Name = "chImpactTested", Checked = true });
            var material = new ComboBox { Name = "cmbMaterial" };
            material.Items.AddRange(new object[] { "a", "b", "c" });
            material.SelectedIndex = 2;
            form.Controls.Add(group);
            form.Controls.Add(material);

            var data = new CylinderWinData();
            // The text box and check box sit inside a group box, so controls are found by name
            // below the top level. The combo is stored as its SelectedIndex.
            PVPUtility.FormPropertiesToObject(form, data);
            Assert.Equal("Shell #2", data.txtIdentifier);
            Assert.True(data.chImpactTested);
            Assert.Equal(2, data.cmbMaterial);

            ((TextBox)group.Controls[0]).Text = "";
            ((CheckBox)group.Controls[1]).Checked = false;
            material.SelectedIndex = 0;
            PVPUtility.ObjectToFormProperties(data, form);
            Assert.Equal("Shell #2", group.Controls[0].Text);
            Assert.True(((CheckBox)group.Controls[1]).Checked);
            Assert.Equal(2, material.SelectedIndex);
        }
    }

    public class TransitionRuleTests
    {
        [Fact]
        public void ConeJunctionLoadFollowsAppendix1_8()
        {
            // With α = 30°, L = 15 / tan 30° ≈ 25.98. The expected large-end M is about −8.66 + 20
            // + 12.99 ≈ 24.33, and F is 15 times that.
            double alpha = 30 * Math.PI / 180, RL = 30, Rs = 15, L = (RL - Rs) / Math.Tan(alpha);
            var large = new ConeEndCalculations(RL, Rs, RL, 0.5, 0.5, alpha, 40, L, 2, 15, 0, 60);
            double M = -RL * Math.Tan(alpha) / 2 + 40 / 2.0 + (RL * RL - Rs * Rs) / (3 * RL * Math.Tan(alpha));
            Assert.Equal(M, large.Mfactor, 9);
            Assert.Equal(15 * M, large.F, 9);
            Assert.Equal(0.75 * large.F * 60 / large.AT, large.B, 9);

            // At the small end, sqrt(L² + 15²) is exactly 30, so the expected AT is 10 + 7.5 + 2 =
            // 19.5.
            var small = new ConeEndCalculations(Rs, Rs, RL, 0.5, 0.5, alpha, 40, L, 2, 15, 0, 30);
            Assert.Equal(Rs * Math.Tan(alpha) / 2 + 20 + (RL * RL - Rs * Rs) / (6 * Rs * Math.Tan(alpha)), small.Mfactor, 9);
            Assert.Equal(40 * 0.5 / 2 + Math.Sqrt(L * L + 15 * 15) * 0.5 / 2 + 2, small.AT, 9);
        }
    }

    public class SupportLugRingTests
    {
        [Fact]
        public void RingLoadsAtAndBetweenSupports()
        {
            // Four lugs carrying 40000 lbf and an overturning moment of 1e6 in-lbf on a 100 in bolt circle.
            var at = new SupportLugsCal("Operating", true, true, 40000, 1e6, 4, 100, 6, 12, 48, 0.5, 0, 4, 0.75, 20000, 20000, false);
            // Q = 40000/4 + 4·1e6/(4·100) = 10000 + 10000 = 20000, so H = 20000·6/12 = 10000.
            Assert.Equal(40000 / 4.0 + 4 * 1e6 / (4 * 100), at.Q, 9);
            Assert.Equal(at.Q * 6 / 12, at.H, 9);
            double theta = Math.PI / 4;
            // With θ = π/4, 1/θ − 1/tan θ ≈ 0.2732, so Mr ≈ 10000·24·0.2732 ≈ 65,600.
            Assert.Equal(at.H * 48 / 2 * (1 / theta - 1 / Math.Tan(theta)), at.Mr, 9);
            Assert.Equal("Acceptable", at.RingStatus);

            // This case flips the second and last flags and replaces both 20000 values with 1. The
            // expected tension H/(2 sin θ) is about 7071, and the status becomes a Chinese text
            // instead of 'Acceptable'.
            var between = new SupportLugsCal("Operating", false, true, 40000, 1e6, 4, 100, 6, 12, 48, 0.5, 0, 4, 0.75, 1, 1, true);
            Assert.Equal(between.H / (2 * Math.Sin(theta)), between.T, 9);
            Assert.Equal("不可接受", between.RingStatus);
        }
    }
}

namespace SubWindows.Tests
{
    public class HeadVolumeAndStressTests
    {
        [Fact]
        public void TwoToOneHeadHoldsPiDCubedOver24PlusItsStraightFlange()
        {
            // For 60, the expected capacity is π·60³/24 = 9000π plus π/4·60²·2 = 1800π, about
            // 33,929 in all. A second argument of 0.125 gives a corroded case whose capacity must
            // be larger and whose weight must be smaller.
            var head = new EllipsoidalVolumnWeight(60, 0, 0, 2, 2, 0.5, 0.5, 0.283);
            Assert.Equal(Math.PI * 60 * 60 * 60 / 24 + Math.PI / 4 * 60 * 60 * 2, head.capacityNew, 6);
            var corroded = new EllipsoidalVolumnWeight(60, 0.125, 0, 2, 2, 0.5, 0.5, 0.283);
            Assert.True(corroded.capacityCor > head.capacityNew);
            Assert.True(corroded.weightCor < head.weightNew);
        }

        [Fact]
        public void HoopStressIsTheInverseOfUG27()
        {
            var stress = new PressurePartStress();
            // With 60, t = 0.5, P = 100 and E = 1, the cylinder gives 100·30.3/0.5 = 6060 and the
            // head gives 100·60.1/1 = 6010.
            Assert.Equal(100 * (30 + 0.6 * 0.5) / 0.5, stress.CylinderHoopStress(60, 0.5, 100, 1), 9);
            Assert.Equal(100 * (60 + 0.2 * 0.5) / (2 * 0.5), stress.EllipsoidalHead(60, 0.5, 100, 1, 2), 9);
        }
    }
}

namespace SubWindows.Tests
{
    public class ConeReinforcementTests
    {
        [Fact]
        public void LargeEndAreaFollowsAppendix1_5()
        {
            double alpha = 30 * Math.PI / 180;
            var end = new ConeEndReinforcement
            {
                isLargeEnd = true, isWind = true, isInternal = true, R = 30, P = 100, S = 20000, E = 1, k = 1,
                delta = 10 * Math.PI / 180, alpha = alpha, ts = 0.5, tsd = 0.1, tc_len = 0.5, tr = 0.2, As = 0
            };
            end.ConeEndReinforceCalculations();
            // Q = P·R/2 = 1500, and Ar = 1500·30·tan 30°/20000·(1 − 10/30) ≈ 0.866. The expected
            // Ae ≈ 1.549 + 1.249 ≈ 2.80 is larger, hence Adequate.
            double Q = 100 * 30 / 2.0;
            Assert.Equal(Q, end.Q, 9);
            Assert.Equal("Yes", end.isCheckRequired);
            Assert.Equal(Q * 30 * Math.Tan(alpha) / 20000 * (1 - 10.0 / 30), end.Ar, 9);
            Assert.Equal(0.4 * Math.Sqrt(15) + 0.3 * Math.Sqrt(30 * 0.5 / Math.Cos(alpha)), end.Ae, 9);
            Assert.Equal("Adequate", end.AreaStatus);

            // A cone whose half-apex angle is within the table's delta needs no reinforcement.
            end.delta = alpha;
            end.ConeEndReinforceCalculations();
            Assert.Equal("No", end.isCheckRequired);
            Assert.Equal(0, end.Ar);
        }

        [Fact]
        public void SeismicCaseTakesTheSeismicWindowsWeightFactors()
        {
            // W spread over 2 pi R is 1 and M is 0, so f is the weight factor itself.
            var seismic = new SeismicCodeWinData();
            // The end object is recalculated after each change. The seismic window data is held by
            // reference, so edits made to it after assignment take effect on the next call. With
            // the default data, f is −0.46 when internal and 1.14 when not.
            var end = new ConeEndReinforcement { isWind = false, isInternal = true, R = 10, W = 20 * Math.PI, SDS = 1.0, seismic = seismic };
            end.ConeEndReinforceCalculations();
            Assert.Equal(-0.46, end.f, 9);
            end.isInternal = false;
            end.ConeEndReinforceCalculations();
            Assert.Equal(1.14, end.f, 9);

            // Turning off chConsiderVertAcc and setting the multiplier to 0.5 moves the expected f
            // to 1.0 when not internal and −0.25 when internal.
            seismic.chConsiderVertAcc = false;
            seismic.txtMinimumWeightMultiplier = "0.5";
            end.ConeEndReinforceCalculations();
            Assert.Equal(1.0, end.f, 9);
            end.isInternal = true;
            end.ConeEndReinforceCalculations();
            Assert.Equal(-0.25, end.f, 9);
        }
    }
}
