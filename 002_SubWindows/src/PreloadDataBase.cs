/*
 * Fills a UserControl1's material tables from its DataSet for the code edition named in
 * uc.ud.currentCode. The constructor does all the work: it converts the Bolts table, maps the
 * edition label to a DataSet table name and a product-form column, then passes both to one of two
 * loaders. Each loader projects bolt, plate and flange column sets from the DataSet. It then
 * narrows the plate materials to the rows listed in SelectedMaterialList.txt and appends those row
 * indexes to uc.ud.lstMaterialIndex.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace SubWindows
{
    public class PreloadDataBase
    {
        public PreloadDataBase(UserControl1 uc)
        {
            //螺栓
            uc.dataBolts_list = Common.PVPUtility.ConvertTable(uc.ds.Tables["Bolts"]);

            // These are defaults only; if currentCode matches no case, no loader runs, so only
            // dataBolts_list is set and every material table keeps its earlier value.
            string str_maindata = "VIII_1_2013";
            string productForm = "Product Form1";
            switch (uc.ud.currentCode)
            {
                // Editions up to 1998 A98 use the older loader with "Product Form", because their
                // tables have no "Product Form1" column.
                case "1995年版":
                    str_maindata = "VIII_1_1995";
                    productForm = "Product Form";
                    LoadDataBefore1998(uc,productForm,str_maindata);
                    break;
                case "1995 版，A95 附录":
                    str_maindata = "VIII_1_1995_A95";
                    productForm = "Product Form";
                    LoadDataBefore1998(uc, productForm, str_maindata);
                    break;
                case "1995 版，A96 附录":
                    str_maindata = "VIII_1_1995_A96";
                    productForm = "Product Form";
                    LoadDataBefore1998(uc, productForm, str_maindata);
                    break;
                case "1995 版，A97 附录":
                    str_maindata = "VIII_1_1995_A97";
                    productForm = "Product Form";
                    LoadDataBefore1998(uc, productForm, str_maindata);
                    break;
                case "1998 版，A98 附录":
                    str_maindata = "VIII_1_1998_A98";
                    productForm = "Product Form";
                    LoadDataBefore1998(uc, productForm, str_maindata);
                    break;
                // From here on productForm keeps its default "Product Form1", so the bolt list
                // reads that column.
                case "1998 版，A99 附录":
                    str_maindata = "VIII_1_1998_A99";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "1998 版，A00 附录":
                    str_maindata = "VIII_1_1998_A00";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2001年版":
                    str_maindata = "VIII_1_2001";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2001 版，A02 附录":
                    str_maindata = "VIII_1_2001_A02";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2001 版，A03 附录":
                    str_maindata = "VIII_1_2001_A03";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2004年版":
                    str_maindata = "VIII_1_2004";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2004 版，A05 附录":
                    str_maindata = "VIII_1_2004_A05";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2004 版，A06 附录":
                    str_maindata = "VIII_1_2004_A06";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2007年版":
                    str_maindata = "VIII_1_2007";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2007 版，A08 附录":
                    str_maindata = "VIII_1_2007_A08";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2007 版，A09 附录":
                    str_maindata = "VIII_1_2007_A09";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2010年版":
                    str_maindata = "VIII_1_2010";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2010 版，A11 附录":
                    str_maindata = "VIII_1_2010_A11";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2013年版":
                    str_maindata = "VIII_1_2013";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                // The 2021 and 2025 labels reuse the VIII_1_2013 table rather than tables of their
                // own.
                case "2021年版":
                    str_maindata = "VIII_1_2013";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
                case "2025年版":
                    str_maindata = "VIII_1_2013";
                    LoadDataAfter1998(uc, productForm, str_maindata);
                    break;
            }
        }
        /// <summary>
        /// Loads materials for editions whose table has both "Product Form" and "Product Form1",
        /// then filters plate and nozzle materials by the saved selection file.
        /// </summary>
        private void LoadDataAfter1998(UserControl1 uc, string productForm, string selectedCodeFile)
        {
            //板材
            uc.materialTable = uc.ds.Tables[selectedCodeFile];
            // ToTable(false, ...) copies just the named columns and keeps duplicate rows; a column
            // missing from the table throws, so productForm must name a column that exists.
            uc.boltMaterials = uc.ds.Tables[selectedCodeFile].DefaultView.ToTable(false, "ID",
                productForm,
                "Spec No",
                "Type/Grade",
                "Alloy Desig/UNS No",
                "Class/Cond/Temper",
                "Size/Thickness");

            // Both product-form columns are kept here, whatever productForm was passed.
            uc.plateMaterials = uc.ds.Tables[selectedCodeFile].DefaultView.ToTable(false, "Material ID", "Product Form", "Product Form1",
                "Spec No", "Type/Grade", "Alloy Desig/UNS No");

            // This keeps the unfiltered projection, because plateMaterials is later replaced by a
            // new table and plateFullMaterials still points at the old one.
            uc.plateFullMaterials = uc.plateMaterials;
            //法兰
            uc.flangeMaterials = uc.ds.Tables["ANSIMap"].DefaultView.ToTable(false, "ID",
                                                                              "ANSI Material",
                                            "Maps To",
                                                                              "Material Group");
            // The file is looked up beside the entry executable, not in the working directory; a
            // missing file makes the StreamReader constructor throw.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SelectedMaterialList.txt");

            StreamReader reader = new StreamReader(path);

            string count = "";
            // Clone copies only the schema, so rows added from plateMaterials by ItemArray line up
            // column for column.
            var newTable = uc.plateMaterials.Clone();
            while ((count = reader.ReadLine()) != null)
            {

                // Each line must be an integer row position; an empty or non-numeric line throws
                // FormatException and ends the load.
                int i = Convert.ToInt32(count);

                // This finds the row at position i. A position outside the table matches nothing
                // and is skipped silently. For example, lines "3", "0", "3" give newTable row 3,
                // row 0, row 3 in file order, and lstMaterialIndex gains 3, 0, 3.
                foreach (System.Data.DataRow row in uc.plateMaterials.Rows)
                {
                    if (uc.plateMaterials.Rows.IndexOf(row) == i)
                    {
                        newTable.Rows.Add(row.ItemArray);
                        // The index list is only appended to, never cleared, so running the loader
                        // again adds the indexes a second time.
                        uc.ud.lstMaterialIndex.Add(i);
                        break;
                    }
                }

            }
            uc.plateMaterials = newTable;
            // Plate and nozzle materials share one DataTable instance, so a change made through
            // either one shows in the other.
            uc.nozzleMaterials = newTable;
            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Same steps as LoadDataAfter1998, except the plate projection leaves out "Product Form1",
        /// which older edition tables lack.
        /// </summary>
        private void LoadDataBefore1998(UserControl1 uc, string productForm,string selectedCodeFile)
        {
            //板材
            uc.materialTable = uc.ds.Tables[selectedCodeFile];
            uc.boltMaterials = uc.ds.Tables[selectedCodeFile].DefaultView.ToTable(false, "ID",
                productForm,
                "Spec No",
                "Type/Grade",
                "Alloy Desig/UNS No",
                "Class/Cond/Temper",
                "Size/Thickness");
            uc.plateMaterials = uc.ds.Tables[selectedCodeFile].DefaultView.ToTable(false, "Material ID", "Product Form",
                "Spec No", "Type/Grade", "Alloy Desig/UNS No");
           
            uc.plateFullMaterials = uc.plateMaterials;
            //法兰
            uc.flangeMaterials = uc.ds.Tables["ANSIMap"].DefaultView.ToTable(false, "ID", 
                                                                              "ANSI Material", 
                                            "Maps To", 
                                                                              "Material Group");
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SelectedMaterialList.txt");

            StreamReader reader = new StreamReader(path);

            string count = "";
            var newTable = uc.plateMaterials.Clone();
            while ((count = reader.ReadLine()) != null)
            {

                int i = Convert.ToInt32(count);

                foreach (DataRow row in uc.plateMaterials.Rows)
                {
                    if (uc.plateMaterials.Rows.IndexOf(row) == i)
                    {
                        newTable.Rows.Add(row.ItemArray);
                        uc.ud.lstMaterialIndex.Add(i);
                        break;
                    }
                }

            }
            // Filtering reads the unfiltered plateMaterials, so it must finish before this
            // reassignment.
            uc.plateMaterials = newTable;
            uc.nozzleMaterials = newTable;
            reader.Close();
            reader.Dispose();
        }
    }
}
