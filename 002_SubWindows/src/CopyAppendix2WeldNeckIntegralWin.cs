/*
 * Copies control values from one form into another by reflection, matching instance fields by
 * name. For each field of the source's runtime type that holds a Control, the same-named field on
 * the target is looked up. Depending on the target control's type, its Text, Value or Checked is
 * then set from the source. Other control types, and fields with no match on the target, are
 * skipped.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace SubWindows
{
    internal class CopyAppendix2WeldNeckIntegralWin
    {
        public CopyAppendix2WeldNeckIntegralWin(Form tgAppendix2WeldNeckIntegralWin, Form srAppendix2WeldNeckIntegralWin)
        {
            Type targetType = tgAppendix2WeldNeckIntegralWin.GetType();
            Type sourceType = srAppendix2WeldNeckIntegralWin.GetType();
            FieldInfo[] sourceFields = sourceType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo sourceField in sourceFields)
            {
                object sourceValue = sourceField.GetValue(srAppendix2WeldNeckIntegralWin);
                if (sourceValue is Control)
                {
                    FieldInfo targetField = targetType.GetField(sourceField.Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    if (targetField != null)
                    {
                        object targetValue = targetField.GetValue(tgAppendix2WeldNeckIntegralWin);
                        // The source control is cast to the target control's type, so a same-named
                        // field of another control type throws InvalidCastException. CheckBox
                        // derives from ButtonBase, not Button, so it never reaches the Button
                        // branch.
                        if (targetValue is TextBox)
                        {
                            ((TextBox)targetValue).Text = ((TextBox)sourceValue).Text;
                        }
                        else if (targetValue is NumericUpDown)
                        {
                            ((NumericUpDown)targetValue).Value = ((NumericUpDown)sourceValue).Value;
                        }
                        else if (targetValue is CheckBox)
                        {
                            ((CheckBox)targetValue).Checked = ((CheckBox)sourceValue).Checked;
                        }
                        else if (targetValue is Button)
                        {
                            ((Button)targetValue).Text = ((Button)sourceValue).Text;
                        }
                    }
                }
            }
        }
    }
}
