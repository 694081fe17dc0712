using System;

namespace SubWindows
{
    /// <summary>
    /// One external-pressure check of a shell under axial load (Bergman's method) as the cylinder
    /// report prints it: the inputs, the axial load Pv, the factors Alpha, n and m, the ratio the
    /// external pressure is raised by, and whether the thickness passes against MAEP.
    /// </summary>
    [Serializable]
    public class CylinderSubBergmanData
    {
        public double k { get; set; }
        public double M { get; set; }
        public double W { get; set; }
        public double Rm { get; set; }
        public double Do { get; set; }
        public double Pe { get; set; }
        public double L { get; set; }
        public double tc_len { get; set; }
        public double MAEP { get; set; }
        public double Pv { get; set; }
        public double Alpha { get; set; }
        public double n { get; set; }
        public double m { get; set; }
        public double Pe_ratio { get; set; }
        public bool IsThickPass { get; set; }
    }
}
