using System;
using System.Data;

namespace Common
{
    /// <summary>
    /// Working pressure of an ASME B16.5 flange (psi) at a temperature in °F, read from the
    /// pressure-temperature rating table of its material group in the reference database: table
    /// "Table 2-" + group, "_" for its period ("Table 2-1_1"), a Temperature column and one column per
    /// class named as the flange key ("150#", "300#" ...). Linear between the tabulated
    /// temperatures, the first rating below the first temperature, 0 above the last one.
    /// </summary>
    public class FlangePressureRating
    {
        public double flgWorkingPressureAtTemperature;

        public FlangePressureRating(string materialGroup, string flangeClass, double temperatureF)
        {
            DataTable dt = new GetDataTable().linkdb("[Table 2-" + materialGroup.Replace(".", "_") + "]");
            double lastT = double.NaN, lastP = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (row[flangeClass] == DBNull.Value)
                    continue;
                double t = Convert.ToDouble(row["Temperature"]);
                double p = Convert.ToDouble(row[flangeClass]);
                if (double.IsNaN(lastT) && temperatureF <= t)
                {
                    flgWorkingPressureAtTemperature = p;
                    return;
                }
                if (!double.IsNaN(lastT) && temperatureF <= t)
                {
                    flgWorkingPressureAtTemperature = lastP + (temperatureF - lastT) * (p - lastP) / (t - lastT);
                    return;
                }
                lastT = t;
                lastP = p;
            }
            flgWorkingPressureAtTemperature = 0;
        }
    }
}
