/*
 * Finds the external-pressure factor B for a cylinder in two table lookups, each done with log-log
 * interpolation. First, factor A comes from TableG: Do/t is bracketed between two ratio curves,
 * L/Do is bracketed along each curve, and the two results are blended. Then the material's
 * external pressure chart, chosen from the cylinder form's code and material selection, is
 * bracketed by temperature and by A along each temperature curve, and the two B values are blended
 * by temperature. CalB returns A and the chart name through its ref parameters, interpolate does
 * every blend, and Do/t, L/Do or temperature past a table's ends is clamped to the end row.
 */
using Common;
using HtmlAgilityPack;
using System;
using System.Data;


namespace SubWindows
{
    public partial class Appendix2FlangeCalcs
    {
        /// <summary>
        /// Returns B and writes A and vChart as side results. It reads the material and design
        /// temperature from the form behind cylinderAttached, so that form must hold a selected
        /// material and numeric temperature text before the call.
        /// </summary>
        private double CalB(double L, double Do, double t, ASMECylinder cylinderAttached,ref double A, ref string vChart)
        {

            // These bounds start at 0. A table with fewer than two rows never enters the search
            // loops, so its bounds stay 0.
            double dArrayLDo, dArrayDoT, dMinDoT = 0.0, dMaxDoT = 0.0, dMinLDo = 0.0, dMaxLDo = 0.0, dMinLDoAtMaxDoT = 0.0, dMaxLDoAtMaxDoT = 0.0, dAMinLDoMinDoT = 0.0
                , dAMinLDoMaxDoT = 0.0, dAMaxLDoMinDoT = 0.0, dAMaxLdoMaxDoT = 0.0, dMinTAR, dMaxTAR;
            dArrayLDo = L / Do;
            dArrayDoT = Do / t;

            string TableGChart = "TableG";
            DataTable dtG = new GetDataTable().linkdb(TableGChart);
            // Takes the first adjacent pair with row i below and row i+1 at or above the ratio.
            // For example, Do = 500 and t = 20 give 25; with Do/T rows 10, 10, 20, 20, 40 the pair
            // found is at i = 3, so dMinDoT = 20 and dMaxDoT = 40. Pairs inside one ratio's run
            // never match because their values are equal.
            for (int i = 0; i < dtG.Rows.Count - 1; i++)
            {
                if (dArrayDoT > Convert.ToDouble(dtG.Rows[i]["Do/T"]) && dArrayDoT <= Convert.ToDouble(dtG.Rows[i + 1]["Do/T"]))
                {
                    dMinDoT = Convert.ToDouble(dtG.Rows[i]["Do/T"]);
                    dMaxDoT = Convert.ToDouble(dtG.Rows[i + 1]["Do/T"]);
                    break;
                }
                else if (dArrayDoT <= Convert.ToDouble(dtG.Rows[0]["Do/T"]))
                {
                    dMinDoT = Convert.ToDouble(dtG.Rows[0]["Do/T"]);
                    dMaxDoT = Convert.ToDouble(dtG.Rows[0]["Do/T"]);
                    break;
                }
                else if (dArrayDoT > Convert.ToDouble(dtG.Rows[dtG.Rows.Count - 1]["Do/T"]))
                {
                    dMinDoT = Convert.ToDouble(dtG.Rows[dtG.Rows.Count - 1]["Do/T"]);
                    dMaxDoT = Convert.ToDouble(dtG.Rows[dtG.Rows.Count - 1]["Do/T"]);
                    break;
                }
            }

            int iMinDoTCount = 0, iMaxDoTCount = 0, iMinDoTFirst = 0, iMinDoTLast = 0, iMaxDoTFirst = 0, iMaxDoTLast = 0;
            // Records the first and last row of each chosen ratio. i - count gives the first index
            // only when those rows are contiguous: matches at 5, 6 and 7 give first = 5 and last =
            // 7.
            for (int i = 0; i < dtG.Rows.Count - 1; i++)
            {
                if (dMinDoT == Convert.ToDouble(dtG.Rows[i]["Do/T"]))
                {
                    iMinDoTFirst = i - iMinDoTCount;
                    iMinDoTLast = i;
                    iMinDoTCount++;
                }
                if (dMaxDoT == Convert.ToDouble(dtG.Rows[i]["Do/T"]))
                {
                    iMaxDoTFirst = i - iMaxDoTCount;
                    iMaxDoTLast = i;
                    iMaxDoTCount++;
                }
            }

            // Searches L/Do only among rows of the lower Do/t curve. Below the curve's first point
            // or above its last, it takes that end row for both bounds and both A values.
            for (int i = 0; i < dtG.Rows.Count - 1; i++)
            {
                if (dMinDoT == Convert.ToDouble(dtG.Rows[i]["Do/T"]))
                {
                    if (dArrayLDo > Convert.ToDouble(dtG.Rows[i]["L/Do"]) && dArrayLDo <= Convert.ToDouble(dtG.Rows[i + 1]["L/Do"]))
                    {
                        dMinLDo = Convert.ToDouble(dtG.Rows[i]["L/Do"]);
                        dMaxLDo = Convert.ToDouble(dtG.Rows[i + 1]["L/Do"]);
                        dAMinLDoMinDoT= Convert.ToDouble(dtG.Rows[i]["A"]);
                        dAMaxLDoMinDoT = Convert.ToDouble(dtG.Rows[i + 1]["A"]);
                        break;
                    }
                    else if (dArrayLDo <= Convert.ToDouble(dtG.Rows[iMinDoTFirst]["L/Do"]))
                    {
                        dMinLDo = Convert.ToDouble(dtG.Rows[iMinDoTFirst]["L/Do"]);
                        dMaxLDo = Convert.ToDouble(dtG.Rows[iMinDoTFirst]["L/Do"]);
                        dAMinLDoMinDoT = Convert.ToDouble(dtG.Rows[iMinDoTFirst]["A"]);
                        dAMaxLDoMinDoT = Convert.ToDouble(dtG.Rows[iMinDoTFirst]["A"]);
                        break;
                    }
                    else if (dArrayLDo > Convert.ToDouble(dtG.Rows[iMinDoTLast]["L/Do"]))
                    {
                        dMinLDo = Convert.ToDouble(dtG.Rows[iMinDoTLast]["L/Do"]);
                        dMaxLDo = Convert.ToDouble(dtG.Rows[iMinDoTLast]["L/Do"]);
                        dAMinLDoMinDoT = Convert.ToDouble(dtG.Rows[iMinDoTLast]["A"]);
                        dAMaxLDoMinDoT = Convert.ToDouble(dtG.Rows[iMinDoTLast]["A"]);
                        break;
                    }

                }      
            }

            // Same L/Do search on the upper Do/t curve, filling its own four values so the two
            // curves can bracket different L/Do points.
            for (int i = 0; i < dtG.Rows.Count - 1; i++)
            {
                if (dMaxDoT == Convert.ToDouble(dtG.Rows[i]["Do/T"]))
                {
                    if (dArrayLDo > Convert.ToDouble(dtG.Rows[i]["L/Do"]) && dArrayLDo <= Convert.ToDouble(dtG.Rows[i + 1]["L/Do"]))
                    {
                        dMinLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[i]["L/Do"]);
                        dMaxLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[i + 1]["L/Do"]);
                        dAMinLDoMaxDoT = Convert.ToDouble(dtG.Rows[i]["A"]);
                        dAMaxLdoMaxDoT = Convert.ToDouble(dtG.Rows[i + 1]["A"]);
                        break;
                    }
                    else if (dArrayLDo <= Convert.ToDouble(dtG.Rows[iMaxDoTFirst]["L/Do"]))
                    {
                        dMinLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTFirst]["L/Do"]);
                        dMaxLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTFirst]["L/Do"]);
                        dAMinLDoMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTFirst]["A"]);
                        dAMaxLdoMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTFirst]["A"]);
                        break;
                    }
                    else if (dArrayLDo > Convert.ToDouble(dtG.Rows[iMaxDoTLast]["L/Do"]))
                    {
                        dMinLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTLast]["L/Do"]);
                        dMaxLDoAtMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTLast]["L/Do"]);
                        dAMinLDoMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTLast]["A"]);
                        dAMaxLdoMaxDoT = Convert.ToDouble(dtG.Rows[iMaxDoTLast]["A"]);
                        break;
                    }

                }
            }

            dMinTAR = interpolate(dArrayLDo, dMinLDo, dMaxLDo, dAMinLDoMinDoT, dAMaxLDoMinDoT);
            dMaxTAR = interpolate(dArrayLDo, dMinLDoAtMaxDoT, dMaxLDoAtMaxDoT, dAMinLDoMaxDoT, dAMaxLdoMaxDoT);

            A = interpolate(dArrayDoT, dMinDoT, dMaxDoT, dMinTAR, dMaxTAR);

            // The material row is looked up from the form's current code and the integer Value of
            // the selected material item; a selection that is not a ComboboxItem fails the cast.
            string chartnumber = cylinderAttached.frmCylinder.uc1.ud.currentCode;
            int matid = (int)((ComboboxItem)cylinderAttached.frmCylinder.cmbMaterial.SelectedItem).Value;
            DataRow dr = new GetDataRow(chartnumber, matid).row;
            vChart = dr["External Pressure Chart"].ToString();
            // vChart keeps the bare chart name, while the name passed to linkdb is wrapped in
            // backticks.
            string TableAChart = "`" + dr["External Pressure Chart"].ToString() + "`";
            DataTable dtA = new GetDataTable().linkdb(TableAChart);

            double dMinTemperature = 0.0, dMaxTemperature = 0.0;
            double dArrayTemperature = Convert.ToDouble(cylinderAttached.frmCylinder.txtExternal_T.Text);

            // A temperature at or below the first row, or above the last, collapses both bounds
            // onto that end row. interpolate then sees x1 == x2 and returns the y1 it was given.
            for (int i = 0; i < dtA.Rows.Count - 1; i++)
            {
                if (dArrayTemperature > Convert.ToDouble(dtA.Rows[i]["Temperature"]) && dArrayTemperature <= Convert.ToDouble(dtA.Rows[i + 1]["Temperature"]))
                {
                    dMinTemperature = Convert.ToDouble(dtA.Rows[i]["Temperature"]);
                    dMaxTemperature = Convert.ToDouble(dtA.Rows[i + 1]["Temperature"]);
                    break;
                }
                else if (dArrayTemperature <= Convert.ToDouble(dtA.Rows[0]["Temperature"]))
                {
                    dMinTemperature = Convert.ToDouble(dtA.Rows[0]["Temperature"]);
                    dMaxTemperature = Convert.ToDouble(dtA.Rows[0]["Temperature"]);
                    break;
                }
                else if (dArrayTemperature > Convert.ToDouble(dtA.Rows[dtA.Rows.Count - 1]["Temperature"]))
                {
                    dMinTemperature = Convert.ToDouble(dtA.Rows[dtA.Rows.Count - 1]["Temperature"]);
                    dMaxTemperature = Convert.ToDouble(dtA.Rows[dtA.Rows.Count - 1]["Temperature"]);
                    break;
                }
            }

            // The first four values describe the lower temperature's curve and the last four the
            // upper one; each set is a lower and an upper A with their B values.
            double dOriginalBMinA = 0.0, dOriginalBMaxA = 0.0, dOriginalBMinTemperatureRange = 0.0, dOriginalBMaxTemperatureRange = 0.0
                 , dOriginalBSameAMinTemperature = 0.0, dOriginalBSameAMaxTemperature = 0.0, dOriginalBSameAMaxDiffMinTemperature = 0.0, dOriginalBSameAMaxDiffMaxTemperature = 0.0;
            // This loop does not break, so if several rows match, the last matching bracket wins.
            // An A above a temperature curve's last A leaves that curve's values at 0. At or below
            // a curve's first A the curve is its elastic line B = A E / 2, which passes through
            // that first point, so B is the first point's B scaled by A over its A.
            for (int i = 0; i < dtA.Rows.Count - 1; i++)
            {
                if (dMinTemperature == Convert.ToDouble(dtA.Rows[i]["Temperature"]) && A > Convert.ToDouble(dtA.Rows[i]["A"]) && A <= Convert.ToDouble(dtA.Rows[i + 1]["A"]))
                {
                    dOriginalBMinA = Convert.ToDouble(dtA.Rows[i]["A"]);
                    dOriginalBMaxA = Convert.ToDouble(dtA.Rows[i + 1]["A"]);
                    dOriginalBMinTemperatureRange = Convert.ToDouble(dtA.Rows[i]["B"]);
                    dOriginalBMaxTemperatureRange = Convert.ToDouble(dtA.Rows[i + 1]["B"]);
                }
                if (dMaxTemperature == Convert.ToDouble(dtA.Rows[i]["Temperature"]) && A > Convert.ToDouble(dtA.Rows[i]["A"]) && A <= Convert.ToDouble(dtA.Rows[i + 1]["A"]))
                {
                    dOriginalBSameAMinTemperature = Convert.ToDouble(dtA.Rows[i]["A"]);
                    dOriginalBSameAMaxTemperature = Convert.ToDouble(dtA.Rows[i + 1]["A"]);
                    dOriginalBSameAMaxDiffMinTemperature = Convert.ToDouble(dtA.Rows[i]["B"]);
                    dOriginalBSameAMaxDiffMaxTemperature = Convert.ToDouble(dtA.Rows[i + 1]["B"]);
                }
                // The check against row i - 1 limits this to the first row of the temperature's
                // run. Both bounds are set equal, so interpolate returns the scaled B directly.
                // For example, a first point A = 0.0001, B = 1500 with A = 0.00005 gives B = 750.
                if (dMinTemperature == Convert.ToDouble(dtA.Rows[i]["Temperature"]) && A <= Convert.ToDouble(dtA.Rows[i]["A"]) && (i == 0 || dMinTemperature != Convert.ToDouble(dtA.Rows[i - 1]["Temperature"])))
                {
                    dOriginalBMinA = dOriginalBMaxA = Convert.ToDouble(dtA.Rows[i]["A"]);
                    dOriginalBMinTemperatureRange = dOriginalBMaxTemperatureRange = Convert.ToDouble(dtA.Rows[i]["B"]) * A / dOriginalBMinA;
                }
                if (dMaxTemperature == Convert.ToDouble(dtA.Rows[i]["Temperature"]) && A <= Convert.ToDouble(dtA.Rows[i]["A"]) && (i == 0 || dMaxTemperature != Convert.ToDouble(dtA.Rows[i - 1]["Temperature"])))
                {
                    dOriginalBSameAMinTemperature = dOriginalBSameAMaxTemperature = Convert.ToDouble(dtA.Rows[i]["A"]);
                    dOriginalBSameAMaxDiffMinTemperature = dOriginalBSameAMaxDiffMaxTemperature = Convert.ToDouble(dtA.Rows[i]["B"]) * A / dOriginalBSameAMinTemperature;
                }
            }


            // Each value is B at this A on one temperature curve, found by log-log interpolation
            // between the bracketing points.
            double dQMinTmpr = interpolate(A, dOriginalBMinA, dOriginalBMaxA, dOriginalBMinTemperatureRange, dOriginalBMaxTemperatureRange);
            double dQMaxTmpr = interpolate(A, dOriginalBSameAMinTemperature, dOriginalBSameAMaxTemperature, dOriginalBSameAMaxDiffMinTemperature, dOriginalBSameAMaxDiffMaxTemperature);


            // Blends the two curve values by temperature in log-log space; a clamped temperature
            // makes the bounds equal and returns dQMinTmpr.
            double B = interpolate(dArrayTemperature, dMinTemperature, dMaxTemperature, dQMinTmpr, dQMaxTmpr);

            return B;

        }
        /// <summary>
        /// Straight-line interpolation in log10 space, so x and y are treated as a power law
        /// between the two points. For example, x = 2 between (1, 10) and (4, 1000) lies halfway in
        /// log x, giving log y = 2 and a result of 100. All inputs must be positive for the logs to
        /// be finite.
        /// </summary>
        private double interpolate(double x, double x1, double x2, double y1, double y2)
        {
            double y = 0;
            // Equal bounds would divide by zero in the slope, so the result is y1, passed through
            // log and power.
            if (x1 == x2)
            {
                y = Math.Log10(y1);
            }
            else
            {
                y = Math.Log10(y1) + (Math.Log10(x) - Math.Log10(x1)) * (Math.Log10(y2) - Math.Log10(y1)) / (Math.Log10(x2) - Math.Log10(x1));
            }
            return Math.Pow(10, y);
        }



    }
}
