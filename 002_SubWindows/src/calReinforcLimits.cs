/*
 * Computes reinforcement limit distances from geometry values, returned through ref parameters.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SubWindows
{
  public class calReinforcLimits
    {  // Limitation according to the reinforcement area
        /// <summary>
        /// For example, d = 200, Rn = 50, tn_len = 10 and t = 12 give a1 = max(200, 72) = 200.
        /// </summary>
        public calReinforcLimits(
            ref double reinfLimitRad, ref double reinfLimitInnerLon, ref double reinfLimitOuterLon,
            double Rn, double tn_len, double t, double d, 
            double te, double tj, double h)
        {
            //a1  
            reinfLimitRad = Math.Max(d, Rn + tn_len + t);
            //a2  
            reinfLimitInnerLon = Math.Min(Math.Min(h, 2.5 * t), 2.5 * tj);
            //a3  
            reinfLimitOuterLon = Math.Min(2.5 * t, 2.5 * tn_len + te);
        }
    }
}
