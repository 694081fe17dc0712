/*
 * Copies control values from a source form to a target form by reflection, pairing instance fields
 * by name and choosing what to copy from the target control's type. List controls receive only the
 * selected index, never the items. A button's caption is replaced only when the target caption
 * currently parses as a number. The source control is cast to the target's control type, so a
 * same-named field of another type throws InvalidCastException.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace SubWindows
{
    public class Winform2WinformCopy
    {
        public Winform2WinformCopy(Form target, Form source)
        {
            Type targetType = target.GetType();
            Type sourceType = source.GetType();
            FieldInfo[] sourceFields = sourceType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo sourceField in sourceFields)
            {
                object sourceValue = sourceField.GetValue(source);
                // Fields holding null or a non-control value are skipped by this test.
                if (sourceValue is Control)
                {
                    // 获取目标字段信息
                    FieldInfo targetField = targetType.GetField(sourceField.Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                    if (targetField != null)
                    {
                        // For ComboBox and ListBox the copied index refers to the target's own
                        // items; if the target has too few items for that index, setting it throws
                        // ArgumentOutOfRangeException.
                        object targetValue = targetField.GetValue(target);

                        // The checks run in order and the first matching type wins. CheckBox and
                        // RadioButton derive from ButtonBase, not Button, so the Button branch
                        // does not catch them.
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
                            double o = 0;
                            // A target caption such as "12.5" parses and is overwritten with the
                            // source caption, while a caption like "Look up" does not parse and is
                            // kept. Parsing follows the current culture.
                            if(double.TryParse(((Button)targetValue).Text, out o))
                            {
                                ((Button)targetValue).Text = ((Button)sourceValue).Text;
                            }                            
                        }
                        else if (targetValue is RadioButton)
                        {
                            ((RadioButton)targetValue).Checked = ((RadioButton)sourceValue).Checked;
                        }
                        else if (targetValue is ComboBox)
                        {
                            ((ComboBox)targetValue).SelectedIndex = ((ComboBox)sourceValue).SelectedIndex;
                        }
                        else if (targetValue is ListBox)
                        {
                            ((ListBox)targetValue).SelectedIndex = ((ListBox)sourceValue).SelectedIndex;
                        }
                    }
                }
            }
        }

        private void CopyComboBox(ComboBox targetComboBox, ComboBox sourceComboBox)
        {
            // 确保目标 ComboBox 的 Items 集合为空
            targetComboBox.Items.Clear();

            // 复制源 ComboBox 的 Items 到目标 ComboBox
            foreach (var item in sourceComboBox.Items)
            {
                targetComboBox.Items.Add(item);
            }

            // 将源 ComboBox 的 SelectedIndex 复制到目标 ComboBox
            targetComboBox.SelectedIndex = sourceComboBox.SelectedIndex;
        }
        private void CopyListBox(ListBox targetListBox, ListBox sourceListBox)
        {
            // 确保目标 ListBox 的 Items 集合为空
            targetListBox.Items.Clear();

            // 复制源 ListBox 的 Items 到目标 ListBox
            foreach (var item in sourceListBox.Items)
            {
                targetListBox.Items.Add(item);
            }

            // 将源 ListBox 的 SelectedIndex 复制到目标 ListBox
            targetListBox.SelectedIndex = sourceListBox.SelectedIndex;
        }
    }
}
