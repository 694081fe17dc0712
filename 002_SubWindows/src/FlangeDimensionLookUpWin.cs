/*
 * Fills a flange window from a table of standard welding neck flanges. Loading the form, or
 * checking another class radio button, asks PVPUtility.flgDataTable for the rows of the current
 * class and binds them to the grid. OK, or a double-click on a row, finds the calling window
 * through whichever reference is set. It then converts the row's inch values to that window's
 * units and writes them into its controls by name. Last, it sets the window's bolt area fields
 * through reflection.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Looks up standard ASME B16.5 / B16.47 welding neck flange dimensions by class and size and
    /// writes the chosen flange into the Appendix 2 flange window that opened it: flange OD, bolt
    /// circle, thickness, number and size of bolts, raised face, and for hubbed windows the hub.
    /// The bolt area of the window is recomputed for the new bolting.
    /// </summary>
    public partial class FlangeDimensionLookUpWin : Form
    {
        /// <summary>
        /// Supplies the units, the UI language and the data set the flange table is read from;
        /// LoadTable does nothing while it is null.
        /// </summary>
        public UserControl1 uc;
        /// <summary>
        /// The opening window sets one of these references; if several are set, Target takes the
        /// first non-null one in its listed order.
        /// </summary>
        public Appendix2LapJointLooseWin RefToAppendix2LapJointLooseWin;
        public Appendix2ReverseIntegralWin RefToAppendix2ReverseIntegralWin;
        public Appendix2ReverseLooseWin RefToAppendix2ReverseLooseWin;
        public Appendix2RingTypeFullGasketWin RefToAppendix2RingTypeFullGasketWin;
        public Appendix2SlipOnFullGasketWin RefToAppendix2SlipOnFullGasketWin;
        public Appendix2SlipOnIntegralWin RefToAppendix2SlipOnIntegralWin;
        public Appendix2RingTypeLooseWin ReftoAppendix2RingTypeLooseWin;
        public Appendix2RingTypeIntegralWin RefToAppendix2RingTypeIntegralWin;
        public Appendix2SlipOnLooseWin RefToAppendix2SlipOnLooseWin;
        public Appendix2SplitLooseWin RefToAppendix2SplitLooseWin;
        public Appendix2WeldNeckIntegralWin RefToAppendix2WeldNeckIntegralWin;

        /// <summary>
        /// Bound to the grid and read on OK; it stays null until LoadTable runs with uc set.
        /// </summary>
        private DataTable flanges;
        private string flangeClass = "150";

        public FlangeDimensionLookUpWin()
        {
            InitializeComponent();
        }

        private void FlangeDimensionLookUpWin_Load(object sender, EventArgs e)
        {
            if (uc != null && !uc.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            LoadTable();
        }

        private void rdClass_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // CheckedChanged fires for the radio button being cleared as well as the one being
            // checked; only the checked one reloads, so each switch loads the table once.
            if (!rd.Checked) return;
            // The class is whatever follows the rdClass prefix, so a radio button named rdClass300
            // selects class 300.
            flangeClass = rd.Name.Substring("rdClass".Length);
            LoadTable();
        }

        private void LoadTable()
        {
            if (uc == null) return;
            flanges = Common.PVPUtility.flgDataTable("Welding Neck", flangeClass, uc.ds);
            dgvFlanges.DataSource = flanges;
        }

        private void dgvFlanges_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        /// <summary>
        /// The window that opened the lookup is the one whose reference is set.
        /// </summary>
        private Form Target()
        {
            // Returns null when no reference is set, and btnOK_Click then closes without writing
            // anything.
            return (Form)RefToAppendix2LapJointLooseWin ?? (Form)RefToAppendix2ReverseIntegralWin ?? (Form)RefToAppendix2ReverseLooseWin
                ?? (Form)RefToAppendix2RingTypeFullGasketWin ?? (Form)RefToAppendix2SlipOnFullGasketWin ?? (Form)RefToAppendix2SlipOnIntegralWin
                ?? (Form)ReftoAppendix2RingTypeLooseWin ?? (Form)RefToAppendix2RingTypeIntegralWin ?? (Form)RefToAppendix2SlipOnLooseWin
                ?? (Form)RefToAppendix2SplitLooseWin ?? (Form)RefToAppendix2WeldNeckIntegralWin;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Form target = Target();
            if (target == null || flanges == null || dgvFlanges.CurrentRow == null || dgvFlanges.CurrentRow.Index < 0)
            {
                Close();
                return;
            }
            DataRow row = ((DataRowView)dgvFlanges.CurrentRow.DataBoundItem).Row;
            // Table values are in inches; in SI they become millimetres shown with one decimal,
            // otherwise they stay in inches with four, so a 6 in flange OD shows as 6.0000.
            bool si = uc.ud.units == "SI";
            string fmt = si ? "F1" : "F4";
            Func<double, string> length = v => (si ? UnitsConverter.InchTomm(v) : v).ToString(fmt);

            // When the table has no Bolt Dia column, the bolt follows from this hole size: a 0.875
            // in hole gives a 0.75 in bolt, and a 2.0 in hole gives 1.75 in.
            double holeDia = Value(row, "Bolt Hole Dia");
            // B16.5 bolt holes are 1/8 in over the bolt up to 1-3/4 in bolts and 1/4 in over above.
            double boltDia = flanges.Columns.Contains("Bolt Dia") ? Value(row, "Bolt Dia") : (holeDia <= 1.875 ? holeDia - 0.125 : holeDia - 0.25);
            // Raised faces are 0.06 in high for classes 150 and 300 and 0.25 in above.
            double rfHeight = flanges.Columns.Contains("Raised Face Height") ? Value(row, "Raised Face Height")
                : (flangeClass == "150" || flangeClass == "300" ? 0.0625 : 0.25);
            int bolts = Convert.ToInt32(row["Num Bolt Holes"]);

            Set(target, "txtFlgOD_L", length(Value(row, "Flange OD")));
            Set(target, "txtBDC_L", length(Value(row, "Bolt Circle")));
            Set(target, "txtFlgThk_L", length(Value(row, "Flange Thickness")));
            Set(target, "txtRfOD_L", length(Value(row, "Raised Face Dia")));
            Set(target, "txtRfThk_L", length(rfHeight));
            Set(target, "btnBoltLookUp", si ? UnitsConverter.InchTomm(boltDia).ToString("F0") : boltDia.ToString("F4"));
            Control[] num = target.Controls.Find("numBolts", true);
            if (num.Length > 0) ((NumericUpDown)num[0]).Value = bolts;

            // Hubbed flanges that carry their overall length also take the hub of the standard
            // flange.
            if (target.Controls.Find("txtFlgLength_L", true).Length > 0)
            {
                double bore = Value(row, "Bore");
                double thickness = Value(row, "Flange Thickness");
                double flangeLength = Value(row, "Flange Length");
                Set(target, "txtFlgLength_L", length(flangeLength));
                // Hub length is the overall length less the flange thickness, and g1 is half the
                // gap between hub and bore diameters: a 5.31 in hub over a 4.03 in bore gives 0.64
                // in.
                Set(target, "txtHubLength_L", length(flangeLength - thickness));
                Set(target, "txtThkG1_L", length((Value(row, "Hub Dia") - bore) / 2));
                if (flanges.Columns.Contains("Hub Dia Top"))
                {
                    Set(target, "txtThkG0_L", length((Value(row, "Hub Dia Top") - bore) / 2));
                }
            }

            // The bolt area follows the new bolts.
            FieldInfo boltType = target.GetType().GetField("boltTypeSelected");
            FieldInfo abEach = target.GetType().GetField("Ab_each");
            FieldInfo ab = target.GetType().GetField("Ab");
            // GetField finds only public fields, so a window lacking any of the three keeps its
            // bolt area unchanged.
            if (boltType != null && abEach != null && ab != null)
            {
                // GetBoltArea works in inches, hence the mm² conversion in SI; 0.302 in² per bolt
                // with 8 bolts gives Ab = 2.416 in².
                double each = new GetBoltArea(boltDia, (string)boltType.GetValue(target), uc).Ab_each;
                if (si) each = UnitsConverter.Inch2Tomm2(each);
                abEach.SetValue(target, each);
                ab.SetValue(target, each * bolts);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private static double Value(DataRow row, string column)
        {
            // A missing column or a DBNull cell reads as 0, which is then written into the target
            // like any other value.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDouble(row[column]) : 0;
        }

        private static void Set(Form target, string name, string text)
        {
            Control[] found = target.Controls.Find(name, true);
            // Controls.Find also searches nested containers; only the first match changes, and an
            // absent name is skipped.
            if (found.Length > 0) found[0].Text = text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
