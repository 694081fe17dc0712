/*
 * Draws one set of support lugs as a Helix 3D element whose mesh is rebuilt from its dimensions,
 * flags and material. Every property setter stores its value and calls InvalidateModel, and the
 * rebuild in OnUpdateModel copies all the fields into a SupportLugs builder and shows its mesh.
 * The builder decides the final datum distance and pad thickness, and these are read back into the
 * fields. The plain public fields after the model code carry bolt data and vessel weights for
 * other code and do not trigger a rebuild.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// The support lugs (ring or partial ring with gussets) of a vertical vessel. Its model is a
    /// SupportLugs built anew whenever a dimension, flag or material changes.
    /// </summary>
    public class SupportLugsASME : UIElement3D
    {
        /// <summary>
        /// The lug window whose inputs this set was made from.
        /// </summary>
        public SupportLugsWin frmSupportLugsWin;

        private double vesselOD;
        private bool isPartialRing;
        private int numberOfGussets;
        private double gussetStartAngle;
        private double gussetThk;
        private double gussetSeparation;
        private double baseRingWidth;
        private double topRingWidth;
        private double baseRingThk;
        private double topRingThk;
        private double ringHeight;
        private double ringLength;
        private double bcd;
        private double boltSize;
        private bool withPads;
        private double padHeight;
        private double padWidth;
        private double padThk;
        private double distanceToDatum;
        private double lugCenter;
        /// <summary>
        /// Blue unless another material is set.
        /// </summary>
        private Material material = Materials.Blue;

        /// <summary>
        /// Setting several properties in a row invalidates each time; the mesh is built from the
        /// values present when the model is updated.
        /// </summary>
        public double VesselOD { get { return vesselOD; } set { vesselOD = value; InvalidateModel(); } }
        public bool IsPartialRing { get { return isPartialRing; } set { isPartialRing = value; InvalidateModel(); } }
        public int NumberOfGussets { get { return numberOfGussets; } set { numberOfGussets = value; InvalidateModel(); } }
        public double GussetStartAngle { get { return gussetStartAngle; } set { gussetStartAngle = value; InvalidateModel(); } }
        public double GussetThk { get { return gussetThk; } set { gussetThk = value; InvalidateModel(); } }
        public double GussetSeparation { get { return gussetSeparation; } set { gussetSeparation = value; InvalidateModel(); } }
        public double BaseRingWidth { get { return baseRingWidth; } set { baseRingWidth = value; InvalidateModel(); } }
        public double TopRingWidth { get { return topRingWidth; } set { topRingWidth = value; InvalidateModel(); } }
        public double BaseRingThk { get { return baseRingThk; } set { baseRingThk = value; InvalidateModel(); } }
        public double TopRingThk { get { return topRingThk; } set { topRingThk = value; InvalidateModel(); } }
        public double RingHeight { get { return ringHeight; } set { ringHeight = value; InvalidateModel(); } }
        public double RingLength { get { return ringLength; } set { ringLength = value; InvalidateModel(); } }
        public double BCD { get { return bcd; } set { bcd = value; InvalidateModel(); } }
        public double BoltSize { get { return boltSize; } set { boltSize = value; InvalidateModel(); } }
        public bool WithPads { get { return withPads; } set { withPads = value; InvalidateModel(); } }
        public double PadHeight { get { return padHeight; } set { padHeight = value; InvalidateModel(); } }
        public double PadWidth { get { return padWidth; } set { padWidth = value; InvalidateModel(); } }
        public double PadThk { get { return padThk; } set { padThk = value; InvalidateModel(); } }
        public double DistanceToDatum { get { return distanceToDatum; } set { distanceToDatum = value; InvalidateModel(); } }
        public double LugCenter { get { return lugCenter; } set { lugCenter = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// The builder centres the ring stack on LugCenter and sets DistanceToDatum (and, without
        /// pads, PadThk) from it; those values are taken back here.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Every field goes to the builder, so a new dimension needs a field, a property and an
            // entry here.
            var builder = new SupportLugs
            {
                VesselOD = vesselOD,
                IsPartialRing = isPartialRing,
                NumberOfGussets = numberOfGussets,
                GussetStartAngle = gussetStartAngle,
                GussetThk = gussetThk,
                GussetSeparation = gussetSeparation,
                BaseRingWidth = baseRingWidth,
                TopRingWidth = topRingWidth,
                BaseRingThk = baseRingThk,
                TopRingThk = topRingThk,
                RingHeight = ringHeight,
                RingLength = ringLength,
                BCD = bcd,
                BoltSize = boltSize,
                WithPads = withPads,
                PadHeight = padHeight,
                PadWidth = padWidth,
                PadThk = padThk,
                DistanceToDatum = distanceToDatum,
                LugCenter = lugCenter,
                Material = material
            };
            // Replaces the whole mesh rather than patching the old one.
            Visual3DModel = builder.Mesh3D;
            // Written to the backing fields, not the properties, so taking the values back does
            // not invalidate the model again.
            distanceToDatum = builder.DistanceToDatum;
            padThk = builder.PadThk;
        }

        /// <summary>
        /// Plain fields below do not change the mesh when set.
        /// </summary>
        public double existingLuglevation;

        // Anchor bolts, as chosen in the lug window
        public string boltTypeSelected;
        /// <summary>
        /// Bolt area, sizes and type as set from the lug window; they are stored here only.
        /// </summary>
        public double boltArea;
        public double boltSizeSelected;
        public double anchorBoltSize;

        // Vessel weights on the lugs
        public double emptyWeightNewBase;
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
        /// Steel weight of the lugs themselves, new and corroded.
        /// </summary>
        public double lugsWeightNew;
        public double lugsWeightCor;
    }
}
