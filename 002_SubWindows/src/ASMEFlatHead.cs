using HelixToolkit.Wpf;

namespace SubWindows
{
    /// <summary>
    /// A bolted flat cover (blind) closing the vessel: a solid disc drawn as a pipe with no bore,
    /// whose faces are Point1 and Point2 and whose diameter is Diameter.
    /// </summary>
    public class ASMEFlatHead : PipeVisual3D
    {
        public BoltedCoverWin frmBoltedCover;

        public ASMEFlatHead()
        {
            InnerDiameter = 0;
            Material = Materials.Orange;
        }
    }
}
