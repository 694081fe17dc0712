/*
 * A WPF 3D element (HelixToolkit UIElement3D) that draws a set of support legs and also carries
 * the leg-related numbers other code reads and writes. Every geometry property stores its value in
 * a private field and calls InvalidateModel. OnUpdateModel then copies all those fields into a new
 * SupportLegs builder and shows the builder's Mesh3D. The public fields after OnUpdateModel
 * (sections, loads, weights) are plain storage. Setting them never rebuilds the mesh.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The support legs of a vertical vessel. Its model is a SupportLegs built anew whenever a
    /// dimension, flag or material changes.
    /// </summary>
    public class SupportLegsASME : UIElement3D
    {
        /// <summary>
        /// Back-references to the three leg input windows. SupportLegsASMEData holds one saved data
        /// object for each of these windows.
        /// </summary>
        public SupportLegsWin1 frmSupportLegsWin1;
        public SupportLegsWin2 frmSupportLegsWin2;
        public SupportLegsWin3 frmSupportLegsWin3;

        /// <summary>
        /// Backing fields for the properties below. Code in this class that writes a field directly
        /// skips InvalidateModel, so the shown mesh stays stale until some property setter runs.
        /// </summary>
        private double angleLen;
        private double angleThk;
        private double legLength;
        /// <summary>
        /// LengNumber and numberOfLegs are separate values. Each is passed to the builder under its
        /// own name, and nothing here keeps them in step.
        /// </summary>
        private int lengNumber;
        private double angularPosition;
        private double basePltWidth;
        private double basePltLen;
        private double basePltThk;
        private double baseToGirthLen;
        private double legEccentricity;
        /// <summary>
        /// The leg-type and orientation flags are passed to the builder exactly as set. No code
        /// here makes them exclusive, so setting one flag never clears another.
        /// </summary>
        private bool hasPad;
        private bool isAngleLeg;
        private bool isFlangeLeg;
        private bool isPipeLeg;
        private bool isUserDefined;
        private double padLength;
        private double padWidth;
        private double padThk;
        private double padID;
        private double flgDepth;
        private double flgWidth;
        private double flgThk;
        private double flgWebThk;
        private double pipeLegInnerDiameter;
        private double pipeLegOuterDiameter;
        private bool isEqualLegAngleIn;
        private bool isEqualLegAngleOut;
        private bool isWideFlgIn;
        private bool isWideFlgOut;
        /// <summary>
        /// Offsets and the angles theta0 and deltaTheta reach the builder unchanged. No unit or
        /// angle conversion happens in this class.
        /// </summary>
        private double offsetZ;
        private double offsetY;
        private double offsetX;
        private double theta0;
        private double deltaTheta;
        private int numberOfLegs;
        private double boltSize;
        private double bcd;
        /// <summary>
        /// Legs drawn before any Material is assigned use Materials.Blue.
        /// </summary>
        private Material material = Materials.Blue;

        /// <summary>
        /// Each setter invalidates the model even when the new value equals the old one. A caller
        /// that sets several properties in turn therefore requests a rebuild for each of them.
        /// </summary>
        public double AngleLen { get { return angleLen; } set { angleLen = value; InvalidateModel(); } }
        public double AngleThk { get { return angleThk; } set { angleThk = value; InvalidateModel(); } }
        public double LegLength { get { return legLength; } set { legLength = value; InvalidateModel(); } }
        public int LengNumber { get { return lengNumber; } set { lengNumber = value; InvalidateModel(); } }
        public double AngularPosition { get { return angularPosition; } set { angularPosition = value; InvalidateModel(); } }
        public double BasePltWidth { get { return basePltWidth; } set { basePltWidth = value; InvalidateModel(); } }
        public double BasePltLen { get { return basePltLen; } set { basePltLen = value; InvalidateModel(); } }
        public double BasePltThk { get { return basePltThk; } set { basePltThk = value; InvalidateModel(); } }
        public double BaseToGirthLen { get { return baseToGirthLen; } set { baseToGirthLen = value; InvalidateModel(); } }
        public double LegEccentricity { get { return legEccentricity; } set { legEccentricity = value; InvalidateModel(); } }
        public bool HasPad { get { return hasPad; } set { hasPad = value; InvalidateModel(); } }
        public bool IsAngleLeg { get { return isAngleLeg; } set { isAngleLeg = value; InvalidateModel(); } }
        public bool IsFlangeLeg { get { return isFlangeLeg; } set { isFlangeLeg = value; InvalidateModel(); } }
        public bool IsPipeLeg { get { return isPipeLeg; } set { isPipeLeg = value; InvalidateModel(); } }
        public bool IsUserDefined { get { return isUserDefined; } set { isUserDefined = value; InvalidateModel(); } }
        public double PadLength { get { return padLength; } set { padLength = value; InvalidateModel(); } }
        public double PadWidth { get { return padWidth; } set { padWidth = value; InvalidateModel(); } }
        public double PadThk { get { return padThk; } set { padThk = value; InvalidateModel(); } }
        public double PadID { get { return padID; } set { padID = value; InvalidateModel(); } }
        public double FlgDepth { get { return flgDepth; } set { flgDepth = value; InvalidateModel(); } }
        public double FlgWidth { get { return flgWidth; } set { flgWidth = value; InvalidateModel(); } }
        public double FlgThk { get { return flgThk; } set { flgThk = value; InvalidateModel(); } }
        public double FlgWebThk { get { return flgWebThk; } set { flgWebThk = value; InvalidateModel(); } }
        public double PipeLegInnerDiameter { get { return pipeLegInnerDiameter; } set { pipeLegInnerDiameter = value; InvalidateModel(); } }
        public double PipeLegOuterDiameter { get { return pipeLegOuterDiameter; } set { pipeLegOuterDiameter = value; InvalidateModel(); } }
        public bool IsEqualLegAngleIn { get { return isEqualLegAngleIn; } set { isEqualLegAngleIn = value; InvalidateModel(); } }
        public bool IsEqualLegAngleOut { get { return isEqualLegAngleOut; } set { isEqualLegAngleOut = value; InvalidateModel(); } }
        public bool IsWideFlgIn { get { return isWideFlgIn; } set { isWideFlgIn = value; InvalidateModel(); } }
        public bool IsWideFlgOut { get { return isWideFlgOut; } set { isWideFlgOut = value; InvalidateModel(); } }
        public double OffsetZ { get { return offsetZ; } set { offsetZ = value; InvalidateModel(); } }
        public double OffsetY { get { return offsetY; } set { offsetY = value; InvalidateModel(); } }
        public double OffsetX { get { return offsetX; } set { offsetX = value; InvalidateModel(); } }
        public double Theta0 { get { return theta0; } set { theta0 = value; InvalidateModel(); } }
        public double DeltaTheta { get { return deltaTheta; } set { deltaTheta = value; InvalidateModel(); } }
        public int NumberOfLegs { get { return numberOfLegs; } set { numberOfLegs = value; InvalidateModel(); } }
        public double BoltSize { get { return boltSize; } set { boltSize = value; InvalidateModel(); } }
        public double BCD { get { return bcd; } set { bcd = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Every field is copied at the moment of the update into a builder created just now.
            // Only the values current at this call shape the mesh.
            var builder = new SupportLegs
            {
                AngleLen = angleLen,
                AngleThk = angleThk,
                LegLength = legLength,
                LengNumber = lengNumber,
                AngularPosition = angularPosition,
                BasePltWidth = basePltWidth,
                BasePltLen = basePltLen,
                BasePltThk = basePltThk,
                BaseToGirthLen = baseToGirthLen,
                LegEccentricity = legEccentricity,
                HasPad = hasPad,
                IsAngleLeg = isAngleLeg,
                IsFlangeLeg = isFlangeLeg,
                IsPipeLeg = isPipeLeg,
                IsUserDefined = isUserDefined,
                PadLength = padLength,
                PadWidth = padWidth,
                PadThk = padThk,
                PadID = padID,
                FlgDepth = flgDepth,
                FlgWidth = flgWidth,
                FlgThk = flgThk,
                FlgWebThk = flgWebThk,
                PipeLegInnerDiameter = pipeLegInnerDiameter,
                PipeLegOuterDiameter = pipeLegOuterDiameter,
                IsEqualLegAngleIn = isEqualLegAngleIn,
                IsEqualLegAngleOut = isEqualLegAngleOut,
                IsWideFlgIn = isWideFlgIn,
                IsWideFlgOut = isWideFlgOut,
                OffsetZ = offsetZ,
                OffsetY = offsetY,
                OffsetX = offsetX,
                Theta0 = theta0,
                DeltaTheta = deltaTheta,
                NumberOfLegs = numberOfLegs,
                BoltSize = boltSize,
                BCD = bcd,
                Material = material
            };
            // Assigning Visual3DModel replaces the previous mesh outright, so the element shows
            // only the latest build.
            Visual3DModel = builder.Mesh3D;
        }

        /// <summary>
        /// Z1 and existingLeglevation are public fields with no setter logic. Changing them does
        /// not redraw the legs.
        /// </summary>
        public double Z1;
        public double existingLeglevation;

        // Leg and brace sections
        public double area;
        /// <summary>
        /// Section values stored for the leg and brace checks. These are not copied into the
        /// builder, so they have no effect on the drawn mesh.
        /// </summary>
        public double area_Brace;
        public double boltArea;
        public double inertiaX;
        public double inertiaY;
        public double inertia_Brace_Minimum;
        public double xc;
        public double yc;

        // Seismic and wind loads at the legs
        public double SDS;
        /// <summary>
        /// Seismic moments and shears (op, temp, va sets) and wind moment/shear at the top and
        /// bottom. Other code fills them in, and nothing here reads them.
        /// </summary>
        public double Mtop;
        public double Mtemp;
        public double Mtva;
        public double Wsop;
        public double Wsemp;
        public double Wsva;
        public double topWindMoment;
        public double topWindShear;
        public double bottomWindMoment;
        public double bottomWindShear;

        // Vessel weights on the legs
        public double emptyWeightNewBase;
        /// <summary>
        /// Weights follow one pattern: empty, opr and test, each as New or Cor and at Base or Top.
        /// All twelve are independent fields, so keep the naming when adding a case.
        /// </summary>
        public double emptyWeightNewTop;
        public double emptyWeightCorBase;
        public double emptyWeightCorTop;
        public double oprWeightNewBase;
        public double oprWeightNewTop;
        public double oprWeightCorBase;
        public double oprWeightCorTop;
        public double testWeightNewBase;
        public double testWeightNewTop;
        public double testWeightCorBase;
        public double testWeightCorTop;
        /// <summary>
        /// Leg self-weight in the same New/Cor pair as the vessel weights above.
        /// </summary>
        public double legsWeightNew;
        public double legsWeightCor;
    }
}
