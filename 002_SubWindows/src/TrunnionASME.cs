/*
 * Holds the dimensions, flags and material of a trunnion and shows them as a 3D element. Every
 * property setter stores its value and calls InvalidateModel. WPF then runs OnUpdateModel, which
 * copies all the fields into a new Trunnion builder and uses that builder's Mesh3D as the
 * displayed model. Any change, even to a single flag, rebuilds the whole model from the current
 * field values.
 */
using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A pair of trunnions. Its model is a Trunnion built anew whenever a dimension, flag or
    /// material changes.
    /// </summary>
    public class TrunnionASME : UIElement3D
    {
        /// <summary>
        /// Links the element to its input window. TrunnionCalcsReport counts the trunnions at one
        /// elevation by reading this window's offset box from each TrunnionASME in the scene.
        /// </summary>
        public TrunnionLiftLugs frmTrunnionLiftLugs;
        public LiftLugAllowableStresses frmLiftLugAllowableStresses;

        /// <summary>
        /// Backing fields that OnUpdateModel reads. Fields whose property was never set go to the
        /// builder as 0 or false.
        /// </summary>
        private double lugOD;
        private double lugHoleDiameter;
        private double lugThk;
        private double lugToDatum;
        private double lugWeldLength;
        private double l;
        private double _tp;
        private double e;
        private double _pipeOD;
        private double _tw;
        private double dc;
        private double _tc_len;
        private double padtp;
        private double padBp;
        private double padLp;
        private double shellOD;
        private double lugOrientation;
        /// <summary>
        /// Stays as the default material until the Material property is set.
        /// </summary>
        private Material material = Materials.Blue;
        private bool _hasCollar;
        private bool _hasPad;
        private bool _isTurningPlt;

        /// <summary>
        /// Each setter invalidates the model even when the new value equals the old one. Setting
        /// several properties in a row only marks the model as dirty; the rebuild happens when WPF
        /// next calls OnUpdateModel.
        /// </summary>
        public double LugOD { get { return lugOD; } set { lugOD = value; InvalidateModel(); } }
        public double LugHoleDiameter { get { return lugHoleDiameter; } set { lugHoleDiameter = value; InvalidateModel(); } }
        public double LugThk { get { return lugThk; } set { lugThk = value; InvalidateModel(); } }
        public double LugToDatum { get { return lugToDatum; } set { lugToDatum = value; InvalidateModel(); } }
        public double LugWeldLength { get { return lugWeldLength; } set { lugWeldLength = value; InvalidateModel(); } }
        public double L { get { return l; } set { l = value; InvalidateModel(); } }
        public double tp { get { return _tp; } set { _tp = value; InvalidateModel(); } }
        public double E { get { return e; } set { e = value; InvalidateModel(); } }
        public double pipeOD { get { return _pipeOD; } set { _pipeOD = value; InvalidateModel(); } }
        public double tw { get { return _tw; } set { _tw = value; InvalidateModel(); } }
        public double Dc { get { return dc; } set { dc = value; InvalidateModel(); } }
        public double tc_len { get { return _tc_len; } set { _tc_len = value; InvalidateModel(); } }
        public double Padtp { get { return padtp; } set { padtp = value; InvalidateModel(); } }
        public double PadBp { get { return padBp; } set { padBp = value; InvalidateModel(); } }
        public double PadLp { get { return padLp; } set { padLp = value; InvalidateModel(); } }
        public double ShellOD { get { return shellOD; } set { shellOD = value; InvalidateModel(); } }
        public double LugOrientation { get { return lugOrientation; } set { lugOrientation = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }
        public bool hasCollar { get { return _hasCollar; } set { _hasCollar = value; InvalidateModel(); } }
        public bool hasPad { get { return _hasPad; } set { _hasPad = value; InvalidateModel(); } }
        public bool isTurningPlt { get { return _isTurningPlt; } set { _isTurningPlt = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so nothing it accumulates carries over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            // Receives every field, so the rebuilt model always reflects the complete current
            // state and never just the last property that changed.
            var builder = new Trunnion
            {
                LugOD = lugOD,
                LugHoleDiameter = lugHoleDiameter,
                LugThk = lugThk,
                LugToDatum = lugToDatum,
                LugWeldLength = lugWeldLength,
                L = l,
                tp = _tp,
                E = e,
                pipeOD = _pipeOD,
                tw = _tw,
                Dc = dc,
                tc_len = _tc_len,
                Padtp = padtp,
                PadBp = padBp,
                PadLp = padLp,
                ShellOD = shellOD,
                LugOrientation = lugOrientation,
                Material = material,
                hasCollar = _hasCollar,
                hasPad = _hasPad,
                isTurningPlt = _isTurningPlt
            };
            // Replacing Visual3DModel swaps the whole displayed model for the new mesh.
            Visual3DModel = builder.Mesh3D;
        }
    }
}
