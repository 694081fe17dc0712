using System;
using System.Data;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The allowable stress alone of a material row (bolts, nozzles of a flange design) at a
    /// temperature given in the window's units; isSI tells °C in and MPa out. materialIndex is
    /// one less than the row ID, as for MaterialProperties.
    /// </summary>
    [Serializable]
    public class MaterialProperties_SR
    {
        public double allowableStress;

        public MaterialProperties_SR(string temperature, int materialIndex, DataTable materialTable, bool isSI)
        {
            double t = Convert.ToDouble(temperature);
            double tF = isSI ? UnitsConverter.CToF(t) : t;
            DataRow row = MaterialProperties.MaterialRow(materialTable, materialIndex);
            allowableStress = MaterialProperties.StressUnits(MaterialProperties.AllowableStressKsi(row, tF) * 1000.0, isSI);
        }
    }
}
