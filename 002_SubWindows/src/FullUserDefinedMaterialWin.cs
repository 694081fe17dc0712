using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// A material not in the code tables, given by its allowable stresses against temperature,
    /// its strengths, density and external pressure chart. OK adds it to the edition's material
    /// table with the stresses read off the entered points at each tabulated temperature (linear
    /// between points, none above the last), and lists it in the model's material lists.
    /// </summary>
    public partial class FullUserDefinedMaterialWin : Form
    {
        public UserControl1 uc1;
        public Form RefToPreviousForm;

        Translate2English objTranslate2English;

        public FullUserDefinedMaterialWin()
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

        private void FullUserDefinedMaterialWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc1.ud.units, this);
            if (uc1.ud.units == "SI")
            {
                PVPUtility.FormBoxUnitConverter(this);
            }
            UserDefinedMaterialWin.LoadCharts(uc1, cmbChart);
            UnitStrings units = new UnitStrings(uc1.ud.units == "SI");
            dgvStresses.Columns.Add("Temperature", (uc1.ud.isChineseUI ? "温度" : "Temperature") + units.unitT);
            dgvStresses.Columns.Add("Stress", (uc1.ud.isChineseUI ? "许用应力" : "Allowable Stress") + units.unitP);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
            bool si = uc1.ud.units == "SI";
            foreach (DataGridViewRow row in dgvStresses.Rows)
            {
                double t, s;
                if (row.IsNewRow ||
                    !double.TryParse(Convert.ToString(row.Cells[0].Value), out t) ||
                    !double.TryParse(Convert.ToString(row.Cells[1].Value), out s))
                {
                    continue;
                }
                points.Add(new KeyValuePair<double, double>(si ? UnitsConverter.CToF(t) : t,
                    UserDefinedMaterialWin.ToKsi(uc1, s)));
            }
            if (points.Count == 0)
            {
                MessageBox.Show(uc1.ud.isChineseUI ? "请输入许用应力!" : "Enter the allowable stresses!");
                return;
            }
            points.Sort((a, b) => a.Key.CompareTo(b.Key));
            Func<double, double> stressAtF = tF =>
            {
                if (tF <= points[0].Key)
                {
                    return points[0].Value;
                }
                for (int i = 0; i < points.Count - 1; i++)
                {
                    if (tF <= points[i + 1].Key)
                    {
                        double f = (tF - points[i].Key) / (points[i + 1].Key - points[i].Key);
                        return points[i].Value + f * (points[i + 1].Value - points[i].Value);
                    }
                }
                return tF == points[points.Count - 1].Key ? points[points.Count - 1].Value : double.NaN;
            };
            UserDefinedMaterialWin.AddMaterial(uc1, txtMaterialName.Text,
                UserDefinedMaterialWin.ToKsi(uc1, Convert.ToDouble(txtYieldStress_P.Text)),
                UserDefinedMaterialWin.ToKsi(uc1, Convert.ToDouble(txtTensileStress_P.Text)),
                UserDefinedMaterialWin.ToLbIn3(uc1, Convert.ToDouble(txtDensity.Text)),
                cmbChart.SelectedItem != null ? cmbChart.SelectedItem.ToString() : "", stressAtF);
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
