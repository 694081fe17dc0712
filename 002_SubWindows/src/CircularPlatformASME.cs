/*
 * Holds the dimensions of a circular platform with its ladder and cage and shows them as a 3D
 * element. Each property setter stores its value in a backing field and calls InvalidateModel,
 * which makes WPF call OnUpdateModel again later. OnUpdateModel copies all thirteen backing values
 * into a new CircularPlatform and shows that builder's Mesh3D. The window reference and the load
 * results at the end are plain public fields that take no part in building the model.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A circular platform with its ladder and cage. Its model is a CircularPlatform built anew
    /// whenever a dimension or material changes.
    /// </summary>
    public class CircularPlatformASME : UIElement3D
    {
        public LadderAndPlatformWin frmLadderAndPlatformWin;

        private double rin;
        private double platformWidth;
        private double gratingHeight;
        private double partialAngle;
        private double platformDepth;
        private double railingHeight;
        private double ladderLength;
        private double rungSpacing;
        /// <summary>
        /// The material defaults to yellow, so a platform drawn before Material is set is still
        /// visible. Every double starts at zero until its property is set.
        /// </summary>
        private Material material = Materials.Yellow;
        private double ladderAngle;
        private double platformAngle;
        private double platformTrans;
        private bool _isSI;

        /// <summary>
        /// The model is invalidated on every set, even when the new value equals the old one.
        /// </summary>
        public double Rin { get { return rin; } set { rin = value; InvalidateModel(); } }
        public double PlatformWidth { get { return platformWidth; } set { platformWidth = value; InvalidateModel(); } }
        public double GratingHeight { get { return gratingHeight; } set { gratingHeight = value; InvalidateModel(); } }
        public double PartialAngle { get { return partialAngle; } set { partialAngle = value; InvalidateModel(); } }
        public double PlatformDepth { get { return platformDepth; } set { platformDepth = value; InvalidateModel(); } }
        public double RailingHeight { get { return railingHeight; } set { railingHeight = value; InvalidateModel(); } }
        public double LadderLength { get { return ladderLength; } set { ladderLength = value; InvalidateModel(); } }
        public double RungSpacing { get { return rungSpacing; } set { rungSpacing = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public double LadderAngle { get { return ladderAngle; } set { ladderAngle = value; InvalidateModel(); } }
        public double PlatformAngle { get { return platformAngle; } set { platformAngle = value; InvalidateModel(); } }
        public double PlatformTrans { get { return platformTrans; } set { platformTrans = value; InvalidateModel(); } }
        public bool isSI { get { return _isSI; } set { _isSI = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // The builder gets the backing fields directly, so it sees every value set so far, not
            // only the one that triggered the rebuild.
            var builder = new CircularPlatform
            {
                Rin = rin,
                PlatformWidth = platformWidth,
                GratingHeight = gratingHeight,
                PartialAngle = partialAngle,
                PlatformDepth = platformDepth,
                RailingHeight = railingHeight,
                LadderLength = ladderLength,
                RungSpacing = rungSpacing,
                Material = material,
                LadderAngle = ladderAngle,
                PlatformAngle = platformAngle,
                PlatformTrans = platformTrans,
                isSI = _isSI
            };
            // Assigning this replaces the previously shown model. Mesh3D is read once here, so the
            // builder is not kept.
            Visual3DModel = builder.Mesh3D;
        }

        // Wind shear and moment of the platform, and its weight with the ladder
        public double Fs;
        /// <summary>
        /// These are not passed to the builder and do not trigger InvalidateModel, so changing them
        /// leaves the model as it is.
        /// </summary>
        public double Mt;
        public double LadderAndPlatformWeight;
    }
}
