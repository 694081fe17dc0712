/*
 * Holds a window's inputs as plain public fields with no logic, so an instance can be filled,
 * stored and read back whole. Because the type is marked [Serializable] and no field is excluded,
 * runtime serialization writes every field under its name, so renaming, removing or retyping a
 * field changes what older saved data maps to. Settings that repeat for each nozzle type number,
 * such as show dimension, full penetration and draw groove out, are kept as separate members
 * rather than a shared structure.
 */
using System;

namespace SubWindows
{
    /// <summary>
    /// Saved inputs of NozzleDetailsWin: one member per control, named as the control, for the
    /// PVPUtility form/object copy (text boxes as text, check boxes and radio buttons as flags, combo
    /// boxes as the selected index, counters as their value). The members after the blank line are the
    /// window's own fields, copied by hand.
    /// </summary>
    [Serializable]
    public class NozzleDetailsWinData
    {
        /// <summary>
        /// Text box members keep the raw text, not a parsed number, so a value here may be empty or
        /// not numeric; nothing in this class checks it before it is used.
        /// </summary>
        public string txtType1InnerFillet_L;
        public string txtType1LowerGrooveWeld_L;
        /// <summary>
        /// Each check-box flag is stored on its own, so changing one nozzle type's groove or
        /// dimension options never touches another type's copy of the same option.
        /// </summary>
        public bool chType1DrawGrooveOut;
        public bool chType1GrvFullPentr;
        public bool chType1ShowDimension;
        public bool chType4PadSplit;
        public string txtType4OuterFillet_L;
        public string txtType4InnerFillet_L;
        public string txtType4PadThk_L;
        public string txtType4PadWidth_L;
        public string txtType4UpperGrooveWeld_L;
        public bool chType4GrvFullPentr;
        public bool chType4DrawGrooveOut;
        public string txtType4LowerGrooveWeld_L;
        public bool chType4ShowDimension;
        public string txtType3LowerFillet_L;
        public string txtType3LowerGrooveWeld_L;
        public string txtType3InnerFillet_L;
        public bool chType3GrvFullPentr;
        public bool chType3DrawGrooveOut;
        public string txtType3InnerProjection_L;
        public bool chType3ShowDimension;
        public string txtType4InnerProjection_L;
        public string txtType4LowerFillet_L;
        public bool chType2PadSplit;
        public string txtType2OuterFillet_L;
        public string txtType2InnerFillet_L;
        public string txtType2PadThk_L;
        public string txtType2PadWidth_L;
        public string txtType2UpperGrooveWeld_L;
        public bool chType2GrvFullPentr;
        public bool chType2DrawGrooveOut;
        public string txtType2LowerGrooveWeld_L;
        public bool chType2ShowDimension;
        public bool chType5ShowDimension;
        public string txtType5InnerFillet_L;
        public string txtType6InnerFillet_L;
        public string txtType6HubLargerThk_L;
        public string txtType6HubSmallThk_L;
        public string txtType6HubDiameter_L;
        public string txtType6NozzleGrooveWeld_L;
        public bool chType6ShowDimension;
        public string txtType7InnerFillet_L;
        public bool chType7ShowDimension;
        public bool chType8PadSplit;
        public string txtType8InnerFillet_L;
        public string txtType8PadThk_L;
        public string txtType8PadWidth_L;
        public string txtType8OuterFillet_L;
        public bool chType8ShowDimension;
        public string txtType9LowerGrooveWeld_L;
        public string txtType9InnerFillet_L;
        public string txtType9BarrThk_L;
        public bool chType9GrvFullPentr;
        public bool chType9DrawGrooveOut;
        public string txtType9BarrLen_L;
        public bool chType9ShowDimension;
        public string txtType10LowerFillet_L;
        public string txtType10LowerGrooveWeld_L;
        public string txtType10InnerFillet_L;
        public string txtType10InnerProjection_L;
        public string txtType10BarrThk_L;
        public bool chType10GrvFullPentr;
        public bool chType10DrawGrooveOut;
        public string txtType10BarrLen_L;
        public bool chType10ShowDimension;
        public string txtType11PadFlgThk_L;
        public string txtType11BoltSize_L;
        public string txtType11PadFlgID_L;
        public string txtType11TapeDepth_L;
        public string txtType11PadFlgOD_L;
        public string txtType11InnerFillet_L;
        public string txtType11RfThk_L;
        public string txtType11LowerFillet_L;
        public string txtType11RfOD_L;
        public string txtType11ShellOpening_L;
        public bool chType11ShowDimension;
        public string txtType12PadFlgThk_L;
        public string txtType12BoltSize_L;
        public string txtType12PadFlgID_L;
        public string txtType12TapeDepth_L;
        public string txtType12PadFlgOD_L;
        public string txtType12InnerFillet_L;
        public string txtType12RfThk_L;
        public string txtType12LowerGrooveWeld_L;
        public string txtType12RfOD_L;
        public bool chType12GrvFullPentr;
        public bool chType12ShowDimension;
        public bool chType12DrawGrooveOut;
        /// <summary>
        /// The bolt-circle members for types 11 and 12 sit apart from their groups; serialization
        /// matches fields by name and type, not by position.
        /// </summary>
        public string txtType11BDC_L;
        public string txtType12BDC_L;
        public bool chType2FullyExamined;
        public bool chType2WeldsOrientation;
        public string txtType2JE;
        public bool chType4FullyExamined;
        public bool chType4WeldsOrientation;
        public string txtType4JE;
        public bool chType8FullyExamined;
        public bool chType8WeldsOrientation;
        /// <summary>
        /// This is a combo box's selected index, not its item text, so a saved number only means
        /// the same material while the list keeps the same items in the same order.
        /// </summary>
        public int cmbType11BoltMaterial;
        public int numType11DwnBoltNo;
        public int numType12DwnBoltNo;
        public int cmbType12BoltMaterial;
        public string txtType8JE;

        /// <summary>
        /// These fields are copied by hand rather than matched to a control by name, so a field
        /// added here is kept only if the hand copy is updated as well.
        /// </summary>
        public int flangeSizeIndex;
        /// <summary>
        /// Class and type are kept as text, while the size above is kept as a list position and so
        /// depends on item order, like the combo indexes.
        /// </summary>
        public string flangeClass;
        public string flangeType;
        public string nozzleType;
        public double blindFlgExten;
        public double shellThk;
        public double studPadThk;
        public double studPadRfOD;
        public double studPadRfThk;
        public double studPadBDC;
        public double studPadTapedHoleDepth;
        public double studPadBoltSize;
        public int studPadBoltNumber;
        public double studPadNomSize;
        public double MAP_Reinforcement;
        public double MAWP_Reinforcement;
        /// <summary>
        /// These four values are stored as given; this class enforces no relation among them.
        /// </summary>
        public double Aa;
        public double Ar;
        public double tdn;
        public double ratioA;
        /// <summary>
        /// The attached-to item is kept as text, and the two flags below are stored beside it; this
        /// class does not keep them consistent with each other.
        /// </summary>
        public string itemAttachedTo;
        public bool IsNozzleOnNozzle;
        public bool IsOnBootHead;
        public double nutReliefDia;
        public double nutReliefLength;
        public double d;
    }
}
