using System.Data;

namespace SubWindows
{
    /// <summary>
    /// Factor B of a UG-28 chart at a temperature for a given factor A, in model units.
    /// </summary>
    public class TemperatureVsAB
    {
        public double B;

        public TemperatureVsAB(double temperature, DataTable chart, double A, double elasticity, UserControl1 uc)
        {
            B = ExternalPressureChart.B(temperature, chart, A, elasticity, uc);
        }
    }
}
