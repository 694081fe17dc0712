/*
 * Plain data holder for liquid level and specific gravity values, with no logic.
 */
namespace SubWindows
{
    public class LiquidLevel
    {

        public double operatingLiquidLevel { get; set; }
        public double operatingSpecificGravity { get; set; }
        public double testSpecificGravity { get; set; }
        public string identifier { get; set; }
    }
}
