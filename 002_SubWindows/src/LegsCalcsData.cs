/*
 * Plain data holder with only auto-implemented double properties and no logic, so every value
 * stays 0 until other code assigns it.
 */
namespace SubWindows
{
    public class LegsCalcsData
    {
        public double ForceAngle { get; set; }
        public double LegPosition { get; set; }
        public double ShearForce { get; set; }
        public double AxialEndLoad { get; set; }
        public double Axial_fa { get; set; }
        public double Bending_fbx { get; set; }
        public double Bending_fby { get; set; }
        public double HorizontalLoad_Vn { get; set; }
        public double RatioH1_1 { get; set; }
        public double RatioH1_2 { get; set; }

        /// <summary>
        /// The four properties below form their own group, set apart from the ones above; nothing
        /// in this class ties the two groups together.
        /// </summary>
        public double ForceInBrace_fn { get; set; }
        public double Axial_fa_braced { get; set; }
        public double TenslAllowableStress { get; set; }
        public double CompAllowableStress { get; set; }
    }
}
