using System;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Frame of a nozzle standing on another nozzle whose parent is an offset nozzle on a shell:
    /// the parent's axis is parallel to the radial line at aroundVesselAngle but shifted sideways
    /// by nozzleOffset (toward (sin, -cos) of that angle, as the offset nozzle tags use). The
    /// child sits flangeFaceToCenter - nozzle2NozzleOffset out along the parent's axis, turned by
    /// aroundNozzleAngle about it; its flange back is parNozzleID / 2 + pipeLength, less the
    /// sagitta of its bore on the parent's bore, from the parent's axis. In the child's frame its
    /// axis is +Z and its flange back (flangeLength from the face) is at the origin.
    /// </summary>
    public class Nozzle2NozzleOnOffsetCylinderTransform3D
    {
        public Transform3DGroup combinedTransform = new Transform3DGroup();

        public Nozzle2NozzleOnOffsetCylinderTransform3D(double aroundVesselAngle, double flangeFaceToCenter, double flangeLength,
            double nozzleOffset, double pipeLength, double parNozzleID, double boreSize,
            double nozzleOffsetDatum, double aroundNozzleAngle, double nozzle2NozzleOffset)
        {
            double sagitta = 0;
            if (parNozzleID > 0 && boreSize < parNozzleID)
            {
                sagitta = parNozzleID / 2 * (1 - Math.Cos(Math.Asin(boreSize / parNozzleID)));
            }
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, parNozzleID / 2 + pipeLength - sagitta));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), 90));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), aroundNozzleAngle));
            combinedTransform.Children.Add(new TranslateTransform3D(0, -nozzleOffset, flangeFaceToCenter - nozzle2NozzleOffset));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 1, 0), 90));
            combinedTransform.Children.Add(Nozzle2NozzleOnCylinderTransform3D.Rotate(new Vector3D(0, 0, 1), aroundVesselAngle));
            combinedTransform.Children.Add(new TranslateTransform3D(0, 0, nozzleOffsetDatum));
        }
    }
}
