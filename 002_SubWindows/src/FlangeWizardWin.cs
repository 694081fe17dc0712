using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Finds the most compact bolting for the shell the flange is on. For every bolt size of the
    /// chosen thread series in the Bolts table, the bolt circle is the smallest that clears the
    /// hub by the radial distance, C = B + 2·t1 + 2·R, the bolt count is the largest multiple of 4
    /// that keeps the minimum bolt spacing on that circle, and the flange OD adds the edge
    /// distance, A = C + 2·E. OK writes the chosen layout into the flange window that opened the
    /// wizard.
    /// </summary>
    public partial class FlangeWizardWin : Form
    {
        public UserControl1 uc;

        /// <summary>The flange window that was active when the wizard was opened.</summary>
        private readonly Form caller;
        private DataTable layouts;
        private bool dontRunHandler = true;

        public FlangeWizardWin()
        {
            InitializeComponent();
            caller = Form.ActiveForm;
        }

        private bool IsSI
        {
            get { return uc != null && uc.ud.units == "SI"; }
        }

        private void FlangeWizardWin_Load(object sender, EventArgs e)
        {
            if (uc != null && !uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            // The shell ID and hub come from the flange window where it has them.
            string id = FindText(caller, "txtAttachedID_L") ?? FindText(caller, "txtFlgID_L");
            string hub = FindText(caller, "txtThkG1_L") ?? FindText(caller, "txtHubg1_L") ?? FindText(caller, "txtShellThk_L");
            txtShellID_L.Text = id ?? (uc != null && uc.cylinder != null ? uc.cylinder.InnerDiameter.ToString("F3") : "0");
            txtHubThk_L.Text = hub ?? "0";
            FieldInfo boltType = caller == null ? null : caller.GetType().GetField("boltTypeSelected");
            string type = boltType == null ? null : boltType.GetValue(caller) as string;
            cmbBoltType.SelectedIndex = type == "Coarse" || type == "粗牙" ? 1 : (type == "Metric Bolt" || type == "公制螺栓" ? 2 : 0);
            dontRunHandler = false;
            Inputs_Changed(null, null);
        }

        private static string FindText(Form form, string name)
        {
            if (form == null) return null;
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 && found[0].Text != "" ? found[0].Text : null;
        }

        private void Inputs_Changed(object sender, EventArgs e)
        {
            if (dontRunHandler || uc == null) return;
            if (!double.TryParse(txtShellID_L.Text, out double shellID) || !double.TryParse(txtHubThk_L.Text, out double hub)) return;
            // The Bolts table is in inches, its metric rows (Thread Type 3) in mm and mm².
            double k = IsSI ? 25.4 : 1.0;
            shellID /= k;
            hub /= k;
            string unit = IsSI ? " (mm)" : " (in)";
            layouts = new DataTable();
            layouts.Columns.Add("Bolt", typeof(string));
            layouts.Columns.Add("Bolt Size" + unit, typeof(double));
            layouts.Columns.Add("Number of Bolts", typeof(int));
            layouts.Columns.Add("Bolt Circle C" + unit, typeof(double));
            layouts.Columns.Add("Flange OD A" + unit, typeof(double));
            layouts.Columns.Add("Bolt Area Ab" + (IsSI ? " (mm²)" : " (in²)"), typeof(double));
            string thread = (cmbBoltType.SelectedIndex + 1).ToString();
            double m = thread == "3" ? 25.4 : 1.0;
            foreach (DataRow bolt in uc.ds.Tables["Bolts"].Rows.Cast<DataRow>().Where(r => r["Thread Type"].ToString() == thread))
            {
                double size = Convert.ToDouble(bolt["Nominal Size"]) / m;
                double spacing = Convert.ToDouble(bolt["Bolt Spacing"]) / m;
                double radial = Convert.ToDouble(bolt["Radial Distance h"]) / m;
                double edge = Convert.ToDouble(bolt["Edge Distance"]) / m;
                double root = Convert.ToDouble(bolt["Bolt Root Area"]) / (m * m);
                double c = shellID + 2 * hub + 2 * radial;
                int n = 4 * (int)Math.Floor(Math.PI * c / spacing / 4);
                if (n < 4) continue;
                double a = c + 2 * edge;
                layouts.Rows.Add(bolt["Description"].ToString(), Math.Round(size * k, 4), n, Math.Round(c * k, 4), Math.Round(a * k, 4),
                    Math.Round(n * root * k * k, 3));
            }
            dgvLayouts.DataSource = layouts;
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void dgvLayouts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (caller != null && layouts != null && dgvLayouts.CurrentRow != null && dgvLayouts.CurrentRow.Index >= 0)
            {
                DataRow row = ((DataRowView)dgvLayouts.CurrentRow.DataBoundItem).Row;
                string fmt = IsSI ? "F1" : "F4";
                int n = (int)row[2];
                Set("txtBDC_L", ((double)row[3]).ToString(fmt));
                Set("txtFlgOD_L", ((double)row[4]).ToString(fmt));
                Set("btnBoltLookUp", ((double)row[1]).ToString(IsSI ? "F0" : "F4"));
                Control[] num = caller.Controls.Find("numBolts", true);
                if (num.Length > 0) ((NumericUpDown)num[0]).Value = n;
                FieldInfo ab = caller.GetType().GetField("Ab");
                FieldInfo abEach = caller.GetType().GetField("Ab_each");
                if (ab != null && abEach != null)
                {
                    double area = (double)row[5];
                    abEach.SetValue(caller, area / n);
                    ab.SetValue(caller, area);
                }
                MethodInfo redraw = caller.GetType().GetMethod("ClearAndRedrawing");
                if (redraw != null) redraw.Invoke(caller, null);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Set(string name, string text)
        {
            Control[] found = caller.Controls.Find(name, true);
            if (found.Length > 0) found[0].Text = text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
