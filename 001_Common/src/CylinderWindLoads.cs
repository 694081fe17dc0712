using System;

namespace Common
{
    /// <summary>
    /// Wind load on one cylindrical section of a vessel, ASCE 7 (rigid structure): velocity
    /// pressure qz = 0.00256·Kz·Kzt·Kd·V² at the section's mid-height, gust effect factor G, and
    /// force F = qz·G·Cf·Af on the projected area Af = D·L. US units: heights h in ft, diameters,
    /// lengths and elevations in inches, V in mph; qz in psf, shear in lbf, moment in lbf·ft.
    /// </summary>
    public class CylinderWindLoads
    {
        public double Kz;
        public double qz;
        public double G;
        public double Iz;
        public double Q;
        public double Lz;
        public double Af;
        public double F;
        public double bottomWindShear;
        public double bottomWindMoment;

        // Exposure constants (ASCE 7 Table 6-2 / 26.11-1)
        private double alpha = 7.0, zg = 1200, c = 0.30, l = 320, epsilon = 1.0 / 3.0, zmin = 30;

        /// <summary>
        /// Section of length L (in) and diameter D (in) whose lower end is at elevation z (in)
        /// above grade; the structure is h (ft) high. The shear and moment of the sections
        /// already summed (at the section's far end) come in by ref and leave as the totals at
        /// the section's near end: shear + F, moment + shear·L + F·L/2.
        /// </summary>
        public CylinderWindLoads(string section, double h, double Kzt, double Kd, double V, double Cf, string exposure, double gQ, double gv,
            double D, double L, double z, double baseAboveGround, ref double shear, ref double moment)
            : this(section, h, Kzt, Kd, V, Cf, exposure, gQ, gv, D, L, z, baseAboveGround)
        {
            double L_ft = L / 12.0;
            bottomWindMoment = moment + shear * L_ft + F * L_ft / 2.0;
            bottomWindShear = shear + F;
            shear = bottomWindShear;
            moment = bottomWindMoment;
        }

        /// <summary>
        /// Same section without carried loads: qz, G and the section's own force, shear and
        /// moment about its near end.
        /// </summary>
        public CylinderWindLoads(string section, double h, double Kzt, double Kd, double V, double Cf, string exposure, double gQ, double gv,
            double D, double L, double z, double baseAboveGround)
        {
            SetExposure(exposure);
            // The load acts at mid-height of the section, never below the vessel's base.
            double zMid = Math.Max(z + L / 2.0, baseAboveGround) / 12.0;
            VelocityPressure(zMid, Kzt, Kd, V);
            GustFactor(h, D / 12.0, gQ, gv);
            Af = D * L / 144.0;
            F = qz * G * Cf * Af;
            bottomWindShear = F;
            bottomWindMoment = F * L / 12.0 / 2.0;
        }

        /// <summary>
        /// Horizontal vessel: the shell of diameter D and length L (in) with its centreline zc
        /// (ft) above grade; the moment about grade uses the arm (in).
        /// </summary>
        public CylinderWindLoads(double zc, double Kzt, double Kd, double V, double Cf, string exposure, double gQ, double gv,
            double D, double L, double arm)
        {
            SetExposure(exposure);
            VelocityPressure(zc, Kzt, Kd, V);
            GustFactor(zc + D / 24.0, L / 12.0, gQ, gv);
            Af = D * L / 144.0;
            F = qz * G * Cf * Af;
            bottomWindShear = F;
            bottomWindMoment = F * arm / 12.0;
        }

        private void SetExposure(string exposure)
        {
            if (exposure == "C")
            {
                alpha = 9.5; zg = 900; c = 0.20; l = 500; epsilon = 1.0 / 5.0; zmin = 15;
            }
            else if (exposure == "D")
            {
                alpha = 11.5; zg = 700; c = 0.15; l = 650; epsilon = 1.0 / 8.0; zmin = 7;
            }
        }

        /// <summary>Kz and qz at height z (ft); below 15 ft the value at 15 ft applies.</summary>
        private void VelocityPressure(double z, double Kzt, double Kd, double V)
        {
            Kz = 2.01 * Math.Pow(Math.Max(z, 15.0) / zg, 2.0 / alpha);
            qz = 0.00256 * Kz * Kzt * Kd * V * V;
        }

        /// <summary>Gust effect factor of a rigid structure of height h (ft) and width B (ft).</summary>
        private void GustFactor(double h, double B, double gQ, double gv)
        {
            double zBar = Math.Max(0.6 * h, zmin);
            Iz = c * Math.Pow(33.0 / zBar, 1.0 / 6.0);
            Lz = l * Math.Pow(zBar / 33.0, epsilon);
            Q = Math.Sqrt(1.0 / (1.0 + 0.63 * Math.Pow(Math.Max(B + h, 0) / Lz, 0.63)));
            G = 0.925 * (1 + 1.7 * gQ * Iz * Q) / (1 + 1.7 * gv * Iz);
        }
    }
}
