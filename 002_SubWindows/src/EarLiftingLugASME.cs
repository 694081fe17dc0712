/*
 * Represents a pair of ear-type lifting lugs as a WPF 3D element whose geometry is rebuilt from
 * its own stored values. Each property setter stores its value and calls InvalidateModel, which
 * makes WPF call OnUpdateModel again. OnUpdateModel copies every dimension, flag and the material
 * into a new EarLiftingLug builder and installs that builder's Mesh3D as the displayed model. The
 * class holds no geometry of its own between rebuilds, so the last values set are the only state
 * that decides what is drawn.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A pair of ear-type lifting lugs. Its model is an EarLiftingLug built anew whenever a dimension,
    /// flag or material changes.
    /// </summary>
    public class EarLiftingLugASME : UIElement3D
    {
        public EarTypeLiftLugs frmEarTypeLiftLugs;
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        /// <summary>
        /// Backing fields hold plain numbers with no checks: zero, negative or inconsistent sizes
        /// pass straight to the builder.
        /// </summary>
        private double lugOD;
        private double lugHoleDiameter;
        private double lugWidth;
        private double lugThk;
        private double lugToDatum;
        private double lugWeldLength;
        private double lugProjection;
        private double bracingLength;
        private double bracingPlateLength;
        private double _b1;
        private double _d2;
        private double dc;
        private double _tc_len;
        private double padID;
        private double padtp;
        private double padBp;
        private double padLp;
        private double shellOD;
        private double lugOrientation;
        /// <summary>
        /// Until a caller sets Material, lugs draw in the blue brush from Materials.
        /// </summary>
        private Material material = Materials.Blue;
        /// <summary>
        /// These four flags go to the builder unchanged; the shape it adds or leaves out for each
        /// is decided there.
        /// </summary>
        private bool _hasExtWeldArea;
        private bool _hasCollar;
        private bool _hasBracing;
        private bool _hasPad;

        /// <summary>
        /// Every setter invalidates, even when the new value equals the old one, so setting many
        /// properties in a row asks WPF for a rebuild each time.
        /// </summary>
        public double LugOD { get { return lugOD; } set { lugOD = value; InvalidateModel(); } }
        public double LugHoleDiameter { get { return lugHoleDiameter; } set { lugHoleDiameter = value; InvalidateModel(); } }
        public double LugWidth { get { return lugWidth; } set { lugWidth = value; InvalidateModel(); } }
        public double LugThk { get { return lugThk; } set { lugThk = value; InvalidateModel(); } }
        public double LugToDatum { get { return lugToDatum; } set { lugToDatum = value; InvalidateModel(); } }
        public double LugWeldLength { get { return lugWeldLength; } set { lugWeldLength = value; InvalidateModel(); } }
        public double LugProjection { get { return lugProjection; } set { lugProjection = value; InvalidateModel(); } }
        public double BracingLength { get { return bracingLength; } set { bracingLength = value; InvalidateModel(); } }
        public double BracingPlateLength { get { return bracingPlateLength; } set { bracingPlateLength = value; InvalidateModel(); } }
        public double b1 { get { return _b1; } set { _b1 = value; InvalidateModel(); } }
        public double d2 { get { return _d2; } set { _d2 = value; InvalidateModel(); } }
        public double Dc { get { return dc; } set { dc = value; InvalidateModel(); } }
        public double tc_len { get { return _tc_len; } set { _tc_len = value; InvalidateModel(); } }
        public double PadID { get { return padID; } set { padID = value; InvalidateModel(); } }
        public double Padtp { get { return padtp; } set { padtp = value; InvalidateModel(); } }
        public double PadBp { get { return padBp; } set { padBp = value; InvalidateModel(); } }
        public double PadLp { get { return padLp; } set { padLp = value; InvalidateModel(); } }
        public double ShellOD { get { return shellOD; } set { shellOD = value; InvalidateModel(); } }
        /// <summary>
        /// Only copied into the builder at build time; the builder's own turning while it makes the
        /// second lug never writes back here, so repeated rebuilds keep the same start angle.
        /// </summary>
        public double LugOrientation { get { return lugOrientation; } set { lugOrientation = value; InvalidateModel(); } }
        /// <summary>
        /// Replacing the material alone still triggers a full geometry rebuild, not just a
        /// recolour.
        /// </summary>
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public bool hasExtWeldArea { get { return _hasExtWeldArea; } set { _hasExtWeldArea = value; InvalidateModel(); } }
        public bool hasCollar { get { return _hasCollar; } set { _hasCollar = value; InvalidateModel(); } }
        public bool hasBracing { get { return _hasBracing; } set { _hasBracing = value; InvalidateModel(); } }
        public bool hasPad { get { return _hasPad; } set { _hasPad = value; InvalidateModel(); } }

        /// <summary>
        /// The builder turns its own LugOrientation while it builds the second lug, so each rebuild
        /// starts from a fresh builder holding this part's orientation.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Built from scratch on each update and not kept, so nothing from an earlier build
            // carries over.
            var builder = new EarLiftingLug
            {
                LugOD = lugOD,
                LugHoleDiameter = lugHoleDiameter,
                LugWidth = lugWidth,
                LugThk = lugThk,
                LugToDatum = lugToDatum,
                LugWeldLength = lugWeldLength,
                LugProjection = lugProjection,
                BracingLength = bracingLength,
                BracingPlateLength = bracingPlateLength,
                b1 = _b1,
                d2 = _d2,
                Dc = dc,
                tc_len = _tc_len,
                PadID = padID,
                Padtp = padtp,
                PadBp = padBp,
                PadLp = padLp,
                ShellOD = shellOD,
                LugOrientation = lugOrientation,
                Material = material,
                hasExtWeldArea = _hasExtWeldArea,
                hasCollar = _hasCollar,
                hasBracing = _hasBracing,
                hasPad = _hasPad
            };
            // Assigning Visual3DModel replaces the previous model outright.
            Visual3DModel = builder.Mesh3D;
        }

        // Tag of the shell the lugs are welded to
        public string AttachedTo;
    }
}
