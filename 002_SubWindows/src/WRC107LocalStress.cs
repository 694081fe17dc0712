using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Local loads on a nozzle for the WRC 107/537 local stress check, in load cases. Each case is
    /// kept in the nozzle details window's lstWRC107 as one string
    /// "name;P;V1;V2;M1;M2;MT" (radial load, the two shears, the two bending moments and the
    /// torsion, in the model's force and moment units, invariant culture); a list holding only
    /// "n/a" means the nozzle has no local loads. The window also holds the design temperature,
    /// the parent allowable stress S, the primary allowable (1.5 S by default) and the nozzle
    /// stress intensification factor used by the check.
    /// </summary>
    public partial class WRC107LocalStress : Form
    {
        public UserControl1 uc;
        public NozzleDetailsWin RefToNozzleDetailsWin;
        public NozzleTypesWin RefToNozzleTypesWin;

        private readonly List<string[]> loadCases = new List<string[]>();
        private bool dontRunHandler;

        public WRC107LocalStress()
        {
            InitializeComponent();
        }

        private TextBox[] LoadBoxes
        {
            get { return new[] { txtLoadP, txtLoadV1, txtLoadV2, txtLoadM1, txtLoadM2, txtLoadMT }; }
        }

        private void WRC107LocalStress_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (uc != null && !uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            if (uc != null && uc.ud.units == "SI")
            {
                foreach (Label lb in new[] { lbLoadP, lbLoadV1, lbLoadV2 }) lb.Text = "N";
                foreach (Label lb in new[] { lbLoadM1, lbLoadM2, lbLoadMT }) lb.Text = "N-mm";
                lbDT_T.Text = "°C";
                lbPS_P.Text = "MPa";
                lbPA_P.Text = "MPa";
            }

            // Design temperature and the parent's allowable stress default to the part the nozzle
            // sits on; values copied in from an earlier visit are kept.
            if (uc != null && (txtDT.Text == "" || txtPS_P.Text == ""))
            {
                InfoAttachedTo parent = new InfoAttachedTo(uc.ud.nozzleOffsetDatum, uc);
                if (txtDT.Text == "") txtDT.Text = parent.designTemperature.ToString();
                if (txtPS_P.Text == "") txtPS_P.Text = parent.allowableStress.ToString("F1");
            }
            if (txtPA_P.Text == "" && double.TryParse(txtPS_P.Text, out double s))
            {
                txtPA_P.Text = (1.5 * s).ToString("F1");
            }
            if (!chUserDefinedSIF.Checked && RefToNozzleTypesWin != null && RefToNozzleDetailsWin != null && uc != null)
            {
                NozzleStress nozzleStress = new NozzleStress(RefToNozzleTypesWin, RefToNozzleDetailsWin, uc.ud.MAWP, uc);
                txtNozzleSIF.Text = nozzleStress.SIF.ToString("F3");
            }
            txtNozzleSIF.Enabled = chUserDefinedSIF.Checked;

            loadCases.Clear();
            if (RefToNozzleDetailsWin != null && RefToNozzleDetailsWin.lstWRC107 != null)
            {
                foreach (string entry in RefToNozzleDetailsWin.lstWRC107)
                {
                    string[] parts = entry.Split(';');
                    if (parts.Length == 7) loadCases.Add(parts);
                }
            }
            RefreshCaseList(loadCases.Count > 0 ? 0 : -1);
            dontRunHandler = false;
        }

        private void RefreshCaseList(int select)
        {
            bool keep = dontRunHandler;
            dontRunHandler = true;
            cmbLoadCase.Items.Clear();
            foreach (string[] c in loadCases) cmbLoadCase.Items.Add(c[0]);
            cmbLoadCase.SelectedIndex = select;
            dontRunHandler = keep;
            ShowCase();
        }

        private void ShowCase()
        {
            int i = cmbLoadCase.SelectedIndex;
            TextBox[] boxes = LoadBoxes;
            for (int k = 0; k < boxes.Length; k++)
            {
                boxes[k].Enabled = i >= 0;
                boxes[k].Text = i >= 0 ? loadCases[i][k + 1] : "0";
            }
            btnCopyLoadCase.Enabled = i >= 0;
            btnDeleteLoadCase.Enabled = i >= 0;
        }

        private void cmbLoadCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            ShowCase();
        }

        private void btnAddLoadCase_Click(object sender, EventArgs e)
        {
            loadCases.Add(new[] { NewCaseName(), "0", "0", "0", "0", "0", "0" });
            RefreshCaseList(loadCases.Count - 1);
        }

        private void btnCopyLoadCase_Click(object sender, EventArgs e)
        {
            int i = cmbLoadCase.SelectedIndex;
            if (i < 0) return;
            string[] copy = (string[])loadCases[i].Clone();
            copy[0] = NewCaseName();
            loadCases.Add(copy);
            RefreshCaseList(loadCases.Count - 1);
        }

        private void btnDeleteLoadCase_Click(object sender, EventArgs e)
        {
            int i = cmbLoadCase.SelectedIndex;
            if (i < 0) return;
            loadCases.RemoveAt(i);
            RefreshCaseList(Math.Min(i, loadCases.Count - 1));
        }

        private string NewCaseName()
        {
            int n = loadCases.Count + 1;
            while (loadCases.Any(c => c[0] == "Load Case " + n)) n++;
            return "Load Case " + n;
        }

        private void txtLoad_Leave(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            int i = cmbLoadCase.SelectedIndex;
            if (i < 0) return;
            TextBox[] boxes = LoadBoxes;
            for (int k = 0; k < boxes.Length; k++)
            {
                double.TryParse(boxes[k].Text, out double v);
                loadCases[i][k + 1] = v.ToString(CultureInfo.InvariantCulture);
            }
        }

        private void txtPS_Leave(object sender, EventArgs e)
        {
            if (double.TryParse(txtPS_P.Text, out double s) && txtPA_P.Text == "")
            {
                txtPA_P.Text = (1.5 * s).ToString("F1");
            }
        }

        private void chUserDefinedSIF_CheckedChanged(object sender, EventArgs e)
        {
            txtNozzleSIF.Enabled = chUserDefinedSIF.Checked;
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        /// <summary>
        /// Writes the load cases into the details window and keeps a copy of this window there;
        /// the details window disposes this one when the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            txtLoad_Leave(sender, e);
            if (RefToNozzleDetailsWin != null)
            {
                RefToNozzleDetailsWin.lstWRC107 = loadCases.Count == 0
                    ? new List<string> { "n/a" }
                    : loadCases.Select(c => string.Join(";", c)).ToList();
                WRC107LocalStress kept = new WRC107LocalStress();
                new CopyWRC107LocalStress(kept, this);
                RefToNozzleDetailsWin.RefToWRC107LocalStress = kept;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
