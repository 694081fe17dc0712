/*
 * Collects elevations of the shell parts in uc.SolidModels.Children relative to a given datum
 * elevation, typically a lug's, and splits them into parts above, parts below and all parts. The
 * constructor does all the work, so the three public lists are filled and sorted once it returns.
 * topZ1List is sorted ascending and bottomZ1List descending, so element 0 of each is the entry
 * nearest the datum on that side.
 */
using System;
using System.Collections.Generic;

namespace SubWindows
{
    class ObjectSortedByLugs
    {
        public List<double> topZ1List;
        public List<double> bottomZ1List;
        public List<double> wholeZ1List;
        /// <summary>
        /// For a cylinder the bounds are strict, so a datum exactly equal to Z1 or Z2 adds to
        /// wholeZ1List only. Example: cylinders spanning 0–1000 and 1000–2000 with datum 500 give
        /// topZ1List [1000, 1000] and bottomZ1List [0].
        /// </summary>
        public ObjectSortedByLugs(UserControl1 uc, double distanceToDatum)
        {
            topZ1List = new List<double>();
            bottomZ1List = new List<double>();
            wholeZ1List = new List<double>();

            foreach (var d in uc.SolidModels.Children)
            {
                if (d is ASMECylinder)
                {
                    if(distanceToDatum > ((ASMECylinder)d).Z1 && distanceToDatum < ((ASMECylinder)d).Z2)
                    {
                        topZ1List.Add(((ASMECylinder)d).Z2);
                        bottomZ1List.Add(((ASMECylinder)d).Z1);
                    } 
                    else if (distanceToDatum > ((ASMECylinder)d).Z2)
                    {
                        bottomZ1List.Add(((ASMECylinder)d).Z1);
                    } 
                    else if (distanceToDatum < ((ASMECylinder)d).Z1)
                    {
                        topZ1List.Add(((ASMECylinder)d).Z1);
                    }
                    wholeZ1List.Add(((ASMECylinder)d).Z1);
                }
                else if (d is TransitionASME)
                {
                    if (distanceToDatum > ((TransitionASME)d).Z1 && distanceToDatum < ((TransitionASME)d).Z2)
                    {
                        // A transition that straddles the datum adds its Z1 to both lists, whereas
                        // a straddling cylinder adds Z2 to the top list.
                        topZ1List.Add(((TransitionASME)d).Z1);
                        bottomZ1List.Add(((TransitionASME)d).Z1);
                    }
                    else if (distanceToDatum > ((TransitionASME)d).Z2)
                    {
                        bottomZ1List.Add(((TransitionASME)d).Z1);
                    }
                    else if (distanceToDatum < ((TransitionASME)d).Z1)
                    {
                        topZ1List.Add(((TransitionASME)d).Z1);
                    }
                    wholeZ1List.Add(((TransitionASME)d).Z1);
                }
                else if (d is Ellipsoid)
                {
                    // The head name alone decides the side; the datum is not compared. A head with
                    // any other name goes only into wholeZ1List.
                    if (((Ellipsoid)d).headName == "firstSealHead")
                        bottomZ1List.Add(((Ellipsoid)d).existingEllipsoidalElevation);
                    else if (((Ellipsoid)d).headName == "secondSealHead")
                        topZ1List.Add(((Ellipsoid)d).existingEllipsoidalElevation);
                    wholeZ1List.Add(((Ellipsoid)d).existingEllipsoidalElevation);
                }
                else if (d is SupportLugsASME)
                {
                    // A lug adds the datum value itself to all three lists, not any elevation read
                    // from the lug object.
                    topZ1List.Add(distanceToDatum);
                    bottomZ1List.Add(distanceToDatum);
                    wholeZ1List.Add(distanceToDatum);
                }
                else if (d is RectangularPlatformASME)
                {
                    topZ1List.Add(Convert.ToDouble(((RectangularPlatformASME)d).frmLadderAndPlatformWin.txtTopDatum_L.Text));
                    wholeZ1List.Add(Convert.ToDouble(((RectangularPlatformASME)d).frmLadderAndPlatformWin.txtTopDatum_L.Text));
                }
            }
            wholeZ1List.Sort(delegate (double a, double b)
            {
                return a.CompareTo(b);
            });
            topZ1List.Sort(delegate (double a, double b)
            {
                return a.CompareTo(b);
            });
            // The negated comparison sorts in descending order, so the highest elevation below the
            // datum comes first.
            bottomZ1List.Sort(delegate (double a, double b)
            {
                return -1 * a.CompareTo(b);
            });
        }
    }
}
