using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Finds the shell course with a given tag, or the one that holds a given elevation; the first
    /// match in SolidModels order is kept, and cylinderFound stays null when none matches.
    /// </summary>
    public class FindCylinder
    {
        public ASMECylinder cylinderFound;

        public FindCylinder(ModelVisual3D SolidModels, string itemName)
        {
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder cylinder && cylinder.frmCylinder != null && cylinder.frmCylinder.txtIdentifier.Text == itemName)
                {
                    cylinderFound = cylinder;
                    break;
                }
            }
        }

        /// <summary>
        /// Both ends count, so an elevation on a seam goes to the course listed first.
        /// </summary>
        public FindCylinder(double distanceToDatum, ModelVisual3D SolidModels)
        {
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder cylinder && distanceToDatum >= cylinder.Z1 && distanceToDatum <= cylinder.Z2)
                {
                    cylinderFound = cylinder;
                    break;
                }
            }
        }
    }
}
