/*
 * Copies the state of every same-named control from a source form to a target form using
 * reflection. The constructor walks all instance fields of the source's runtime type and keeps
 * those holding a Control. It then looks up the matching field on the target and hands both
 * objects to CopyControlValues, which copies only when both sides are the same supported control
 * kind. ComboBox and ListBox contents are rebuilt through CopyComboBox and CopyListBox before
 * their selection is copied.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace SubWindows
{
    internal class Form2FormGeneric
    {
        public Form2FormGeneric(Form target, Form source)
        {
         Type targetType = target.GetType();
            Type sourceType = source.GetType();

            FieldInfo[] sourceFields = sourceType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            foreach (FieldInfo sourceField in sourceFields)
            {
                object sourceValue = sourceField.GetValue(source);

                // The type test also filters out null fields, since null is never a Control.
                if (sourceValue is Control)
                {
                    // 获取目标字段信息
                    FieldInfo targetField = targetType.GetField(sourceField.Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

                    if (targetField != null)
                    {
                        object targetValue = targetField.GetValue(target);

                        // Only the target can still be null at this point; a target field that was
                        // never assigned is skipped.
                        if (targetValue != null && sourceValue != null)
                        {
                            CopyControlValues(targetValue, sourceValue);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Both controls must be the same kind; a TextBox paired with a Label-typed field, for
        /// example, falls through every branch and nothing is copied. The checks run in the written
        /// order and stop at the first match.
        /// </summary>
        private void CopyControlValues(object targetControl, object sourceControl)
        {
            if (targetControl is TextBox && sourceControl is TextBox)
            {
                TextBox targetTextBox = (TextBox)targetControl;
                TextBox sourceTextBox = (TextBox)sourceControl;
                targetTextBox.Text = sourceTextBox.Text;
            }
            else if (targetControl is NumericUpDown && sourceControl is NumericUpDown)
            {
                NumericUpDown targetNumericUpDown = (NumericUpDown)targetControl;
                NumericUpDown sourceNumericUpDown = (NumericUpDown)sourceControl;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the source value
                // lies outside the target's Minimum..Maximum, and the TrackBar branch below
                // behaves the same way.
                targetNumericUpDown.Value = sourceNumericUpDown.Value;
            }
            else if (targetControl is CheckBox && sourceControl is CheckBox)
            {
                CheckBox targetCheckBox = (CheckBox)targetControl;
                CheckBox sourceCheckBox = (CheckBox)sourceControl;
                targetCheckBox.Checked = sourceCheckBox.Checked;
            }
            else if (targetControl is Button && sourceControl is Button)
            {
                Button targetButton = (Button)targetControl;
                Button sourceButton = (Button)sourceControl;
                targetButton.Text = sourceButton.Text;
            }
            else if (targetControl is ComboBox && sourceControl is ComboBox)
            {
                CopyComboBox((ComboBox)targetControl, (ComboBox)sourceControl);
            }
            else if (targetControl is RadioButton && sourceControl is RadioButton)
            {
                RadioButton targetRadioButton = (RadioButton)targetControl;
                RadioButton sourceRadioButton = (RadioButton)sourceControl;
                targetRadioButton.Checked = sourceRadioButton.Checked;
            }
            else if (targetControl is ListBox && sourceControl is ListBox)
            {
                CopyListBox((ListBox)targetControl, (ListBox)sourceControl);
            }
            else if (targetControl is TrackBar && sourceControl is TrackBar)
            {
                TrackBar targetTrackBar = (TrackBar)targetControl;
                TrackBar sourceTrackBar = (TrackBar)sourceControl;
                targetTrackBar.Value = sourceTrackBar.Value;
            }
            else if (targetControl is Label && sourceControl is Label)
            {
                Label targetLabel = (Label)targetControl;
                Label sourceLabel = (Label)sourceControl;
                targetLabel.Text = sourceLabel.Text;
            }
        }
        /// <summary>
        /// The item objects are added by reference, not cloned. The selected index is copied after
        /// the items so it refers to the rebuilt list, and -1 clears the selection. A ComboBox
        /// bound through DataSource rejects Items.Clear with ArgumentException.
        /// </summary>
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
        /// <summary>
        /// Same steps for a ListBox: the items are rebuilt by reference, then SelectedIndex is
        /// copied. In a multi-select list only that one index is transferred, not the full
        /// selection.
        /// </summary>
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
