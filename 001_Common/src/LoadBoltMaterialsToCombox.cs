/*
 * Fills a ComboBox with bolting material entries, each a ComboboxItem whose Value is the row ID
 * and whose Text joins the spec, grade, class, alloy and size columns. One constructor picks a
 * table and a product-form column from a code-edition label, queries them through
 * PVPUtility.linkdb, and builds the items. The other takes an already loaded DataTable and also
 * stores size, spec, grade and class on each item. Both clear the list first, keep only rows whose
 * product-form value equals 262144, then turn on sorting and select the first entry.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public class LoadBoltMaterialsToCombox
    {
        /// <summary>
        /// currentCode picks the table and product-form column. A label that matches no case, null
        /// included, keeps VIII_1_2013 with "Product Form1". Example: "1995 版，A97 附录" selects
        /// VIII_1_1995_A97 with "Product Form".
        /// </summary>
        public LoadBoltMaterialsToCombox(ComboBox cmbMaterial,string currentCode) 
        {
            cmbMaterial.Items.Clear();
            string vesselCode = "Product Form1";
            string boltTable = "VIII_1_2013";
            switch (currentCode)
            {
                // The 1995 labels and the 1998 A98 label also switch the column to "Product Form";
                // every later label keeps "Product Form1".
                case "1995年版":
                    boltTable = "VIII_1_1995";
                    vesselCode = "Product Form";
                    break;
                case "1995 版，A95 附录":
                    boltTable = "VIII_1_1995_A95";
                    vesselCode = "Product Form";
                    break;
                case "1995 版，A96 附录":
                    boltTable = "VIII_1_1995_A96";
                    vesselCode = "Product Form";
                    break;
                case "1995 版，A97 附录":
                    boltTable = "VIII_1_1995_A97";
                    vesselCode = "Product Form";
                    break;
                case "1998 版，A98 附录":
                    boltTable = "VIII_1_1998_A98";
                    vesselCode = "Product Form";
                    break;
                case "1998 版，A99 附录":
                    boltTable = "VIII_1_1998_A99";
                    break;
                case "1998 版，A00 附录":
                    boltTable = "VIII_1_1998_A00";
                    break;
                case "2001年版":
                    boltTable = "VIII_1_2001";
                    break;
                case "2001 版，A02 附录":
                    boltTable = "VIII_1_2001_A02";
                    break;
                case "2001 版，A03 附录":
                    boltTable = "VIII_1_2001_A03";
                    break;
                case "2004年版":
                    boltTable = "VIII_1_2004";
                    break;
                case "2004 版，A05 附录":
                    boltTable = "VIII_1_2004_A05";
                    break;
                case "2004 版，A06 附录":
                    boltTable = "VIII_1_2004_A06";
                    break;
                case "2007年版":
                    boltTable = "VIII_1_2007";
                    break;
                case "2007 版，A08 附录":
                    boltTable = "VIII_1_2007_A08";
                    break;
                case "2007 版，A09 附录":
                    boltTable = "VIII_1_2007_A09";
                    break;
                case "2010年版":
                    boltTable = "VIII_1_2010";
                    break;
                case "2010 版，A11 附录":
                    boltTable = "VIII_1_2010_A11";
                    break;
                case "2013年版":
                    boltTable = "VIII_1_2013";
                    break;
                // The 2021 label reads the same table as 2013.
                case "2021年版":
                    boltTable = "VIII_1_2013";
                    break;
            }
            // A bracketed column list is passed together with the table name. The column named by
            // vesselCode is included so the filter below can read it under that same name.
            DataTable dt = PVPUtility.linkdb("["+"ID"+"],["+ vesselCode +"],[Spec No], [Type/Grade], [Alloy Desig/UNS No], [Class/Cond/Temper],[Size/Thickness]", boltTable);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int addItemNumber = Convert.ToInt32(dt.Rows[i]["ID"]);
                // A row is added only when this column converts to 262144. A DBNull here makes
                // Convert.ToInt32 throw.
                if (Convert.ToInt32(dt.Rows[i][vesselCode]) == 262144)
                {
                    ComboboxItem theitem = new ComboboxItem();

                    // Substring(0, 2) needs a Spec No of at least two characters; a shorter or
                    // null value throws. Specs starting with "SB" are labelled by class, alloy/UNS
                    // and size. All other specs are labelled by type/grade, class, " Bolting " and
                    // size.
                    if (dt.Rows[i].Field<string>("Spec No").Substring(0, 2) == "SB")
                    {
                        // For SB rows, IDs 202, 200, 206, 217 and 220 get the fixed suffixes 87,
                        // 84, 75, 85 and 90 ksi. The suffix follows the size with no space, so ID
                        // 206 ends "<size>UTS=75 ksi".
                        if (addItemNumber == 202)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=87 ksi";
                        }
                        else if (addItemNumber == 200)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=84 ksi";
                        }
                        else if (addItemNumber == 206)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=75 ksi";
                        }
                        else if (addItemNumber == 217)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=85 ksi";
                        }
                        else if (addItemNumber == 220)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=90 ksi";
                        }
                        else
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness");
                        }
                    }
                    else
                    {
                        // With spec S, grade G, class C and size Z the text is "S G C Bolting Z".
                        // A null field adds nothing, so an empty class leaves two spaces before
                        // "Bolting".
                        theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Type/Grade") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper")+" Bolting "+ dt.Rows[i].Field<string>("Size/Thickness");
                    }
                    // The ID, not the list position, identifies the chosen material.
                    theitem.Value = addItemNumber;
                    cmbMaterial.Items.Add(theitem);

                }
            }
            // Sorting is switched on after all items are added, so the final order follows the
            // combo box's sort rather than row order.
            cmbMaterial.Sorted = true; ;
            // When no row passed the filter, the list is empty and setting index 0 throws
            // ArgumentOutOfRangeException.
            cmbMaterial.SelectedIndex = 0;

        }
        /// <summary>
        /// Unlike the first constructor, the product-form value is read by position from column 1.
        /// The DataTable must therefore have that column second, as the first constructor's column
        /// list does. ID, Spec No, Type/Grade, Class/Cond/Temper and Size/Thickness are read by
        /// name, and the same "SB" length rule applies.
        /// </summary>
        public LoadBoltMaterialsToCombox(ComboBox cmbMaterial, DataTable dt)
        {
            cmbMaterial.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int addItemNumber = Convert.ToInt32(dt.Rows[i]["ID"]);
                if (Convert.ToInt32(dt.Rows[i][1]) == 262144)
                {
                    ComboboxItem theitem = new ComboboxItem();

                    if (dt.Rows[i].Field<string>("Spec No").Substring(0, 2) == "SB")
                    {
                        if (addItemNumber == 202)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=87 ksi";
                        }
                        else if (addItemNumber == 200)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=84 ksi";
                        }
                        else if (addItemNumber == 206)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=75 ksi";
                        }
                        else if (addItemNumber == 217)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=85 ksi";
                        }
                        else if (addItemNumber == 220)
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness") + "UTS=90 ksi";
                        }
                        else
                        {
                            theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + ' ' + dt.Rows[i].Field<string>("Alloy Desig/UNS No") + ' ' + dt.Rows[i].Field<string>("Size/Thickness");
                        }


                    }
                    else
                    {
                        theitem.Text = dt.Rows[i].Field<string>("Spec No") + ' ' + dt.Rows[i].Field<string>("Type/Grade") + ' ' + dt.Rows[i].Field<string>("Class/Cond/Temper") + " Bolting " + dt.Rows[i].Field<string>("Size/Thickness");
                    }
                    // Besides Text and Value, each item keeps the raw size, spec, grade and class
                    // strings.
                    theitem.Size = dt.Rows[i].Field<string>("Size/Thickness");
                    theitem.materialSpec = dt.Rows[i].Field<string>("Spec No");
                    theitem.materialGrade = dt.Rows[i].Field<string>("Type/Grade");
                    // An empty class leaves materialClass as ComboboxItem initialises it. A null
                    // class is not equal to "", so it is assigned.
                    if (dt.Rows[i].Field<string>("Class/Cond/Temper") != "")
                    {
                        theitem.materialClass = dt.Rows[i].Field<string>("Class/Cond/Temper");
                    }
                    theitem.Value = addItemNumber;
                    cmbMaterial.Items.Add(theitem);

                }
            }
            // The same ordering and empty-list rules as the first constructor apply here.
            cmbMaterial.Sorted = true; ;
            cmbMaterial.SelectedIndex = 0;

        }
    }
}
