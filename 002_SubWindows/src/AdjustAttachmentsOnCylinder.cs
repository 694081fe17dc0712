/*
 * Resizes attachments after a cylinder's length changes by deltaZ, entirely in the constructor:
 * nozzles inside the cylinder shift and take its inner diameter, and every saddle takes its outer
 * diameter.
 */
using Common;

namespace SubWindows
{
    public class AdjustAttachmentsOnCylinder
    {
        public AdjustAttachmentsOnCylinder(double deltaZ, ASMECylinder cylinder, UserControl1 uc)
        {
            foreach (var m in uc.SolidModels.Children)
            {
                if (m is NozzleASME)
                {
                    // Both bounds are strict and expect Point1.Z below Point2.Z, so a nozzle
                    // exactly at an end is skipped. For example, deltaZ 10 adds 5 to
                    // FlangeFaceToCenter, and the text box mirrors the new value.
                    if (((NozzleASME)m).NozzleOffsetDatum> cylinder.Point1.Z)
                    {
                        if (((NozzleASME)m).NozzleOffsetDatum < cylinder.Point2.Z)
                        {
                            ((NozzleASME)m).FlangeFaceToCenter += 0.5 * deltaZ;
                            ((NozzleASME)m).frmNozzleTypesWin.txtNozzleDistance_L.Text = ((NozzleASME)m).FlangeFaceToCenter.ToString();
                            ((NozzleASME)m).CurrentShellID = cylinder.InnerDiameter;
                        }
                       
                    }
                }
                else if (m is SaddlesASME)
                {
                    ((SaddlesASME)m).ShellOD = cylinder.Diameter;
                }
            }
        }
    }
}
