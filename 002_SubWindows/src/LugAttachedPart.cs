using System;

namespace SubWindows
{
    /// <summary>
    /// The part a lifting lug or trunnion is welded to, found by its tag: what both windows read
    /// of it for the design and where the lug sits on it.
    /// </summary>
    static class LugAttachedPart
    {
        /// <summary>
        /// Ambient allowable stress, outside diameter and thickness of a cylinder, cone or head (and
        /// a cylinder's yield stress); for any other part these keep their values.
        /// </summary>
        public static void ReadShell(UserControl1 uc, string tag, ref double allowableStressAmbt, ref double shellOD,
            ref double shellThickness, ref double vesselYieldStress)
        {
            FindPart2Tag found = new FindPart2Tag(uc.SolidModels, tag);
            allowableStressAmbt = found.Svambt;
            if (found.cylinderFound != null)
            {
                shellOD = 2 * found.cylinderFound.OutsideRadius;
                shellThickness = Convert.ToDouble(found.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
                vesselYieldStress = found.cylinderFound.frmCylinderDimensions.Sy;
            }
            else if (found.TransitionFound != null)
            {
                shellOD = found.TransitionFound.LargeEndID + 2 * found.TransitionFound.ConeThickness;
                shellThickness = found.TransitionFound.ConeThickness;
            }
            else if (found.ellipsoidalHeadFound != null)
            {
                shellOD = 2 * (found.ellipsoidalHeadFound.XLength + found.ellipsoidalHeadFound.Headthickness);
                shellThickness = found.ellipsoidalHeadFound.Headthickness;
            }
        }

        /// <summary>
        /// Elevation of the lug: the offset from the attached part's first (from 0) or second
        /// (from 1) seam, or from the datum (from 2, or no part chosen), as PartLocation moves it.
        /// </summary>
        public static double Elevation(UserControl1 uc, object tag, int from, double offset)
        {
            if (tag != null && from != 2)
            {
                FindPart2Tag found = new FindPart2Tag(uc.SolidModels, tag.ToString());
                if (found.cylinderFound != null)
                    return from == 0 ? found.cylinderFound.Z1 + offset : found.cylinderFound.Z2 - offset;
                if (found.TransitionFound != null)
                    return from == 0 ? found.TransitionFound.Z1 + offset : found.TransitionFound.Z2 - offset;
                if (found.ellipsoidalHeadFound != null)
                    return found.ellipsoidalHeadFound.existingEllipsoidalElevation + offset;
            }
            return offset;
        }
    }
}
