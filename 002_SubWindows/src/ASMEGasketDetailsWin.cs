using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Gasket materials of ASME VIII-1 Table 2-5.1 with their gasket factor m, minimum design
    /// seating stress y (psi) and the column of Table 2-5.2 for the basic seating width. OK writes
    /// m, y and the column of the chosen gasket into the flange type window.
    /// </summary>
    public partial class ASMEGasketDetailsWin : Form
    {
        public UserControl1 uc1;
        public Appendix2FlangeTypeWin frmAppendix2FlangeTypeWin;

        private DataTable table;

        public ASMEGasketDetailsWin()
        {
            InitializeComponent();
        }

        private void ASMEGasketDetailsWin_Load(object sender, EventArgs e)
        {
            if (!uc1.ud.isChineseUI)
            {
                new Translate2English(this);
            }
            table = new DataTable();
            table.Columns.Add("Gasket Material", typeof(string));
            table.Columns.Add("Gasket Factor m", typeof(double));
            table.Columns.Add("Min. Design Seating Stress y (psi)", typeof(double));
            table.Columns.Add("Facing Sketch", typeof(string));
            table.Columns.Add("Column", typeof(string));
            Add("Self-energizing types (O rings, metallic, elastomer, other)", 0, 0, "", "II");
            Add("Elastomers without fabric or high percent of mineral fiber, below 75A Shore Durometer", 0.50, 0, "1(a),(b),(c),(d),4,5", "II");
            Add("Elastomers without fabric or high percent of mineral fiber, 75A or higher Shore Durometer", 1.00, 200, "1(a),(b),(c),(d),4,5", "II");
            Add("Mineral fiber with suitable binder for operating conditions, 1/8 in. thick", 2.00, 1600, "1(a),(b),(c),(d),4,5", "II");
            Add("Mineral fiber with suitable binder for operating conditions, 1/16 in. thick", 2.75, 3700, "1(a),(b),(c),(d),4,5", "II");
            Add("Mineral fiber with suitable binder for operating conditions, 1/32 in. thick", 3.50, 6500, "1(a),(b),(c),(d),4,5", "II");
            Add("Elastomers with cotton fabric insertion", 1.25, 400, "1(a),(b),(c),(d),4,5", "II");
            Add("Elastomers with mineral fiber fabric insertion, 3-ply", 2.25, 2200, "1(a),(b),(c),(d),4,5", "II");
            Add("Elastomers with mineral fiber fabric insertion, 2-ply", 2.50, 2900, "1(a),(b),(c),(d),4,5", "II");
            Add("Elastomers with mineral fiber fabric insertion, 1-ply", 2.75, 3700, "1(a),(b),(c),(d),4,5", "II");
            Add("Vegetable fiber", 1.75, 1100, "1(a),(b),(c),(d),4,5", "II");
            Add("Spiral-wound metal, mineral fiber filled, carbon", 2.50, 10000, "1(a),(b)", "II");
            Add("Spiral-wound metal, mineral fiber filled, stainless, Monel, nickel-base alloys", 3.00, 10000, "1(a),(b)", "II");
            Add("Corrugated metal, jacketed mineral fiber filled, soft aluminum", 2.50, 2900, "1(a),(b)", "II");
            Add("Corrugated metal, jacketed mineral fiber filled, soft copper or brass", 2.75, 3700, "1(a),(b)", "II");
            Add("Corrugated metal, jacketed mineral fiber filled, iron or soft steel", 3.00, 4500, "1(a),(b)", "II");
            Add("Corrugated metal, jacketed mineral fiber filled, Monel or 4%-6% chrome", 3.25, 5500, "1(a),(b)", "II");
            Add("Corrugated metal, jacketed mineral fiber filled, stainless steels and nickel-base alloys", 3.50, 6500, "1(a),(b)", "II");
            Add("Corrugated metal, soft aluminum", 2.75, 3700, "1(a),(b),(c),(d)", "II");
            Add("Corrugated metal, soft copper or brass", 3.00, 4500, "1(a),(b),(c),(d)", "II");
            Add("Corrugated metal, iron or soft steel", 3.25, 5500, "1(a),(b),(c),(d)", "II");
            Add("Corrugated metal, Monel or 4%-6% chrome", 3.50, 6500, "1(a),(b),(c),(d)", "II");
            Add("Corrugated metal, stainless steels and nickel-base alloys", 3.75, 7600, "1(a),(b),(c),(d)", "II");
            Add("Flat metal, jacketed mineral fiber filled, soft aluminum", 3.25, 5500, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Flat metal, jacketed mineral fiber filled, soft copper or brass", 3.50, 6500, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Flat metal, jacketed mineral fiber filled, iron or soft steel", 3.75, 7600, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Flat metal, jacketed mineral fiber filled, Monel", 3.50, 8000, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Flat metal, jacketed mineral fiber filled, 4%-6% chrome", 3.75, 9000, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Flat metal, jacketed mineral fiber filled, stainless steels and nickel-base alloys", 3.75, 9000, "1(a),1(b),1(c)*,1(d)*,2*", "II");
            Add("Grooved metal, soft aluminum", 3.25, 5500, "1(a),(b),(c),(d),2,3", "II");
            Add("Grooved metal, soft copper or brass", 3.50, 6500, "1(a),(b),(c),(d),2,3", "II");
            Add("Grooved metal, iron or soft steel", 3.75, 7600, "1(a),(b),(c),(d),2,3", "II");
            Add("Grooved metal, Monel or 4%-6% chrome", 3.75, 9000, "1(a),(b),(c),(d),2,3", "II");
            Add("Grooved metal, stainless steels and nickel-base alloys", 4.25, 10100, "1(a),(b),(c),(d),2,3", "II");
            Add("Solid flat metal, soft aluminum", 4.00, 8800, "1(a),(b),(c),(d),2,3,4,5", "I");
            Add("Solid flat metal, soft copper or brass", 4.75, 13000, "1(a),(b),(c),(d),2,3,4,5", "I");
            Add("Solid flat metal, iron or soft steel", 5.50, 18000, "1(a),(b),(c),(d),2,3,4,5", "I");
            Add("Solid flat metal, Monel or 4%-6% chrome", 6.00, 21800, "1(a),(b),(c),(d),2,3,4,5", "I");
            Add("Solid flat metal, stainless steels and nickel-base alloys", 6.50, 26000, "1(a),(b),(c),(d),2,3,4,5", "I");
            Add("Ring joint, iron or soft steel", 5.50, 18000, "6", "I");
            Add("Ring joint, Monel or 4%-6% chrome", 6.00, 21800, "6", "I");
            Add("Ring joint, stainless steels and nickel-base alloys", 6.50, 26000, "6", "I");
            dgvASMEGaskets.DataSource = table;
        }

        private void Add(string material, double m, double y, string sketch, string column)
        {
            table.Rows.Add(material, m, y, sketch, column);
        }

        private void dgvASMEGaskets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (frmAppendix2FlangeTypeWin != null && dgvASMEGaskets.CurrentRow != null && dgvASMEGaskets.CurrentRow.Index >= 0)
            {
                DataRow row = table.Rows[dgvASMEGaskets.CurrentRow.Index];
                double y = (double)row[2];
                frmAppendix2FlangeTypeWin.txtGasketFactorM.Text = ((double)row[1]).ToString();
                frmAppendix2FlangeTypeWin.txtGasketFactorY_P.Text = uc1.ud.units == "SI" ? UnitsConverter.psiToMPa(y).ToString("F3") : y.ToString();
                frmAppendix2FlangeTypeWin.ColumnNo = (string)row[4];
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
