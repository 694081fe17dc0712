/*
 * Computes MDMT values by piecewise-linear interpolation, with fixed values outside each tabulated
 * range. Two credit curves fall as a loading ratio rises from 0.35 to 1.0. Two base-value lookups
 * read a Thickness column against a curve column, one from the UCS66 table through
 * GetDataTableToFields and the other from a table the caller passes in. curveType picks one of the
 * letters A to D, which the second MDMTbase overload tests as curve names. No state is kept
 * between calls.
 */
using System.Data;

namespace Common
{
    public class RatedMDMT
    {
        /// <summary>
        /// Curve A and Curve B
        /// </summary>
        public double MDMTCredits(double sRatio)
        {
            double MDMTCredits = 0.0;

            // Breakpoints ascend, and the credit table below is aligned index for index with them;
            // the interpolation loop needs both ascending order and equal lengths.
            double[] LoadingRatio = new double[] { 0.35, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0 };
            double[] MDMTCreditsCandB = new double[] { 140.0, 94.0, 57.0, 41.0, 30.0, 20.0, 10.0, 0.0 };

            // Neither end check returns, but the loop cannot match below 0.35 or above 1.0, so
            // these values survive; at exactly 0.35 or 1.0 the loop recomputes the same 140 or 0.
            if (sRatio <= 0.35 )
            {
                MDMTCredits = 140.0;
            }

            if (sRatio >= 1.0)
            {
                MDMTCredits = 0.0;
            }

            // Takes the first interval holding sRatio; a ratio on a shared breakpoint matches the
            // lower interval, which still yields that breakpoint's own credit.
            for (int i = 0; i < LoadingRatio.Length - 1; i++)
            {
                if (sRatio >= LoadingRatio[i] && sRatio <= LoadingRatio[i + 1])
                {
                    // Example: sRatio 0.45 lies in [0.4, 0.5], so (57 - 94) / 0.1 * 0.05 + 94 =
                    // 75.5.
                    MDMTCredits = (MDMTCreditsCandB[i + 1] - MDMTCreditsCandB[i]) / (LoadingRatio[i + 1] - LoadingRatio[i])
                    * (sRatio - LoadingRatio[i]) + MDMTCreditsCandB[i];
                    break;
                }
            }

            return MDMTCredits;
        }

        /// <summary>
        /// Curve C and Curve D
        /// </summary>
        public double MDMTCreditsC(double sRatio)
        {
            double MDMTCredits = 0.0;
            // Same breakpoints as MDMTCredits, paired with the smaller credit table below.
            double[] LoadingRatio = new double[] { 0.35, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1.0 };
            double[] MDMTCreditsCandD = new double[] { 80.0, 52.0, 32.0, 23.0, 16.0, 12.0, 6.0, 0.0 };

            // Unlike MDMTCredits, the end cases return at once; results match because the loop
            // would not change them.
            if (sRatio <= 0.35)
            {
                MDMTCredits = 80.0;
                return MDMTCredits;
            }

            if (sRatio >= 1.0)
            {
                MDMTCredits = 0.0;
                return MDMTCredits;
            }

            for (int i = 0; i < LoadingRatio.Length - 1; i++)
            {
                if (sRatio >= LoadingRatio[i] && sRatio <= LoadingRatio[i + 1])
                {
                    // Example: sRatio 0.45 gives (32 - 52) / 0.1 * 0.05 + 52 = 42.
                    MDMTCredits = (MDMTCreditsCandD[i + 1] - MDMTCreditsCandD[i]) / (LoadingRatio[i + 1] - LoadingRatio[i])
                    * (sRatio - LoadingRatio[i]) + MDMTCreditsCandD[i];
                    break;
                }

            }

            return MDMTCredits;
        }

        public double MDMTbase(double t, string curve)
        {
            // curve is spliced into a bracketed column name, and Field<double>(curve) below needs
            // a column with exactly that name.
            GetDataTableToFields getDataTableToFields = new GetDataTableToFields("[Thickness],[" + curve + "]", "UCS66");
            DataTable dt = getDataTableToFields.dt;
            double MDMT = 0;

            // Rows must ascend by Thickness for the bracket search; with fewer than two rows the
            // loop never runs and 0 is returned. The range checks sit after the bracket test, so
            // they fire at the first row pair that does not bracket t.
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if (t >= dt.Rows[i].Field<double>("Thickness") && t <= dt.Rows[i + 1].Field<double>("Thickness"))
                {
                    MDMT = (dt.Rows[i + 1].Field<double>(curve) - dt.Rows[i].Field<double>(curve)) / (dt.Rows[i + 1].Field<double>("Thickness") - dt.Rows[i].Field<double>("Thickness"))
                        * (t - dt.Rows[i].Field<double>("Thickness")) + dt.Rows[i].Field<double>(curve);
                    break;
                }

                // These fixed values ignore curve: t below 0.25 gives 18 and t above 6 gives 150.
                // A t from 0.25 to 6 that no row pair brackets leaves 0.
                if (t < 0.25)
                {
                    MDMT = 18.0;
                    break;
                }


                if (t > 6)
                {
                    MDMT = 150.0;
                    break;
                }
            }

            return MDMT;
        }

        public double MDMTbase(double t, string curve, DataTable ucs66Table)
        {
            // ToTable(true, ...) keeps only Thickness and the curve column and drops rows
            // repeating both values; the view sets no sort, so ucs66Table must already ascend by
            // Thickness.
            DataView d = new DataView(ucs66Table);
            DataTable dt = d.ToTable(true, "Thickness", curve);
            double MDMT = 0;

            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if (t >= dt.Rows[i].Field<double>("Thickness") && t <= dt.Rows[i + 1].Field<double>("Thickness"))
                {
                    MDMT = (dt.Rows[i + 1].Field<double>(curve) - dt.Rows[i].Field<double>(curve)) / (dt.Rows[i + 1].Field<double>("Thickness") - dt.Rows[i].Field<double>("Thickness"))
                        * (t - dt.Rows[i].Field<double>("Thickness")) + dt.Rows[i].Field<double>(curve);
                    break;
                }

                // Lower cutoffs differ by curve: 0.25 for A, 0.375 for B and C, 0.5 for D.
                // Example: curve B with t 0.3 outside the first row pair returns -20. A curve name
                // other than A to D gets no fixed value and stays 0 unless bracketed.
                if (t < 0.25 && curve == "A")
                {
                    MDMT = 18.0;
                    break;
                }
                else if (t < 0.375 && curve == "B")
                {
                    MDMT = -20.0;
                    break;
                }
                else if (t < 0.375 && curve == "C")
                {
                    MDMT = -55.0;
                    break;
                }
                else if (t < 0.5 && curve == "D")
                {
                    MDMT = -55.0;
                    break;
                }

                // Reached only when the lower cutoff did not apply; each curve has its own value
                // above 6.
                if (t > 6 && curve == "A")
                {
                    MDMT = 120.0;
                    break;
                }
                else if (t > 6 && curve == "B")
                {
                    MDMT = 104.0;
                    break;
                }
                else if (t > 6 && curve == "C")
                {
                    MDMT = 66.0;
                    break;
                }
                else if (t > 6 && curve == "D")
                {
                    MDMT = 39.0;
                    break;
                }
            }

            return MDMT;
        }

        /// <summary>
        /// Later blocks override earlier ones, so the precedence is D over C over B over A.
        /// Unmatched materials default to A. The productFormIndex values are compared as exact
        /// doubles. thickness is the part's thickness in inches, which the SA-216 WCB and WCC rules
        /// limit to 2.0; a caller that leaves it out gets 2.0, so those rules always apply.
        /// </summary>
        public string curveType(string materialSpec, double productFormIndex, string materialGrade, bool normalized, bool tempered, bool grainFined, string materialClass, double thickness = 2.0)
        {
            string curve = "A";
            #region Curve A
            if ((materialSpec == "SA-216" && (materialGrade == "WCB" || materialGrade == "WCC") && (normalized && tempered)) || (materialSpec == "SA-217" && materialGrade == "WC6" && (normalized && tempered)))
            {
                curve = "A";
            }
            #endregion Curve A

            #region Curve B
            // Only the first matching branch of this chain runs, but every branch sets B, so their
            // order does not change the result.
            if (materialSpec == "SA-105" && (normalized && grainFined || normalized && tempered))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-216" && (materialGrade == "WCA") && (normalized && tempered))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-216" && (materialGrade == "WCB" || materialGrade == "WCC") && thickness <= 2.0 && (grainFined && tempered))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-105" && (normalized && grainFined || normalized && tempered))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-217" && materialGrade == "WC9" && (normalized && tempered))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-285" && (materialGrade == "A" || materialGrade == "B"))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-299")
            {
                curve = "B";
            }
            else if (materialSpec == "SA-414" && materialGrade == "A")
            {
                curve = "B";
            }
            else if (materialSpec == "SA-515" && materialGrade == "60")
            {
                curve = "B";
            }
            else if (materialSpec == "SA-516" && (materialGrade == "65" || materialGrade == "70") && (!normalized))
            {
                curve = "B";
            }
            else if (materialSpec == "SA-612" && !normalized)
            {
                curve = "B";
            }
            else if (materialSpec == "SA-662" && materialGrade == "B" && !normalized)
            {
                curve = "B";
            }
            else if (materialSpec == "SA/EN 10028-2" && (materialGrade == "P295GH" || materialGrade == "P355GH" || materialGrade == "P235GH" || materialGrade == "P265GH"))
            {
                curve = "B";
            }
            else if (materialSpec == "SA/AS 1548" && (materialGrade == "PT430NR" || materialGrade == "PT460NR"))
            {
                curve = "B";
            }
            else if (materialSpec == "SA/GB 713" && materialGrade == "Q345R" && !normalized)
            {
                curve = "B";
            }

            // Independent of the chain above: any productFormIndex other than 512 with normalized
            // and grainFined gives B whatever the spec, and failing that, the listed indices give
            // B alone. Example: SA-285 grade C, not normalized, productFormIndex 64 ends at B.
            if (productFormIndex != 512 && (normalized && grainFined))
            {
                curve = "B";
            }
            else if (productFormIndex == 64 || productFormIndex == 4 || productFormIndex == 16 || productFormIndex == 32 || productFormIndex == 256 || productFormIndex == 1024 || productFormIndex == 3072)
            {
                curve = "B";
            }
            #endregion Curve B

            #region Curve C
            // Any branch here overrides a B result.
            if (materialSpec == "SA-182" && (materialGrade == "F21" || materialGrade == "F22") && (normalized && tempered))
            {
                curve = "C";
            }
            else if (materialSpec == "SA-302" && (materialGrade == "C" || materialGrade == "D"))
            {
                curve = "C";
            }
            else if (materialSpec == "SA-336" && (materialGrade == "F21" || materialGrade == "F22") && (normalized && tempered))
            {
                curve = "C";
            }
            else if (materialSpec == "SA-387" && (materialGrade == "21" || materialGrade == "22") && (normalized && tempered))
            {
                curve = "C";
            }
            else if (materialSpec == "SA-516" && (materialGrade == "55" || materialGrade == "60") && (!normalized))
            {
                curve = "C";
            }
            else if (materialSpec == "SA-533" && (materialGrade == "B" || materialGrade == "C") && materialClass == "1")
            {
                curve = "C";
            }
            else if (materialSpec == "SA-662" && materialGrade == "A")
            {
                curve = "C";
            }
            else if (materialSpec == "SA/EN 10028-2" && materialGrade == "10CrMo9–10" && (normalized && tempered))
            {
                curve = "C";
            }

            // Repeats the normalized-and-grainFined test of the B section, so a listed part that
            // became B there moves to C here. Example: SA-216 WCA, normalized, grainFined, not
            // tempered, productFormIndex 0 is B at the index test, then C here.
            if (normalized && grainFined)
            {
                if (materialSpec == "SA-216" && materialGrade == "WCA")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-216" && (materialGrade == "WCB" || materialGrade == "WCC") && thickness <= 2.0)
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-217" && materialGrade == "WC9")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-285" && (materialGrade == "A" || materialGrade == "B"))
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-414" && materialGrade == "A")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-515" && materialGrade == "60")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-516" && (materialGrade == "65" || materialGrade == "70"))
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-612")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA-662")
                {
                    curve = "C";
                }
                else if (materialSpec == "SA/EN 10028-2" && (materialGrade == "P295GH" || materialGrade == "P355GH"))
                {
                    curve = "C";
                }
                else if (productFormIndex == 64 || productFormIndex == 4 || productFormIndex == 16 || productFormIndex == 32 || productFormIndex == 256 || productFormIndex == 1024 || productFormIndex == 3072)
                {
                    // Reached only when no spec above matched; the listed product forms go to C
                    // under this gate.
                    curve = "C";
                }
            }
            #endregion Curve C

            #region Curve D
            // Checked last, so a match here wins over A, B and C. Example: SA-516 grade 70 neither
            // normalized nor grainFined ends B; with both set it becomes B at the index test, C in
            // the gated chain, then D here.
            if (materialSpec == "SA-203")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-299" && normalized)
            {
                curve = "D";
            }
            else if (materialSpec == "SA-508" && materialGrade == "1")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-516" && (normalized || grainFined))
            {
                curve = "D";
            }
            else if (materialSpec == "SA-524" && materialClass == "1")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-524" && materialClass == "2")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-537" && materialClass == "1")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-537" && materialClass == "2")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-537" && materialClass == "3")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-612" && normalized)
            {
                curve = "D";
            }
            else if (materialSpec == "SA-662" && normalized)
            {
                curve = "D";
            }
            else if (materialSpec == "SA-738" && materialGrade == "A")
            {
                curve = "D";
            }
            else if (materialSpec == "SA-738" && materialGrade == "B")
            {
                curve = "D";
            }
            else if (materialSpec == "SA/AS 1548" && (materialGrade == "7-430" || materialGrade == "7-460" || materialGrade == "7-490") && normalized)
            {
                curve = "D";
            }
            else if (materialSpec == "SA/EN 10028-2" && (materialGrade == "P295GH" || materialGrade == "P355GH") && normalized)
            {
                curve = "D";
            }
            else if (materialSpec == "SA/EN 10028-3" && materialGrade == "P275NH")
            {
                curve = "D";
            }
            else if (materialSpec == "SA/GB 713" && materialGrade == "Q345R" && normalized)
            {
                curve = "D";
            }
            #endregion Curve D

            return curve;
        }
    }
}
