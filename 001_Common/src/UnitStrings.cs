namespace Common
{
    /// <summary>
    /// Unit captions appended to the numbers shown in the result forms, each with its leading
    /// space: US customary, or SI when isMetric.
    /// </summary>
    public class UnitStrings
    {
        public string unitL;
        public string unitP;
        public string unitT;
        public string unitArea;
        public string unitForce;

        public UnitStrings(bool isMetric)
        {
            if (isMetric)
            {
                unitL = " mm";
                unitP = " MPa";
                unitT = " °C";
                unitArea = " mm²";
                unitForce = " N";
            }
            else
            {
                unitL = " in";
                unitP = " psi";
                unitT = " °F";
                unitArea = " in²";
                unitForce = " lbf";
            }
        }
    }
}
