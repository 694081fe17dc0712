/*
 * Fills WinForms combo boxes with pressure-vessel material entries drawn from DataTable rows, and
 * fills flange material lists too. Each loader reads Spec No, Type/Grade, product form and UNS
 * columns from a row, builds a ComboboxItem whose Value is the row index, and adds it to the box.
 * The material lists are sorted once, then get two fixed entries, "User Defined" and "Add
 * Material...", placed at the top, and a default entry is selected. Several loaders pick the rows
 * from a text file of row numbers kept beside the program. Other overloads take every row of a
 * table or a list of indices.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace Common
{
    /// <summary>
    /// Every constructor does its work at construction, so callers create an instance only for the
    /// side effect on the combo box passed in. All but the last overload start by clearing that
    /// box.
    /// </summary>
    public class LoadMaterialsToCombox
    {
        /// <summary>
        /// Set only by the (object, ComboBox) constructor, which stores them and does nothing else.
        /// </summary>
        private object cmbMaterials;
        private ComboBox cmbPadMaterial;

        /// <summary>
        /// Picks the table and column list from the edition label in currentCode, loads the table,
        /// and adds one item per row index listed in SelectedMaterialList.txt.
        /// </summary>
        public LoadMaterialsToCombox(ComboBox cmbMaterial, string currentCode)
        {
            cmbMaterial.Items.Clear();
            // Default columns for the newer tables, which hold a text Product Form and a numeric
            // Product Form1. The older editions reassign this below without [Product Form1].
            string txtField = "[Material ID],[Product Form],[Product Form1],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
            string tableName = "VIII_1_2013";
            // A label that matches no case keeps the VIII_1_2013 table and the default column
            // list.
            switch (currentCode)
            {
                case "1995年版":
                    tableName = "VIII_1_1995"; txtField = "[Material ID],[Product Form],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
                    break;
                case "1995 版，A95 附录":
                    tableName = "VIII_1_1995_A95"; txtField = "[Material ID],[Product Form],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
                    break;
                case "1995 版，A96 附录":
                    tableName = "VIII_1_1995_A96"; txtField = "[Material ID],[Product Form],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
                    break;
                case "1995 版，A97 附录":
                    tableName = "VIII_1_1995_A97"; txtField = "[Material ID],[Product Form],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
                    break;
                case "1998 版，A98 附录":
                    tableName = "VIII_1_1998_A98"; txtField = "[Material ID],[Product Form],[Spec No],[Type/Grade],[Alloy Desig/UNS No]";
                    break;
                case "1998 版，A99 附录":
                    tableName = "VIII_1_1998_A99";
                    break;
                case "1998 版，A00 附录":
                    tableName = "VIII_1_1998_A00";
                    break;
                case "2001年版":
                    tableName = "VIII_1_2001";
                    break;
                case "2001 版，A02 附录":
                    tableName = "VIII_1_2001_A02";
                    break;
                case "2001 版，A03 附录":
                    tableName = "VIII_1_2001_A03";
                    break;
                case "2004年版":
                    tableName = "VIII_1_2004";
                    break;
                case "2004 版，A05 附录":
                    tableName = "VIII_1_2004_A05";
                    break;
                case "2004 版，A06 附录":
                    tableName = "VIII_1_2004_A06";
                    break;
                case "2007年版":
                    tableName = "VIII_1_2007";
                    break;
                case "2007 版，A08 附录":
                    tableName = "VIII_1_2007_A08";
                    break;
                case "2007 版，A09 附录":
                    tableName = "VIII_1_2007_A09";
                    break;
                case "2010年版":
                    tableName = "VIII_1_2010";
                    break;
                case "2010 版，A11 附录":
                    tableName = "VIII_1_2010_A11";
                    break;
                case "2013年版":
                    tableName = "VIII_1_2013";
                    break;
                // The "2021年版" label reads the same VIII_1_2013 table as the 2013 edition.
                case "2021年版":
                    tableName = "VIII_1_2013";
                    break;
            }
            // The table name and column list chosen above decide which branch of the product-form
            // check below runs. That check tests dt.TableName, so it depends on the loaded table
            // carrying the same name.
            DataTable dt = new GetDataTableToFields(txtField, tableName).dt;

            string materialSpec = "SA-516";
            string materialGrade = "70";
            string materialType = "Plate";

            string uns = "K02700";
            double productIndex = 8;
            string strLine = "";

            // The file is resolved against the folder of the entry assembly, not the working
            // directory. Each line must hold one integer, a zero-based row index into dt.
            StreamReader sr = new StreamReader(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SelectedMaterialList.txt"));
            while ((strLine = sr.ReadLine()) != null)
            {
                // Convert.ToInt32 throws FormatException on a line that is not an integer, and
                // that includes a blank line.
                int currentIndex = Convert.ToInt32(strLine);
                // Indices equal to or above the row count are skipped silently, so a shorter table
                // still loads the entries that fit.
                if (currentIndex < dt.Rows.Count)
                {
                    materialSpec = dt.Rows[currentIndex].Field<string>("Spec No");
                    materialGrade = dt.Rows[currentIndex].Field<string>("Type/Grade");
                    // In these five older tables Product Form is a numeric code, so it has to be
                    // turned into a name. Every other table already stores the name as text and
                    // keeps the numeric code in Product Form1.
                    if (dt.TableName == "VIII_1_1995" || dt.TableName == "VIII_1_1995_A95" || dt.TableName == "VIII_1_1995_A96" || dt.TableName == "VIII_1_1995_A97" || dt.TableName == "VIII_1_1998_A98")
                    {
                        // The raw code is kept as ProductFormIndex either way. Only the displayed
                        // type is translated.
                        productIndex = dt.Rows[currentIndex].Field<double>("Product Form");
                        materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();

                        // The codes are powers of two, each tested in turn. For example, 8 gives
                        // "plate", so the row SA-516 / 70 shows as "SA-516 70 plate". A code not
                        // in the chain, such as 3, falls to the last else and shows as its number,
                        // "3".
                        if (dt.Rows[currentIndex].Field<double>("Product Form") == 8)
                            materialType = "plate";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1)
                            materialType = "sheet";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4)
                            materialType = "wld pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 16)
                            materialType = "wld tube";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 32)
                            materialType = "smls tube";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 64)
                            materialType = "smls pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2)
                            materialType = "bar";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 128)
                            materialType = "forged pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 256)
                            materialType = "forgings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 512)
                            materialType = "castings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1024)
                            materialType = "fittings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2048)
                            materialType = "wld fittings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4096)
                            materialType = "Cast Pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 8192)
                            materialType = "Pipe";
                        else
                            materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();
                    }
                    else
                    {
                        // Newer tables: the name comes straight from Product Form, and the numeric
                        // form code comes from the separate Product Form1 column.
                        materialType = dt.Rows[currentIndex].Field<string>("Product Form");
                        productIndex = dt.Rows[currentIndex].Field<double>("Product Form1");
                    }

                    uns = dt.Rows[currentIndex].Field<string>("Alloy Desig/UNS No");
                    ComboboxItem p = new ComboboxItem();
                    // The displayed Text leaves out the UNS number, which only MaterialName
                    // carries. For example "SA-516 70 plate" against "SA-516 70 plate K02700".
                    p.Text = materialSpec + " " + materialGrade + " " + materialType;
                    // Value is the row index in dt, so a selected item leads back to its table
                    // row. The two fixed entries use 1000, which is outside the row range.
                    p.Value = currentIndex;
                    p.ProductFormIndex = productIndex;
                    p.MaterialName = materialSpec + " " + materialGrade + " " + materialType + " " + uns;
                    cmbMaterial.Items.Add(p);
                }
            }
            sr.Close();

            // Turning Sorted on sorts the material items already added by their display text.
            // Turning it off again keeps that order but stops further sorting, so the Insert(0, …)
            // calls below can put the fixed entries above the materials.
            cmbMaterial.Sorted = true;
            cmbMaterial.Sorted = false;
            ComboboxItem item = new ComboboxItem();
            item.Text = "User Defined";
            item.Value = 1000;
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = "Add Material...";
            item1.Value = 1000;
            // The two inserts run in reverse order. After both, index 0 is "User Defined", index 1
            // is "Add Material..." and the first sorted material is at index 2.
            cmbMaterial.Items.Insert(0, item1);
            cmbMaterial.Items.Insert(0, item);
            // Fewer than three items means no material row was added. The user is told so, and
            // "Add Material..." at index 1 is selected. Otherwise the first material is selected.
            if (cmbMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbMaterial.SelectedIndex = 1;
            }
            else
                cmbMaterial.SelectedIndex = 2;
        }

        /// <summary>
        /// Same file-driven loading as the first overload, but on a table the caller has already
        /// loaded. Each item also stores materialSpec and materialGrade separately. After the
        /// default selection, it tries to select a specific row.
        /// </summary>
        public LoadMaterialsToCombox(ComboBox cmbMaterial, System.Data.DataTable dt)
        {
            cmbMaterial.Items.Clear();
            string materialSpec = "SA-516";
            string materialGrade = "70";
            string materialType = "Plate";
            string uns = "K02700";
            double productIndex = 8;
            string strLine = "";

            StreamReader sr = new StreamReader(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SelectedMaterialList.txt"));
            while ((strLine = sr.ReadLine()) != null)
            {
                int currentIndex = Convert.ToInt32(strLine);
                // Out-of-range indices from the file are skipped here as well.
                if (currentIndex < dt.Rows.Count)
                {
                    materialSpec = dt.Rows[currentIndex].Field<string>("Spec No");
                    materialGrade = dt.Rows[currentIndex].Field<string>("Type/Grade");
                    if (dt.TableName == "VIII_1_1995" || dt.TableName == "VIII_1_1995_A95" || dt.TableName == "VIII_1_1995_A96" || dt.TableName == "VIII_1_1995_A97" || dt.TableName == "VIII_1_1998_A98")
                    {
                        productIndex = dt.Rows[currentIndex].Field<double>("Product Form");
                        materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();

                        if (dt.Rows[currentIndex].Field<double>("Product Form") == 8)
                            materialType = "plate";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1)
                            materialType = "sheet";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4)
                            materialType = "wld pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 16)
                            materialType = "wld tube";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 32)
                            materialType = "smls tube";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 64)
                            materialType = "smls pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2)
                            materialType = "bar";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 128)
                            materialType = "forged pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 256)
                            materialType = "forgings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 512)
                            materialType = "castings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1024)
                            materialType = "fittings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2048)
                            materialType = "wld fittings";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4096)
                            materialType = "Cast Pipe";
                        else if (dt.Rows[currentIndex].Field<double>("Product Form") == 8192)
                            materialType = "Pipe";
                        else
                            materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();
                    }
                    else
                    {
                        materialType = dt.Rows[currentIndex].Field<string>("Product Form");
                        productIndex = dt.Rows[currentIndex].Field<double>("Product Form1");
                    }

                    uns = dt.Rows[currentIndex].Field<string>("Alloy Desig/UNS No");
                    ComboboxItem p = new ComboboxItem();
                    p.Text = materialSpec + " " + materialGrade + " " + materialType;
                    p.MaterialName = materialSpec + " " + materialGrade + " " + materialType + " " + uns;
                    p.Value = currentIndex;
                    p.ProductFormIndex = productIndex;
                    p.materialSpec = materialSpec;
                    p.materialGrade = materialGrade;
                    cmbMaterial.Items.Add(p);
                }
            }
            sr.Close();
            sr.Dispose();
            cmbMaterial.Sorted = true;
            cmbMaterial.Sorted = false;
            ComboboxItem item = new ComboboxItem();
            item.Text = "User Defined";
            item.Value = 1000;
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = "Add Material...";
            item1.Value = 1000;
            cmbMaterial.Items.Insert(0, item1);
            cmbMaterial.Items.Insert(0, item);
            if (cmbMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbMaterial.SelectedIndex = 1;
            }
            else
            {
                cmbMaterial.SelectedIndex = 2;
            }

            // After index 2 is selected by default, the selection moves to the item whose Value is
            // row index 117, if that row was listed in the file. Otherwise index 2 stays selected.
            int SelectedIndex = 117;
            for (int i = 0; i < cmbMaterial.Items.Count; i++)
            {
                var cmbitem = cmbMaterial.Items[i] as ComboboxItem;
                // The cast unboxes Value as int. The loop stops at the first match, and the fixed
                // entries never match because their Value is 1000.
                if ((int)cmbitem.Value == SelectedIndex)
                {
                    cmbMaterial.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Loads every row of dt rather than a file-selected subset. Note that the table comes
        /// first in the parameter order, which sets this overload apart from the (ComboBox,
        /// DataTable) one.
        /// </summary>
        public LoadMaterialsToCombox(System.Data.DataTable dt, ComboBox cmbMaterial)
        {
            cmbMaterial.Items.Clear();
            string materialSpec = "SA-516";
            string materialGrade = "70";
            string materialType = "Plate";
            string uns = "K02700";
            double productIndex = 8;
            // Same product-form naming as the other loaders, applied to each row in table order
            // before the sort.
            for (int kk = 0; kk < dt.Rows.Count; kk++)
            {
                materialSpec = dt.Rows[kk].Field<string>("Spec No");
                materialGrade = dt.Rows[kk].Field<string>("Type/Grade");
                if (dt.TableName == "VIII_1_1995" || dt.TableName == "VIII_1_1995_A95" || dt.TableName == "VIII_1_1995_A96" || dt.TableName == "VIII_1_1995_A97" || dt.TableName == "VIII_1_1998_A98")
                {
                    productIndex = dt.Rows[kk].Field<double>("Product Form");
                    materialType = dt.Rows[kk].Field<double>("Product Form").ToString();

                    if (dt.Rows[kk].Field<double>("Product Form") == 8)
                        materialType = "plate";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 1)
                        materialType = "sheet";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 4)
                        materialType = "wld pipe";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 16)
                        materialType = "wld tube";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 32)
                        materialType = "smls tube";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 64)
                        materialType = "smls pipe";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 2)
                        materialType = "bar";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 128)
                        materialType = "forged pipe";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 256)
                        materialType = "forgings";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 512)
                        materialType = "castings";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 1024)
                        materialType = "fittings";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 2048)
                        materialType = "wld fittings";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 4096)
                        materialType = "Cast Pipe";
                    else if (dt.Rows[kk].Field<double>("Product Form") == 8192)
                        materialType = "Pipe";
                    else
                        materialType = dt.Rows[kk].Field<double>("Product Form").ToString();
                }
                else
                {
                    materialType = dt.Rows[kk].Field<string>("Product Form");
                    productIndex = dt.Rows[kk].Field<double>("Product Form1");
                }

                uns = dt.Rows[kk].Field<string>("Alloy Desig/UNS No");
                ComboboxItem p = new ComboboxItem();
                p.Text = materialSpec + " " + materialGrade + " " + materialType;
                p.MaterialName = materialSpec + " " + materialGrade + " " + materialType + " " + uns;
                // Value comes from the Material ID column, which must hold doubles, minus one. For
                // example, Material ID 5 gives Value 4, so it lines up with the zero-based row
                // indices that the other overloads store when IDs count up from 1.
                p.Value = (int)dt.Rows[kk].Field<double>("Material ID") - 1;
                p.ProductFormIndex = productIndex;
                p.materialSpec = materialSpec;
                p.materialGrade = materialGrade;
                cmbMaterial.Items.Add(p);
            }
            // Same sort-then-freeze step, so the fixed entries inserted next stay at indices 0 and
            // 1.
            cmbMaterial.Sorted = true;
            cmbMaterial.Sorted = false;
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = "Add Material...";
            item1.Value = 1000;
            // Here "Add Material..." is inserted first and "User Defined" second, which gives the
            // same final order as in the other loaders.
            cmbMaterial.Items.Insert(0, item1);
            ComboboxItem item = new ComboboxItem();
            item.Text = "User Defined";
            item.Value = 1000;
            cmbMaterial.Items.Insert(0, item);
            if (cmbMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbMaterial.SelectedIndex = 1;
            }
            else
                cmbMaterial.SelectedIndex = 2;
        }

        /// <summary>
        /// Loads only the rows named in lstMaterialIndex, in list order before the sort. Unlike the
        /// file-driven overloads there is no row-count check, so each index must be a valid row of
        /// dt.
        /// </summary>
        public LoadMaterialsToCombox(ComboBox cmbMaterial, System.Data.DataTable dt, List<int> lstMaterialIndex)
        {
            cmbMaterial.Items.Clear();
            string materialSpec = "SA-516";
            string materialGrade = "70";
            string materialType = "Plate";
            string uns = "K02700";
            double productIndex = 8;
            // A duplicate index in the list produces two identical entries. An empty list leaves
            // only the fixed entries and triggers the "No materials listed!" path.
            for (int kk = 0; kk < lstMaterialIndex.Count(); kk++)
            {
                int currentIndex = lstMaterialIndex[kk];
                materialSpec = dt.Rows[currentIndex].Field<string>("Spec No");
                materialGrade = dt.Rows[currentIndex].Field<string>("Type/Grade");
                if (dt.TableName == "VIII_1_1995" || dt.TableName == "VIII_1_1995_A95" || dt.TableName == "VIII_1_1995_A96" || dt.TableName == "VIII_1_1995_A97" || dt.TableName == "VIII_1_1998_A98")
                {
                    productIndex = dt.Rows[currentIndex].Field<double>("Product Form");
                    materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();

                    if (dt.Rows[currentIndex].Field<double>("Product Form") == 8)
                        materialType = "plate";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1)
                        materialType = "sheet";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4)
                        materialType = "wld pipe";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 16)
                        materialType = "wld tube";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 32)
                        materialType = "smls tube";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 64)
                        materialType = "smls pipe";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2)
                        materialType = "bar";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 128)
                        materialType = "forged pipe";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 256)
                        materialType = "forgings";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 512)
                        materialType = "castings";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 1024)
                        materialType = "fittings";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 2048)
                        materialType = "wld fittings";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 4096)
                        materialType = "Cast Pipe";
                    else if (dt.Rows[currentIndex].Field<double>("Product Form") == 8192)
                        materialType = "Pipe";
                    else
                        materialType = dt.Rows[currentIndex].Field<double>("Product Form").ToString();
                }
                else
                {
                    materialType = dt.Rows[currentIndex].Field<string>("Product Form");
                    productIndex = dt.Rows[currentIndex].Field<double>("Product Form1");
                }

                uns = dt.Rows[currentIndex].Field<string>("Alloy Desig/UNS No");
                ComboboxItem p = new ComboboxItem();
                p.Text = materialSpec + " " + materialGrade + " " + materialType;
                p.MaterialName = materialSpec + " " + materialGrade + " " + materialType + " " + uns;
                // Value is the index exactly as given in the list, so it matches the row numbering
                // of dt.
                p.Value = currentIndex;
                p.ProductFormIndex = productIndex;
                p.materialSpec = materialSpec;
                p.materialGrade = materialGrade;
                cmbMaterial.Items.Add(p);
            }
            cmbMaterial.Sorted = true;
            cmbMaterial.Sorted = false;
            ComboboxItem item = new ComboboxItem();
            item.Text = "User Defined";
            item.Value = 1000;
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = "Add Material...";
            item1.Value = 1000;
            cmbMaterial.Items.Insert(0, item1);
            cmbMaterial.Items.Insert(0, item);
            if (cmbMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbMaterial.SelectedIndex = 1;
            }
            else
                cmbMaterial.SelectedIndex = 2;
        }
        /// <summary>
        /// Copies every item from cmbSrMaterial into cmbTgMaterial, so both boxes hold the same
        /// item objects. No sorting is applied and no fixed entries are added, because the source
        /// is expected to have them already at indices 0 and 1.
        /// </summary>
        public LoadMaterialsToCombox(ComboBox cmbTgMaterial, ComboBox cmbSrMaterial)
        {
            cmbTgMaterial.Items.Clear();
            // Cast<ComboboxItem> throws InvalidCastException if the source holds any item of
            // another type.
            cmbTgMaterial.Items.AddRange(cmbSrMaterial.Items.Cast<ComboboxItem>().ToArray());
            // With no materials copied, the message is shown and "Add Material..." is selected.
            // The box then takes focus and opens its list so the user can act at once. Setting
            // index 1 needs at least two items in the source.
            if (cmbTgMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbTgMaterial.SelectedIndex = 1;
                cmbTgMaterial.Focus();
                cmbTgMaterial.DroppedDown = true;
            }
            else
                cmbTgMaterial.SelectedIndex = 2;
        }

        /// <summary>
        /// Only stores the two references in the fields. It does not touch either box.
        /// </summary>
        public LoadMaterialsToCombox(Object cmbMaterials, ComboBox cmbPadMaterial)
        {
            this.cmbMaterials = cmbMaterials;
            this.cmbPadMaterial = cmbPadMaterial;
        }
    }

    /// <summary>
    /// Loaders for flange material lists. The first two read an ANSI material mapping, where Value
    /// holds the Maps To target. The third works from a row-number file like the main loader.
    /// </summary>
    public class LoadFlangeMaterialsToCombox
    {
        /// <summary>
        /// Loads ANSI material names from the ANSIMap table. currentCode is not read here, so every
        /// edition gets the same list.
        /// </summary>
        public LoadFlangeMaterialsToCombox(ComboBox cmbFlangeMaterial, string currentCode)
        {
            cmbFlangeMaterial.Items.Clear();
            string txtField = "[ID],[ANSI Material],[Maps To]";
            string tableName = "ANSIMap";

            // PVPUtility.linkdb is given the bracketed column list and the table name, and returns
            // the rows as a DataTable.
            DataTable dt = PVPUtility.linkdb(txtField, tableName);

            for (int kk = 0; kk < dt.Rows.Count; kk++)
            {
                ComboboxItem p = new ComboboxItem();
                p.Text = dt.Rows[kk].Field<string>("ANSI Material");
                // Convert.ToInt32 accepts whatever numeric type the Maps To column holds, and
                // rounds a double to the nearest integer. A DBNull cell makes it throw.
                Int32 mapsTo = Convert.ToInt32(dt.Rows[kk]["Maps To"]);
                p.Value = mapsTo;
                cmbFlangeMaterial.Items.Add(p);
            }

            // Sorted is left on here, so the list stays alphabetical. No fixed entries are added
            // and no item is selected.
            cmbFlangeMaterial.Sorted = true;
        }

        /// <summary>
        /// Same ANSI mapping load from a table the caller supplies. That table must also have a
        /// Material Group column, because Field&lt;string&gt; throws for a column that does not
        /// exist.
        /// </summary>
        public LoadFlangeMaterialsToCombox(ComboBox cmbFlangeMaterial, DataTable dt)
        {
            cmbFlangeMaterial.Items.Clear();
            for (int kk = 0; kk < dt.Rows.Count; kk++)
            {
                ComboboxItem p = new ComboboxItem();
                p.Text = dt.Rows[kk].Field<string>("ANSI Material");
                Int32 mapsTo = Convert.ToInt32(dt.Rows[kk]["Maps To"]);
                p.Value = mapsTo;
                // A null Material Group leaves p.materialGroup at whatever ComboboxItem starts
                // with, rather than assigning null to it.
                if (dt.Rows[kk].Field<string>("Material Group") != null)
                {
                    p.materialGroup = dt.Rows[kk].Field<string>("Material Group");
                }
                cmbFlangeMaterial.Items.Add(p);
            }
            cmbFlangeMaterial.Sorted = true;
        }

        /// <summary>
        /// Builds flange material items from the row numbers in SelectedFlangeMaterialList.txt. It
        /// adds the same two fixed entries as the main loaders, then selects the item for row index
        /// 1 if it is present.
        /// </summary>
        public LoadFlangeMaterialsToCombox(DataTable dt, ComboBox cmbMaterial)
        {
            cmbMaterial.Items.Clear();
            string materialSpec = "SA-105";
            string materialGrade = "";
            string materialType = "Forgin";
            string uns = "";
            string g = "";
            double productIndex = 256;
            string strLine = "";
            // The file name has no folder, so it is resolved against the process's current working
            // directory, unlike the main loaders, which use the assembly folder.
            StreamReader sr = new StreamReader("SelectedFlangeMaterialList.txt");

            while ((strLine = sr.ReadLine()) != null)
            {
                // Numbers in this file are one-based, so line "1" refers to row 0. Results at or
                // above the row count are skipped.
                int currentIndex = Convert.ToInt32(strLine) - 1;
                if (currentIndex < dt.Rows.Count)
                {
                    materialSpec = dt.Rows[currentIndex].Field<string>("Spec No");
                    materialGrade = dt.Rows[currentIndex].Field<string>("Type/Grade");
                    materialType = dt.Rows[currentIndex].Field<string>("Product Form");
                    productIndex = dt.Rows[currentIndex].Field<double>("Product Form1");
                    uns = dt.Rows[currentIndex].Field<string>("Alloy Desig/UNS No");
                    //Class/Cond/Temper
                    g = dt.Rows[currentIndex].Field<string>("Class/Cond/Temper");

                    ComboboxItem p = new ComboboxItem();
                    // The displayed Text uses the Class/Cond/Temper value and the UNS number in
                    // place of the product form, while MaterialName keeps the product form. This
                    // overload sets no materialSpec or materialGrade on the item.
                    p.Text = materialSpec + " " + materialGrade + " " + g + " " + uns;
                    p.MaterialName = materialSpec + " " + materialGrade + " " + materialType + " " + uns;
                    p.Value = currentIndex;
                    p.ProductFormIndex = productIndex;
                    cmbMaterial.Items.Add(p);
                }
            }
            sr.Close();
            cmbMaterial.Sorted = true;
            // Sort the flange rows, then freeze the order so the fixed entries land at indices 0
            // and 1.
            cmbMaterial.Sorted = false;
            ComboboxItem item = new ComboboxItem();
            item.Text = "User Defined";
            item.Value = 1000;
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = "Add Material...";
            item1.Value = 1000;
            cmbMaterial.Items.Insert(0, item1);
            cmbMaterial.Items.Insert(0, item);
            // An empty list selects "Add Material...". There is no else branch here, so the
            // default selection comes only from the search below.
            if (cmbMaterial.Items.Count < 3)
            {
                MessageBox.Show("No materials listed!\nAdd materials.");
                cmbMaterial.SelectedIndex = 1;
            }

            // Picks the item whose Value is 1, meaning the row named by line "2" in the file. The
            // fixed entries carry 1000 and never match.
            int SelectedIndex = 1;
            for (int i = 0; i < cmbMaterial.Items.Count; i++)
            {
                // The loop has no break, so if more than one item has Value 1, the last one wins.
                if ((int)(cmbMaterial.Items[i] as ComboboxItem).Value == SelectedIndex)
                {
                    cmbMaterial.SelectedIndex = i;
                }
            }
        }
    }
}
