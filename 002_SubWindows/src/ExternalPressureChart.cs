using System;
using System.Collections.Generic;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Reading of the UG-28 material charts (tables of Temperature, A, B in °F and psi) in the
    /// units of the model: temperatures, B and E come in and go out in °C and MPa when the
    /// model is SI. B for a given A is the chart reading of Common.VacuumABCalculation.
    /// </summary>
    static class ExternalPressureChart
    {
        internal static bool IsSI(UserControl1 uc)
        {
            return uc != null && uc.ud.units == "SI";
        }

        internal static double ToF(double temperature, UserControl1 uc)
        {
            return IsSI(uc) ? UnitsConverter.CToF(temperature) : temperature;
        }

        internal static double ToPsi(double stress, UserControl1 uc)
        {
            return IsSI(uc) ? UnitsConverter.MPaTopsi(stress) : stress;
        }

        internal static double FromPsi(double psi, UserControl1 uc)
        {
            return IsSI(uc) ? UnitsConverter.psiToMPa(psi) : psi;
        }

        /// <summary>
        /// The chart of a material (combo value materialIndex) and its name.
        /// </summary>
        internal static DataTable ChartOf(UserControl1 uc, int materialIndex, out string vChart)
        {
            DataRow row = MaterialProperties.MaterialRow(uc.materialTable, materialIndex);
            vChart = row["External Pressure Chart"].ToString();
            return uc.ds.Tables[vChart];
        }

        /// <summary>
        /// Factor B at temperature for factor A, in model units.
        /// </summary>
        internal static double B(double temperature, DataTable chart, double A, double E, UserControl1 uc)
        {
            double psi = VacuumABCalculation.TemperatureVsB(ToF(temperature, uc), chart, A, ToPsi(E, uc));
            return FromPsi(psi, uc);
        }

        /// <summary>
        /// Factor A at temperature for factor B (UG-29 and UG-33 use), in model units: the
        /// inverse reading of the chart, log-log between chart points and linear between the
        /// temperature curves. Below the first point of a curve A = 2B/E (the elastic line).
        /// </summary>
        internal static double A(double temperature, DataTable chart, double B, double E, UserControl1 uc)
        {
            double tF = ToF(temperature, uc);
            double Bpsi = ToPsi(B, uc);
            double Epsi = ToPsi(E, uc);

            SortedDictionary<double, List<KeyValuePair<double, double>>> curves = new SortedDictionary<double, List<KeyValuePair<double, double>>>();
            foreach (DataRow r in chart.Rows)
            {
                double t = Convert.ToDouble(r["Temperature"]);
                if (!curves.ContainsKey(t))
                    curves[t] = new List<KeyValuePair<double, double>>();
                curves[t].Add(new KeyValuePair<double, double>(Convert.ToDouble(r["A"]), Convert.ToDouble(r["B"])));
            }
            List<double> temps = new List<double>(curves.Keys);
            double t1 = temps[0], t2 = temps[0];
            if (tF > temps[temps.Count - 1])
            {
                t1 = t2 = temps[temps.Count - 1];
            }
            else
            {
                for (int i = 0; i < temps.Count - 1; i++)
                {
                    if (tF > temps[i] && tF <= temps[i + 1])
                    {
                        t1 = temps[i];
                        t2 = temps[i + 1];
                    }
                }
            }
            double a1 = CurveA(curves[t1], Bpsi, Epsi);
            double a2 = CurveA(curves[t2], Bpsi, Epsi);
            if (t1 == t2)
                return a1;
            return a1 + (tF - t1) * (a2 - a1) / (t2 - t1);
        }

        private static double CurveA(List<KeyValuePair<double, double>> curve, double B, double E)
        {
            curve.Sort((x, y) => x.Key.CompareTo(y.Key));
            if (B <= curve[0].Value)
                return 2.0 * B / E;
            for (int i = 0; i < curve.Count - 1; i++)
            {
                double b1 = curve[i].Value, b2 = curve[i + 1].Value;
                if (B > b1 && B <= b2)
                {
                    double la = Math.Log10(curve[i].Key) + (Math.Log10(B) - Math.Log10(b1)) * (Math.Log10(curve[i + 1].Key) - Math.Log10(curve[i].Key)) / (Math.Log10(b2) - Math.Log10(b1));
                    return Math.Pow(10, la);
                }
            }
            // B above the end of the curve cannot be carried by the material at this temperature.
            return curve[curve.Count - 1].Key;
        }
    }
}
