using System.Collections.Generic;

namespace SubWindows
{
    /// <summary>
    /// Whether the butt welds of a part must be fully radiographed for its material and
    /// thickness: Table UCS-57 gives, per P-Number, the nominal thickness above which full
    /// radiography is required (UW-11(a)(2)); austenitic P-8 takes the 1-1/2 in limit of
    /// UHA-33. A P-Number outside these tables needs no full radiography on thickness grounds.
    /// Thickness in the model's units.
    /// </summary>
    public class FullRTButtWeld
    {
        public bool isFullRT;

        private static readonly Dictionary<string, double> limitInch = new Dictionary<string, double>
        {
            { "1", 1.25 }, { "3", 0.75 }, { "4", 0.625 }, { "5A", 0 }, { "5B", 0 }, { "5C", 0 },
            { "9A", 0.625 }, { "9B", 0.625 }, { "10A", 0.75 }, { "10B", 0.625 }, { "10C", 0.625 },
            { "10F", 0.75 }, { "15E", 0 }, { "8", 1.5 }
        };

        public FullRTButtWeld(string materialP_No, string materialGroup_No, double thickness, UserControl1 uc)
        {
            double t = uc.ud.units == "SI" ? Common.UnitsConverter.mmToInch(thickness) : thickness;
            double limit;
            if (materialP_No != null && limitInch.TryGetValue(materialP_No.Trim(), out limit))
                isFullRT = t > limit;
        }
    }
}
