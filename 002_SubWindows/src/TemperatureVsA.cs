using System.Data;

namespace SubWindows
{
    /// <summary>
    /// Factor A of a UG-28 chart at a temperature for a given factor B (the stiffening ring
    /// procedure of UG-29 and the cone junctions of Appendix 1-8), in model units.
    /// </summary>
    public class TemperatureVsA
    {
        public double A;

        public TemperatureVsA(double temperature, DataTable chart, double B, double elasticity, UserControl1 uc)
        {
            A = ExternalPressureChart.A(temperature, chart, B, elasticity, uc);
        }
    }
}
