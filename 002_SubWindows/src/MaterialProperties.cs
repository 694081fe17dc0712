using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Properties of a material of the code edition's material table (ASME II-D Table 1A / 1B /
    /// 3 rows) at a temperature, in the units of the model: psi and lb/in³ for US, MPa and
    /// kg/mm³ for SI. materialIndex is the material combo's value, one less than the row ID.
    /// The table holds strengths in ksi ("Min Tensile Strength", "Min Yield Strength"), the
    /// maximum allowable stress in ksi in one column per temperature in °F (named by the
    /// temperature, the first one "-20 to 100"), "Density" in lb/in³ and the name of the
    /// external pressure chart. The modulus of elasticity is read off that chart in uc.ds: on
    /// the elastic line of a UG-28 chart B = A·E/2, so E = 2B/A at the first point of each
    /// temperature curve. A temperature above the last stress of the row gives an allowable
    /// stress of 0, which the callers take as "not available".
    /// </summary>
    public class MaterialProperties
    {
        public double allowableStress;
        public double elasticity;
        public double materialDensity;
        public double minimumTensileStress;
        public double minimumYieldStrength;

        /// <summary>
        /// The properties at the temperature given as text in the model's units.
        /// </summary>
        public MaterialProperties(string temperature, int materialIndex, DataTable materialTable, UserControl1 uc)
        {
            bool isSI = uc.ud.units == "SI";
            double t = Convert.ToDouble(temperature);
            double tF = isSI ? UnitsConverter.CToF(t) : t;
            DataRow row = MaterialRow(materialTable, materialIndex);

            allowableStress = StressUnits(AllowableStressKsi(row, tF) * 1000.0, isSI);
            elasticity = StressUnits(ChartElasticity(uc.ds, row, tF), isSI);
            ReadStrengthAndDensity(row, isSI);
        }

        /// <summary>
        /// The strengths and density only (they do not depend on the temperature).
        /// </summary>
        public MaterialProperties(DataTable materialTable, int materialIndex, UserControl1 uc)
        {
            ReadStrengthAndDensity(MaterialRow(materialTable, materialIndex), uc.ud.units == "SI");
        }

        private void ReadStrengthAndDensity(DataRow row, bool isSI)
        {
            minimumYieldStrength = StressUnits(CellValue(row, "Min Yield Strength") * 1000.0, isSI);
            minimumTensileStress = StressUnits(CellValue(row, "Min Tensile Strength") * 1000.0, isSI);
            double density = CellValue(row, "Density");
            materialDensity = isSI ? UnitsConverter.lbin3Tokgmm3(density) : density;
        }

        internal static double StressUnits(double psi, bool isSI)
        {
            return isSI ? UnitsConverter.psiToMPa(psi) : psi;
        }

        internal static DataRow MaterialRow(DataTable materialTable, int materialIndex)
        {
            DataRow[] rows = materialTable.Select("ID='" + (materialIndex + 1).ToString() + "'");
            return rows[0];
        }

        internal static double CellValue(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return 0;
            return Convert.ToDouble(row[column], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The stress columns of a material row as (temperature °F, ksi), in rising temperature;
        /// a column is a stress column when its name is a temperature ("-20 to 100", "150" ...).
        /// Blank cells (above the material's limit) are left out.
        /// </summary>
        internal static List<KeyValuePair<double, double>> StressColumns(DataRow row)
        {
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
            foreach (DataColumn column in row.Table.Columns)
            {
                string name = column.ColumnName.Trim();
                int to = name.LastIndexOf(" to ", StringComparison.OrdinalIgnoreCase);
                if (to >= 0)
                    name = name.Substring(to + 4);
                double temperature;
                if (!double.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out temperature))
                    continue;
                if (row[column] == DBNull.Value || Convert.ToString(row[column]).Trim() == "")
                    continue;
                double stress;
                if (!double.TryParse(Convert.ToString(row[column], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out stress))
                    continue;
                points.Add(new KeyValuePair<double, double>(temperature, stress));
            }
            points.Sort((a, b) => a.Key.CompareTo(b.Key));
            return points;
        }

        /// <summary>
        /// Allowable stress in ksi at tF, linear between the tabulated temperatures; below the
        /// first column the first value holds, above the last one there is none (0).
        /// </summary>
        internal static double AllowableStressKsi(DataRow row, double tF)
        {
            List<KeyValuePair<double, double>> points = StressColumns(row);
            if (points.Count == 0)
                return 0;
            if (tF <= points[0].Key)
                return points[0].Value;
            for (int i = 0; i < points.Count - 1; i++)
            {
                if (tF <= points[i + 1].Key)
                {
                    double t1 = points[i].Key, t2 = points[i + 1].Key;
                    return points[i].Value + (tF - t1) * (points[i + 1].Value - points[i].Value) / (t2 - t1);
                }
            }
            return tF == points[points.Count - 1].Key ? points[points.Count - 1].Value : 0;
        }

        /// <summary>
        /// Modulus of elasticity in psi at tF from the material's external pressure chart in ds,
        /// the table PressurePartDesign.BTable reads (columns Temperature, A, B): E = 2B/A at the smallest A of each temperature curve,
        /// linear between curves and held at the first and last curve. 0 when the chart is not
        /// in ds.
        /// </summary>
        internal static double ChartElasticity(DataSet ds, DataRow row, double tF)
        {
            if (ds == null || !row.Table.Columns.Contains("External Pressure Chart"))
                return 0;
            DataTable chart = PressurePartDesign.ChartTable(ds, row["External Pressure Chart"].ToString(),
                row["Alloy Desig/UNS No"].ToString(), row["Class/Cond/Temper"].ToString(), CellValue(row, "Min Yield Strength"));
            if (chart == null || chart.Rows.Count == 0)
                return 0;
            return ChartElasticity(chart, tF);
        }

        internal static double ChartElasticity(DataTable chart, double tF)
        {
            SortedDictionary<double, KeyValuePair<double, double>> firstPoint = new SortedDictionary<double, KeyValuePair<double, double>>();
            foreach (DataRow r in chart.Rows)
            {
                double temperature = Convert.ToDouble(r["Temperature"]);
                double a = Convert.ToDouble(r["A"]);
                double b = Convert.ToDouble(r["B"]);
                KeyValuePair<double, double> existing;
                if (!firstPoint.TryGetValue(temperature, out existing) || a < existing.Key)
                    firstPoint[temperature] = new KeyValuePair<double, double>(a, b);
            }
            List<double> temps = new List<double>(firstPoint.Keys);
            Func<double, double> eAt = T => 2.0 * firstPoint[T].Value / firstPoint[T].Key;
            if (tF <= temps[0])
                return eAt(temps[0]);
            for (int i = 0; i < temps.Count - 1; i++)
            {
                if (tF <= temps[i + 1])
                    return eAt(temps[i]) + (tF - temps[i]) * (eAt(temps[i + 1]) - eAt(temps[i])) / (temps[i + 1] - temps[i]);
            }
            return eAt(temps[temps.Count - 1]);
        }
    }
}
