using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// The materials of the code edition's material table (uc.plateFullMaterials), the ones
    /// offered in the part windows ticked. OK keeps the ticked rows as ud.lstMaterialIndex, writes
    /// them to SelectedMaterialList.txt beside the program (the list PreloadDataBase reads at
    /// start) and reloads the main control's material lists, from which the windows reload theirs.
    /// </summary>
    public partial class ASMEMaterialsWin : Form
    {
        public UserControl1 uc;
        public string currentCode = "2021年版";

        DataTable materials;
        Translate2English objTranslate2English;

        public ASMEMaterialsWin()
        {
            InitializeComponent();
        }

        private void ASMEMaterialsWin_Load(object sender, EventArgs e)
        {
            if (!uc.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            DataTable source = uc.plateFullMaterials ?? uc.plateMaterials;
            materials = source.Copy();
            DataColumn selected = new DataColumn("Selected", typeof(bool));
            materials.Columns.Add(selected);
            selected.SetOrdinal(0);
            DataColumn rowIndex = new DataColumn("Row", typeof(int));
            materials.Columns.Add(rowIndex);
            HashSet<int> listed = new HashSet<int>(uc.ud.lstMaterialIndex);
            for (int i = 0; i < materials.Rows.Count; i++)
            {
                materials.Rows[i]["Row"] = i;
                materials.Rows[i]["Selected"] = listed.Contains(i);
            }
            dgvMaterials.DataSource = materials.DefaultView;
            foreach (DataGridViewColumn column in dgvMaterials.Columns)
            {
                column.ReadOnly = column.Name != "Selected";
            }
            if (dgvMaterials.Columns.Contains("Row"))
            {
                dgvMaterials.Columns["Row"].Visible = false;
            }
        }

        private void dgvMaterials_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvMaterials.IsCurrentCellDirty)
            {
                dgvMaterials.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Keeps the ticked materials, in table order, as the list of the model and of the
        /// program.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<int> selectedRows = new List<int>();
            foreach (DataRow row in materials.Rows)
            {
                if ((bool)row["Selected"])
                {
                    selectedRows.Add((int)row["Row"]);
                }
            }
            uc.ud.lstMaterialIndex = selectedRows;

            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SelectedMaterialList.txt");
            List<string> lines = selectedRows.ConvertAll(i => i.ToString());
            File.WriteAllLines(path, lines);

            DataTable full = uc.plateFullMaterials ?? uc.plateMaterials;
            DataTable listed = full.Clone();
            foreach (int i in selectedRows)
            {
                listed.Rows.Add(full.Rows[i].ItemArray);
            }
            uc.plateMaterials = listed;
            uc.nozzleMaterials = listed;

            new LoadMaterialsToCombox(uc.cmbPadMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            new LoadMaterialsToCombox(uc.cmbNozzleMaterial, uc.materialTable, uc.ud.lstMaterialIndex);
            Close();
        }
    }
}
