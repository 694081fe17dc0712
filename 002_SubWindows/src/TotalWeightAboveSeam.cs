using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Weight carried by a cone's two circumferential seams of a vertical vessel: everything at
    /// or above the small-end (top) seam Z2, and everything at or above the large-end (bottom)
    /// seam Z1, which includes the cone itself. Shells, cones and heads count their metal,
    /// nozzles, attachments, platforms, rings, trays, packing, insulation and lining; the
    /// weight* values add the operating liquid, the empty* values leave it out; New and Cor take
    /// the uncorroded and corroded metal and liquid.
    /// </summary>
    public class TotalWeightAboveSeam
    {
        public double weightNewAboveTopSeam;
        public double weightNewAboveBottomSeam;
        public double weightCorAboveTopSeam;
        public double weightCorAboveBottomSeam;
        public double emptyNewAboveTopSeam;
        public double emptyNewAboveBottomSeam;
        public double emptyCorAboveTopSeam;
        public double emptyCorAboveBottomSeam;

        public TotalWeightAboveSeam(TransitionASME item, UserControl1 uc1)
        {
            double zTop = item.Z2;
            double zBottom = item.Z1;
            foreach (Visual3D v in uc1.SolidModels.Children)
            {
                double z;
                double metalNew, metalCor, liquidNew, liquidCor, common;
                if (v is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)v;
                    z = c.Z1;
                    metalNew = c.cylinderWeightNew + c.nozzleWeightNew;
                    metalCor = c.cylinderWeightCor + c.nozzleWeightCor;
                    liquidNew = c.cylinderLiquidWeightNew;
                    liquidCor = c.cylinderLiquidWeightCor;
                    common = c.attachmentWeight + c.ladderPlatformWeight + c.vacuumRingWeight + c.trayWeight + c.traySupportWeight
                        + c.bedWeight + c.insualtionWeight + c.insualtionSupport + c.liningWeight;
                }
                else if (v is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)v;
                    z = t.Z1;
                    metalNew = t.transitionWeightNew + t.nozzleWeightNew;
                    metalCor = t.transitionWeightCor + t.nozzleWeightCor;
                    liquidNew = t.transitionLiquidWeightNew;
                    liquidCor = t.transitionLiquidWeightCor;
                    common = t.attachmentWeight + t.ladderPlatformWeight + t.vacuumRingWeight + t.trayWeight + t.traySupportWeight
                        + t.bedWeight + t.insulationWeight + t.liningWeight;
                }
                else if (v is Ellipsoid)
                {
                    Ellipsoid e = (Ellipsoid)v;
                    z = e.existingEllipsoidalElevation;
                    metalNew = e.ellipsoidalWeightNew + e.nozzleWeightNew;
                    metalCor = e.ellipsoidalWeightCor + e.nozzleWeightCor;
                    liquidNew = e.ellipLiquidWeightNew;
                    liquidCor = e.ellipLiquidWeightCor;
                    common = e.attachmentWeight + e.ladderPlatformWeight + e.insulationWeight + e.liningWeight;
                    // A head sitting on the seam belongs below it (the bottom head).
                    if (z <= zBottom) continue;
                }
                else
                {
                    continue;
                }
                if (z >= zTop)
                {
                    weightNewAboveTopSeam += metalNew + liquidNew + common;
                    weightCorAboveTopSeam += metalCor + liquidCor + common;
                    emptyNewAboveTopSeam += metalNew + common;
                    emptyCorAboveTopSeam += metalCor + common;
                }
                if (z >= zBottom)
                {
                    weightNewAboveBottomSeam += metalNew + liquidNew + common;
                    weightCorAboveBottomSeam += metalCor + liquidCor + common;
                    emptyNewAboveBottomSeam += metalNew + common;
                    emptyCorAboveBottomSeam += metalCor + common;
                }
            }
        }
    }
}
