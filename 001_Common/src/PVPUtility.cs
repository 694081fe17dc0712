using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Shared table readers and number helpers; SubWindows.PVPUtility derives from it so that the
    /// callers of both namespaces reach the same members.
    /// </summary>
    public class PVPUtility
    {
        /// <summary>
        /// Opens the password-protected Jet database next to the executable, the way
        /// GetDataTable.linkdb does, and reads the given fields of a whole table.
        /// </summary>
        public static DataTable linkdb(string fields, string tableName)
        {
            string stberr = "<database-password>";
            OleDbConnection oleDBConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\BoltMaterials.mdb" + ";" + "Jet OLEDB:Database Password=" + stberr + ";");
            oleDBConn.Open();

            // Field and table names are written into the SQL, so they must be names known to the
            // database.
            OleDbDataAdapter adapter = new OleDbDataAdapter("Select " + fields + " From " + tableName, oleDBConn);
            DataSet ds = new DataSet();
            adapter.Fill(ds, tableName);
            DataTable dt = ds.Tables[tableName];

            oleDBConn.Close();
            return dt;
        }

        /// <summary>
        /// Rounds to two decimals, half away from zero, as the temperatures shown in SI are.
        /// </summary>
        public static double RoundCustom(double value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Name of the material table of a code edition, as PreloadDataBase and
        /// LoadMaterialsToCombox pick it; later editions read the 2013 table.
        /// </summary>
        public static string EditionTable(string currentCode)
        {
            switch (currentCode)
            {
                case "1995年版": return "VIII_1_1995";
                case "1995 版，A95 附录": return "VIII_1_1995_A95";
                case "1995 版，A96 附录": return "VIII_1_1995_A96";
                case "1995 版，A97 附录": return "VIII_1_1995_A97";
                case "1998 版，A98 附录": return "VIII_1_1998_A98";
                case "1998 版，A99 附录": return "VIII_1_1998_A99";
                case "1998 版，A00 附录": return "VIII_1_1998_A00";
                case "2001年版": return "VIII_1_2001";
                case "2001 版，A02 附录": return "VIII_1_2001_A02";
                case "2001 版，A03 附录": return "VIII_1_2001_A03";
                case "2004年版": return "VIII_1_2004";
                case "2004 版，A05 附录": return "VIII_1_2004_A05";
                case "2004 版，A06 附录": return "VIII_1_2004_A06";
                case "2007年版": return "VIII_1_2007";
                case "2007 版，A08 附录": return "VIII_1_2007_A08";
                case "2007 版，A09 附录": return "VIII_1_2007_A09";
                case "2010年版": return "VIII_1_2010";
                case "2010 版，A11 附录": return "VIII_1_2010_A11";
                default: return "VIII_1_2013";
            }
        }

        /// <summary>
        /// Every row of a table as an array of its cells' text, in column order; a DBNull cell
        /// gives an empty string.
        /// </summary>
        public static List<string[]> ConvertTable(DataTable dt)
        {
            List<string[]> rows = new List<string[]>();
            foreach (DataRow row in dt.Rows)
            {
                string[] cells = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    cells[i] = row[i] == DBNull.Value ? "" : Convert.ToString(row[i], CultureInfo.InvariantCulture);
                }
                rows.Add(cells);
            }
            return rows;
        }

        /// <summary>
        /// The ASME B16.5 dimension table of a flange type and pressure class, named in the
        /// reference DataSet as type, space, class and "#" (for example "Welding Neck 150#").
        /// The rows are in nominal-size order, the order of the flange size combo.
        /// </summary>
        public static DataTable flgDataTable(string flangeType, string flangeClass, DataSet ds)
        {
            return ds.Tables[flangeType + " " + flangeClass + "#"];
        }

        /// <summary>
        /// Key filter of the number boxes; the same rules as TxtBoxKeyPress.
        /// </summary>
        public static void TxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        /// <summary>
        /// Key filter of the formula boxes; the same rules as TxtBoxFormulaKeyPress.
        /// </summary>
        public static void TxtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        /// <summary>
        /// Puts the results form to the right of the source form, at the same height, and shows
        /// it on odd-numbered clicks (the results button toggles it).
        /// </summary>
        public static void DynamicMoveResultsWin(Form frmForm, Form resultsForm, int clickNumber)
        {
            if (resultsForm == null)
                return;
            resultsForm.Location = new Point(frmForm.Location.X + frmForm.Width, frmForm.Location.Y);
            resultsForm.StartPosition = FormStartPosition.Manual;
            if (clickNumber % 2 == 1 && resultsForm.IsDisposed == false)
                resultsForm.Show();
        }

        /// <summary>
        /// The unit shown for a control-name suffix (_L length, _P pressure, _T temperature, _S
        /// wind speed, _H weight per length, _K weight per area, _F weight) in a unit system.
        /// </summary>
        public static string UnitText(string suffix, string units)
        {
            bool metric = units == "SI" || units == "MKS";
            switch (suffix)
            {
                case "L": return metric ? "mm" : "in";
                case "P": return units == "MKS" ? "Bar" : (metric ? "MPa" : "psi");
                case "T": return metric ? "°C" : "°F";
                case "S": return metric ? "m/s" : "mph";
                case "H": return metric ? "kg/m" : "lb/ft";
                case "K": return metric ? "kg/m²" : "lb/ft²";
                case "F": return metric ? "kg" : "lb";
                default: return null;
            }
        }

        private static string NameSuffix(string name)
        {
            int i = name.LastIndexOf('_');
            return i < 0 ? "" : name.Substring(i + 1);
        }

        /// <summary>
        /// Writes the unit of the chosen system into every label whose name ends in a unit suffix
        /// (label9_L, label12_S ...), in all nested containers of the form.
        /// </summary>
        public static void Units(string units, Control parent)
        {
            foreach (Control item in parent.Controls)
            {
                if (item is Label)
                {
                    string text = UnitText(NameSuffix(item.Name), units);
                    if (text != null)
                        item.Text = text;
                }
                else if (item.HasChildren)
                {
                    Units(units, item);
                }
            }
        }

        /// <summary>
        /// Converts the US values in the text boxes of a form to SI, once, for the boxes whose
        /// name ends in a unit suffix: _L in to mm, _P psi to MPa, _T °F to °C, _S mph to m/s, _H
        /// lb/ft to kg/m, _K lb/ft² to kg/m², _F lb to kg. A box that does not hold a plain
        /// number (empty, or a formula) is left as it is.
        /// </summary>
        public static void FormBoxUnitConverter(Control parent)
        {
            foreach (Control item in parent.Controls)
            {
                if (item is TextBox)
                {
                    double value;
                    if (!double.TryParse(item.Text, out value))
                        continue;
                    double converted;
                    switch (NameSuffix(item.Name))
                    {
                        case "L": converted = UnitsConverter.InchTomm(value); break;
                        case "P": converted = UnitsConverter.psiToMPa(value); break;
                        case "T": converted = UnitsConverter.FToC(value); break;
                        case "S": converted = UnitsConverter.mphToMS(value); break;
                        case "H": converted = value * 0.45359237 / 0.3048; break;
                        case "K": converted = value * 0.45359237 / (0.3048 * 0.3048); break;
                        case "F": converted = UnitsConverter.lbTokg(value); break;
                        default: continue;
                    }
                    item.Text = Math.Round(converted, 4).ToString();
                }
                else if (item.HasChildren)
                {
                    FormBoxUnitConverter(item);
                }
            }
        }

        /// <summary>
        /// Copies the controls of a form into the public fields and properties of the same name
        /// of obj (the saved window data): TextBox and Label text, CheckBox and RadioButton
        /// state, ComboBox and ListBox selected index (or text, for a string member),
        /// NumericUpDown value. Containers are searched recursively.
        /// </summary>
        public static void FormPropertiesToObject(Control parent, object obj)
        {
            Type type = obj.GetType();
            foreach (Control item in parent.Controls)
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    FieldInfo field = type.GetField(item.Name);
                    PropertyInfo property = field == null ? type.GetProperty(item.Name) : null;
                    Type memberType = field != null ? field.FieldType : (property != null && property.CanWrite ? property.PropertyType : null);
                    if (memberType != null)
                    {
                        object value = ControlValue(item, memberType);
                        if (value != null)
                        {
                            if (field != null) field.SetValue(obj, value);
                            else property.SetValue(obj, value, null);
                        }
                    }
                }
                if (item.HasChildren && !(item is NumericUpDown))
                    FormPropertiesToObject(item, obj);
            }
        }

        private static object ControlValue(Control item, Type memberType)
        {
            object value = null;
            if (item is CheckBox) value = ((CheckBox)item).Checked;
            else if (item is RadioButton) value = ((RadioButton)item).Checked;
            else if (item is ComboBox) value = memberType == typeof(string) ? (object)item.Text : ((ComboBox)item).SelectedIndex;
            else if (item is ListBox) value = memberType == typeof(string) ? (object)item.Text : ((ListBox)item).SelectedIndex;
            else if (item is NumericUpDown) value = ((NumericUpDown)item).Value;
            else if (item is TextBox || item is Label) value = item.Text;
            if (value == null)
                return null;
            if (memberType.IsInstanceOfType(value))
                return value;
            try
            {
                return Convert.ChangeType(value, memberType);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the saved window data back into the controls of the same name, the reverse of
        /// FormPropertiesToObject, recursing into containers. A null member is skipped.
        /// </summary>
        public static void ObjectToFormProperties(object obj, Control parent)
        {
            Type type = obj.GetType();
            foreach (Control item in parent.Controls)
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    object value = null;
                    FieldInfo field = type.GetField(item.Name);
                    if (field != null)
                        value = field.GetValue(obj);
                    else
                    {
                        PropertyInfo property = type.GetProperty(item.Name);
                        if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
                            value = property.GetValue(obj, null);
                    }
                    if (value != null)
                        SetControlValue(item, value);
                }
                if (item.HasChildren && !(item is NumericUpDown))
                    ObjectToFormProperties(obj, item);
            }
        }

        private static void SetControlValue(Control item, object value)
        {
            if (item is CheckBox) ((CheckBox)item).Checked = Convert.ToBoolean(value);
            else if (item is RadioButton) ((RadioButton)item).Checked = Convert.ToBoolean(value);
            else if (item is ComboBox)
            {
                ComboBox cmb = (ComboBox)item;
                if (value is string) cmb.Text = (string)value;
                else cmb.SelectedIndex = Convert.ToInt32(value);
            }
            else if (item is ListBox) ((ListBox)item).SelectedIndex = Convert.ToInt32(value);
            else if (item is NumericUpDown) ((NumericUpDown)item).Value = Convert.ToDecimal(value);
            else if (item is TextBox || item is Label) item.Text = Convert.ToString(value);
        }
    }
}
