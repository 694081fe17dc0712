/*
 * Copies the state of one nozzle details window into another. A dispatcher reads which nozzle-type
 * radio button is checked in the source's types window and calls the matching per-type copier.
 * Each copier copies only that type's check boxes and text boxes, plus the bolt-material list and
 * bolt count for types 11 and 12, and then the attachment fields. Every copier sets the target's
 * dontRunHandler to true before its control writes and back to false after them, so the control
 * values go in with the flag raised and the attachment fields are assigned after it is lowered.
 * Two more copiers move values between the type 11 and type 12 control sets, and a private routine
 * copies the window's stored geometry fields in bulk.
 */
using System.Collections.Generic;
using System.Linq;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Holds only static methods and no fields. Every copy therefore works solely through the two
    /// windows passed in and, for types 11 and 12, the control whose bolt-material list is
    /// borrowed.
    /// </summary>
    public class CopyNozzleDetailsWin
    {
        /// <summary>
        /// Copies the source window (sr) into the target window (tg) with the copier for the nozzle
        /// type checked in the source's types window. No type checked copies nothing.
        /// </summary>
        public static void CopyNozzleType(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin, NozzleTypesWin srNozzleTypesWin, UserControl1 uc)
        {
            // The chain tests the buttons in order from 1 to 12 and stops at the first one that is
            // checked, so if more than one reads as checked the lowest number wins. Only the
            // branches for types 11 and 12 pass uc on, and neither cross-type copier is ever
            // chosen here.
            if (srNozzleTypesWin.rdBtnNozzleType1.Checked) CopyNozzleType1(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType2.Checked) CopyNozzleType2(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType3.Checked) CopyNozzleType3(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType4.Checked) CopyNozzleType4(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType5.Checked) CopyNozzleType5(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType6.Checked) CopyNozzleType6(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType7.Checked) CopyNozzleType7(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType8.Checked) CopyNozzleType8(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType9.Checked) CopyNozzleType9(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType10.Checked) CopyNozzleType10(tgNozzleDetailsWin, srNozzleDetailsWin);
            else if (srNozzleTypesWin.rdBtnNozzleType11.Checked) CopyNozzleType11(tgNozzleDetailsWin, srNozzleDetailsWin, uc);
            else if (srNozzleTypesWin.rdBtnNozzleType12.Checked) CopyNozzleType12(tgNozzleDetailsWin, srNozzleDetailsWin, uc);
        }

        /// <summary>
        /// Copies the type 1 check boxes and weld text boxes, then the blind-flange extension, then
        /// the attachment fields. Text is copied as it stands and is not parsed, so an empty or
        /// non-numeric source box gives an equally empty or non-numeric target box.
        /// </summary>
        public static void CopyNozzleType1(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            // Raised before any control write. In WinForms, setting Checked or Text raises the
            // control's change event when the value differs, and every such write below runs while
            // this flag is true.
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType1ShowDimension.Checked = srNozzleDetailsWin.chType1ShowDimension.Checked;
            tgNozzleDetailsWin.chType1DrawGrooveOut.Checked = srNozzleDetailsWin.chType1DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType1GrvFullPentr.Checked = srNozzleDetailsWin.chType1GrvFullPentr.Checked;
            tgNozzleDetailsWin.txtType1InnerFillet_L.Text = srNozzleDetailsWin.txtType1InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType1LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType1LowerGrooveWeld_L.Text;

            // blindFlgExten is a plain member, not a control. In types 1 to 10 it is assigned
            // while the flag is still raised.
            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            // Lowered before the three attachment assignments, so those run with the flag cleared.
            // Moving them above this line would change the flag state they see.
            tgNozzleDetailsWin.dontRunHandler = false;

            // The nozzle-on-nozzle flag, the boot-head flag and the attached item come from the
            // source whatever type is being copied. These same three lines end every per-type
            // copier from 1 to 12.
            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 2 takes the type 1 set and adds several items: the pad options (split, fully
        /// examined, welds orientation), pad width and thickness, the outer fillet, the upper
        /// groove weld and the JE box.
        /// </summary>
        public static void CopyNozzleType2(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType2ShowDimension.Checked = srNozzleDetailsWin.chType2ShowDimension.Checked;
            tgNozzleDetailsWin.chType2DrawGrooveOut.Checked = srNozzleDetailsWin.chType2DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType2GrvFullPentr.Checked = srNozzleDetailsWin.chType2GrvFullPentr.Checked;
            tgNozzleDetailsWin.chType2PadSplit.Checked = srNozzleDetailsWin.chType2PadSplit.Checked;
            tgNozzleDetailsWin.chType2FullyExamined.Checked = srNozzleDetailsWin.chType2FullyExamined.Checked;
            tgNozzleDetailsWin.chType2WeldsOrientation.Checked = srNozzleDetailsWin.chType2WeldsOrientation.Checked;
            
            // The pad sizes, fillets and groove welds are copied as raw text with no unit or range
            // check, still under the raised flag.
            tgNozzleDetailsWin.txtType2PadWidth_L.Text = srNozzleDetailsWin.txtType2PadWidth_L.Text;
            tgNozzleDetailsWin.txtType2PadThk_L.Text = srNozzleDetailsWin.txtType2PadThk_L.Text;
            tgNozzleDetailsWin.txtType2InnerFillet_L.Text = srNozzleDetailsWin.txtType2InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType2OuterFillet_L.Text = srNozzleDetailsWin.txtType2OuterFillet_L.Text;
            tgNozzleDetailsWin.txtType2UpperGrooveWeld_L.Text = srNozzleDetailsWin.txtType2UpperGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType2LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType2LowerGrooveWeld_L.Text;

            // Among these copiers, only types 2 and 4 carry a JE box, and it is copied as text
            // like the others.
            tgNozzleDetailsWin.txtType2JE.Text = srNozzleDetailsWin.txtType2JE.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 3 is the type 1 set plus the lower fillet and inner projection boxes, and it has no
        /// pad controls.
        /// </summary>
        public static void CopyNozzleType3(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType3ShowDimension.Checked = srNozzleDetailsWin.chType3ShowDimension.Checked;
            tgNozzleDetailsWin.chType3DrawGrooveOut.Checked = srNozzleDetailsWin.chType3DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType3GrvFullPentr.Checked = srNozzleDetailsWin.chType3GrvFullPentr.Checked;
            tgNozzleDetailsWin.txtType3InnerFillet_L.Text = srNozzleDetailsWin.txtType3InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType3LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType3LowerGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType3LowerFillet_L.Text = srNozzleDetailsWin.txtType3LowerFillet_L.Text;
            tgNozzleDetailsWin.txtType3InnerProjection_L.Text = srNozzleDetailsWin.txtType3InnerProjection_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 4 combines the type 2 pad and weld set with the lower fillet and inner projection
        /// of type 3. With fifteen controls, it is the largest set among types 1 to 10.
        /// </summary>
        public static void CopyNozzleType4(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType4ShowDimension.Checked = srNozzleDetailsWin.chType4ShowDimension.Checked;
            tgNozzleDetailsWin.chType4DrawGrooveOut.Checked = srNozzleDetailsWin.chType4DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType4GrvFullPentr.Checked = srNozzleDetailsWin.chType4GrvFullPentr.Checked;
            tgNozzleDetailsWin.chType4PadSplit.Checked = srNozzleDetailsWin.chType4PadSplit.Checked;
            tgNozzleDetailsWin.chType4FullyExamined.Checked = srNozzleDetailsWin.chType4FullyExamined.Checked;
            tgNozzleDetailsWin.chType4WeldsOrientation.Checked = srNozzleDetailsWin.chType4WeldsOrientation.Checked;

            tgNozzleDetailsWin.txtType4PadWidth_L.Text = srNozzleDetailsWin.txtType4PadWidth_L.Text;
            tgNozzleDetailsWin.txtType4PadThk_L.Text = srNozzleDetailsWin.txtType4PadThk_L.Text;
            tgNozzleDetailsWin.txtType4InnerFillet_L.Text = srNozzleDetailsWin.txtType4InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType4OuterFillet_L.Text = srNozzleDetailsWin.txtType4OuterFillet_L.Text;
            tgNozzleDetailsWin.txtType4UpperGrooveWeld_L.Text = srNozzleDetailsWin.txtType4UpperGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType4LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType4LowerGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType4LowerFillet_L.Text = srNozzleDetailsWin.txtType4LowerFillet_L.Text;
            tgNozzleDetailsWin.txtType4InnerProjection_L.Text = srNozzleDetailsWin.txtType4InnerProjection_L.Text;

            // The JE box is written last among the type 4 controls, after every pad and weld box.
            tgNozzleDetailsWin.txtType4JE.Text = srNozzleDetailsWin.txtType4JE.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 5 copies only the show-dimension box and the inner fillet before the shared tail of
        /// blind-flange extension, flag reset and attachment fields.
        /// </summary>
        public static void CopyNozzleType5(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType5ShowDimension.Checked = srNozzleDetailsWin.chType5ShowDimension.Checked;
            tgNozzleDetailsWin.txtType5InnerFillet_L.Text = srNozzleDetailsWin.txtType5InnerFillet_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 6 copies hub geometry in place of pad or groove controls: hub diameter, larger and
        /// smaller hub thickness, inner fillet and the nozzle groove weld.
        /// </summary>
        public static void CopyNozzleType6(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType6ShowDimension.Checked = srNozzleDetailsWin.chType6ShowDimension.Checked;
            tgNozzleDetailsWin.txtType6HubDiameter_L.Text = srNozzleDetailsWin.txtType6HubDiameter_L.Text;
            tgNozzleDetailsWin.txtType6HubLargerThk_L.Text = srNozzleDetailsWin.txtType6HubLargerThk_L.Text;
            tgNozzleDetailsWin.txtType6HubSmallThk_L.Text = srNozzleDetailsWin.txtType6HubSmallThk_L.Text;
            tgNozzleDetailsWin.txtType6InnerFillet_L.Text = srNozzleDetailsWin.txtType6InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType6NozzleGrooveWeld_L.Text = srNozzleDetailsWin.txtType6NozzleGrooveWeld_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 7 has the same shape as type 5: show-dimension and inner fillet, then the shared
        /// tail.
        /// </summary>
        public static void CopyNozzleType7(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType7ShowDimension.Checked = srNozzleDetailsWin.chType7ShowDimension.Checked;
            tgNozzleDetailsWin.txtType7InnerFillet_L.Text = srNozzleDetailsWin.txtType7InnerFillet_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 8 copies the pad options and the pad and fillet sizes but has no groove-weld check
        /// boxes or text boxes.
        /// </summary>
        public static void CopyNozzleType8(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType8ShowDimension.Checked = srNozzleDetailsWin.chType8ShowDimension.Checked;
            tgNozzleDetailsWin.chType8PadSplit.Checked = srNozzleDetailsWin.chType8PadSplit.Checked;
            tgNozzleDetailsWin.chType8FullyExamined.Checked = srNozzleDetailsWin.chType8FullyExamined.Checked;
            tgNozzleDetailsWin.chType8WeldsOrientation.Checked = srNozzleDetailsWin.chType8WeldsOrientation.Checked;

            tgNozzleDetailsWin.txtType8PadWidth_L.Text = srNozzleDetailsWin.txtType8PadWidth_L.Text;
            tgNozzleDetailsWin.txtType8PadThk_L.Text = srNozzleDetailsWin.txtType8PadThk_L.Text;
            tgNozzleDetailsWin.txtType8InnerFillet_L.Text = srNozzleDetailsWin.txtType8InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType8OuterFillet_L.Text = srNozzleDetailsWin.txtType8OuterFillet_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 9 is the type 1 set plus barrel thickness and barrel length.
        /// </summary>
        public static void CopyNozzleType9(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            // uc2 is assigned before the flag is raised. Among the per-type copiers, type 9 is the
            // only one that assigns it; PropertiesAndFieldsCopy assigns it as well.
            tgNozzleDetailsWin.uc2 = srNozzleDetailsWin.uc2;
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType9ShowDimension.Checked = srNozzleDetailsWin.chType9ShowDimension.Checked;
            tgNozzleDetailsWin.chType9DrawGrooveOut.Checked = srNozzleDetailsWin.chType9DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType9GrvFullPentr.Checked = srNozzleDetailsWin.chType9GrvFullPentr.Checked;
            tgNozzleDetailsWin.txtType9InnerFillet_L.Text = srNozzleDetailsWin.txtType9InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType9LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType9LowerGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType9BarrThk_L.Text = srNozzleDetailsWin.txtType9BarrThk_L.Text;
            tgNozzleDetailsWin.txtType9BarrLen_L.Text = srNozzleDetailsWin.txtType9BarrLen_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 10 is the type 3 set plus barrel thickness and barrel length, giving nine controls.
        /// </summary>
        public static void CopyNozzleType10(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.chType10ShowDimension.Checked = srNozzleDetailsWin.chType10ShowDimension.Checked;
            tgNozzleDetailsWin.chType10DrawGrooveOut.Checked = srNozzleDetailsWin.chType10DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType10GrvFullPentr.Checked = srNozzleDetailsWin.chType10GrvFullPentr.Checked;
            tgNozzleDetailsWin.txtType10InnerFillet_L.Text = srNozzleDetailsWin.txtType10InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType10LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType10LowerGrooveWeld_L.Text;
            tgNozzleDetailsWin.txtType10LowerFillet_L.Text = srNozzleDetailsWin.txtType10LowerFillet_L.Text;
            tgNozzleDetailsWin.txtType10InnerProjection_L.Text = srNozzleDetailsWin.txtType10InnerProjection_L.Text;
            tgNozzleDetailsWin.txtType10BarrThk_L.Text = srNozzleDetailsWin.txtType10BarrThk_L.Text;
            tgNozzleDetailsWin.txtType10BarrLen_L.Text = srNozzleDetailsWin.txtType10BarrLen_L.Text;

            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 11 first fills the target's bolt-material list from uc and only then copies the
        /// source's selected index. The copied index lands on the same item only when both lists
        /// hold the same items in the same order.
        /// </summary>
        public static void CopyNozzleType11(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin, UserControl1 uc)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            // AddRange appends to the list rather than replacing it, so any items already in the
            // target list stay in front of the uc items. ToArray forces the Cast, which throws
            // InvalidCastException if any item in the uc list is not a ComboboxItem.
            tgNozzleDetailsWin.cmbType11BoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            // Setting index 0 requires at least one item in the list; an empty list makes the
            // combo box throw ArgumentOutOfRangeException. This also gives the box a defined
            // selection before the source's index is applied.
            tgNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = 0;

            tgNozzleDetailsWin.chType11ShowDimension.Checked = srNozzleDetailsWin.chType11ShowDimension.Checked;
            tgNozzleDetailsWin.txtType11PadFlgOD_L.Text = srNozzleDetailsWin.txtType11PadFlgOD_L.Text;
            tgNozzleDetailsWin.txtType11PadFlgID_L.Text = srNozzleDetailsWin.txtType11PadFlgID_L.Text;
            tgNozzleDetailsWin.txtType11PadFlgThk_L.Text = srNozzleDetailsWin.txtType11PadFlgThk_L.Text;
            tgNozzleDetailsWin.txtType11RfThk_L.Text = srNozzleDetailsWin.txtType11RfThk_L.Text;
            tgNozzleDetailsWin.txtType11RfOD_L.Text = srNozzleDetailsWin.txtType11RfOD_L.Text;
            tgNozzleDetailsWin.txtType11ShellOpening_L.Text = srNozzleDetailsWin.txtType11ShellOpening_L.Text;
            tgNozzleDetailsWin.txtType11BDC_L.Text = srNozzleDetailsWin.txtType11BDC_L.Text;
            tgNozzleDetailsWin.txtType11TapeDepth_L.Text = srNozzleDetailsWin.txtType11TapeDepth_L.Text;
            tgNozzleDetailsWin.txtType11BoltSize_L.Text = srNozzleDetailsWin.txtType11BoltSize_L.Text;
            tgNozzleDetailsWin.txtType11InnerFillet_L.Text = srNozzleDetailsWin.txtType11InnerFillet_L.Text;
            tgNozzleDetailsWin.txtType11LowerFillet_L.Text = srNozzleDetailsWin.txtType11LowerFillet_L.Text;
            // The source index must be -1 or less than the target list's count, or the combo box
            // throws. Example: with three uc items and an empty target list before the call, only
            // indexes -1 through 2 are accepted, and -1 clears the selection.
            tgNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = srNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex;
            // NumericUpDown rejects a Value outside the target's Minimum to Maximum range with
            // ArgumentOutOfRangeException, so the source count must fit the target box's range.
            tgNozzleDetailsWin.numType11DwnBoltNo.Value = srNozzleDetailsWin.numType11DwnBoltNo.Value;

            // Unlike types 1 to 10, types 11 and 12 do not assign blindFlgExten, so the target
            // keeps its own value.
            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Moves values across types: each type 11 control in the target takes the matching type 12
        /// control from the source. The steps run in the same order as CopyNozzleType11: fill the
        /// list, select index 0, copy the values, lower the flag, then assign the attachment
        /// fields.
        /// </summary>
        public static void CopyNozzleType12To11(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin, UserControl1 uc)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            tgNozzleDetailsWin.cmbType11BoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            tgNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = 0;

            // The type 12 groove check boxes and the type 12 lower groove weld are not read, and
            // the type 11 lower fillet box is not written.
            tgNozzleDetailsWin.chType11ShowDimension.Checked = srNozzleDetailsWin.chType12ShowDimension.Checked;
            tgNozzleDetailsWin.txtType11PadFlgOD_L.Text = srNozzleDetailsWin.txtType12PadFlgOD_L.Text;
            tgNozzleDetailsWin.txtType11PadFlgID_L.Text = srNozzleDetailsWin.txtType12PadFlgID_L.Text;
            tgNozzleDetailsWin.txtType11PadFlgThk_L.Text = srNozzleDetailsWin.txtType12PadFlgThk_L.Text;
            tgNozzleDetailsWin.txtType11RfThk_L.Text = srNozzleDetailsWin.txtType12RfThk_L.Text;
            tgNozzleDetailsWin.txtType11RfOD_L.Text = srNozzleDetailsWin.txtType12RfOD_L.Text;
            // The type 12 set used here has no shell-opening box. Type 11's shell opening
            // therefore takes the source's type 12 pad-flange inner-diameter text, which is the
            // same text that went into txtType11PadFlgID_L above.
            tgNozzleDetailsWin.txtType11ShellOpening_L.Text = srNozzleDetailsWin.txtType12PadFlgID_L.Text;
            tgNozzleDetailsWin.txtType11BDC_L.Text = srNozzleDetailsWin.txtType12BDC_L.Text;
            tgNozzleDetailsWin.txtType11TapeDepth_L.Text = srNozzleDetailsWin.txtType12TapeDepth_L.Text;
            tgNozzleDetailsWin.txtType11BoltSize_L.Text = srNozzleDetailsWin.txtType12BoltSize_L.Text;
            tgNozzleDetailsWin.txtType11InnerFillet_L.Text = srNozzleDetailsWin.txtType12InnerFillet_L.Text;
            // The index read from the source's type 12 list is applied to the target's type 11
            // list. It must be -1 or below that list's count, or the combo box throws.
            tgNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex = srNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex;
            // The source's type 12 bolt count must lie within the Minimum to Maximum range of the
            // target's type 11 box.
            tgNozzleDetailsWin.numType11DwnBoltNo.Value = srNozzleDetailsWin.numType12DwnBoltNo.Value;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Type 12 copies the flange-pad and bolt set like type 11, and adds the groove check boxes
        /// and the lower groove weld. It has no shell-opening or lower-fillet box.
        /// </summary>
        public static void CopyNozzleType12(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin, UserControl1 uc)
        {
            tgNozzleDetailsWin.dontRunHandler = true;

            // Same rules as in type 11: the uc items are appended after any existing entries, and
            // index 0 needs the list to be non-empty.
            tgNozzleDetailsWin.cmbType12BoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            tgNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex = 0;

            tgNozzleDetailsWin.chType12ShowDimension.Checked = srNozzleDetailsWin.chType12ShowDimension.Checked;
            tgNozzleDetailsWin.chType12DrawGrooveOut.Checked = srNozzleDetailsWin.chType12DrawGrooveOut.Checked;
            tgNozzleDetailsWin.chType12GrvFullPentr.Checked = srNozzleDetailsWin.chType12GrvFullPentr.Checked;
            tgNozzleDetailsWin.txtType12PadFlgOD_L.Text = srNozzleDetailsWin.txtType12PadFlgOD_L.Text;
            tgNozzleDetailsWin.txtType12PadFlgID_L.Text = srNozzleDetailsWin.txtType12PadFlgID_L.Text;
            tgNozzleDetailsWin.txtType12PadFlgThk_L.Text = srNozzleDetailsWin.txtType12PadFlgThk_L.Text;
            tgNozzleDetailsWin.txtType12RfThk_L.Text = srNozzleDetailsWin.txtType12RfThk_L.Text;
            tgNozzleDetailsWin.txtType12RfOD_L.Text = srNozzleDetailsWin.txtType12RfOD_L.Text;
            tgNozzleDetailsWin.txtType12BDC_L.Text = srNozzleDetailsWin.txtType12BDC_L.Text;
            tgNozzleDetailsWin.txtType12TapeDepth_L.Text = srNozzleDetailsWin.txtType12TapeDepth_L.Text;
            tgNozzleDetailsWin.txtType12BoltSize_L.Text = srNozzleDetailsWin.txtType12BoltSize_L.Text;
            tgNozzleDetailsWin.txtType12InnerFillet_L.Text = srNozzleDetailsWin.txtType12InnerFillet_L.Text;
            // The copied index must be -1 or less than the target list's count; the bolt count on
            // the next line must fit the target box's range.
            tgNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex = srNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex;
            tgNozzleDetailsWin.numType12DwnBoltNo.Value = srNozzleDetailsWin.numType12DwnBoltNo.Value;
            // The lower groove weld is written after the bolt count, still under the raised flag.
            tgNozzleDetailsWin.txtType12LowerGrooveWeld_L.Text = srNozzleDetailsWin.txtType12LowerGrooveWeld_L.Text;

            tgNozzleDetailsWin.dontRunHandler = false;

            tgNozzleDetailsWin.IsNozzleOnNozzle = srNozzleDetailsWin.IsNozzleOnNozzle;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead;
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
        }

        /// <summary>
        /// Reverse of CopyNozzleType12To11: the type 12 controls in the target take the source's
        /// type 11 values. The source's shell-opening and lower-fillet boxes are not read, and the
        /// target's type 12 groove boxes and lower groove weld keep whatever they held.
        /// </summary>
        public static void CopyNozzleType11To12(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin, UserControl1 uc)
        {
            tgNozzleDetailsWin.dontRunHandler = true;
            // Same pattern as in the other bolt-material copiers: append the uc items, then select
            // index 0 so the box has a defined selection.
            tgNozzleDetailsWin.cmbType12BoltMaterial.Items.AddRange(uc.cmbBoltMaterial.Items.Cast<ComboboxItem>().ToArray());
            tgNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex = 0;

            tgNozzleDetailsWin.chType12ShowDimension.Checked = srNozzleDetailsWin.chType11ShowDimension.Checked;
            tgNozzleDetailsWin.txtType12PadFlgOD_L.Text = srNozzleDetailsWin.txtType11PadFlgOD_L.Text;
            tgNozzleDetailsWin.txtType12PadFlgID_L.Text = srNozzleDetailsWin.txtType11PadFlgID_L.Text;
            tgNozzleDetailsWin.txtType12PadFlgThk_L.Text = srNozzleDetailsWin.txtType11PadFlgThk_L.Text;
            tgNozzleDetailsWin.txtType12RfThk_L.Text = srNozzleDetailsWin.txtType11RfThk_L.Text;
            tgNozzleDetailsWin.txtType12RfOD_L.Text = srNozzleDetailsWin.txtType11RfOD_L.Text;
            tgNozzleDetailsWin.txtType12BDC_L.Text = srNozzleDetailsWin.txtType11BDC_L.Text;
            tgNozzleDetailsWin.txtType12TapeDepth_L.Text = srNozzleDetailsWin.txtType11TapeDepth_L.Text;
            tgNozzleDetailsWin.txtType12BoltSize_L.Text = srNozzleDetailsWin.txtType11BoltSize_L.Text;
            tgNozzleDetailsWin.txtType12InnerFillet_L.Text = srNozzleDetailsWin.txtType11InnerFillet_L.Text;
            // The type 11 index from the source is applied to the target's type 12 list, under the
            // same rule that it be -1 or below that list's count.
            tgNozzleDetailsWin.cmbType12BoltMaterial.SelectedIndex = srNozzleDetailsWin.cmbType11BoltMaterial.SelectedIndex;
            // The target's type 12 bolt-count box must accept the source's type 11 value within
            // its Minimum to Maximum range.
            tgNozzleDetailsWin.numType12DwnBoltNo.Value = srNozzleDetailsWin.numType11DwnBoltNo.Value;

            // The method ends once the flag is lowered. The target's IsNozzleOnNozzle,
            // IsOnBootHead and itemAttachedTo are not assigned here.
            tgNozzleDetailsWin.dontRunHandler = false;
        }

        /// <summary>
        /// Copies the window's stored geometry, flange, stud-pad, weld and reinforcement members
        /// from source to target by plain assignment. It writes no control, so no change event is
        /// raised by it and the dontRunHandler flag is not set.
        /// </summary>
        private static void PropertiesAndFieldsCopy(NozzleDetailsWin tgNozzleDetailsWin, NozzleDetailsWin srNozzleDetailsWin)
        {
            // Each line reads one source member and writes the same-named target member. No line
            // reads a value that this method has already written to the target.
            tgNozzleDetailsWin.shellThk = srNozzleDetailsWin.shellThk ;
            tgNozzleDetailsWin.nutReliefDia = srNozzleDetailsWin.nutReliefDia;
            tgNozzleDetailsWin.r0 = srNozzleDetailsWin.r0;
            tgNozzleDetailsWin.barrelOD = srNozzleDetailsWin.barrelOD;
            tgNozzleDetailsWin.nutReliefLength = srNozzleDetailsWin.nutReliefLength;
            tgNozzleDetailsWin.nutStopDia = srNozzleDetailsWin.nutStopDia;
            tgNozzleDetailsWin.isHeavyBarrel = srNozzleDetailsWin.isHeavyBarrel;
            tgNozzleDetailsWin.flangeOD = srNozzleDetailsWin.flangeOD;
            tgNozzleDetailsWin.raisedFaceHeight = srNozzleDetailsWin.raisedFaceHeight;
            tgNozzleDetailsWin.flangeThickness = srNozzleDetailsWin.flangeThickness;
            tgNozzleDetailsWin.flangeLength = srNozzleDetailsWin.flangeLength;
            tgNozzleDetailsWin.raisedFaceOD = srNozzleDetailsWin.raisedFaceOD;
            tgNozzleDetailsWin.boreDiameter = srNozzleDetailsWin.boreDiameter;
            tgNozzleDetailsWin.hubDiameter= srNozzleDetailsWin.hubDiameter;
            tgNozzleDetailsWin.hubDiameterTop= srNozzleDetailsWin.hubDiameterTop;
            tgNozzleDetailsWin.boltCircleDiameter= srNozzleDetailsWin.boltCircleDiameter;
            tgNozzleDetailsWin.holeDiameter= srNozzleDetailsWin.holeDiameter;
            tgNozzleDetailsWin.pipeWallThk= srNozzleDetailsWin.pipeWallThk;
            tgNozzleDetailsWin.pipeAdjust= srNozzleDetailsWin.pipeAdjust;
            tgNozzleDetailsWin.holeNumber= srNozzleDetailsWin.holeNumber;
            tgNozzleDetailsWin.datumType= srNozzleDetailsWin.datumType;
            tgNozzleDetailsWin.nozzleOffset = srNozzleDetailsWin.nozzleOffset;
            tgNozzleDetailsWin.pipeLength = srNozzleDetailsWin.pipeLength;
            tgNozzleDetailsWin.gamma = srNozzleDetailsWin.gamma;
            tgNozzleDetailsWin.criticalBarrelLength = srNozzleDetailsWin.criticalBarrelLength;
            tgNozzleDetailsWin.dLimit = srNozzleDetailsWin.dLimit;
            tgNozzleDetailsWin.attachmentID = srNozzleDetailsWin.attachmentID;
            tgNozzleDetailsWin.SF = srNozzleDetailsWin.SF;
            tgNozzleDetailsWin.a = srNozzleDetailsWin.a;
            tgNozzleDetailsWin.b= srNozzleDetailsWin.b;
            tgNozzleDetailsWin.theta0 = srNozzleDetailsWin.theta0;
            tgNozzleDetailsWin.theta = srNozzleDetailsWin.theta;
            tgNozzleDetailsWin.phai = srNozzleDetailsWin.phai;
            tgNozzleDetailsWin.y0 = srNozzleDetailsWin.y0;
            tgNozzleDetailsWin.criticalExternLength = srNozzleDetailsWin.criticalExternLength;
            tgNozzleDetailsWin.thikDif = srNozzleDetailsWin.thikDif;
            tgNozzleDetailsWin.thk = srNozzleDetailsWin.thk;
            tgNozzleDetailsWin.hShort = srNozzleDetailsWin.hShort;
            tgNozzleDetailsWin.offset = srNozzleDetailsWin.offset;
            tgNozzleDetailsWin.offsetL = srNozzleDetailsWin.offsetL;
            tgNozzleDetailsWin.Ri = srNozzleDetailsWin.Ri;
            tgNozzleDetailsWin.ts = srNozzleDetailsWin.ts;
            tgNozzleDetailsWin.pipeLength_0 = srNozzleDetailsWin.pipeLength_0;
            // itemAttachedTo, and further down IsOnBootHead and blindFlgExten, are also assigned
            // by the per-type copiers. IsNozzleOnNozzle does not appear in this routine.
            tgNozzleDetailsWin.itemAttachedTo = srNozzleDetailsWin.itemAttachedTo;
            tgNozzleDetailsWin.currentOrian = srNozzleDetailsWin.currentOrian;
            tgNozzleDetailsWin.pipeOD = srNozzleDetailsWin.pipeOD;
            tgNozzleDetailsWin.data= srNozzleDetailsWin.data;
            // uc2 is also assigned in CopyNozzleType9, where that assignment happens before the
            // flag is raised.
            tgNozzleDetailsWin.uc2 = srNozzleDetailsWin.uc2;
            tgNozzleDetailsWin.flangeSizeIndex = srNozzleDetailsWin.flangeSizeIndex;
            tgNozzleDetailsWin.flangeClass = srNozzleDetailsWin.flangeClass ;
            tgNozzleDetailsWin.flangeType = srNozzleDetailsWin.flangeType ;
            // Only the nozzleType member is assigned. The radio buttons that CopyNozzleType reads
            // belong to NozzleTypesWin and are not changed here.
            tgNozzleDetailsWin.nozzleType = srNozzleDetailsWin.nozzleType ;
            tgNozzleDetailsWin.blindFlgExten = srNozzleDetailsWin.blindFlgExten ;
            // The stud-pad members are assigned directly. The type 11 and type 12 text boxes are
            // left untouched, so they keep whatever text they held.
            tgNozzleDetailsWin.studPadThk  = srNozzleDetailsWin.studPadThk ;
            tgNozzleDetailsWin.studPadRfOD = srNozzleDetailsWin.studPadRfOD ;
            tgNozzleDetailsWin.studPadRfThk = srNozzleDetailsWin.studPadRfThk ;
            tgNozzleDetailsWin.studPadBDC = srNozzleDetailsWin.studPadBDC ;
            tgNozzleDetailsWin.studPadTapedHoleDepth = srNozzleDetailsWin.studPadTapedHoleDepth ;
            tgNozzleDetailsWin.studPadBoltSize = srNozzleDetailsWin.studPadBoltSize ;
            tgNozzleDetailsWin.studPadBoltNumber = srNozzleDetailsWin.studPadBoltNumber ;
            tgNozzleDetailsWin.studPadNomSize = srNozzleDetailsWin.studPadNomSize ;
            tgNozzleDetailsWin.IsOnBootHead = srNozzleDetailsWin.IsOnBootHead ;
            tgNozzleDetailsWin.nozzleOD = srNozzleDetailsWin.nozzleOD ;
            tgNozzleDetailsWin.nozzleRealOD = srNozzleDetailsWin.nozzleRealOD ;
            tgNozzleDetailsWin.padWidth = srNozzleDetailsWin.padWidth ;
            tgNozzleDetailsWin.padThk = srNozzleDetailsWin.padThk ;
            tgNozzleDetailsWin.outerFilletWeldSize = srNozzleDetailsWin.outerFilletWeldSize ;
            tgNozzleDetailsWin.xRatio = srNozzleDetailsWin.xRatio ;
            tgNozzleDetailsWin.upperGrooveWeldSize = srNozzleDetailsWin.upperGrooveWeldSize ;
            // The weld sizes are copied as stored members, separately from the weld text boxes
            // that the per-type copiers handle.
            tgNozzleDetailsWin.innerFilletWeldSize = srNozzleDetailsWin.innerFilletWeldSize ;
            tgNozzleDetailsWin.lowerGrooveWeldSize = srNozzleDetailsWin.lowerGrooveWeldSize ;
            tgNozzleDetailsWin.lowerFilletWeldSize = srNozzleDetailsWin.lowerFilletWeldSize ;
            tgNozzleDetailsWin.innerProj = srNozzleDetailsWin.innerProj ;
            tgNozzleDetailsWin.reinforLimit = srNozzleDetailsWin.reinforLimit ;
            tgNozzleDetailsWin.reinfLimitRad = srNozzleDetailsWin.reinfLimitRad ;
            tgNozzleDetailsWin.reinfLimitInnerLon = srNozzleDetailsWin.reinfLimitInnerLon ;
            tgNozzleDetailsWin.reinfLimitOuterLon = srNozzleDetailsWin.reinfLimitOuterLon;
            // The reinforcement members and internalProjection complete the routine; nothing after
            // this line alters the target.
            tgNozzleDetailsWin.internalProjection = srNozzleDetailsWin.internalProjection;
        }
    }
}
