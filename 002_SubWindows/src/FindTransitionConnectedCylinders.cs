using System;

namespace SubWindows
{
    /// <summary>
    /// Finds the shell courses joined to a transition whose large end is at z1 and small end at
    /// z2: the course ending at z1 is the large-end cylinder, the one starting at z2 the
    /// small-end cylinder. Either stays null when no course meets that end.
    /// </summary>
    public class FindTransitionConnectedCylinders
    {
        public ASMECylinder largeCylinder;
        public ASMECylinder smallCylinder;

        public FindTransitionConnectedCylinders(double z1, double z2, UserControl1 uc)
        {
            // Elevations come from text boxes and sums of lengths, so ends are matched to within a
            // thousandth.
            const double tolerance = 1e-3;
            foreach (object item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder cylinder)
                {
                    if (largeCylinder == null && (Math.Abs(cylinder.Z2 - z1) < tolerance || Math.Abs(cylinder.Z1 - z1) < tolerance))
                    {
                        largeCylinder = cylinder;
                    }
                    else if (smallCylinder == null && (Math.Abs(cylinder.Z1 - z2) < tolerance || Math.Abs(cylinder.Z2 - z2) < tolerance))
                    {
                        smallCylinder = cylinder;
                    }
                }
            }
        }
    }
}
