/*
 * Builds the data for one skirt's stress report, all in its constructor, from a SkirtASME and the
 * skirt window's text. It works out the corroded thickness and mean diameters at both ends, takes
 * the allowable stress S from the material table, and takes B from VacuumBCalculation, capped at
 * S. It computes tension and compression at the top and base for three wind weight cases and, when
 * seismic is on, three base cases with the seismic factors. It then sets pass/fail text and a
 * required thickness. The public properties carry every input and result for the report.
 */
using System;
using System.Windows.Media.Media3D;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Skirt support section: the skirt shell at its top (under the vessel) and at its base,
    /// loaded by the weight above and the overturning moment. Longitudinal stresses
    /// sigma = +-4 M / (pi Dm^2 t) - W / (pi Dm t) (corroded thickness, with the joint efficiency
    /// of the seam at that end) are checked in tension against S E and in compression against the
    /// UG-23(b) allowable B (A = 0.125 / (Ro / t)), for wind (operating corroded, empty new, test
    /// new) and, when a seismic code is set, for seismic (operating, empty, vacuum) with the
    /// seismic window's weight factors (0.6 - 0.14 SDS and 1 + 0.14 SDS by default).
    /// </summary>
    public class SkirtCalcsReport
    {
        public string PartIdentifier { get; set; }
        public string Material { get; set; }
        public string Code { get; set; }
        public double TopID { get; set; }
        public double BaseID { get; set; }
        public double Length { get; set; }
        public double t { get; set; }
        public double CorrosionInside { get; set; }
        public double CorrosionOutside { get; set; }
        public double tc { get; set; }
        public double JETop { get; set; }
        public double JEBase { get; set; }
        public double DesignTemperature { get; set; }
        public double S { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public double DmTop { get; set; }
        public double DmBase { get; set; }
        public double SDS { get; set; }

        public double WindMomentTop { get; set; }
        public double WindMomentBase { get; set; }
        public double WeightOprCorTop { get; set; }
        public double WeightOprCorBase { get; set; }
        public double WeightEmptyNewTop { get; set; }
        public double WeightEmptyNewBase { get; set; }
        public double WeightTestNewTop { get; set; }
        public double WeightTestNewBase { get; set; }

        public double StWindOprTop { get; set; }
        public double ScWindOprTop { get; set; }
        public double StWindOprBase { get; set; }
        public double ScWindOprBase { get; set; }
        public double StWindEmptyTop { get; set; }
        public double ScWindEmptyTop { get; set; }
        public double StWindEmptyBase { get; set; }
        public double ScWindEmptyBase { get; set; }
        public double StWindTestTop { get; set; }
        public double ScWindTestTop { get; set; }
        public double StWindTestBase { get; set; }
        public double ScWindTestBase { get; set; }

        public double SeismicMomentOpr { get; set; }
        public double SeismicMomentEmpty { get; set; }
        public double SeismicMomentVac { get; set; }
        public double StSeismicOprBase { get; set; }
        public double ScSeismicOprBase { get; set; }
        public double StSeismicEmptyBase { get; set; }
        public double ScSeismicEmptyBase { get; set; }
        public double StSeismicVacBase { get; set; }
        public double ScSeismicVacBase { get; set; }

        public double StMax { get; set; }
        public double ScMax { get; set; }
        public double AllowableTensileTop { get; set; }
        public double AllowableTensileBase { get; set; }
        public double tRequired { get; set; }
        public string TensileStatus { get; set; }
        public string CompressiveStatus { get; set; }

        public SkirtCalcsReport(SkirtASME item, string currentCode, UserControl1 uc1)
        {
            SkirtSupportWin frm = item.frmSkirtSupportWin;
            bool cn = uc1.ud.isChineseReport;
            // Multiplies the stored moments, for example 50 becomes 50 000 in SI and 600
            // otherwise.
            double momentFactor = uc1.ud.units == "SI" ? 1000.0 : 12.0;
            // SI weights are kg (SkirtBaseRingCalcs converts them the same way).
            forcePerWeight = uc1.ud.units == "SI" ? UnitsConverter.kgToN(1.0) : 1.0;
            Code = currentCode;
            PartIdentifier = frm.txtIdentifier.Text;
            Material = frm.cmbMaterial.Text;
            t = item.ConeThickness;
            TopID = item.SmallEndID;
            BaseID = item.LargeEndID;
            Length = item.SkirtLength;
            CorrosionInside = ToDouble(frm.txtCorrosionInside_L.Text);
            CorrosionOutside = ToDouble(frm.txtCorrosionOutside_L.Text);
            // Corroded thickness, for example t 12 with allowances 3 and 1 gives tc 8.
            tc = t - CorrosionInside - CorrosionOutside;
            JETop = ToDouble(frm.txtJETop.Text);
            JEBase = ToDouble(frm.txtJEBase.Text);
            if (JETop <= 0) JETop = 1.0;
            if (JEBase <= 0) JEBase = 1.0;
            DesignTemperature = ToDouble(frm.txtDesignTemperature_T.Text);
            // Mean diameter of the corroded shell: TopID 1000, inside allowance 3 and tc 8 give
            // 1000 + 6 + 8 = 1014.
            DmTop = TopID + 2.0 * CorrosionInside + tc;
            DmBase = BaseID + 2.0 * CorrosionInside + tc;

            // Uses the material combo item's Value as the table index when there is one, and
            // otherwise the selected position.
            int materialIndex = frm.cmbMaterial.SelectedItem is ComboboxItem ci ? Convert.ToInt32(ci.Value) : frm.cmbMaterial.SelectedIndex;
            MaterialProperties mp = new MaterialProperties(DesignTemperature.ToString(), materialIndex, uc1.materialTable, uc1);
            S = mp.allowableStress;
            // The uncorroded outside diameter at the base sets A and B, and B is applied to both
            // ends.
            double DoBase = BaseID + 2.0 * t;
            VacuumBCalculation ug23 = new VacuumBCalculation(DoBase, tc, materialIndex, DesignTemperature, uc1);
            A = ug23.A;
            // Compression is never allowed above the tensile allowable S.
            B = Math.Min(ug23.B, S);
            AllowableTensileTop = S * JETop;
            AllowableTensileBase = S * JEBase;

            WindMomentTop = item.topWindMoment * momentFactor;
            WindMomentBase = item.bottomWindMoment * momentFactor;
            WeightOprCorTop = item.oprWeightCorTop;
            WeightOprCorBase = item.oprWeightCorBase;
            WeightEmptyNewTop = item.emptyWeightNewTop;
            WeightEmptyNewBase = item.emptyWeightNewBase;
            WeightTestNewTop = item.testWeightNewTop;
            WeightTestNewBase = item.testWeightNewBase;

            // The wind cases use the full weight, with a factor of 1.0.
            StWindOprTop = Tension(WindMomentTop, WeightOprCorTop, DmTop, 1.0);
            ScWindOprTop = Compression(WindMomentTop, WeightOprCorTop, DmTop, 1.0);
            StWindOprBase = Tension(WindMomentBase, WeightOprCorBase, DmBase, 1.0);
            ScWindOprBase = Compression(WindMomentBase, WeightOprCorBase, DmBase, 1.0);
            StWindEmptyTop = Tension(WindMomentTop, WeightEmptyNewTop, DmTop, 1.0);
            ScWindEmptyTop = Compression(WindMomentTop, WeightEmptyNewTop, DmTop, 1.0);
            StWindEmptyBase = Tension(WindMomentBase, WeightEmptyNewBase, DmBase, 1.0);
            ScWindEmptyBase = Compression(WindMomentBase, WeightEmptyNewBase, DmBase, 1.0);
            StWindTestTop = Tension(WindMomentTop, WeightTestNewTop, DmTop, 1.0);
            ScWindTestTop = Compression(WindMomentTop, WeightTestNewTop, DmTop, 1.0);
            StWindTestBase = Tension(WindMomentBase, WeightTestNewBase, DmBase, 1.0);
            ScWindTestBase = Compression(WindMomentBase, WeightTestNewBase, DmBase, 1.0);

            // Tension maxima stay separate per end because each end's allowable uses its own joint
            // efficiency; compression has one maximum checked against the single B.
            double stTopMax = Math.Max(Math.Max(StWindOprTop, StWindEmptyTop), StWindTestTop);
            double stBaseMax = Math.Max(Math.Max(StWindOprBase, StWindEmptyBase), StWindTestBase);
            ScMax = Math.Max(Math.Max(Math.Max(ScWindOprTop, ScWindEmptyTop), ScWindTestTop),
                             Math.Max(Math.Max(ScWindOprBase, ScWindEmptyBase), ScWindTestBase));

            // Seismic checks run only when seismic data exists and the chosen code is not "None".
            bool seismicOn = uc1.ud.frmSeismicCodeWinData != null && uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None";
            if (seismicOn)
            {
                // SDS comes from the first cylinder with a positive SDS; if there is none, it
                // stays 0 and the factors are evaluated at 0.
                foreach (Visual3D v in uc1.SolidModels.Children)
                {
                    if (v is ASMECylinder && ((ASMECylinder)v).SDS > 0)
                    {
                        SDS = ((ASMECylinder)v).SDS;
                        break;
                    }
                }
                SeismicMomentOpr = item.Mtop * momentFactor;
                SeismicMomentEmpty = item.Mtemp * momentFactor;
                SeismicMomentVac = item.Mtva * momentFactor;
                double ft = uc1.ud.frmSeismicCodeWinData.TensileFactor(SDS), fc = uc1.ud.frmSeismicCodeWinData.CompressiveFactor(SDS);
                StSeismicOprBase = Tension(SeismicMomentOpr, WeightOprCorBase, DmBase, ft);
                ScSeismicOprBase = Compression(SeismicMomentOpr, WeightOprCorBase, DmBase, fc);
                StSeismicEmptyBase = Tension(SeismicMomentEmpty, WeightEmptyNewBase, DmBase, ft);
                ScSeismicEmptyBase = Compression(SeismicMomentEmpty, WeightEmptyNewBase, DmBase, fc);
                // The vacuum case reuses the corroded operating weight.
                StSeismicVacBase = Tension(SeismicMomentVac, WeightOprCorBase, DmBase, ft);
                ScSeismicVacBase = Compression(SeismicMomentVac, WeightOprCorBase, DmBase, fc);
                // Seismic stresses are checked at the base only, so they raise the base tension
                // maximum and the shared compression maximum.
                stBaseMax = Math.Max(stBaseMax, Math.Max(Math.Max(StSeismicOprBase, StSeismicEmptyBase), StSeismicVacBase));
                ScMax = Math.Max(ScMax, Math.Max(Math.Max(ScSeismicOprBase, ScSeismicEmptyBase), ScSeismicVacBase));
            }
            StMax = Math.Max(stTopMax, stBaseMax);
            bool tensionOk = stTopMax <= AllowableTensileTop && stBaseMax <= AllowableTensileBase;
            bool compressionOk = ScMax <= B;
            TensileStatus = cn ? (tensionOk ? "可以接受" : "不可接受") : (tensionOk ? "Acceptable" : "Not acceptable");
            CompressiveStatus = cn ? (compressionOk ? "可以接受" : "不可接受") : (compressionOk ? "Acceptable" : "Not acceptable");
            // Thickness needed for the governing stress, plus the corrosion allowances.
            double need = Math.Max(tc * stBaseMax / Math.Max(AllowableTensileBase, 1e-12), tc * ScMax / Math.Max(B, 1e-12));
            tRequired = need + CorrosionInside + CorrosionOutside;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the constructor's unit-based
        /// value replaces this 1.0 before any stress is computed.
        /// </summary>
        private double forcePerWeight = 1.0;

        private double Tension(double M, double W, double Dm, double weightFactor)
        {
            // Returns 0 when the mean diameter or the corroded thickness is not positive, for
            // example when the allowances exceed t.
            if (Dm <= 0 || tc <= 0) return 0.0;
            // Bending stress minus the axial weight stress; a negative result means no net
            // tension. For M 1e6, W 1000, Dm 1000, tc 10 and factor 1: 0.1273 − 0.0318 ≈ 0.0955.
            return 4.0 * Math.Abs(M) / (Math.PI * Dm * Dm * tc) - weightFactor * W * forcePerWeight / (Math.PI * Dm * tc);
        }

        private double Compression(double M, double W, double Dm, double weightFactor)
        {
            if (Dm <= 0 || tc <= 0) return 0.0;
            // The same terms as Tension, but here the weight adds to the bending stress.
            return 4.0 * Math.Abs(M) / (Math.PI * Dm * Dm * tc) + weightFactor * W * forcePerWeight / (Math.PI * Dm * tc);
        }

        private static double ToDouble(string text)
        {
            // Text that does not parse under the current culture gives 0.
            double.TryParse(text, out double v);
            return v;
        }
    }
}
