/*
 * Sorts the shared object list by Z, then walks it in ascending Z order and, for each ellipsoid
 * marked as a boot head, advances the shared counter uc.j, passes it to ProgressBar and constructs
 * ImportEllipHeads for that object.
 */
using System.Linq;
using System.Runtime.ExceptionServices;

namespace SubWindows
{
    internal class ImportBootEllipHeads
    {
        public ImportBootEllipHeads(UserControl1 uc)
        {
            // OrderBy is stable, so objects with equal Z keep their previous relative order.
            uc.ud.objectsOrderedByZ1List = uc.ud.objectsOrderedByZ1List.OrderBy(x => x.Z).ToList<ObjectsOrderedByZ1>();

            foreach (var obj in uc.ud.objectsOrderedByZ1List)
            {
                
                // The ellipsoidal dimension data takes precedence: when it is set, the
                // hemispherical data is never checked, even if this ellipsoid is not a boot head.
                if ((obj is EllipsoidData) && ((EllipsoidData)obj).frmEllipsoidalHeadDimensionsData != null )
                {
                    if (((EllipsoidData)obj).frmEllipsoidalHeadDimensionsData.isBootHead)
                    {
                        uc.j++;
                        uc.ProgressBar(uc.j);
                        new ImportEllipHeads((EllipsoidData)obj, uc);

                    }
                }
                else if ((obj is EllipsoidData) && ((EllipsoidData)obj).frmHemiHeadDimWinData != null)
                {
                    if (((EllipsoidData)obj).frmHemiHeadDimWinData.isBootHead)
                    {
                        uc.j++;
                        uc.ProgressBar(uc.j);
                        new ImportEllipHeads((EllipsoidData)obj, uc);

                    }
                }
                
            }


            


        }
    }

  }
