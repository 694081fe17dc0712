/*
 * Groups a set of named double values into one mutable object with no behavior of its own. Every
 * member is a public auto-property that callers set and read directly. No property is computed,
 * validated or range-checked, and each starts at 0.0 until assigned, so an unset value looks the
 * same as a real zero.
 */
namespace Common
{
    /// <summary>
    /// Nothing here links one property to another, so values that share a name stem, such as A31,
    /// A32 and SmallerA31A32, agree only if the assigning code keeps them so.
    /// </summary>
    public class NozzleReinforcement
    {
        public  double tr { get; set; }
        public double fr1 { get; set; }
        public double A11 { get; set; }
        public  double A12 { get; set; }
        public  double trn { get; set; }
        public  double A222 { get; set; }
        public double A21 { get; set; }

        public  double fr3 { get; set; }
        public  double fr4 { get; set; }
        public double A5 { get; set; }

        public double SmallerOfhand25t { get; set; }

        public  double A221 { get; set; }
        public  double A31 { get; set; }
        public  double A32 { get; set; }
        public  double A33 { get; set; }
        public  double SmallerA31A32 { get; set; }
        public double A3 { get; set; }
        public double A { get; set; }
        public double Area1 { get; set; }
        public double Area2 { get; set; }
        public double Area3 { get; set; }
        public double Area4 { get; set; }
        public double trfull { get; set; }
        public double tb { get; set; }
        public  double ta { get; set; }

        public double A1 { get; set; }
        public  double A2 { get; set; }
        public  double A41 { get; set; }
        public  double A42 { get; set; }
        public  double A43 { get; set; }
        public  double W22 { get; set; }
        public  double W33 { get; set; }
        public  double Aavail { get; set; }
        public  double treq { get; set; }
        public  double tavail { get; set; }
        public double W { get; set; }
        public  double W11 { get; set; }
        /// <summary>
        /// These three are stored numbers only; nothing here compares them with W or W11.
        /// </summary>
        public  double W11WLesser { get; set; }
        public  double W22WLesser { get; set; }
        public  double W33WLesser { get; set; }
        public  double f11 { get; set; }
        public  double f22 { get; set; }
        public  double f33 { get; set; }

        public  double tmin1 { get; set; }
        public  double tmin2 { get; set; }
        public  double tmin3 { get; set; }
        /// <summary>
        /// Setting tmin1, tmin2 or tmin3 never updates tmin; each is independent.
        /// </summary>
        public  double tmin { get; set; }
        public  double tcmin { get; set; }
        public  double twlmin { get; set; }
    }
}
