using System;

namespace Common
{
    /// <summary>
    /// Set the input properties first; the Calculate methods fill the output properties, and the
    /// gross values add CA on top.
    /// </summary>
    public class RectangularVesselCalculator
    {
        /// <summary>
        /// Returns false and sets MinSideThickness to 0 when no thickness up to 10 passes; throws
        /// on non-positive P, S, H, h or Lv.
        /// </summary>
        public bool CalculateMinSideThickness()
        {
            if (P <= 0 || S <= 0 || H <= 0 || h <= 0 || Lv <= 0)
            {
                throw new ArgumentException("Invalid input parameters.");
            }

            // Start with an initial guess for thickness
            double minThickness = double.MaxValue;
            bool validThicknessFound = false;

            // Iterate through thickness values from 0.001 to 10 in 0.001 steps
            for (double t = 0.001; t <= 10.0; t += 0.001)
            {
                double[] stresses;
                // The same t is used for both plates, so Iv equals Ih and E4 reduces to X here.
                if (IsThicknessValid(t, t, out stresses))
                {
                    minThickness = t;
                    validThicknessFound = true;
                    break;
                }
            }

            // If a valid thickness is found, update MinSideThickness
            MinSideThickness = validThicknessFound ? minThickness : 0;


            return validThicknessFound;
        }

        /// <summary>
        /// Returns true only when every stress in the array passes; stresses always holds 10
        /// entries in the order assigned below.
        /// </summary>
        private bool IsThicknessValid(double t1, double t2, out double[] stresses)
        {
            stresses = new double[10];

            double E8 = 1;                          //Modulus of elasticity

            double r = t1 / 2; //The inherent radius of the side plate

            double Iv = E8 * Math.Pow(t1, 3) / 12;     //The moment of inertia of the t1 plate
            double Ih = E8 * Math.Pow(t2, 3) / 12;     //The moment of inertia of the t2 plate
            // Example: H = 2, h = 1 gives X = 2.
            double X = H / h;                          //The relative dimensions of the plate (short/long)
            // Example: with t1 = t2 and X = 2, E4 = 2, so (1 + X*X*E4)/(1 + E4) = (1 + 8)/3 = 3.
            double E4 = Ih / Iv * X;                   //The relative rigidity of the side plates

            #region Pressure stress

            double Pv = P * h / (2 * t1);             //The stress from the pressure on the shorter side plate
            // Em divides only this term; with its default of 1.0 it has no effect.
            double Ph = P * H / (2 * t2 * Em);        //The stress from the pressure on the longer side plate

            #endregion

            #region Bending stress

            double M0h = P * r / (12 * Iv) * (-1.5 * Math.Pow(H, 2) + Math.Pow(h, 2) * ((1 + Math.Pow(X, 2) * E4) / (1 + E4)));       //The bending moment at the mid-length of the side plate Lh (maximum of the longer side)
            double Mhc = -M0h;                       //ie Mxc The outer surface of side s t plate stress
            double Mhi = M0h;                        //ie Mxi The inner surface of side s t plate stress


            double M0v = P * Math.Pow(h, 2) * r / (12 * Iv) * ((1 + Math.Pow(X, 2) * E4) / (1 + E4));                            //The bending moment at the mid-length of the side plate Lv (maximum of the shorter side)
            double Mvc = -M0v;                       //ie MYC The outer surface of side s t plate stress
            double Mvi = M0v;                        //ie MYi The inner surface of side s t plate stress

            // Eb scales this term inversely; its default of 1.0 leaves it unchanged.
            double Mt = P * Math.Pow(h, 2) * r / (12 * Ih * Eb) * (-1.5 + (1 + Math.Pow(X, 2) * E4) / (1 + E4));           //The prestress bending term of the tie rod
            double E9 = Math.Abs(Mt);                //The magnitude of the tie rod prestress term
            double M0i = P * Math.Pow(h, 2) * r / (12 * Ih) * ((1 + Math.Pow(X, 2) * E4) / (1 + E4));                             //Bending moment at the midpoint of the tie rod
            double Mic = -M0i;                       //ie MXC Outer surface of tie rod stress
            double Mii = M0i;                        //ie MXi Inner surface of tie rod stress

            #endregion
            #region Total stress

            double Ssv = Pv + Mhc;                  //The total stress on the inner surface of the shorter sides of a Sv
            double Scv = Pv + Mhi;                  //The total stress of the outer surface of the shorter sides of a Sv
            double Ksh = Pv + Mvi;                  //The total stress on the inner surface of the longer sides of a SH
            double Osh = Pv + Mvc;                  //The total stress of the outer surface of the longer side of a SH
            double Ssh = Ph + Mt;                   //The total stress on the inner surface of the Gsh
            // Uses the magnitude of Mt, so this total never falls below Ph.
            double Scsh = Ph + E9;                  //The total stress on the outer surface of the Gsh
            double Ssr = Ph + Mii;                  //Sr The total stress on the inner surface of the tie rod
            double Ssc = Ph + Mic;                  //Total stress on the outer surface of the tie rod

            #endregion

            #region Store the computed stresses

            stresses[0] = Pv;
            stresses[1] = Ph;
            stresses[2] = Ssv;
            stresses[3] = Scv;
            stresses[4] = Ksh;
            stresses[5] = Osh;
            stresses[6] = Ssh;
            stresses[7] = Scsh;
            stresses[8] = Ssr;
            stresses[9] = Ssc;

            #endregion
            #region Stresses must stay within 1.5 times the allowable stress


            // Conditions for pressure stress

            bool condition1 = Pv <= S * E; // First condition
            // Direct pressure stresses are held to S*E, while the combined totals below get
            // 1.5*S*E.
            bool condition2 = Ph <= S * E; // Second condition

            // Conditions for bending stress

            bool condition3 = Math.Abs(Ssv) <= 1.5 * S * E;   // Condition for the inner surface of the shorter sides of Ssv
            bool condition4 = Math.Abs(Scv) <= 1.5 * S * E;   // Condition for the outer surface of the shorter sides of Scv
            bool condition5 = Math.Abs(Ksh) <= 1.5 * S * E;   // Condition for the inner surface of the longer side of Ksh
            bool condition6 = Math.Abs(Osh) <= 1.5 * S * E;   // Condition for the outer surface of the longer side of Osh
            bool condition7 = Math.Abs(Ssh) <= 1.5 * S * E;   // Condition for the inner surface of Ssh
            bool condition8 = Math.Abs(Scsh) <= 1.5 * S * E;  // Condition for the outer surface of Scsh
            bool condition9 = Math.Abs(Ssr) <= 1.5 * S * E;   // Condition for the inner surface of the tie rod Ssr
            bool condition10 = Math.Abs(Ssc) <= 1.5 * S * E;  // Condition for the outer surface of the tie rod Ssc

            // Combined return condition combining all conditions
            bool combinedCondition = condition1 && condition2 &&
                                     condition3 && condition4 &&
                                     condition5 && condition6 &&
                                     condition7 && condition8 &&
                                     condition9 && condition10;


            #endregion

            return combinedCondition;
        }



        /// <summary>
        /// Always returns true when it does not throw; CA is not checked, so a large CA can make L
        /// zero or negative.
        /// </summary>
        public bool CalculateFlatHeadThickness()
        {
            if (P <= 0 || S <= 0 || H <= 0 || h <= 0 || FlatHeadC <= 0)
            {
                throw new ArgumentException("Invalid input parameters for flat head.");
            }


            // Uses the shorter inside span after removing corrosion allowance from both faces.
            // Example: H = 2, h = 1, CA = 0.003 gives L = 0.994.
            double L = Math.Min(H - (2 * CA), h - (2 * CA));
            double q = P;
            double f = S * E;

            // Example: L = 0.994, FlatHeadC = 0.17, P = 100, S*E = 100000 gives 0.994 *
            // sqrt(0.00017), about 0.0130.
            MinFlatHeadThickness = L * Math.Sqrt((FlatHeadC * q) / f);

            return true;
        }

        /// <summary>
        /// Adds corrosion allowance back onto the net result, so it equals CA alone when no side
        /// thickness was found.
        /// </summary>
        public double GrossSideThickness { get { return MinSideThickness + CA; } }
        public double GrossFlatHeadThickness { get { return MinFlatHeadThickness + CA; } }
        // Input Properties
        public double P { get; set; }           // Pressure above 1 (kPa)
        public double S { get; set; }           // Allowable stress (kPa)
        public double H { get; set; }           // Longer side dimension (m)
        public double h { get; set; }           // Shorter side dimension (m)
        public double Lv { get; set; }          // Side length (m)
        public double CA { get; set; }          // Corrosion allowance (m)
        public double E { get; set; } = 1.0;    // joint efficiency  (temporary )            
        public double Em { get; set; } = 1.0;   // (temporary ) elastic modulus (kPa)
        public double Eb { get; set; } = 1.0;   // (temporary ) elastic modulus (kPa)
        public double FlatHeadC { get; set; } = 0.17;   // Flat head bending stress correction factor.
        

        // Output Properties
        public double MinSideThickness { get; private set; }
        public double MinFlatHeadThickness { get; private set; }

    }
}
