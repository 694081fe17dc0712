using System.Reflection;

namespace SubWindows
{
    /// <summary>
    /// Builds the shell course again with a new length: same inside diameter, wall, seam angle,
    /// material, design windows and stored results as the old course, from the elevation up
    /// by barrLen, and adds it to the model (the caller removes the old one). The dimensions
    /// window takes the new length.
    /// </summary>
    public class RecreateCylinder
    {
        public ASMECylinder cylinder;

        public RecreateCylinder(double elevation, double seamAngle, string identifier, UserControl1 uc, double shellID, double barrLen, double thk, ASMECylinder oldCylinder)
        {
            cylinder = new ASMECylinder();
            // Stored results and loads are carried over field by field.
            foreach (FieldInfo fi in typeof(ASMECylinder).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (fi.FieldType.IsValueType || fi.FieldType == typeof(string) || fi.FieldType == typeof(CylinderWin) || fi.FieldType == typeof(CylinderDimensionsWin))
                {
                    fi.SetValue(cylinder, fi.GetValue(oldCylinder));
                }
            }
            cylinder.InnerDiameter = shellID;
            cylinder.shellThk = thk;
            cylinder.Z1 = elevation;
            cylinder.Z2 = elevation + barrLen;
            cylinder.existingCylinderElevation = elevation;
            cylinder.SeamAngle = seamAngle;
            cylinder.Material = oldCylinder.Material;
            cylinder.BackMaterial = oldCylinder.BackMaterial;
            cylinder.Visible = oldCylinder.Visible;
            if (cylinder.frmCylinder != null && cylinder.frmCylinder.txtIdentifier.Text != identifier)
            {
                cylinder.frmCylinder.txtIdentifier.Text = identifier;
            }
            if (cylinder.frmCylinderDimensions != null)
            {
                cylinder.frmCylinderDimensions.txtShell_L.Text = barrLen.ToString(uc.ud.units == "SI" ? "F0" : "F3");
            }
            uc.SolidModels.Children.Add(cylinder);
        }
    }
}
