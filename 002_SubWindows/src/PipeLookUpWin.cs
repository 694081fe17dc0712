using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Picks a nozzle neck from the ASME B36.10M / B36.19M pipe sizes: a nominal size, then one of
    /// the schedules listed for it, which gives the outer diameter and nominal wall. OK hands the
    /// size, OD and wall back to the nozzle type window. The pipe / threaded coupling / studding
    /// choice is kept on this window; the nozzle dialog reads it for the UG-36(c)(3)(b) exemption.
    /// </summary>
    public partial class PipeLookUpWin : Form
    {
        public UserControl1 uc2;
        public NozzleTypesWin RefToNozzleTypesWin;
        private bool dontRunHandler;

        /// <summary>Nominal pipe sizes, inch, in list order.</summary>
        public static readonly double[] PipeSizes =
        {
            0.125, 0.25, 0.375, 0.5, 0.75, 1, 1.25, 1.5, 2, 2.5, 3, 3.5, 4, 5, 6, 8, 10, 12, 14, 16, 18, 20, 24
        };

        private static readonly double[] OutsideDiameters =
        {
            0.405, 0.540, 0.675, 0.840, 1.050, 1.315, 1.660, 1.900, 2.375, 2.875, 3.500, 4.000, 4.500, 5.563, 6.625,
            8.625, 10.750, 12.750, 14.000, 16.000, 18.000, 20.000, 24.000
        };

        /// <summary>
        /// Schedules and nominal walls (inch) of each size, in the order of PipeSizes.
        /// </summary>
        private static readonly string[][] Schedules =
        {
            new[] { "10S:0.049", "STD:0.068", "40:0.068", "XS:0.095", "80:0.095" },
            new[] { "10S:0.065", "STD:0.088", "40:0.088", "XS:0.119", "80:0.119" },
            new[] { "10S:0.065", "STD:0.091", "40:0.091", "XS:0.126", "80:0.126" },
            new[] { "5S:0.065", "10S:0.083", "STD:0.109", "40:0.109", "XS:0.147", "80:0.147", "160:0.188", "XXS:0.294" },
            new[] { "5S:0.065", "10S:0.083", "STD:0.113", "40:0.113", "XS:0.154", "80:0.154", "160:0.219", "XXS:0.308" },
            new[] { "5S:0.065", "10S:0.109", "STD:0.133", "40:0.133", "XS:0.179", "80:0.179", "160:0.250", "XXS:0.358" },
            new[] { "5S:0.065", "10S:0.109", "STD:0.140", "40:0.140", "XS:0.191", "80:0.191", "160:0.250", "XXS:0.382" },
            new[] { "5S:0.065", "10S:0.109", "STD:0.145", "40:0.145", "XS:0.200", "80:0.200", "160:0.281", "XXS:0.400" },
            new[] { "5S:0.065", "10S:0.109", "STD:0.154", "40:0.154", "XS:0.218", "80:0.218", "160:0.344", "XXS:0.436" },
            new[] { "5S:0.083", "10S:0.120", "STD:0.203", "40:0.203", "XS:0.276", "80:0.276", "160:0.375", "XXS:0.552" },
            new[] { "5S:0.083", "10S:0.120", "STD:0.216", "40:0.216", "XS:0.300", "80:0.300", "160:0.438", "XXS:0.600" },
            new[] { "5S:0.083", "10S:0.120", "STD:0.226", "40:0.226", "XS:0.318", "80:0.318" },
            new[] { "5S:0.083", "10S:0.120", "STD:0.237", "40:0.237", "XS:0.337", "80:0.337", "120:0.438", "160:0.531", "XXS:0.674" },
            new[] { "5S:0.109", "10S:0.134", "STD:0.258", "40:0.258", "XS:0.375", "80:0.375", "120:0.500", "160:0.625", "XXS:0.750" },
            new[] { "5S:0.109", "10S:0.134", "STD:0.280", "40:0.280", "XS:0.432", "80:0.432", "120:0.562", "160:0.719", "XXS:0.864" },
            new[] { "5S:0.109", "10S:0.148", "20:0.250", "30:0.277", "STD:0.322", "40:0.322", "60:0.406", "XS:0.500", "80:0.500",
                    "100:0.594", "120:0.719", "140:0.812", "160:0.906", "XXS:0.875" },
            new[] { "5S:0.134", "10S:0.165", "20:0.250", "30:0.307", "STD:0.365", "40:0.365", "XS:0.500", "60:0.500", "80:0.594",
                    "100:0.719", "120:0.844", "140:1.000", "160:1.125", "XXS:1.000" },
            new[] { "5S:0.156", "10S:0.180", "20:0.250", "30:0.330", "STD:0.375", "40:0.406", "XS:0.500", "60:0.562", "80:0.688",
                    "100:0.844", "120:1.000", "140:1.125", "160:1.312", "XXS:1.000" },
            new[] { "5S:0.156", "10S:0.188", "10:0.250", "20:0.312", "STD:0.375", "30:0.375", "40:0.438", "XS:0.500", "60:0.594",
                    "80:0.750", "100:0.938", "120:1.094", "140:1.250", "160:1.406" },
            new[] { "5S:0.165", "10S:0.188", "10:0.250", "20:0.312", "STD:0.375", "30:0.375", "XS:0.500", "40:0.500", "60:0.656",
                    "80:0.844", "100:1.031", "120:1.219", "140:1.438", "160:1.594" },
            new[] { "5S:0.165", "10S:0.188", "10:0.250", "20:0.312", "STD:0.375", "30:0.438", "XS:0.500", "40:0.562", "60:0.750",
                    "80:0.938", "100:1.156", "120:1.375", "140:1.562", "160:1.781" },
            new[] { "5S:0.188", "10S:0.218", "10:0.250", "STD:0.375", "20:0.375", "XS:0.500", "30:0.500", "40:0.594", "60:0.812",
                    "80:1.031", "100:1.281", "120:1.500", "140:1.750", "160:1.969" },
            new[] { "5S:0.218", "10S:0.250", "10:0.250", "STD:0.375", "20:0.375", "XS:0.500", "30:0.562", "40:0.688", "60:0.969",
                    "80:1.219", "100:1.531", "120:1.812", "140:2.062", "160:2.344" },
        };

        private static readonly string[] StandardWeights = { "STD", "XS", "XXS" };

        public PipeLookUpWin()
        {
            InitializeComponent();
        }

        /// <summary>Outer diameter (inch) of a nominal pipe size.</summary>
        public static double PipeOD(double nps)
        {
            int i = Array.IndexOf(PipeSizes, nps);
            return i < 0 ? 0 : OutsideDiameters[i];
        }

        /// <summary>
        /// Fills the size list. It is also called directly, without showing the window, when a
        /// saved nozzle is rebuilt, so it only fills lists and restores an earlier choice.
        /// </summary>
        public void PipeLookUpWin_Load(object sender, EventArgs e)
        {
            dontRunHandler = true;
            if (uc2 != null && !uc2.ud.isChineseUI && sender != null)
            {
                new Translate2English(this);
            }
            lstbPipeSize.Items.Clear();
            foreach (double nps in PipeSizes)
            {
                lstbPipeSize.Items.Add("NPS " + nps);
            }
            dontRunHandler = false;

            // A lookup made earlier for this nozzle is shown again; otherwise the size the type
            // window already holds is preselected.
            if (RefToNozzleTypesWin != null && RefToNozzleTypesWin.frmSavedPipeLookUpWin != null && RefToNozzleTypesWin.frmSavedPipeLookUpWin != this)
            {
                new CopyPipeLookUpWin(this, RefToNozzleTypesWin.frmSavedPipeLookUpWin);
            }
            else if (RefToNozzleTypesWin != null && !string.IsNullOrEmpty(RefToNozzleTypesWin.selectedPipeNPS))
            {
                lstbPipeSize.SelectedIndex = lstbPipeSize.Items.IndexOf(RefToNozzleTypesWin.selectedPipeNPS);
            }
            else
            {
                lstbPipeSize.SelectedIndex = Array.IndexOf(PipeSizes, 2.0);
            }
        }

        private void lstbPipeSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            FillSchedules();
        }

        private void FillSchedules()
        {
            string previous = lstbPipeSchedule.SelectedItem as string;
            lstbPipeSchedule.Items.Clear();
            txtOD.Clear();
            txtWallThk.Clear();
            if (lstbPipeSize.SelectedIndex < 0) return;
            foreach (string entry in Schedules[lstbPipeSize.SelectedIndex])
            {
                string sch = entry.Split(':')[0];
                if (chBtnStandardScheduleOnly.Checked && !StandardWeights.Contains(sch)) continue;
                lstbPipeSchedule.Items.Add(sch);
            }
            // The same schedule stays chosen when it exists for the new size; STD otherwise.
            int keep = previous == null ? -1 : lstbPipeSchedule.Items.IndexOf(previous);
            lstbPipeSchedule.SelectedIndex = keep >= 0 ? keep : lstbPipeSchedule.Items.IndexOf("STD");
        }

        private void lstbPipeSchedule_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dontRunHandler || lstbPipeSize.SelectedIndex < 0 || lstbPipeSchedule.SelectedIndex < 0) return;
            double od = OutsideDiameters[lstbPipeSize.SelectedIndex];
            string sch = (string)lstbPipeSchedule.SelectedItem;
            string entry = Schedules[lstbPipeSize.SelectedIndex].First(s => s.Split(':')[0] == sch);
            double wall = Convert.ToDouble(entry.Split(':')[1], System.Globalization.CultureInfo.InvariantCulture);
            if (uc2 != null && uc2.ud.units == "SI")
            {
                txtOD.Text = UnitsConverter.InchTomm(od).ToString("F1");
                txtWallThk.Text = UnitsConverter.InchTomm(wall).ToString("F2");
                lbOD.Text = "mm";
                lbWallThk.Text = "mm";
            }
            else
            {
                txtOD.Text = od.ToString("F3");
                txtWallThk.Text = wall.ToString("F3");
            }
        }

        /// <summary>
        /// Pipes, threaded couplings and studding outlets exclude each other; one stays checked.
        /// </summary>
        private void chBtnKind_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            CheckBox box = (CheckBox)sender;
            dontRunHandler = true;
            if (box.Checked)
            {
                foreach (CheckBox other in new[] { chBtnPipes, chBtnThreadedCpl, chBtnStudding })
                {
                    if (other != box) other.Checked = false;
                }
            }
            else if (!chBtnPipes.Checked && !chBtnThreadedCpl.Checked && !chBtnStudding.Checked)
            {
                box.Checked = true;
            }
            dontRunHandler = false;
        }

        private void chBtnStandardScheduleOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            FillSchedules();
        }

        private void lstb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender == lstbPipeSchedule && lstbPipeSchedule.SelectedIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Writes the chosen size into the nozzle type window and keeps the choice there, so the
        /// next lookup and the nozzle dialog see it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstbPipeSize.SelectedIndex < 0 || lstbPipeSchedule.SelectedIndex < 0)
            {
                MessageBox.Show(uc2 != null && uc2.ud.isChineseUI ? "请选择管道尺寸和壁厚等级！" : "Select a pipe size and a schedule!");
                return;
            }
            if (RefToNozzleTypesWin != null)
            {
                string nps = (string)lstbPipeSize.SelectedItem;
                RefToNozzleTypesWin.selectedPipeNPS = nps;
                RefToNozzleTypesWin.txtSelectedPipeSize.Text = nps + " Sch " + lstbPipeSchedule.SelectedItem;
                RefToNozzleTypesWin.txtPipeOD_L.Text = txtOD.Text;
                RefToNozzleTypesWin.txtPipeNominalThk_L.Text = txtWallThk.Text;
                // The caller disposes this window when the dialog closes, so a copy that is never
                // shown keeps the choice.
                PipeLookUpWin saved = new PipeLookUpWin { uc2 = uc2 };
                saved.PipeLookUpWin_Load(null, null);
                new CopyPipeLookUpWin(saved, this);
                RefToNozzleTypesWin.frmSavedPipeLookUpWin = saved;
            }
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
