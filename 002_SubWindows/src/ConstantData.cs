/*
 * Holds six fixed values in the unit system chosen by the control's ud.units. When it is "SI", the
 * four inch lengths are converted to millimetres and the two Fahrenheit temperatures to Celsius;
 * otherwise the original numbers are stored unchanged.
 */
namespace SubWindows
{
    public class ConstantData
    {
        public double v_0_0625 { get; set; }
        public double v_025 { get; set; }
        public double v_075 { get; set; }
        public double v_0375 { get; set; }
        public double v_155 { get; set; }
        public double v_55 { get; set; }

        public ConstantData(UserControl1 uc)
        {
            // Exact, case-sensitive string match, so any other value, including null or "si",
            // takes the else branch; uc and uc.ud must be non-null or this throws.
            if (uc.ud.units == "SI")
            {
                v_0_0625 = Common.UnitsConverter.InchTomm(0.0625);
                v_025 = Common.UnitsConverter.InchTomm(0.25);
                v_075 = Common.UnitsConverter.InchTomm(0.75);
                v_0375 = Common.UnitsConverter.InchTomm(0.375);
                v_155 = Common.UnitsConverter.FToC(-155);
                v_55 = Common.UnitsConverter.FToC(-55);
            }
            else
            {
                v_0_0625 = 0.0625;
                v_025 = 0.25;
                v_075 = 0.75;
                v_0375 = 0.375;
                v_155 = -155;
                v_55 = -55;
            }
        }
    }
}
