/*
 * Builds one line of a radiography summary for a single vessel item. Each constructor checks the
 * item's runtime type: cylinder shell, transition, ellipsoidal head or nozzle, plus a flange
 * dished head in the third constructor only. It then reads the identifier, the seam combo texts
 * and their selected indices from that item's window and writes seam joint types, seam categories
 * and an RT1 to RT4 mark. The first two constructors write into a DataRow supplied by the caller,
 * while the third fills the class's own string properties, which share their names with those
 * column keys. RT_Level is passed by reference and only ever raised, so calling a constructor for
 * every item leaves it at the highest mark number found. The second and third constructors also
 * carry the previous item's bottom circumferential seam text and index through ref parameters,
 * making it the next item's top seam, so items need to be passed in the order they join along the
 * vessel.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;

namespace SubWindows
{
    /// <summary>
    /// Holds one summary line. The DataRow constructors leave every property null; only the third
    /// constructor fills them.
    /// </summary>
    public class RadiographySummary
    {
    
        /// <summary>
        /// Fills addedRow from one item using only that item's own two combos; nothing is carried
        /// between calls except RT_Level. The item type checks are separate ifs, and a branch
        /// writes only the columns it names, so other columns keep whatever the row already held.
        /// </summary>
        public RadiographySummary(DataRow addedRow,
                                  object item,
                                  UserControl1 uc1,
                                  ref int RT_Level)
        {
            // CYLINDER SHELL // This will need to add everything to the datarow so we can become complete from there;
            if ((item is ASMECylinder))
            {
                // Cylinder shells take their longitudinal seam from cmbLongRT and both the top and
                // bottom circumferential seams from the single cmbCircRT. The categories are
                // fixed: A for the long seam and B for both circumferential seams.
                addedRow["Component"] = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] = ((ASMECylinder)item).frmCylinder.cmbLongRT.Text;
                addedRow["CompLnSeamCat"] = "A";
                addedRow["CompTopSeamJntType"] = ((ASMECylinder)item).frmCylinder.cmbCircRT.Text;
                addedRow["CompTopSeamCat"] = "B";
                addedRow["CompBtnJntType"] = ((ASMECylinder)item).frmCylinder.cmbCircRT.Text;
                addedRow["CompBtnSeamCat"] = "B";

                //= routine for the contractual rt comp mark
                if (((((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 0) | (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 1) |
                    (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 6)) &
                    ((((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 0) | (((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 1)))
                {
                    // The mark table compares selected positions, not combo text. A long seam at
                    // 0, 1 or 6 together with a circumferential seam at 0 or 1 gives RT1. The
                    // conditions use the non-short-circuit | and &, so every comparison is
                    // evaluated before the branch is chosen.
                    addedRow["CompMark"] = "RT1";
                }
                else if (((((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 0) | (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 1) |
                    (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 6)) &
                    ((((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 2) | (((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 3)))
                {
                    // A long seam still in the 0, 1, 6 group, but with the circumferential seam at
                    // 2 or 3, drops to RT2.
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 2) |
                    (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 3)) &
                    ((((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 0) | (((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 1) |
                    (((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 6)))
                {
                    // The mirrored case also gives RT2: a long seam at 2 or 3 with a
                    // circumferential seam at 0, 1 or 6. Because 6 counts for the circumferential
                    // combo only here, long 0 with circumferential 6 matches no test and ends at
                    // RT4.
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 2) |
                    (((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex == 3)) &
                    ((((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 2) | (((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex == 3)))
                {
                    // Both combos at 2 or 3 give RT3.
                    addedRow["CompMark"] = "RT3";
                }
                else
                {
                    // Any pair not matched above gives RT4, for example long 4 with any
                    // circumferential index, or long 1 with circumferential 5.
                    addedRow["CompMark"] = "RT4";
                }
                // RT_Level is a running maximum across calls. If it arrives as 2 and this mark is
                // RT3, the parsed 3 replaces it; if it arrives as 4 it stays 4. Every branch above
                // writes a mark, so the substring always has a digit to parse here.
                string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }
            }
             
            // TRANSITION // This will need to add everything to the datarow so we can become complete from there;
            if ((item is TransitionASME))
            {
                // Transitions fill the same columns with the same fixed categories as a cylinder,
                // reading from the transition window instead.
                addedRow["Component"] = ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] = ((TransitionASME)item).frmTransitionWin.cmbLongRT.Text;
                addedRow["CompLnSeamCat"] = "A";
                addedRow["CompTopSeamJntType"] = ((TransitionASME)item).frmTransitionWin.cmbCircRT.Text;
                addedRow["CompTopSeamCat"] = "B";
                addedRow["CompBtnJntType"] = ((TransitionASME)item).frmTransitionWin.cmbCircRT.Text;
                addedRow["CompBtnSeamCat"] = "B";

                //= routine for the contractual rt comp mark
                if (((((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 0) | (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 1) |
                    (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 6)) &
                    ((((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 0) | (((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 1)))
                {
                    // Same four-case table as the cylinder branch, applied to the transition
                    // window's cmbLongRT and cmbCircRT indices.
                    addedRow["CompMark"] = "RT1";
                }
                else if (((((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 0) | (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 1) |
                    (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 6)) &
                    ((((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 2) | (((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 3)))
                {
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 2) |
                    (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 3)) &
                    ((((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 0) | (((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 1) |
                    (((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 6)))
                {
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 2) |
                    (((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex == 3)) &
                    ((((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 2) | (((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex == 3)))
                {
                    addedRow["CompMark"] = "RT3";
                }
                else
                {
                    addedRow["CompMark"] = "RT4";
                }
                // Raises RT_Level from this transition's mark in the same way as for the cylinder.
                string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }
            }

            // ELLIPSOIDAL //This will need to add everything to the datarow so we can become complete from there;
            if (item is Ellipsoid)
            {

                // Ellipsoidal heads fill the component and long seam columns, then choose their
                // circumferential columns by headName.
                addedRow["Component"] = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] = ((Ellipsoid)item).frmEllipsoidal.cmbLongRT.Text;
                // Long seam index 6 turns the category into N/A. The mark table below still treats
                // 6 as part of the best long-seam group, so the category and the mark can disagree
                // in appearance.
                if (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)
                {
                    addedRow["CompLnSeamCat"] = "N/A";
                }
                else
                {
                    addedRow["CompLnSeamCat"] = "A";
                }
                // A first seal head owns only its top seam and a second seal head only its bottom
                // seam; the other side is written as N/A. Any other headName writes none of the
                // four circumferential seam columns, yet the mark below is still computed.
                if (((Ellipsoid)item).headName == "firstSealHead")
                {
                    addedRow["CompTopSeamJntType"] =
                                 ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.Text;
                    addedRow["CompTopSeamCat"] = "B";
                    addedRow["CompBtnJntType"] = "N/A";
                    addedRow["CompBtnSeamCat"] = "N/A";
                }
                else if (((Ellipsoid)item).headName == "secondSealHead")
                {
                    addedRow["CompTopSeamJntType"] = "N/A";
                    addedRow["CompTopSeamCat"] = "N/A";
                    addedRow["CompBtnJntType"] = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.Text;
                    addedRow["CompBtnSeamCat"] = "B";
                }


                //= routine for the contractual rt comp mark
                if (((((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 0) | (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 1) |
                    (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)) &
                    ((((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 0) | (((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 1)))
                {
                    // The mark uses the head's own two combos with the cylinder table, whatever
                    // headName is. For example, long 1 with circumferential 3 gives RT2.
                    addedRow["CompMark"] = "RT1";
                }
                else if (((((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 0) | (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 1) |
                    (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)) &
                    ((((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 2) | (((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 3)))
                {
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 2) |
                    (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 3)) &
                    ((((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 0) | (((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 1) |
                    (((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 6)))
                {
                    addedRow["CompMark"] = "RT2";
                }
                else if (((((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 2) |
                    (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 3)) &
                    ((((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 2) | (((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex == 3)))
                {
                    addedRow["CompMark"] = "RT3";
                }
                else
                {
                    addedRow["CompMark"] = "RT4";
                }
                // Updates RT_Level from the head's mark. Every table branch assigns a mark, so the
                // parse cannot see an empty value here.
                string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }
            }

           
            // NOZZLE // This will need to add everything to the datarow so we can become complete from there;
            if ((item is NozzleASME))
            {
                // Nozzles get fixed categories and fixed texts apart from the mark text and the
                // type suffix. They compute no RT mark and leave RT_Level untouched.
                addedRow["Nozzle"] = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                addedRow["NozzleLnSeamCat"] = "N/A";
                addedRow["NozzleLnSeamJntType"] = "Seamless No RT";
                addedRow["NozzleTopSeamCat"] = "D";
                // Substring(11) keeps everything after the first eleven characters of
                // nozzleTypeSelected, so a shorter string throws ArgumentOutOfRangeException and a
                // null one throws NullReferenceException.
                addedRow["NozzleTopSeamJntType"] = "N/A/" + ((NozzleASME)item).frmNozzleTypesWin.nozzleTypeSelected.Substring(11);
                addedRow["NozzleBtnSeamCat"] = "C";
                // The column key is spelled with three z's and must match the table column and
                // property exactly as written. Nozzle type 16 has no 16x flange window, so the
                // column is then left unset.
                if (((NozzleASME)item).frmASME16XFlangeWin != null)
                {
                    addedRow["NozzzleBtnJntType"] = ((NozzleASME)item).frmASME16XFlangeWin.cmbcircSeamRT.Text;
                }
                addedRow["NozzleMark"] = "N/A";
                // The flange columns reuse the nozzle's mark text as their identifier; every other
                // flange column is a constant.
                addedRow["Flange"] = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                addedRow["FlangeLnSeamCat"] = "N/A";
                addedRow["FlangeLnSeamJntType"] = "Seamless No RT";
                addedRow["FlangeTopSeamCat"] = "N/A";
                addedRow["FlangeTopSeamJntType"] = "N/A Gasket";
                addedRow["FlangeBtnSeamCat"] = "C";
                addedRow["FlangeBtnJntType"] = "N/A";
                addedRow["FlangeMark"] = "N/A";
            }
         
        }


        /// <summary>
        /// Like the first constructor, but chains items. CompBtnJntType comes in as the previous
        /// item's bottom seam text and leaves as this item's. TopCirIndex does the same with the
        /// bottom seam's combo index. The mark therefore also depends on the seam shared with the
        /// previous item.
        /// </summary>
        public RadiographySummary(DataRow addedRow,
                           object item,
                           UserControl1 uc1,
                           ref int RT_Level,
                           ref string CompBtnJntType,
                           ref int TopCirIndex)
        {
            // These locals are copied from the item's combos inside each branch, so the tables
            // compare plain ints. They start at 0 on every call.
            int RT_LgthIndex = 0;
            int RT_TopCirIndex = 0;

            // CYLINDER SHELL 
            if ((item is ASMECylinder))
            {
                addedRow["Component"] =
                            ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] =
                            ((ASMECylinder)item).frmCylinder.cmbLongRT.Text;
                addedRow["CompLnSeamCat"] = "A";

                // An empty carried string means there was no earlier item, and the top seam column
                // is then left as the row had it. This read must come before the carried string is
                // overwritten, or the top seam would simply echo this item's own bottom seam.
                if (CompBtnJntType != "")
                {
                    addedRow["CompTopSeamJntType"] = CompBtnJntType;
                }
                addedRow["CompTopSeamCat"] = "B";

         
                // The cylinder's own cmbCircRT now feeds only the bottom seam; the top seam comes
                // from the carried value.
                addedRow["CompBtnJntType"] =
                            ((ASMECylinder)item).frmCylinder.cmbCircRT.Text;
                addedRow["CompBtnSeamCat"] = "B";

                // Hands this item's bottom seam text to the next call, where it becomes that
                // item's top seam.
                CompBtnJntType = ((ASMECylinder)item).frmCylinder.cmbCircRT.Text;

                RT_LgthIndex =
                    ((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex;
                RT_TopCirIndex =
                    ((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex;

                // All three seams must agree: the long seam in 0, 1 or 6, and both the carried
                // TopCirIndex and this item's circumferential index at 0 or 1. For example, with a
                // previous circumferential index of 1, long 0 and own 0 give RT1; with a previous
                // index of 2 the same cylinder matches no case and gets RT4.
                if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 0) || (TopCirIndex == 1)) &&
                    ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                {
                    addedRow["CompMark"] = "RT1";
                }
                else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    // RT2 needs a long seam in the first group and both circumferential indices at
                    // 2 or 3.
                    addedRow["CompMark"] = "RT2";
                }

                else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    // RT3 needs long 2 or 3 and both circumferential indices at 2 or 3. This table
                    // has no RT2 case for long 2 or 3 with circumferential 0 or 1; that pair gives
                    // RT4 here, whereas the first constructor gives it RT2.
                    addedRow["CompMark"] = "RT3";
                }
                else
                {
                    addedRow["CompMark"] = "RT4";
                }

                // Raises RT_Level from the cylinder's mark as in the first constructor.
                string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }

                // Updated only after the mark is chosen, so the tests above compared against the
                // previous item's index rather than this one's.
                TopCirIndex = ((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex;

            }

            // TRANSITION
            if (item is TransitionASME)
            {

                // Transitions take part in the chain exactly like cylinders: they read the carried
                // top seam, then replace the carried text with their own bottom seam.
                addedRow["Component"] =
                               ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] =
                            ((TransitionASME)item).frmTransitionWin.cmbLongRT.Text;
                addedRow["CompLnSeamCat"] = "A";

                if (CompBtnJntType != "")
                {
                    addedRow["CompTopSeamJntType"] = CompBtnJntType;
                }
                addedRow["CompTopSeamCat"] = "B";


                addedRow["CompBtnJntType"] =
                            ((TransitionASME)item).frmTransitionWin.cmbCircRT.Text;
                addedRow["CompBtnSeamCat"] = "B";

                CompBtnJntType = ((TransitionASME)item).frmTransitionWin.cmbCircRT.Text;

                //= routine for the contractual rt comp mark
                //============================================================================
                RT_LgthIndex =
                    ((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex;
                RT_TopCirIndex =
                    ((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex;

                // The transition table differs in its RT2 case, which tests 6 or 7 on both
                // circumferential indices. For example, long 0 with carried 2 and own 2 passes
                // neither the RT1 nor the RT2 test, fails the RT3 test on the long seam and gets
                // RT4; long 0 with carried 7 and own 6 gets RT2.
                if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 0) || (TopCirIndex == 1)) &&
                    ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                {
                    addedRow["CompMark"] = "RT1";
                }
                else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 6) || (TopCirIndex == 7)) &&
                    ((RT_TopCirIndex == 6) || (RT_TopCirIndex == 7)))
                {
                    addedRow["CompMark"] = "RT2";
                }

                else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    addedRow["CompMark"] = "RT3";
                }
                else
                {
                    addedRow["CompMark"] = "RT4";
                }

                // Raises RT_Level from the transition's mark.
                string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }

                // Passes this transition's circumferential index on to the next item, after the
                // mark has used the previous one.
                TopCirIndex = ((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex;
            }


            if (item is Ellipsoid)
            {
                // Both indices are read before the headName branches; which one is actually used
                // depends on the branch.
                RT_LgthIndex = ((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex;
                RT_TopCirIndex = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                addedRow["Component"] = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                addedRow["CompLnSeamJntType"] =
                      ((Ellipsoid)item).frmEllipsoidal.cmbLongRT.Text;
                // Long seam index 6 gives category N/A, as in the first constructor.
                if (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)
                {
                    addedRow["CompLnSeamCat"] = "N/A";
                }
                else
                {
                    addedRow["CompLnSeamCat"] = "A";
                }

                // A first seal head or an internal head has no bottom seam. Its mark uses the long
                // seam and the carried top seam only, and its own circumferential combo is ignored.
                // CompBtnJntType and TopCirIndex are not changed here, so the next item still
                // receives the seam from before this head.
                if (((Ellipsoid)item).headName == "firstSealHead" || ((Ellipsoid)item).headName == "internalHead")
                {
                    if (CompBtnJntType != "")
                    {
                        addedRow["CompTopSeamJntType"] = CompBtnJntType;
                    }
                    addedRow["CompTopSeamCat"] = "B";
                    addedRow["CompBtnJntType"] = "N/A";
                    addedRow["CompBtnSeamCat"] = "N/A";

                    // With no bottom seam of its own, the head is marked from its long seam and
                    // the carried TopCirIndex, the seam it shares with the item before it. For
                    // example, carried 7 with long 1 gives RT2, and carried 2 with long 3 gives
                    // RT3.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 0) || (TopCirIndex == 1)))
                    {
                        addedRow["CompMark"] = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 6) || (TopCirIndex == 7)))
                    {
                        addedRow["CompMark"] = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((TopCirIndex == 2) || (TopCirIndex == 3)))
                    {
                        addedRow["CompMark"] = "RT3";
                    }
                    else
                    {
                        addedRow["CompMark"] = "RT4";
                    }


                }
                else if (((Ellipsoid)item).headName == "secondSealHead")
                {
                    // A second seal head closes the other end. It has no top seam, and its own
                    // combo supplies the bottom seam.
                    addedRow["CompTopSeamJntType"] = "N/A";
                    addedRow["CompTopSeamCat"] = "N/A";
                    addedRow["CompBtnJntType"] = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.Text;
                    addedRow["CompBtnSeamCat"] = "B";

                    // Starts a new chain from this head: the next item receives this head's
                    // circumferential text and index as its top seam.
                    CompBtnJntType = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.Text;
                    TopCirIndex = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                    // Marked from the head's own circumferential index, because the seam it owns
                    // is its bottom one. For example, long 3 with circumferential 2 gives RT3, and
                    // long 0 with circumferential 6 gives RT2.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                    {
                        addedRow["CompMark"] = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 6) || (RT_TopCirIndex == 7)))
                    {
                        addedRow["CompMark"] = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                    {
                        addedRow["CompMark"] = "RT3";
                    }
                    else
                    {
                        addedRow["CompMark"] = "RT4";
                    }


                }

                // Reads CompMark back from the row. A head of any other name writes no mark, so
                // the row value is empty and RT_Level is left unchanged.
                if (addedRow["CompMark"].ToString() != "")
                {
                    string TempRT_Level = addedRow["CompMark"].ToString().Substring(2); //2 = the length of "RT" in "RT1"
                    if (RT_Level < Convert.ToInt16(TempRT_Level))
                    {
                        RT_Level = Convert.ToInt16(TempRT_Level);
                    }
                }
            }


            // NOZZLE 
            if ((item is NozzleASME))
            {
                // Nozzle handling is the same as in the first constructor: no mark, and no change
                // to RT_Level or to either carried value.
                addedRow["Nozzle"] = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                addedRow["NozzleLnSeamCat"] = "N/A";
                addedRow["NozzleLnSeamJntType"] = "Seamless No RT";
                addedRow["NozzleTopSeamCat"] = "D";
                addedRow["NozzleTopSeamJntType"] = "N/A/"+ ((NozzleASME)item).frmNozzleTypesWin.nozzleTypeSelected.Substring(11);
                addedRow["NozzleBtnSeamCat"] = "C";
                // When the 16x flange window is null, the three-z column keeps whatever the row
                // already held.
                if (((NozzleASME)item).frmASME16XFlangeWin != null)
                {
                    addedRow["NozzzleBtnJntType"] = ((NozzleASME)item).frmASME16XFlangeWin.cmbcircSeamRT.Text;
                }
                addedRow["NozzleMark"] = "N/A";
                addedRow["Flange"] = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                addedRow["FlangeLnSeamCat"] = "N/A";
                addedRow["FlangeLnSeamJntType"] = "Seamless No RT";
                addedRow["FlangeTopSeamCat"] = "N/A";
                addedRow["FlangeTopSeamJntType"] = "N/A Gasket";
                addedRow["FlangeBtnSeamCat"] = "C";
                addedRow["FlangeBtnJntType"] = "N/A";
                addedRow["FlangeMark"] = "N/A";
            }
        }

        /// <summary>
        /// Property storage used only by the third constructor. Each name matches a column key
        /// written by the DataRow constructors, including the three-z spelling.
        /// </summary>
        public string Component
        { get; set; }
        public string CompLnSeamJntType
        { get; set; }
        public string CompLnSeamCat
        { get; set; }
        public string CompTopSeamJntType
        { get; set; }
        public string CompTopSeamCat
        { get; set; }
        public string CompBtnJntType
        { get; set; }
        public string CompBtnSeamCat
        { get; set; }
        /// <summary>
        /// After the third constructor this is RT1 to RT4 for a component branch that matched. It
        /// stays null for nozzles and for head names no branch handles.
        /// </summary>
        public string CompMark
        { get; set; }
        public string Nozzle
        { get; set; }
        public string NozzleLnSeamCat
        { get; set; }
        public string NozzleLnSeamJntType
        { get; set; }
        public string NozzleTopSeamCat
        { get; set; }
        public string NozzleTopSeamJntType
        { get; set; }
        public string NozzleBtnSeamCat
        { get; set; }
        /// <summary>
        /// Left null by the third constructor when the nozzle has no 16x flange window.
        /// </summary>
        public string NozzzleBtnJntType
        { get; set; }
        public string NozzleMark
        { get; set; }
        public string Flange
        { get; set; }
        public string FlangeLnSeamCat
        { get; set; }
        public string FlangeLnSeamJntType
        { get; set; }
        public string FlangeTopSeamCat
        { get; set; }
        public string FlangeTopSeamJntType
        { get; set; }
        public string FlangeBtnSeamCat
        { get; set; }
        public string FlangeBtnJntType
        { get; set; }
        public string FlangeMark
        { get; set; }


        /// <summary>
        /// Same chaining as the second constructor, but writes the results into this object's
        /// properties. The ref parameter CompBtnJntType hides the property of the same name, so an
        /// unqualified CompBtnJntType in this body means the carried parameter, and only
        /// this.CompBtnJntType reaches the property.
        /// </summary>
        public RadiographySummary(object item,
                         UserControl1 uc1,
                         ref int RT_Level,
                         ref string CompBtnJntType,
                         ref int TopCirIndex)
        {
            // Locals reset on each call; they are filled from the item's combos before the tables
            // read them.
            int RT_LgthIndex = 0;
            int RT_TopCirIndex = 0;


            // CYLINDER SHELL 
            if ((item is ASMECylinder))
            {
                Component =
                            ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                CompLnSeamJntType =
                            ((ASMECylinder)item).frmCylinder.cmbLongRT.Text;
                CompLnSeamCat = "A";

                // Reads the carried parameter, so the top seam is the previous item's bottom seam.
                // When the carried value is empty, the CompTopSeamJntType property stays null.
                if (CompBtnJntType != "")
                {
                    CompTopSeamJntType = CompBtnJntType;
                }
                CompTopSeamCat = "B";


                // Overwrites the carried parameter for the next call. The following line copies it
                // into the property; without that copy the property would stay null.
                CompBtnJntType =
                            ((ASMECylinder)item).frmCylinder.cmbCircRT.Text;
                this.CompBtnJntType = CompBtnJntType;
                CompBtnSeamCat = "B";

                RT_LgthIndex =
                    ((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedIndex;
                RT_TopCirIndex =
                    ((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex;

                // Same three-way table as the second constructor's cylinder branch: the long seam
                // group plus matching carried and own circumferential groups.
                if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 0) || (TopCirIndex == 1)) &&
                    ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                {
                    CompMark = "RT1";
                }
                else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    CompMark = "RT2";
                }

                else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    CompMark = "RT3";
                }
                else
                {
                    CompMark = "RT4";
                }

                // Raises the caller's RT_Level from the cylinder's mark.
                string TempRT_Level = CompMark.ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }

                // Updated after the mark so the tests used the previous item's index.
                TopCirIndex = ((ASMECylinder)item).frmCylinder.cmbCircRT.SelectedIndex;
            }

            // TRANSITION
            if (item is TransitionASME)
            {

                // No parameter hides CompLnSeamJntType, so the this. prefix here changes nothing.
                Component =
                               ((TransitionASME)item).frmTransitionWin.txtIdentifier.Text;
                this.CompLnSeamJntType =
                            ((TransitionASME)item).frmTransitionWin.cmbLongRT.Text;
                CompLnSeamCat = "A";

                if (CompBtnJntType != "")
                {
                    CompTopSeamJntType = CompBtnJntType;
                }
                CompTopSeamCat = "B";

                CompBtnJntType =
                            ((TransitionASME)item).frmTransitionWin.cmbCircRT.Text;
                this.CompBtnJntType = CompBtnJntType;
                CompBtnSeamCat = "B";

                //= routine for the contractual rt comp mark
                //============================================================================
                RT_LgthIndex =
                    ((TransitionASME)item).frmTransitionWin.cmbLongRT.SelectedIndex;
                RT_TopCirIndex =
                    ((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex;

                // Uses the transition table, in which RT2 needs 6 or 7 on both circumferential
                // indices.
                if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 0) || (TopCirIndex == 1)) &&
                    ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                {
                    CompMark = "RT1";
                }
                else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                    ((TopCirIndex == 6) || (TopCirIndex == 7)) &&
                    ((RT_TopCirIndex == 6) || (RT_TopCirIndex == 7)))
                {
                    CompMark = "RT2";
                }

                else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                    ((TopCirIndex == 2) || (TopCirIndex == 3)) &&
                    ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                {
                    CompMark = "RT3";
                }
                else
                {
                    CompMark = "RT4";
                }

                // Raises RT_Level from the transition's mark.
                string TempRT_Level = CompMark.ToString().Substring(2); //2 = the length of "RT" in "RT1"
                if (RT_Level < Convert.ToInt16(TempRT_Level))
                {
                    RT_Level = Convert.ToInt16(TempRT_Level);
                }

                // Passes this transition's circumferential index to the next item.
                TopCirIndex = ((TransitionASME)item).frmTransitionWin.cmbCircRT.SelectedIndex;
            }


            // From here the head, flange dished head and nozzle checks form one else-if chain, so
            // at most one of them runs. The cylinder and transition checks above stand on their
            // own.
            if (item is Ellipsoid)
            {
                // Both indices are read up front; the first seal head and internal head branches
                // use only the long seam index and TopCirIndex, while the second seal head uses
                // its own circumferential index.
                RT_LgthIndex = ((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex;
                RT_TopCirIndex = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                Component = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                CompLnSeamJntType =
                      ((Ellipsoid)item).frmEllipsoidal.cmbLongRT.Text;

                if (((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)
                {
                    CompLnSeamCat = "N/A";
                }
                else
                {
                    CompLnSeamCat = "A";
                }

                // This branch differs from the DataRow version: it sets the carried string to
                // "N/A". Since "N/A" is not empty, the next item's top seam is written as "N/A".
                // TopCirIndex is left unchanged, so the next item's mark still compares against
                // the seam from before this head.
                if(((Ellipsoid)item).headName == "firstSealHead")
                {
                    if (CompBtnJntType != "")
                    {
                        CompTopSeamJntType = CompBtnJntType;
                    }
                    CompTopSeamCat = "B";
                    CompBtnJntType = "N/A";
                    CompBtnSeamCat = "N/A";
                    this.CompBtnJntType = CompBtnJntType;

                    // Marked from the long seam and the carried TopCirIndex, with the same groups
                    // as the second constructor's head table.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 0) || (TopCirIndex == 1)))
                    {
                        CompMark = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 6) || (TopCirIndex == 7)))
                    {
                        CompMark = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((TopCirIndex == 2) || (TopCirIndex == 3)))
                    {
                        CompMark = "RT3";
                    }
                    else
                    {
                        CompMark = "RT4";
                    }

                }
                else if (((Ellipsoid)item).headName == "secondSealHead")
                {
                    // The second seal head has no top seam. Its own combo becomes the bottom seam
                    // and the new carried text.
                    CompTopSeamJntType = "N/A";
                    CompTopSeamCat = "N/A";
                    CompBtnJntType = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.Text;
                    this.CompBtnJntType = CompBtnJntType;
                    CompBtnSeamCat = "B";

                    // The next item will compare against this head's circumferential index.
                    TopCirIndex = ((Ellipsoid)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                    // Uses the head's own circumferential index: long 0 with circumferential 1
                    // gives RT1, and long 2 with circumferential 0 gives RT4.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                    {
                        CompMark = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 6) || (RT_TopCirIndex == 7)))
                    {
                        CompMark = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                    {
                        CompMark = "RT3";
                    }
                    else
                    {
                        CompMark = "RT4";
                    }
                }
                else if (((Ellipsoid)item).headName == "internalHead")
                {
                    // An internal head is handled like a first seal head, including passing "N/A"
                    // on as the next item's top seam while leaving TopCirIndex as it was.
                    if (CompBtnJntType != "")
                    {
                        CompTopSeamJntType = CompBtnJntType;
                    }
                    CompTopSeamCat = "B";
                    CompBtnJntType = "N/A";
                    CompBtnSeamCat = "N/A";
                    this.CompBtnJntType = CompBtnJntType;

                    // Same table as the first seal head branch, driven by the carried TopCirIndex.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 0) || (TopCirIndex == 1)))
                    {
                        CompMark = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 6) || (TopCirIndex == 7)))
                    {
                        CompMark = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((TopCirIndex == 2) || (TopCirIndex == 3)))
                    {
                        CompMark = "RT3";
                    }
                    else
                    {
                        CompMark = "RT4";
                    }

                }

                // CompMark stays null when the head name matches none of the branches above.
                if (CompMark != null)
                {
                    // Raises RT_Level only when a branch above set a mark.
                    string TempRT_Level = CompMark.ToString().Substring(2); //2 = the length of "RT" in "RT1"
                    if (RT_Level < Convert.ToInt16(TempRT_Level))
                    {
                        RT_Level = Convert.ToInt16(TempRT_Level);
                    }
                }

            }

            // FLANGE CONTAINING A 2:1 ELLIPTICAL HEAD (TYPE 16)
            else if (item is FlangeDishedHeadASME)
            {
                // Flange dished heads read from their own frmEllipsoidal window and follow the
                // ellipsoidal head rules, but only for first and second seal heads.
                RT_LgthIndex = ((FlangeDishedHeadASME)item).frmEllipsoidal.cmbLongRT.SelectedIndex;
                RT_TopCirIndex = ((FlangeDishedHeadASME)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                Component = ((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text;
                CompLnSeamJntType =
                      ((FlangeDishedHeadASME)item).frmEllipsoidal.cmbLongRT.Text;

                // Long seam index 6 gives category N/A here too.
                if (((FlangeDishedHeadASME)item).frmEllipsoidal.cmbLongRT.SelectedIndex == 6)
                {
                    CompLnSeamCat = "N/A";
                }
                else
                {
                    CompLnSeamCat = "A";
                }

                if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                {
                    // Takes the carried seam as the top seam, then passes "N/A" on, the same as
                    // the ellipsoidal first seal head.
                    if (CompBtnJntType != "")
                    {
                        CompTopSeamJntType = CompBtnJntType;
                    }
                    CompTopSeamCat = "B";
                    CompBtnJntType = "N/A";
                    CompBtnSeamCat = "N/A";
                    this.CompBtnJntType = CompBtnJntType;

                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 0) || (TopCirIndex == 1)))
                    {
                        CompMark = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((TopCirIndex == 6) || (TopCirIndex == 7)))
                    {
                        CompMark = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((TopCirIndex == 2) || (TopCirIndex == 3)))
                    {
                        CompMark = "RT3";
                    }
                    else
                    {
                        CompMark = "RT4";
                    }

                }
                else if (((FlangeDishedHeadASME)item).headName == "secondSealHead")
                {
                    // Starts a new chain from this head's own circumferential seam, as for the
                    // ellipsoidal second seal head.
                    CompTopSeamJntType = "N/A";
                    CompTopSeamCat = "N/A";
                    CompBtnJntType = ((FlangeDishedHeadASME)item).frmEllipsoidal.cmbCircRT.Text;
                    this.CompBtnJntType = CompBtnJntType;
                    CompBtnSeamCat = "B";

                    TopCirIndex = ((FlangeDishedHeadASME)item).frmEllipsoidal.cmbCircRT.SelectedIndex;

                    // Marked from this head's own circumferential index, using the same groups as
                    // the ellipsoidal second seal head.
                    if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 0) || (RT_TopCirIndex == 1)))
                    {
                        CompMark = "RT1";
                    }
                    else if (((RT_LgthIndex == 0) || (RT_LgthIndex == 1) || (RT_LgthIndex == 6)) &&
                        ((RT_TopCirIndex == 6) || (RT_TopCirIndex == 7)))
                    {
                        CompMark = "RT2";
                    }

                    else if (((RT_LgthIndex == 2) || (RT_LgthIndex == 3)) &&
                        ((RT_TopCirIndex == 2) || (RT_TopCirIndex == 3)))
                    {
                        CompMark = "RT3";
                    }
                    else
                    {
                        CompMark = "RT4";
                    }
                }

                // CompMark stays null when the head name matches neither seal head branch above.
                if (CompMark != null)
                {
                    // Raises RT_Level from this head's mark when one was set.
                    string TempRT_Level = CompMark.ToString().Substring(2); //2 = the length of "RT" in "RT1"
                    if (RT_Level < Convert.ToInt16(TempRT_Level))
                    {
                        RT_Level = Convert.ToInt16(TempRT_Level);
                    }
                }
            }


            // NOZZLE 
            else if ((item is NozzleASME))
            {
                // Nozzles set only the nozzle and flange properties. Every Comp property stays
                // null, and RT_Level and both carried values are left as they came in.
                Nozzle = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                NozzleLnSeamCat = "N/A";
                NozzleLnSeamJntType = "Seamless No RT";
                NozzleTopSeamCat = "D";

                // The separator written here is "N/A / " with spaces, while the DataRow
                // constructors write "N/A/". As there, fewer than eleven characters in
                // nozzleTypeSelected makes Substring throw.
                NozzleTopSeamJntType = "N/A / " + ((NozzleASME)item).frmNozzleTypesWin.nozzleTypeSelected.Substring(11);
                NozzleBtnSeamCat = "C";
                // Nozzle type 16 has no 16x flange, so this must be here:
                if (((NozzleASME)item).frmASME16XFlangeWin != null)
                {
                    NozzzleBtnJntType = ((NozzleASME)item).frmASME16XFlangeWin.cmbcircSeamRT.Text;
                }
                NozzleMark = "N/A";
                // The flange reuses the nozzle mark text; every other flange property is a
                // constant.
                Flange = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                FlangeLnSeamCat = "N/A";
                FlangeLnSeamJntType = "Seamless No RT";
                FlangeTopSeamCat = "N/A";
                FlangeTopSeamJntType = "N/A Gasket";
                FlangeBtnSeamCat = "C";
                FlangeBtnJntType = "N/A";
                FlangeMark = "N/A";
            }
        }
    }
}
