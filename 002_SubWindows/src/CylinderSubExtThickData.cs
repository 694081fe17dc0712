using System;

namespace SubWindows
{
    /// <summary>
    /// One load case of the shell thickness check under pressure, moment and weight as the cylinder
    /// report prints it: the inputs, the pressure, moment and weight thickness terms, the tensile and
    /// compressive totals, which of the two governs, and the resulting MAWP.
    /// </summary>
    [Serializable]
    public class CylinderSubExtThickData
    {
        public string LoadCase { get; set; }
        public double P { get; set; }
        public double R { get; set; }
        public double St { get; set; }
        public double Ec { get; set; }
        public double Rm { get; set; }
        public double W { get; set; }
        public double M { get; set; }
        public double t { get; set; }
        public double Ks { get; set; }
        public bool IsWindCode { get; set; }
        public double tp { get; set; }
        public double tm { get; set; }
        public double tw { get; set; }
        public double tt { get; set; }
        public double twc { get; set; }
        public double tc_len { get; set; }
        public string tenstileCase { get; set; }
        public double MAWP { get; set; }
    }
}
