/*
 * Looks up one part among the children of a ModelVisual3D by its displayed tag. It keeps that part
 * in the field for its type, and copies the allowableStress and allowableStressAmbt of that part's
 * dimension window into Sv and Svambt. The constructor does all the work, so the fields are final
 * once it returns. At most one found field ends up non-null; when nothing matches, all stay null
 * and Sv and Svambt stay 0.
 */
using Common;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    public class FindPart2Tag
    {
        /// <summary>
        /// Only the field whose type matched is set and the rest keep null, so a caller can test
        /// each one for null to learn which kind of part carries the tag.
        /// </summary>
        public ASMECylinder cylinderFound;
        public Ellipsoid ellipsoidalHeadFound;
        public Appendix2FlangeASME appenix2BlindFound;
        public FlangeDishedHeadASME FDHeadFound;
        public TransitionASME TransitionFound;
        public WeldedCoverASME weldedCoverFound;
        public NozzleASME nozzleFlangeFound;
        /// <summary>
        /// Both values stay 0 when no part matches or when a nozzle matches, because that branch
        /// sets neither. They also stay 0 when a matching Ellipsoid has none of its three dimension
        /// windows.
        /// </summary>
        public double Sv = 0;
        public double Svambt = 0;

        public FindPart2Tag(System.Windows.Media.Media3D.ModelVisual3D SolidModels, string itemName)
        {
            // Children are visited in order and the first match ends the loop, so when two parts
            // share a tag the earlier child wins.
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid)
                {
                    if (((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text == itemName)
                    {
                        ellipsoidalHeadFound = (Ellipsoid)item;
                        // The three windows are tried in this order, and only the first non-null
                        // one supplies the stresses.
                        if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                        {
                            Sv = ((Ellipsoid)item).frmEllipsoidalHeadDimensions.allowableStress;
                            Svambt = ((Ellipsoid)item).frmEllipsoidalHeadDimensions.allowableStressAmbt;
                        }
                        else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                        {
                            Sv = ((Ellipsoid)item).frmHemiHeadDimWin.allowableStress;
                            Svambt = ((Ellipsoid)item).frmHemiHeadDimWin.allowableStressAmbt;
                        }
                        else if (((Ellipsoid)item).frmPipeCapDimWin != null)
                        {
                            Sv = ((Ellipsoid)item).frmPipeCapDimWin.allowableStress;
                            Svambt = ((Ellipsoid)item).frmPipeCapDimWin.allowableStressAmbt;
                        }
                        break;
                    }
                }
                else if (item is ASMECylinder)
                {
                    if (((ASMECylinder)item).frmCylinder.txtIdentifier.Text == itemName)
                    {
                        cylinderFound = (ASMECylinder)item;
                        Sv = ((ASMECylinder)item).frmCylinderDimensions.allowableStress;
                        Svambt = ((ASMECylinder)item).frmCylinderDimensions.allowableStressAmbt;
                        break;
                    }
                }
                else if (item is Appendix2FlangeASME && ((Appendix2FlangeASME)item).frmAppendix2FlangeTypeWin != null)
                {
                    if (((Appendix2FlangeASME)item).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                    {
                        if (((Appendix2FlangeASME)item).frmBoltedCoverWin.txtIdentifier.Text == itemName)
                        {
                            appenix2BlindFound = (Appendix2FlangeASME)item;
                            Sv = ((Appendix2FlangeASME)item).frmFlatHeadWin.allowableStress;
                            Svambt = ((Appendix2FlangeASME)item).frmFlatHeadWin.allowableStressAmbt;
                            break;
                        }
                    }
                }
                else if (item is FlangeDishedHeadASME)
                {
                    if (((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text == itemName)
                    {
                        FDHeadFound = (FlangeDishedHeadASME)item;
                        Sv = ((FlangeDishedHeadASME)item).frmFDHeadDimWin.allowableStress;
                        Svambt = ((FlangeDishedHeadASME)item).frmFDHeadDimWin.allowableStressAmbt;
                        break;
                    }
                }
                else if (item is WeldedCoverASME)
                {
                    if (((WeldedCoverASME)item).frmWeldedCoverWin.txtIdentifier.Text == itemName)
                    {
                        weldedCoverFound = (WeldedCoverASME)item;
                        Sv = ((WeldedCoverASME)item).frmWeldedCoverDetailsWin.allowableStress;
                        Svambt = ((WeldedCoverASME)item).frmWeldedCoverDetailsWin.allowableStressAmbt;
                        break;
                    }
                }
                else if (item is TransitionASME)
                {
                    if (((TransitionASME)item).frmTransitionWin.txtIdentifier.Text == itemName)
                    {
                        TransitionFound = (TransitionASME)item;
                        Sv = ((TransitionASME)item).frmTransitionDimWin.allowableStress;
                        Svambt = ((TransitionASME)item).frmTransitionDimWin.allowableStressAmbt;
                        break;
                    }
                }
                else if (item is NozzleASME)
                {
                    // Nozzle tags are built as mark, a space and the identifier in parentheses;
                    // mark N1 with identifier Inlet gives "N1 (Inlet)". This is the same form the
                    // nozzle tag lists in PVPUtility produce, and no stress is read for nozzles.
                    string markName = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                    string identifier = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleIdentifer.Text;
                    if (markName + " (" + identifier + ")" == itemName)
                    {
                        nozzleFlangeFound = (NozzleASME)item;
                        break;
                    }
                }
            }
        }
    }
}
