using System.Windows;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A welded flat cover closing the vessel (UW-13.2 sketches). Its model is a WeldedCover built
    /// anew whenever a dimension or material changes, since the builder's profile lists only grow.
    /// </summary>
    public class WeldedCoverASME : UIElement3D
    {
        public WeldedCoverWin frmWeldedCoverWin;
        public WeldedCoverDetailsWin frmWeldedCoverDetailsWin;

        private double headID;
        private double headThk;
        private double flgThk;
        private double conerIR;
        private double flgLength;
        private double shellThkAttached;
        private double currentShellID;
        private double currentShellThk;
        private double rotatingAngle;
        private double offsetZ;
        private string sketchType;
        private double weldLen;
        private string uW132Sketch;
        private Material material = Materials.Orange;

        public double HeadID { get { return headID; } set { headID = value; InvalidateModel(); } }
        public double HeadThk { get { return headThk; } set { headThk = value; InvalidateModel(); } }
        public double FlgThk { get { return flgThk; } set { flgThk = value; InvalidateModel(); } }
        public double ConerIR { get { return conerIR; } set { conerIR = value; InvalidateModel(); } }
        public double FlgLength { get { return flgLength; } set { flgLength = value; InvalidateModel(); } }
        public double ShellThkAttached { get { return shellThkAttached; } set { shellThkAttached = value; InvalidateModel(); } }
        public double CurrentShellID { get { return currentShellID; } set { currentShellID = value; InvalidateModel(); } }
        public double CurrentShellThk { get { return currentShellThk; } set { currentShellThk = value; InvalidateModel(); } }
        public double RotatingAngle { get { return rotatingAngle; } set { rotatingAngle = value; InvalidateModel(); } }
        public double OffsetZ { get { return offsetZ; } set { offsetZ = value; InvalidateModel(); } }
        public string SketchType { get { return sketchType; } set { sketchType = value; InvalidateModel(); } }
        public double WeldLen { get { return weldLen; } set { weldLen = value; InvalidateModel(); } }
        public string UW132Sketch { get { return uW132Sketch; } set { uW132Sketch = value; InvalidateModel(); } }
        public Material Material { get { return material; } set { material = value; InvalidateModel(); } }

        /// <summary>
        /// A fresh builder each time, so its growing profile lists never carry over.
        /// </summary>
        protected override void OnUpdateModel()
        {
            var builder = new WeldedCover
            {
                HeadID = headID,
                HeadThk = headThk,
                FlgThk = flgThk,
                ConerIR = conerIR,
                FlgLength = flgLength,
                ShellThkAttached = shellThkAttached,
                CurrentShellID = currentShellID,
                CurrentShellThk = currentShellThk,
                RotatingAngle = rotatingAngle,
                OffsetZ = offsetZ,
                SketchType = sketchType,
                WeldLen = weldLen,
                UW132Sketch = uW132Sketch,
                Material = material
            };
            Visual3DModel = builder.Mesh3D;
        }

        public string headName;
    }
}
