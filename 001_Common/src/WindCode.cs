using System;
using System.Linq;

namespace Common
{
    /// <summary>
    /// The field defaults are the exposure B parameters. Exposures C and D overwrite them.
    /// </summary>
    public class WindCode
    {
        double alpha = 7.0;
        double zg = 1200;
        double b1 = 0.45;
        double c1 = 0.30;
        double l = 320;
        double e1 = 1.0 / 3.0;
        double Zmin = 30;
        /// <summary>
        /// Peak factors for the background and wind response.
        /// </summary>
        public double gQ = 3.4;
        public double gv = 3.4;

        //Input Variables
        public double h;
        public double Kzt;
        public double Kd;
        public double V;
        public double Cf;
        public string cmbExposureSelectedItem;
        public double Z;

        //Output Variables
        public double Wp;

        //Methods
        public void WindPressure()
        {
            // WindPressure overwrites these fields on the instance, so any exposure other than C
            // or D sets the exposure B values again rather than keeping the last C or D values.
            if (cmbExposureSelectedItem == "C")
            {
                alpha = 9.5;
                zg = 900;
                b1 = 0.65;
                c1 = 0.20;
                l = 500;
                e1 = 0.20;
                Zmin = 15;
            }
            else if (cmbExposureSelectedItem == "D")
            {
                alpha = 11.5;
                zg = 700;
                b1 = 0.8;
                c1 = 0.15;
                l = 650;
                e1 = 0.125;
                Zmin = 7;
            }
            else
            {
                alpha = 7.0;
                zg = 1200;
                b1 = 0.45;
                c1 = 0.30;
                l = 320;
                e1 = 1.0 / 3.0;
                Zmin = 30;
            }

            double z_Height;
            double d;
            double Lz;
            double Q;
            double G;
            double Kz;
            double Wind_Pressure;

            // The effective height is 0.6h, but never less than Zmin.
            z_Height = Math.Max(0.6 * this.h, Zmin);

            /*Turbulence Intensity*/
            d = c1 * Math.Pow((33 / z_Height), (1.0 / 6.0));

            /*Longitudinal Turbulence Intensity*/
            Lz = l * Math.Pow(z_Height / 33.0, e1);

            /*Background Response Factor*/
            Q = Math.Sqrt(1.0 / (1.0 + 0.63 * (Math.Pow((b1 + this.h) / Lz, 0.63))));

            /*Gust Effect Factor*/
            G = 0.925 * (1 + 1.7 * gQ * d * Q) / (1 + 1.7 * gv * d);

            /*Velocity Pressure Exposure Coefficient*/
            Kz = 2.01 * Math.Pow(this.Z / zg, 2 / alpha);
            // Kz is floored by evaluating at a height of 15 for any Z below 15.
            if (this.Z < 15)
            {
                Kz = 2.01 * Math.Pow(15 / zg, 2 / alpha);
            }

            /*Overall Wind Pressure*/
            Wind_Pressure = 0.00256 * Kz * this.Kzt * this.Kd * Math.Pow(this.V, 2.0);

            /*Calculated Wind Pressure*/
            this.Wp = 0.6 * Wind_Pressure * G * this.Cf;

            // The result is floored at 16, so a zero speed or coefficient still returns 16.
            this.Wp = Math.Max(this.Wp, 16);
        }
    }

}
