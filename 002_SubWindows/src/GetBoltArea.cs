using System;
using System.Data;

namespace SubWindows
{
    /// <summary>
    /// Root area of one bolt (in²) from the reference Bolts table (inch values, the metric rows in
    /// mm and mm²): the row of the chosen thread series ("Thread Type" 1 Series 8, 2 Coarse,
    /// 3 Metric, as BoltLookUpWin reads it) whose nominal size is the bolt diameter in inches.
    /// </summary>
    public class GetBoltArea
    {
        public double Ab_each;

        public GetBoltArea(double boltDiameter, string boltTypeSelected, UserControl1 uc)
        {
            string threadType;
            if (boltTypeSelected == "系列 8" || boltTypeSelected == "Series 8")
                threadType = "1";
            else if (boltTypeSelected == "公制螺栓" || boltTypeSelected == "Metric Bolt")
                threadType = "3";
            else
                threadType = "2";

            DataTable bolts = uc.ds.Tables["Bolts"];
            double m = threadType == "3" ? 25.4 : 1.0;
            double nearest = double.MaxValue;
            foreach (DataRow row in bolts.Rows)
            {
                if (row["Thread Type"].ToString() != threadType)
                    continue;
                double size = Convert.ToDouble(row["Nominal Size"]) / m;
                double gap = Math.Abs(size - boltDiameter);
                if (gap < nearest)
                {
                    nearest = gap;
                    Ab_each = Convert.ToDouble(row["Bolt Root Area"]) / (m * m);
                }
            }
        }

        /// <summary>
        /// Root area of one bolt in the model's units, for a bolt diameter in the model's units:
        /// mm and mm² in SI, inches and in² otherwise.
        /// </summary>
        public static double EachInModelUnits(double boltDiameter, string boltTypeSelected, UserControl1 uc)
        {
            if (uc.ud.units != "SI")
                return new GetBoltArea(boltDiameter, boltTypeSelected, uc).Ab_each;
            return Common.UnitsConverter.Inch2Tomm2(new GetBoltArea(boltDiameter / 25.4, boltTypeSelected, uc).Ab_each);
        }
    }
}
