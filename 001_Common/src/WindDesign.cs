namespace Common
{
    public class WindDesign
    {
        /// <summary>
        /// Only a data holder; no logic is shown.
        /// </summary>
        public double Af;  //风荷载作用面积(m2)
        public double b;   //筒体直径或构件宽度(mm)
        public double Cf;  //1.风力系数，2.体型系数
        public double c;   //阵风响应系数
        public double De;  //评价单元进迎风面的有效宽度(mm)
        public double F;   //风荷载(N)
        public double Fi;  //高度iH上的风荷载(N)
    }
}
