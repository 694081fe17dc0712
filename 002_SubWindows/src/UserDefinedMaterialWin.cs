using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// A material not in the code tables, given by one allowable stress up to a temperature limit
    /// (and the ambient one for the hydrotest), its strengths, density and the external pressure
    /// chart it follows. OK adds it as a row of the edition's material table, so MaterialProperties
    /// reads it like any other, and lists it in the model's material lists. The window it was
    /// opened from (RefToPreviousForm) reloads its list when this closes.
    /// </summary>
    public partial class UserDefinedMaterialWin : Form
    {
        public UserControl1 uc;
        public Form RefToPreviousForm;

        Translate2English objTranslate2English;

        public UserDefinedMaterialWin()
        {
            InitializeComponent();
            FormClosed += (sender, e) =>
            {
                // The window that opened this one hides itself in the single-window UI.
                if (RefToPreviousForm != null && !RefToPreviousForm.Visible && !RefToPreviousForm.IsDisposed)
                {
                    RefToPreviousForm.Show();
                }
            };
        }

        private void UserDefinedMaterialWin_Load(object sender, EventArgs e)
        {
            if (!uc.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc.ud.units, this);
            if (uc.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(this);
            }
            LoadCharts(uc, cmbChart);
        }

        /// <summary>
        /// The external pressure charts the edition's materials name.
        /// </summary>
        internal static void LoadCharts(UserControl1 uc, ComboBox cmbChart)
        {
            foreach (string chart in uc.materialTable.AsEnumerable()
                .Select(r => r["External Pressure Chart"].ToString())
                .Where(c => c.Length > 0).Distinct().OrderBy(c => c))
            {
                cmbChart.Items.Add(chart);
            }
            int cs = cmbChart.Items.IndexOf("CS-2");
            cmbChart.SelectedIndex = cs >= 0 ? cs : (cmbChart.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// Stress in the units of the model to ksi, as the material table holds it.
        /// </summary>
        internal static double ToKsi(UserControl1 uc, double stress)
        {
            return (uc.ud.units == "SI" ? UnitsConverter.MPaTopsi(stress) : stress) / 1000.0;
        }

        /// <summary>
        /// Adds a material row: allowable stress (ksi) at each tabulated temperature from
        /// stressAtF (°F in, ksi out, NaN above the material's limit), strengths in ksi, density
        /// in lb/in³. The row is appended to the full plate table too, so its index is the same
        /// in both, and it is listed in the model's material lists. Returns the row index.
        /// </summary>
        internal static int AddMaterial(UserControl1 uc, string name, double yieldKsi, double tensileKsi,
            double densityLbIn3, string chart, Func<double, double> stressAtF)
        {
            DataTable table = uc.materialTable;
            DataRow row = table.NewRow();
            double maxId = 0;
            foreach (DataRow r in table.Rows)
            {
                double id;
                if (double.TryParse(Convert.ToString(r["ID"], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out id))
                {
                    maxId = Math.Max(maxId, id);
                }
            }
            SetCell(row, "ID", maxId + 1);
            SetCell(row, "Spec No", "User");
            SetCell(row, "Type/Grade", name);
            SetCell(row, "Product Form", table.Columns.Contains("Product Form1") ? (object)"plate" : 8);
            SetCell(row, "Product Form1", 8);
            SetCell(row, "Alloy Desig/UNS No", "");
            SetCell(row, "Class/Cond/Temper", "");
            SetCell(row, "Min Yield Strength", yieldKsi);
            SetCell(row, "Min Tensile Strength", tensileKsi);
            SetCell(row, "Density", densityLbIn3);
            SetCell(row, "External Pressure Chart", chart);
            foreach (DataColumn column in table.Columns)
            {
                string columnName = column.ColumnName.Trim();
                int to = columnName.LastIndexOf(" to ", StringComparison.OrdinalIgnoreCase);
                string temperatureText = to >= 0 ? columnName.Substring(to + 4) : columnName;
                double temperature;
                if (!double.TryParse(temperatureText, NumberStyles.Float, CultureInfo.InvariantCulture, out temperature))
                {
                    continue;
                }
                double stress = stressAtF(temperature);
                if (!double.IsNaN(stress))
                {
                    SetCell(row, column.ColumnName, stress);
                }
            }
            table.Rows.Add(row);
            int index = table.Rows.Count - 1;

            DataTable full = uc.plateFullMaterials;
            if (full != null && full != table)
            {
                DataRow fullRow = full.NewRow();
                foreach (DataColumn column in full.Columns)
                {
                    if (table.Columns.Contains(column.ColumnName))
                    {
                        fullRow[column.ColumnName] = row[column.ColumnName];
                    }
                }
                full.Rows.Add(fullRow);
            }
            uc.ud.lstMaterialIndex.Add(index);
            new LoadMaterialsToCombox(uc.cmbPadMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            new LoadMaterialsToCombox(uc.cmbNozzleMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            return index;
        }

        private static void SetCell(DataRow row, string column, object value)
        {
            if (!row.Table.Columns.Contains(column))
            {
                return;
            }
            Type type = row.Table.Columns[column].DataType;
            try
            {
                row[column] = type == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture)
                    : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
        }

        /// <summary>
        /// Density of the model's units to lb/in³.
        /// </summary>
        internal static double ToLbIn3(UserControl1 uc, double density)
        {
            return uc.ud.units == "SI" ? density / UnitsConverter.lbin3Tokgmm3(1) : density;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double S = ToKsi(uc, Convert.ToDouble(txtAllowableStress_P.Text));
            double Samb = ToKsi(uc, Convert.ToDouble(txtAllowableStressAmbt_P.Text));
            double limit = Convert.ToDouble(txtTemperatureLimit_T.Text);
            double limitF = uc.ud.units == "SI" ? UnitsConverter.CToF(limit) : limit;
            // The ambient value holds up to 100 °F, the design value from there to the limit.
            AddMaterial(uc, txtMaterialName.Text, ToKsi(uc, Convert.ToDouble(txtYieldStress_P.Text)),
                ToKsi(uc, Convert.ToDouble(txtTensileStress_P.Text)), ToLbIn3(uc, Convert.ToDouble(txtDensity.Text)),
                cmbChart.SelectedItem != null ? cmbChart.SelectedItem.ToString() : "",
                t => t <= 100 ? Samb : (t <= limitF ? S : double.NaN));
            Close();
        }

        #region Event handler for TextBoxes
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
        }
        #endregion
    }
}
