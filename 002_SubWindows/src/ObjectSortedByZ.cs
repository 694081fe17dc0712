/*
 * Gathers one reference elevation for each recognised component in uc.SolidModels.Children into
 * z1List, sorted from highest to lowest. Each component type supplies its own value: Z1, a stored
 * elevation, a datum field, or a number parsed from a platform form's text box. The checks are
 * separate ifs rather than else-ifs, so an object matching more than one type test adds one value
 * per match.
 */
using System;
using System.Collections.Generic;

namespace SubWindows
{
    class ObjectSortedByZ
    {
        public List<double> z1List;
        public ObjectSortedByZ(UserControl1 uc)
        {
            z1List = new List<double>();
            foreach (var d in uc.SolidModels.Children)
            {
                if (d is ASMECylinder)
                {
                    z1List.Add(((ASMECylinder)d).Z1);
                }
                if (d is TransitionASME)
                {
                    z1List.Add(((TransitionASME)d).Z1);
                }
                if (d is Ellipsoid)
                {
                    // An ellipsoid with neither form set adds nothing. With the hemispherical
                    // form, the first seal head is entered 1 below its stored elevation.
                    if (((Ellipsoid)d).frmHemiHeadDimWin != null)
                    {
                        if (((Ellipsoid)d).headName == "firstSealHead")
                            z1List.Add(((Ellipsoid)d).existingEllipsoidalElevation - 1);
                        if (((Ellipsoid)d).headName == "secondSealHead")
                            z1List.Add(((Ellipsoid)d).existingEllipsoidalElevation);
                    }
                    else if (((Ellipsoid)d).frmEllipsoidalHeadDimensions != null)
                    {
                        // With the ellipsoidal form, the stored elevation is added whatever the
                        // head name is.
                        z1List.Add(((Ellipsoid)d).existingEllipsoidalElevation);
                    }
                }
                if (d is FlangeDishedHeadASME)
                {
                    // For a first seal head the straight flange length and a further 1 are
                    // subtracted. Example: elevation 0 and flange 50 give -51.
                    if (((FlangeDishedHeadASME)d).headName == "firstSealHead")
                        z1List.Add(((FlangeDishedHeadASME)d).existingElevation - ((FlangeDishedHeadASME)d).StraightFlangeLength - 1);
                    if (((FlangeDishedHeadASME)d).headName == "secondSealHead")
                        z1List.Add(((FlangeDishedHeadASME)d).existingElevation);
                }
                if (d is SkirtASME)
                {
                    z1List.Add(((SkirtASME)d).existingSkirtElevation);
                }
                if (d is SupportLegsASME)
                {
                    z1List.Add(((SupportLegsASME)d).Z1);
                }
                if (d is SupportLugsASME)
                {
                    z1List.Add(((SupportLugsASME)d).DistanceToDatum);
                }
                if (d is CircularPlatformASME)
                {
                    z1List.Add(Convert.ToDouble(((CircularPlatformASME)d).frmLadderAndPlatformWin.txtPltDatum_L.Text));
                }
                if (d is RectangularPlatformASME)
                {
                    z1List.Add(Convert.ToDouble(((RectangularPlatformASME)d).frmLadderAndPlatformWin.txtTopDatum_L.Text));
                }
                if (d is SaddlesASME)
                {
                    z1List.Add(((SaddlesASME)d).SaddleToDatum);
                }
            }

            // Sorted in descending order, so z1List[0] is the highest elevation.
            z1List.Sort(delegate (double a, double b)
            {
                return -1 * a.CompareTo(b);
            });
        }
    }
}
