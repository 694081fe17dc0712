/*
 * Static helpers over the parts held as children of a ModelVisual3D, where each part type exposes
 * its tag through the identifier text box of one of its windows. Most methods walk the children
 * once, either gathering in child order the tags of the part kinds a caller needs or finding a
 * part by tag or head name. Others work out the shell inner diameter at a nozzle position and copy
 * an object's public fields and properties into form controls of the same name. The rest
 * interpolate a fixed ratio table, cut a string after the second separator, and rebuild a material
 * combo after a material dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Reflection;
using System.Windows.Forms;
using Common;


namespace SubWindows
{
    /// <summary>
    /// Adds static helpers only; no instance state is kept here.
    /// </summary>
    class PVPUtility : Common.PVPUtility
    {
        /// <summary>
        /// Collects the tags of every cylinder and transition, plus nozzles that have no blind and
        /// whose FlangeMinThickness is exactly 0. Nozzle tags use the "mark (identifier)" form that
        /// FindPart2Tag matches against.
        /// </summary>
        public static List<string> GetCylinderTransitionNozzleTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder)
                    tags.Add(((ASMECylinder)item).frmCylinder.txtIdentifier.Text);
                else if (item is TransitionASME)
                    tags.Add(((TransitionASME)item).frmTransitionWin.txtIdentifier.Text);
                else if (item is NozzleASME)
                {
                    if (((NozzleASME)item).NozzleWithBlind == false)
                    {
                        if (((NozzleASME)item).FlangeMinThickness == 0)
                        {
                            string instring = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text +" (" + ((NozzleASME)item).frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
                            tags.Add(instring);
                        }
                    }
                }

            }
            return tags;
        }
        /// <summary>
        /// Same scan as above without the nozzles; an empty model gives an empty list, never null.
        /// </summary>
        public static List<string> GetCylinderTransitionTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder)
                    tags.Add(((ASMECylinder)item).frmCylinder.txtIdentifier.Text);
                else if (item is TransitionASME)
                    tags.Add(((TransitionASME)item).frmTransitionWin.txtIdentifier.Text);
            }
            return tags;
        }
        /// <summary>
        /// Only flanges whose frmAppendix2FlangeWin exists contribute, using that window's
        /// identifier.
        /// </summary>
        public static List<string> GetFlangeTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is Appendix2FlangeASME)
                    if (((Appendix2FlangeASME)item).frmAppendix2FlangeWin != null)
                        tags.Add(((Appendix2FlangeASME)item).frmAppendix2FlangeWin.txtIdentifier.Text);
            }
            return tags;
        }
        /// <summary>
        /// Skips nozzles that sit on another nozzle, on a boot head, on an internal head or on a
        /// flat head, so all four flags must be false for a tag to be added.
        /// </summary>
        public static List<string> GetNozzleTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is NozzleASME)
                {
                    if (((NozzleASME)item).IsNozzleOnNozzle == false && ((NozzleASME)item).frmNozzleDetailsWin.IsOnBootHead == false && ((NozzleASME)item).IsOnInternalHead == false && ((NozzleASME)item).IsOnFlatHead == false)
                    {
                    string instring = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text + " (" + ((NozzleASME)item).frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
                    tags.Add(instring);
                    }
                }
            }
            return tags;
        }
        /// <summary>
        /// Unlike GetNozzleTags, this keeps nozzles on heads and filters out only nozzle-on-nozzle
        /// and a non-zero FlangeMinThickness.
        /// </summary>
        public static List<string> GetNozzleNoFlgTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is NozzleASME)
                {
                    if (((NozzleASME)item).IsNozzleOnNozzle == false && ((NozzleASME)item).FlangeMinThickness == 0)
                    {
                        string instring = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text + " (" + ((NozzleASME)item).frmNozzleTypesWin.txtNozzleIdentifer.Text + ")";
                        tags.Add(instring);
                    }
                }
            }
            return tags;
        } 
        /// <summary>
        /// Takes Ellipsoid, FlangeDishedHeadASME and WeldedCoverASME children whose headName is
        /// "firstSealHead"; Appendix2 flanges never appear in this list.
        /// </summary>
        public static List<string> GetHeadTagsRightSeam(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid)
                {
                    if (((Ellipsoid)item).headName == "firstSealHead")
                        tags.Add(((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text);
                }                 
                else if (item is FlangeDishedHeadASME)
                {
                    if (((FlangeDishedHeadASME)item).headName == "firstSealHead")
                        tags.Add(((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (item is WeldedCoverASME)
                {
                    if (((WeldedCoverASME)item).headName == "firstSealHead")
                        tags.Add(((WeldedCoverASME)item).frmWeldedCoverWin.txtIdentifier.Text);
                }

            }
            return tags;
        }
        /// <summary>
        /// Mirrors the right seam list using "secondSealHead". It also adds the bolted cover tag of
        /// every Appendix2 flange whose bolted cover box is ticked, whatever its head name.
        /// </summary>
        public static List<string> GetHeadTagsLeftSeam(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid)
                {
                    if (((Ellipsoid)item).headName == "secondSealHead") tags.Add(((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (item is Appendix2FlangeASME)
                {
                    if ((((Appendix2FlangeASME)item).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)) tags.Add(((Appendix2FlangeASME)item).frmBoltedCoverWin.txtIdentifier.Text);
                }
                else if (item is FlangeDishedHeadASME)
                {
                    if (((FlangeDishedHeadASME)item).headName == "secondSealHead") tags.Add(((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (item is WeldedCoverASME)
                {
                    if (((WeldedCoverASME)item).headName == "secondSealHead") tags.Add(((WeldedCoverASME)item).frmWeldedCoverWin.txtIdentifier.Text);
                }
            }
            return tags;
        }
        /// <summary>
        /// Collects heads flagged isBootHead in their dimension window; a part whose window is
        /// missing is skipped.
        /// </summary>
        public static List<string> GetBootHeadTags(System.Windows.Media.Media3D.ModelVisual3D SolidModels)
        {
            List<string> tags = new List<string>();
            foreach (object item in SolidModels.Children)
            {
                if (item is FlangeDishedHeadASME)
                {
                    if (((FlangeDishedHeadASME)item).frmFDHeadDimWin != null)
                        if (((FlangeDishedHeadASME)item).frmFDHeadDimWin.isBootHead == true) tags.Add(((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (item is Ellipsoid)
                {
                    // The hemispherical window is consulted when the ellipsoidal window is null or
                    // not marked as a boot head; pipe cap windows are not checked.
                    if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null && ((Ellipsoid)item).frmEllipsoidalHeadDimensions.isBootHead == true)
                    {
                        tags.Add(((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text);
                    }
                    else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                    {
                        if (((Ellipsoid)item).frmHemiHeadDimWin.isBootHead == true) tags.Add(((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text);
                    }
                }
            }
            return tags;
        }

        /// <summary>
        /// Returns "Cylinder", "Ellipsoid", "FDHead", "Blind" or "Transition" for the first child
        /// whose tag equals itemName, or the empty string when none does. offsetZ1 and offsetZ2
        /// carry the part's Z1 and Z2 only for cylinders and transitions, and are 0 for every other
        /// result, including no match.
        /// </summary>
        public static string GetObjectType(System.Windows.Media.Media3D.ModelVisual3D SolidModels, string itemName, out double offsetZ1, out double offsetZ2)
        {
            string objectType = "";
            offsetZ1 = 0;
            offsetZ2 = 0;
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder)
                {
                    if (((ASMECylinder)item).frmCylinder.txtIdentifier.Text == itemName)
                    {
                        objectType = "Cylinder";
                        offsetZ1 = ((ASMECylinder)item).Z1;
                        offsetZ2 = ((ASMECylinder)item).Z2;
                        break;
                    }
                }
                else if (item is Ellipsoid)
                {
                    if (((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text == itemName)
                    {
                        objectType = "Ellipsoid";
                        break;
                    }
                }
                else if (item is FlangeDishedHeadASME)
                {
                    if (((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text == itemName)
                    {
                        objectType = "FDHead";
                        break;
                    }
                }
                else if (item is Appendix2FlangeASME)
                {

                    // A blind cover can match only when a bolted cover window exists.
                    if (((Appendix2FlangeASME)item).frmBoltedCoverWin != null)
                        if (((Appendix2FlangeASME)item).frmBoltedCoverWin.txtIdentifier.Text == itemName)
                        {
                            objectType = "Blind";
                            break;
                        }
                }
                else if (item is TransitionASME)
                {
                    if (((TransitionASME)item).frmTransitionWin.txtIdentifier.Text == itemName)
                    {
                        objectType = "Transition";
                        offsetZ1 = ((TransitionASME)item).Z1;
                        offsetZ2 = ((TransitionASME)item).Z2;
                        break;
                    }
                }
            }
            return objectType;
        }

        /// <summary>
        /// There is no break, so the last Ellipsoid with a matching tag is returned. Without a
        /// match the result is a newly constructed Ellipsoid rather than null, so a miss cannot be
        /// detected by a null test.
        /// </summary>
        public static Ellipsoid FindHead(System.Windows.Media.Media3D.ModelVisual3D SolidModels, string itemName)
        {
            Ellipsoid ellipsoidalHead = new Ellipsoid();
            ASMECylinder newCylinder = new ASMECylinder();
            TorisphericalHeadASME FDHead = new TorisphericalHeadASME();
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid) if (((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text == itemName) ellipsoidalHead = (Ellipsoid)item;
                if (item is ASMECylinder) if (((ASMECylinder)item).frmCylinder.txtIdentifier.Text == itemName) newCylinder = (ASMECylinder)item;
            }
            return ellipsoidalHead;
        }

        /// <summary>
        /// Matches on headName instead of the identifier text; the same last-match and new-instance
        /// rules as FindHead apply.
        /// </summary>
        public static Ellipsoid FindHeadByName(System.Windows.Media.Media3D.ModelVisual3D SolidModels, string itemName)
        {
            Ellipsoid ellipsoidalHead = new Ellipsoid();
            foreach (object item in SolidModels.Children)
            {
                if (item is Ellipsoid) if (((Ellipsoid)item).headName == itemName) ellipsoidalHead = (Ellipsoid)item;
            }
            return ellipsoidalHead;
        }

        /// <summary>
        /// Same pattern for cylinders: the last match wins, and a fresh ASMECylinder is returned
        /// when no tag matches.
        /// </summary>
        public static ASMECylinder FindCylinder(System.Windows.Media.Media3D.ModelVisual3D SolidModels, string itemName)
        {
            ASMECylinder newCylinder = new ASMECylinder();
            foreach (object item in SolidModels.Children)
            {
                if (item is ASMECylinder) if (((ASMECylinder)item).frmCylinder.txtIdentifier.Text == itemName) newCylinder = (ASMECylinder)item;
            }
            return newCylinder;
        }

        public static double NozzlePointShellSectionID(double nozzleOffsetDatum, double nozzleOD, UserControl1 uc)
        {
            double shellID = uc.ud.currentShellID;
            foreach (object item in uc.SolidModels.Children)
            {
                if (item is ASMECylinder)
                {
                    double cylStart = ((ASMECylinder)item).existingCylinderElevation;
                    double cylEnd = cylStart + Convert.ToDouble(((ASMECylinder)item).frmCylinderDimensions.txtShell_L.Text);
                    if (nozzleOffsetDatum > cylStart && nozzleOffsetDatum <= cylEnd)
                    {
                        // With the inner diameter option the text already is the ID. Otherwise it
                        // is taken as an outside diameter and twice the thickness is removed; for
                        // example, 1000 and 10 give 980.
                        if (((ASMECylinder)item).frmCylinderDimensions.rdInnerDiameter.Checked)
                            shellID = Convert.ToDouble(((ASMECylinder)item).frmCylinderDimensions.txtShellDiam_L.Text);
                        else shellID = Convert.ToDouble(((ASMECylinder)item).frmCylinderDimensions.txtShellDiam_L.Text) - 2 * Convert.ToDouble(((ASMECylinder)item).frmCylinderDimensions.txtShellThk_L.Text);
                        break;
                    }
                }
                else if (item is TransitionASME)
                {
                    double tranStart = ((TransitionASME)item).existingTransitionElevation;
                    double tranEnd = tranStart + Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtOverallLength_L.Text);
                    double tranLength = Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtOverallLength_L.Text);
                    if (nozzleOffsetDatum > tranStart && nozzleOffsetDatum <= tranEnd)
                    {
                        double largeEnd;
                        double smallEnd;

                        // Both ends are reduced by the same cone thickness when outside diameters
                        // are entered, as in the cylinder case.
                        if (((TransitionASME)item).frmTransitionDimWin.rdInnerDiameter.Checked)
                        {
                            largeEnd = Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtLargeEndDia_L.Text);
                            smallEnd = Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtSmallEndDia_L.Text);
                        }
                        else
                        {
                            largeEnd = Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtLargeEndDia_L.Text) - 2 * Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtConeThk_L.Text);
                            smallEnd = Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtSmallEndDia_L.Text) - 2 * Convert.ToDouble(((TransitionASME)item).frmTransitionDimWin.txtConeThk_L.Text);
                        }
                        // Interpolates linearly from the large end at tranStart to the small end
                        // at tranEnd, taken at the nozzle offset plus half its OD. With large
                        // 1000, small 600, start 0, length 500, offset 200 and OD 100, the
                        // fraction is 250 / 500 = 0.5 and the ID is 600 + 400 × 0.5 = 800. Because
                        // the range test uses the offset alone, a nozzle near tranEnd gives a
                        // fraction above 1 and a diameter below the small end.
                        shellID = smallEnd + (largeEnd - smallEnd) * (1-((nozzleOffsetDatum + 0.5*nozzleOD - tranStart) / tranLength));
                        break;
                    }
                }
            }
            return shellID;
        }
        /// <summary>
        /// Copies values from obj into each control under parent whose Name equals a public field
        /// or property name of obj, using an exact, case-sensitive match. Any control type not
        /// listed below is descended into recursively, so nested panels and groups are filled as
        /// well. uc is only passed on through the recursion.
        /// </summary>
        public static void ObjectToFormProperties(object obj, Control parent, UserControl1 uc)
        {
            foreach (Control item in parent.Controls)
            {
                if ((item is TextBox))
                {
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        if (fieldInfo.Name == ((TextBox)item).Name)
                            ((TextBox)item).Text = fieldInfo.GetValue(obj).ToString();
                    }

                    // Properties are applied after fields, so when both share a control's name the
                    // property value is what remains.
                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((TextBox)item).Name)
                            ((TextBox)item).Text = propertyInfo.GetValue(obj, null).ToString();
                    }
                }
                else if ((item is CheckBox))
                {
                    // The cast unboxes, so the value must be exactly a bool; any other type throws
                    // InvalidCastException. The same holds for the int casts used for ComboBox and
                    // ListBox.
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        if (fieldInfo.Name == ((CheckBox)item).Name)
                            ((CheckBox)item).Checked = (bool)fieldInfo.GetValue(obj);
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((CheckBox)item).Name)
                            ((CheckBox)item).Checked = (bool)propertyInfo.GetValue(obj, null);
                    }
                }
                else if ((item is ComboBox))
                {
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        // The index must lie within the control's items or be -1; any other value
                        // makes WinForms throw ArgumentOutOfRangeException.
                        if (fieldInfo.Name == ((ComboBox)item).Name)
                            ((ComboBox)item).SelectedIndex = (int)fieldInfo.GetValue(obj);
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((ComboBox)item).Name)
                            ((ComboBox)item).SelectedIndex = (int)propertyInfo.GetValue(obj, null);
                    }
                }
                else if ((item is RadioButton))
                {
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        if (fieldInfo.Name == ((RadioButton)item).Name)
                            ((RadioButton)item).Checked = (bool)fieldInfo.GetValue(obj);
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((RadioButton)item).Name)
                            ((RadioButton)item).Checked = (bool)propertyInfo.GetValue(obj, null);
                    }
                }
                else if ((item is NumericUpDown))
                {
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        // The value goes through its string form and Convert.ToInt32, so a value
                        // such as 2.5 throws FormatException. A result outside the control's
                        // Minimum to Maximum throws ArgumentOutOfRangeException.
                        if (fieldInfo.Name == ((NumericUpDown)item).Name)
                            ((NumericUpDown)item).Value = Convert.ToInt32(fieldInfo.GetValue(obj).ToString());
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((NumericUpDown)item).Name)
                            ((NumericUpDown)item).Value = Convert.ToInt32(propertyInfo.GetValue(obj, null).ToString());
                    }
                }
                else if ((item is ListBox))
                {
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        if (fieldInfo.Name == ((ListBox)item).Name)
                            ((ListBox)item).SelectedIndex = (int)fieldInfo.GetValue(obj);
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((ListBox)item).Name)
                            ((ListBox)item).SelectedIndex = (int)propertyInfo.GetValue(obj, null);
                    }
                }
                else if ((item is Label))
                {
                    // A Label takes the value by a string cast, so a non-string value throws
                    // InvalidCastException, unlike the ToString used for TextBox.
                    foreach (FieldInfo fieldInfo in obj.GetType().GetFields())
                    {
                        if (fieldInfo.Name == ((Label)item).Name)
                            ((Label)item).Text = (string)fieldInfo.GetValue(obj);
                    }

                    foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
                    {
                        if (propertyInfo.Name == ((Label)item).Name)
                            ((Label)item).Text = (string)propertyInfo.GetValue(obj, null);
                    }
                }
                else ObjectToFormProperties(obj, item,uc);
            }
        }
        /// <summary>
        /// Linearly interpolates the second column of the table at headRatio for ratios from 1.0 to
        /// 3.0. Outside that range it shows a message box and returns 0.
        /// </summary>
        public static double EllipsoidalRadious(double headRatio)
        {
            double [,] lookupTable = new double [,] {
                {1.0, 0.5},  {1.2, 0.57}, {1.4, 0.65},  
                {1.6, 0.73}, {1.8, 0.81}, {2.0, 0.9},  
                {2.2, 0.99}, {2.4, 1.08}, {2.6, 1.18}, 
                {2.8, 1.27}, {3.0, 1.36} };
            double x0 = 0;
            double  x1 = 0;
            double y0 = 0;
            double y1 = 0;
            double Ke = 0;
            // Length counts all 22 cells, so the loop covers the 10 neighbouring row pairs. Each
            // interval is open at its lower end: 2.1 lies in (2.0, 2.2] and gives 0.9 + (0.09 /
            // 0.2) × 0.1 = 0.945.
            for (int i = 0; i < lookupTable.Length / 2 - 1; i++)
            {
                x0 = lookupTable[i, 0];
                x1 = lookupTable[i+1, 0];
                y0 = lookupTable[i, 1];
                y1 = lookupTable[i + 1, 1];
                if (headRatio > x0 && headRatio <= x1)
                {
                    Ke = y0 + (y1 - y0) / (x1 - x0) * (headRatio - x0);
                }
            }
            // A ratio of exactly 1.0 falls in no interval, because the first one is open at 1.0,
            // so it is set here. A ratio of 3.0 already falls in the last interval and is set to
            // the same value.
            if (headRatio == 3) Ke = 1.36;
            else if (headRatio == 1) Ke = 0.5;
            else if (headRatio > 3 || headRatio < 1) System.Windows.Forms.MessageBox.Show("Ratio is out of rang!!");
                
            return Ke;
        }

        /// <summary>
        /// Returns the text after the second occurrence of checkitem; "a,b,c" with "," gives "c".
        /// Only one character past each match is skipped, so a longer checkitem leaves its
        /// remaining characters at the start of the result. With one occurrence the text after it
        /// is returned ("a,b" gives "b"). With none, IndexOf gives -1 and Substring(0) returns the
        /// whole string.
        /// </summary>
        public static string GetStringFromThird(string instring, string checkitem)
        {
            int lookupStart = instring.IndexOf(checkitem);
            string tempstring = instring.Substring(lookupStart + 1);
            lookupStart = tempstring.IndexOf(checkitem);
            return tempstring.Substring(lookupStart + 1);
        }

        /// <summary>
        /// Index 0 of a material list opens a user defined material, index 1 the material
        /// database; both reload the list from the main control and reselect the last material.
        /// Returns the value of the material now selected.
        /// </summary>
        public static int MaterialSelected(Form form, ComboBox cmbMaterial, UserControl1 uc, string currentCode, int selectedMaterialValue, ref bool dontRunHandler)
        {
            // Rebuilding the list below raises the combo's SelectedIndexChanged event. A handler
            // that calls back in with the same flag returns here at once with the old value, so
            // the dialogs are not reopened.
            if (dontRunHandler)
            {
                return selectedMaterialValue;
            }
            if (cmbMaterial.SelectedIndex == 0 || cmbMaterial.SelectedIndex == 1)
            {
                form.Cursor = Cursors.WaitCursor;
                if (cmbMaterial.SelectedIndex == 1)
                {
                    ASMEMaterialsWin frmASME = new ASMEMaterialsWin();
                    frmASME.uc = uc;
                    frmASME.currentCode = currentCode;
                    frmASME.ShowDialog();
                    frmASME.Dispose();
                }
                else
                {
                    UserDefinedMaterialWin frmUserDefined = new UserDefinedMaterialWin();
                    frmUserDefined.RefToPreviousForm = form;
                    frmUserDefined.uc = uc;
                    frmUserDefined.ShowDialog();
                    frmUserDefined.Dispose();
                }
                form.Cursor = Cursors.Default;
                dontRunHandler = true;
                cmbMaterial.Items.Clear();
                // Entries 0 and 1 are the two action entries, so the search for the previously
                // chosen value starts at index 2.
                cmbMaterial.Items.AddRange(uc.cmbPadMaterial.Items.Cast<ComboboxItem>().ToArray());
                for (int i = 2; i < cmbMaterial.Items.Count; i++)
                {
                    if (Convert.ToInt32(((ComboboxItem)cmbMaterial.Items[i]).Value) == selectedMaterialValue)
                    {
                        cmbMaterial.SelectedIndex = i;
                        break;
                    }
                }
                // Clear leaves the index at -1, so when the previous value is gone the first
                // material at index 2 is selected; with no materials the index stays -1.
                if (cmbMaterial.SelectedIndex < 2 && cmbMaterial.Items.Count > 2)
                {
                    cmbMaterial.SelectedIndex = 2;
                }
                dontRunHandler = false;
            }
            // When no material entry is selected, the previous value is returned unchanged, so the
            // caller keeps its earlier material.
            if (cmbMaterial.SelectedIndex >= 2)
            {
                selectedMaterialValue = Convert.ToInt32(((ComboboxItem)cmbMaterial.SelectedItem).Value);
            }
            return selectedMaterialValue;
        }
    }
}
