/*
 * Holds the results of a saddle calculation as plain settable numbers, with no constructor and no
 * logic of its own. Every property defaults to 0 until a caller assigns it.
 */
using Common;

namespace SubWindows
{
    public class SaddleCalcsData
    {
        /// <summary>
        /// Members ending in _r and _l come in matched pairs, one value for each suffix; the others
        /// hold a single value each.
        /// </summary>
        public double Q_r { get; set; }
        public double Q_l { get; set; }
        public double S1 { get; set; }
        public double P { get; set; }
        public double Sp { get; set; }
        public double S1t { get; set; }
        public double S1c { get; set; }
        public double Wt { get; set; }
        public double w { get; set; }
        public double Mq_r { get; set; }
        public double Mq_l { get; set; }
        public double S2_AB_r { get; set; }
        public double S2_AB_l { get; set; }
        public double S2_Bottom_r { get; set; }
        public double S2_Bottom_l { get; set; }
        public double S2t_r { get; set; }
        public double S2t_l { get; set; }
        public double S2c_r { get; set; }
        public double S2c_l { get; set; }
        public double Qshear_r { get; set; }
        public double Qshear_l { get; set; }
        public double S3_r { get; set; }
        public double S3_l { get; set; }
        public double S4_r { get; set; }
        public double S4_l { get; set; }
        public double S5_r { get; set; }
        public double S5_l { get; set; }
        public double S6_r { get; set; }
        public double S6_l { get; set; }
    }

}
