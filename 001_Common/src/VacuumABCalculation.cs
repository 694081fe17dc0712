/*
 * Computes a factor A and three B values from tabulated chart data, given a length L, outer
 * diameter Do and thickness t. The constructor forms L/Do and Do/t and brackets Do/t between two
 * DoT groups of dt. It then brackets L/Do inside each group and blends the A column by log-log
 * interpolation. The resulting A goes to TemperatureVsB once per temperature, which repeats the
 * same two-level lookup on bDt, keyed on Temperature and A and returning B. Both tables are read
 * as rows sorted ascending on their keys, with each outer key repeated once per row of its inner
 * curve.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Common
{
    public class VacuumABCalculation
    {
        /// <summary>
        /// B at exDesignTemp, built from the same A as Bhc and Bcold.
        /// </summary>
        public double B;
        public double Bhc; // 설계온도 힘치
        public double Bcold; // 상온온도 힘치
        /// <summary>
        /// A interpolated from dt, and the input to every TemperatureVsB call.
        /// </summary>
        public double A;
        public string vChart;
        public double ratioL2Do;
        public double ratioDo2t;

        public VacuumABCalculation(double L, double Do, double t, int selectedMaterialIndex, double exDesignTemp, double designTemp, double coldTemp, DataTable dt, DataTable bDt, double E)
        {
            // E.g. L=1000, Do=500, t=5 gives L/Do=2 and Do/t=100.
            double ratio_L2Do = L / Do;
            double ratio_Do2t = Do / t;

            double x11 = 0;
            double x12 = 0;

            // Scans every adjacent pair without breaking. Because DoT repeats within a group, the
            // bracket test only holds where the value steps up, so x11 and x12 end as the two
            // group keys around Do/t. Below the first key or above the last, both collapse to that
            // end key.
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if ((ratio_Do2t > (Double)dt.Rows[i]["DoT"]) && (ratio_Do2t <= (Double)dt.Rows[i + 1]["DoT"]))
                {
                    x11 = (Double)dt.Rows[i]["DoT"];
                    x12 = (Double)dt.Rows[i + 1]["DoT"];
                }
                else if (ratio_Do2t <= (Double)dt.Rows[0]["DoT"])
                {
                    x11 = (Double)dt.Rows[0]["DoT"];
                    x12 = (Double)dt.Rows[0]["DoT"];
                }
                else if (ratio_Do2t > (Double)dt.Rows[dt.Rows.Count - 1]["DoT"])
                {
                    x11 = (Double)dt.Rows[dt.Rows.Count - 1]["DoT"];
                    x12 = (Double)dt.Rows[dt.Rows.Count - 1]["DoT"];
                }
            }

            // Each Select returns the whole curve for one DoT value, in table order.
            DataRow[] r1 = dt.Select("DoT = " + x11.ToString());
            DataRow[] r2 = dt.Select("DoT = " + x12.ToString());

            double y11 = 0;
            double y12 = 0;

            double x21 = 0;
            double x22 = 0;

            double y21 = 0;
            double y22 = 0;

            double x31 = 0;
            double x32 = 0;

            // Same bracketing on L/Do inside the lower DoT group, also taking the two A values
            // paired with the LDo bounds.
            for (int i = 0; i < r1.Length - 1; i++)
            {
                if ((ratio_L2Do > (Double)r1[i]["LDo"]) && (ratio_L2Do <= (Double)r1[i + 1]["LDo"]))
                {
                    x21 = (Double)r1[i]["LDo"];
                    x22 = (Double)r1[i + 1]["LDo"];

                    y11 = (Double)r1[i]["A"];
                    y12 = (Double)r1[i + 1]["A"];
                }
                else if (ratio_L2Do <= (Double)r1[0]["LDo"])
                {
                    x21 = (Double)r1[0]["LDo"];
                    x22 = (Double)r1[0]["LDo"];

                    y11 = (Double)r1[0]["A"];
                    y12 = (Double)r1[0]["A"];
                }
                else if (ratio_L2Do > (Double)r1[r1.Length - 1]["LDo"])
                {
                    x21 = (Double)r1[r1.Length - 1]["LDo"];
                    x22 = (Double)r1[r1.Length - 1]["LDo"];

                    y11 = (Double)r1[r1.Length - 1]["A"];
                    y12 = (Double)r1[r1.Length - 1]["A"];
                }
            }

            // Repeats the bracketing for the upper DoT group, whose LDo bounds may differ from the
            // lower group's.
            for (int i = 0; i < r2.Length - 1; i++)
            {
                if ((ratio_L2Do > (Double)r2[i]["LDo"]) && (ratio_L2Do <= (Double)r2[i + 1]["LDo"]))
                {
                    x31 = (Double)r2[i]["LDo"];
                    x32 = (Double)r2[i + 1]["LDo"];

                    y21 = (Double)r2[i]["A"];
                    y22 = (Double)r2[i + 1]["A"];
                }
                else if (ratio_L2Do <= (Double)r2[0]["LDo"])
                {
                    x31 = (Double)r2[0]["LDo"];
                    x32 = (Double)r2[0]["LDo"];

                    y21 = (Double)r2[0]["A"];
                    y22 = (Double)r2[0]["A"];
                }
                else if (ratio_L2Do > (Double)r2[r2.Length - 1]["LDo"])
                {
                    x31 = (Double)r2[r2.Length - 1]["LDo"];
                    x32 = (Double)r2[r2.Length - 1]["LDo"];

                    y21 = (Double)r2[r2.Length - 1]["A"];
                    y22 = (Double)r2[r2.Length - 1]["A"];
                }
            }

            // Interpolates A on each curve at L/Do, then between the two curves at Do/t. When a
            // pair collapsed to one key, interpolate returns its first y unchanged.
            double y_11_12 = interpolate(ratio_L2Do, x21, x22, y11, y12);
            double y_21_22 = interpolate(ratio_L2Do, x31, x32, y21, y22);

            double answer = interpolate(ratio_Do2t, x11, x12, y_11_12, y_21_22);

            ////////////////////////// Bhc //////////////////////////

            B = TemperatureVsB(exDesignTemp, bDt, answer, E);
            Bhc = TemperatureVsB(designTemp, bDt, answer, E);
            Bcold = TemperatureVsB(coldTemp, bDt, answer, E);
            A = answer;

            ratioDo2t = ratio_Do2t;
            ratioL2Do = ratio_L2Do;
        }

        /// <summary>
        /// Looks up B for a temperature and an A from bDt, where rows sharing a Temperature value
        /// form one A-to-B curve. The outer bracket is on temperature and the inner on A, then
        /// log-log blending as in the constructor.
        /// </summary>
        public static double TemperatureVsB(double temperature, DataTable bDt, double A, double E)
        {
            double temp1 = 0;
            double temp2 = 0;

            for (int i = 0; i < bDt.Rows.Count - 1; i++)
            {
                if (temperature > (Double)bDt.Rows[i]["Temperature"] && temperature <= (Double)bDt.Rows[i + 1]["Temperature"])
                {
                    temp1 = (Double)bDt.Rows[i]["Temperature"];
                    temp2 = (Double)bDt.Rows[i + 1]["Temperature"];
                }
            }

            // Above the last temperature or at or below the first, both bounds clamp to that end
            // row. The low check runs last, so it wins.
            if (temperature > (Double)bDt.Rows[bDt.Rows.Count - 1]["Temperature"])
            {
                temp1 = (Double)bDt.Rows[bDt.Rows.Count - 1]["Temperature"];
                temp2 = (Double)bDt.Rows[bDt.Rows.Count - 1]["Temperature"];
            }

            if (temperature <= (Double)bDt.Rows[0]["Temperature"])
            {
                temp1 = (Double)bDt.Rows[0]["Temperature"];
                temp2 = (Double)bDt.Rows[0]["Temperature"];
            }

            DataRow[] r1 = bDt.Select("Temperature = " + temp1.ToString());
            DataRow[] r2 = bDt.Select("Temperature = " + temp2.ToString());

            double x11 = 0;
            double x12 = 0;

            double y11 = 0;
            double y12 = 0;

            double x21 = 0;
            double x22 = 0;

            double y21 = 0;
            double y22 = 0;

            // No clamping on A is done in these loops. A below the curve's range is handled after
            // the interpolation.
            for (int i = 0; i < r1.Length - 1; i++)
            {
                if ((A > (Double)r1[i]["A"]) && (A <= (Double)r1[i + 1]["A"]))
                {
                    x11 = (Double)r1[i]["A"];
                    x12 = (Double)r1[i + 1]["A"];

                    y11 = (Double)r1[i]["B"];
                    y12 = (Double)r1[i + 1]["B"];
                }
            }

            for (int i = 0; i < r2.Length - 1; i++)
            {
                if ((A > (Double)r2[i]["A"]) && (A <= (Double)r2[i + 1]["A"]))
                {
                    x21 = (Double)r2[i]["A"];
                    x22 = (Double)r2[i + 1]["A"];

                    y21 = (Double)r2[i]["B"];
                    y22 = (Double)r2[i + 1]["B"];
                }
            }

            double y_11_12 = interpolate(A, x11, x12, y11, y12);
            double y_21_22 = interpolate(A, x21, x22, y21, y22);

            double answer = interpolate(temperature, temp1, temp2, y_11_12, y_21_22);

            // Below the lowest A of the lower temperature group, B = A*E/2 replaces the chart,
            // e.g. A=0.0001 and E=2e7 give 1000.
            if (A < (Double)r1[0]["A"])
            {
                answer = A * E / 2;
            }

            return answer;
        }

        /// <summary>
        /// Straight-line interpolation in log10 space, so the result follows a power law between
        /// the two points. E.g. x=4 between 2 and 8, with y 10 and 1000: log y = 1 + (1/3)*2 ≈
        /// 1.667, giving about 46.4.
        /// </summary>
        private static double interpolate(double x, double x1, double x2, double y1, double y2)
        {
            double result = 0;

            // Equal bounds mean a clamped lookup, so this returns y1 and avoids dividing by zero.
            if (x1 == x2)
            {
                result = Math.Log10(y1);
            }
            else
            {
                result = Math.Log10(y1) + ((Math.Log10(x) - Math.Log10(x1)) * (Math.Log10(y2) - Math.Log10(y1)) / (Math.Log10(x2) - Math.Log10(x1)));
            }

            return Math.Pow(10, result);
        }
    }
}
