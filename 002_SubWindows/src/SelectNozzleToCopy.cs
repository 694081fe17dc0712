using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Lists the nozzles of the model; OK copies the chosen one's type, location, material,
    /// flange, pipe and calculation options into the nozzle type window that opened this dialog,
    /// and prepares a details window holding a copy of its details. The new nozzle keeps its own
    /// mark and identifier.
    /// </summary>
    public partial class SelectNozzleToCopy : Form
    {
        public NozzleTypesWin RefToNozzleTypesWin;
        public UserControl1 uc;
        private readonly List<NozzleASME> nozzles = new List<NozzleASME>();

        public SelectNozzleToCopy()
        {
            InitializeComponent();
        }

        private void SelectNozzleToCopy_Load(object sender, EventArgs e)
        {
            if (RefToNozzleTypesWin == null)
            {
                RefToNozzleTypesWin = FindNozzleTypesWin();
            }
            if (uc == null && RefToNozzleTypesWin != null)
            {
                uc = RefToNozzleTypesWin.uc1;
            }
            if (uc == null) return;
            if (!uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            nozzles.Clear();
            lstNozzles.Items.Clear();
            foreach (object item in uc.SolidModels.Children)
            {
                NozzleASME nozzle = item as NozzleASME;
                if (nozzle == null || nozzle.frmNozzleTypesWin == null) continue;
                nozzles.Add(nozzle);
                lstNozzles.Items.Add(nozzle.frmNozzleTypesWin.txtNozzleMark.Text + " (" + nozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")");
            }
            if (lstNozzles.Items.Count > 0)
            {
                lstNozzles.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The nozzle type window opens this dialog without handing itself over. It is the visible
        /// one among the open windows, or one hosted inside an open window (the tabbed UI).
        /// </summary>
        internal static NozzleTypesWin FindNozzleTypesWin()
        {
            NozzleTypesWin found = Application.OpenForms.OfType<NozzleTypesWin>().LastOrDefault(f => f.Visible);
            if (found != null) return found;
            foreach (Form form in Application.OpenForms)
            {
                found = Hosted(form);
                if (found != null) return found;
            }
            return null;
        }

        private static NozzleTypesWin Hosted(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is NozzleTypesWin && c.Visible) return (NozzleTypesWin)c;
                NozzleTypesWin inner = Hosted(c);
                if (inner != null) return inner;
            }
            return null;
        }

        private void lstNozzles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstNozzles.SelectedIndex < 0 || RefToNozzleTypesWin == null)
            {
                Close();
                return;
            }
            NozzleASME source = nozzles[lstNozzles.SelectedIndex];
            NozzleTypesWin target = RefToNozzleTypesWin;

            string mark = target.txtNozzleMark.Text;
            string identifier = target.txtNozzleIdentifer.Text;
            target.dontRunHandler = true;
            new CopyNozzleTypesWin(target, source.frmNozzleTypesWin, uc);
            target.txtNozzleMark.Text = mark;
            target.txtNozzleIdentifer.Text = identifier;

            if (source.frmNozzleTypesWin.RefToNozzleCalcOptions != null)
            {
                target.RefToNozzleCalcOptions = new NozzleCalculationOptions();
                new Winform2WinformCopy(target.RefToNozzleCalcOptions, source.frmNozzleTypesWin.RefToNozzleCalcOptions);
            }

            if (source.frmNozzleDetailsWin != null)
            {
                NozzleDetailsWin details = new NozzleDetailsWin();
                details.uc2 = uc;
                details.RefToNozzleTypesWin = target;
                details.frmASME16XFlangeWin = target.frmSavedASME16XFlangeWin;
                details.frmSavedPipeLookUpWin = target.frmSavedPipeLookUpWin;
                details.originalIsHidenStatus = target.originalIsHidenStatus;
                CopyNozzleDetailsWin.CopyNozzleType(details, source.frmNozzleDetailsWin, source.frmNozzleTypesWin, uc);
                target.RefToNozzleDetailsWin = details;
            }
            target.dontRunHandler = false;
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
