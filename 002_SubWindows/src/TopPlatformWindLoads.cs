using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Wind shear of the top (rectangular) platform for the report row of the top head: the
    /// platform's shear as text for the four load cases, or null when the model has no top
    /// platform.
    /// </summary>
    public class TopPlatformWindLoads
    {
        public string CorOperPltWindShear;
        public string CorEmptyPltWindShear;
        public string CorVcmPltWindShear;
        public string FieldHydroNewPltWindShear;

        public TopPlatformWindLoads(double topPlatformWindShear, UserControl1 uc1, double bottomElevation, double baseAboveGround)
        {
            foreach (Visual3D model in uc1.SolidModels.Children)
            {
                if (model is RectangularPlatformASME)
                {
                    CorOperPltWindShear = topPlatformWindShear.ToString("#,#0");
                    CorEmptyPltWindShear = CorOperPltWindShear;
                    CorVcmPltWindShear = CorOperPltWindShear;
                    FieldHydroNewPltWindShear = CorOperPltWindShear;
                    return;
                }
            }
        }
    }
}
