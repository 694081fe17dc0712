/*
 * Shifts the parts above elevation z by delta along the vessel axis. Each child of uc.SolidModels
 * is tested once: cylinders and transitions by their Z1, other parts by ReferenceElevation. For a
 * matched part, writable double datum properties take delta, every double field that
 * IsElevationName accepts takes delta, and a translation is appended to the part's transform only
 * when no datum property was written. After the loop, uc.ud.z1 and uc.ud.topestRightestZ follow
 * the same shift.
 */
using System;
using System.Reflection;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// Shifts every part above the elevation z by delta along the vessel axis after a shell
    /// course changed length (parts exactly at z move too when includeAtElevation is set).
    /// Shells and cones move their ends; parts placed by a datum distance (nozzles, rings,
    /// lugs, ears, platforms ...) take the new distance and redraw from it; parts placed by a
    /// transform (heads, flanges, covers ...) get the shift added to their transform and their
    /// stored elevations. The model's running top elevations follow.
    /// </summary>
    public class MoveObjectsDueToLengthChange
    {
        private static readonly string[] datumProperties = { "DistanceToDatum", "LugToDatum", "NozzleOffsetDatum", "LugCenter" };

        public MoveObjectsDueToLengthChange(double z, double delta, bool includeAtElevation, UserControl1 uc)
        {
            // A zero shift returns before the model is touched.
            if (delta == 0)
            {
                return;
            }
            foreach (Visual3D v in uc.SolidModels.Children)
            {
                if (v is ASMECylinder)
                {
                    ASMECylinder c = (ASMECylinder)v;
                    // Only the bottom end Z1 decides; both ends then move, so the part keeps its
                    // length.
                    if (Above(c.Z1, z, includeAtElevation))
                    {
                        c.Z1 += delta;
                        c.Z2 += delta;
                        c.existingCylinderElevation += delta;
                    }
                    continue;
                }
                if (v is TransitionASME)
                {
                    TransitionASME t = (TransitionASME)v;
                    if (Above(t.Z1, z, includeAtElevation))
                    {
                        t.Z1 += delta;
                        t.Z2 += delta;
                        t.existingTransitionElevation += delta;
                    }
                    continue;
                }
                double reference;
                // Parts with neither a double datum property nor an elevation-named double field
                // have no elevation and stay where they are.
                if (!ReferenceElevation(v, out reference) || !Above(reference, z, includeAtElevation))
                {
                    continue;
                }
                bool redrawn = false;
                Type type = v.GetType();
                // Every listed property the part has is shifted, not just the first one that
                // ReferenceElevation used.
                foreach (string name in datumProperties)
                {
                    PropertyInfo p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    // A read-only datum property can still give the reference elevation, but it is
                    // not shifted here, so that part falls through to the transform shift below.
                    if (p != null && p.PropertyType == typeof(double) && p.CanWrite)
                    {
                        p.SetValue(v, (double)p.GetValue(v) + delta);
                        redrawn = true;
                    }
                }
                foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (f.FieldType == typeof(double) && IsElevationName(f.Name))
                    {
                        f.SetValue(v, (double)f.GetValue(v) + delta);
                    }
                }
                if (v is NozzleASME)
                {
                    NozzleASME n = (NozzleASME)v;
                    // Only when the datum combo is at index 0 does the offset box hold the
                    // distance that moved. The box text is parsed in the current culture.
                    if (n.frmNozzleTypesWin != null && n.frmNozzleTypesWin.cmbDimesionDatum.SelectedIndex == 0 &&
                        double.TryParse(n.frmNozzleTypesWin.txtOffsetL_L.Text, out double offset))
                    {
                        n.frmNozzleTypesWin.txtOffsetL_L.Text = (offset + delta).ToString(uc.ud.units == "SI" ? "F0" : "F3");
                    }
                }
                if (!redrawn)
                {
                    // Keeping the old transform as the first child and adding the translation
                    // after it applies the shift after any existing rotation or placement, so the
                    // part moves straight up the vessel axis.
                    Transform3DGroup group = new Transform3DGroup();
                    if (v.Transform != null)
                    {
                        group.Children.Add(v.Transform);
                    }
                    group.Children.Add(new TranslateTransform3D(0, 0, delta));
                    v.Transform = group;
                }
            }
            // This uses >= whatever includeAtElevation says, so a top exactly at z always follows
            // the shift.
            if (uc.ud.z1 >= z)
            {
                uc.ud.z1 += delta;
            }
            if (uc.ud.topestRightestZ >= z)
            {
                uc.ud.topestRightestZ += delta;
            }
        }

        private static bool Above(double value, double z, bool includeAtElevation)
        {
            // With z = 100, a part at 100 moves only when includeAtElevation is set, while a part
            // at 100.5 always moves.
            return includeAtElevation ? value >= z : value > z;
        }

        private static bool IsElevationName(string name)
        {
            // This matches the fields existingCylinderElevation, existingTransitionElevation, Z1
            // and Z2 used above.
            return (name.StartsWith("existing", StringComparison.Ordinal) && name.EndsWith("levation", StringComparison.Ordinal))
                || name == "Z1" || name == "Z2";
        }

        /// <summary>The elevation that places a part: its datum distance or stored elevation.</summary>
        private static bool ReferenceElevation(Visual3D v, out double elevation)
        {
            Type type = v.GetType();
            // The order of datumProperties sets which property wins when a part has more than one.
            foreach (string name in datumProperties)
            {
                PropertyInfo p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.PropertyType == typeof(double))
                {
                    elevation = (double)p.GetValue(v);
                    return true;
                }
            }
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.FieldType == typeof(double) && IsElevationName(f.Name))
                {
                    elevation = (double)f.GetValue(v);
                    return true;
                }
            }
            // The out value must be set even when false is returned. The caller ignores it in that
            // case.
            elevation = 0;
            return false;
        }
    }
}
