using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Finds the shell course or the transition that holds a given elevation (both ends count);
    /// the first one in SolidModels order is kept and the other field stays null.
    /// </summary>
    public class Find3DObjectAttached
    {
        public ASMECylinder cylinderFound;
        public TransitionASME transitionFound;

        public Find3DObjectAttached(double distanceToDatum, ModelVisual3D SolidModels)
        {
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder cylinder && distanceToDatum >= cylinder.Z1 && distanceToDatum <= cylinder.Z2)
                {
                    cylinderFound = cylinder;
                    break;
                }
                if (item is TransitionASME transition
                    && distanceToDatum >= Math.Min(transition.Z1, transition.Z2)
                    && distanceToDatum <= Math.Max(transition.Z1, transition.Z2))
                {
                    transitionFound = transition;
                    break;
                }
            }
        }
    }
}
