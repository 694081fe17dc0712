/*
 * Copies the shape choice and inputs of one SupportLegsWin3 into another. The first constructor
 * reads the source's selected shape index and rebuilds the target's lstLegShapes for the category
 * through LoadShapes, which applies that index. It then copies the radio buttons, the pad check
 * box and the text boxes, and sets the index a second time. The second constructor only refills
 * the list and selects nothing. "UserDefined" gives a fixed seven-entry list; any other category
 * filters the StructrualSections table of uc3's data set.
 */
using System.Data;
namespace SubWindows
{
    internal class CopySupportLegsWin3
    {
        public CopySupportLegsWin3(SupportLegsWin3 tgCopySupportLegsWin3, SupportLegsWin3 srCopySupportLegsWin3, string category, UserControl1 uc3)
        {
            // Read before LoadShapes clears the target's list, so the value holds even if target
            // and source are the same window.
            int itemIndex = srCopySupportLegsWin3.lstLegShapes.SelectedIndex;

            // There is no range clamp here. ListBox.SelectedIndex throws
            // ArgumentOutOfRangeException for an index at or past the item count, so the rebuilt
            // list must have more items than the source's index, or -1 must be passed.
            LoadShapes(tgCopySupportLegsWin3,category, uc3,itemIndex);

            // Each button takes the source's own Checked value, so the target ends with the same
            // shape type checked as the source.
            tgCopySupportLegsWin3.rdEqualLegAngleIn.Checked = srCopySupportLegsWin3.rdEqualLegAngleIn.Checked;
            tgCopySupportLegsWin3.rdEqualLegAngleOut.Checked = srCopySupportLegsWin3.rdEqualLegAngleOut.Checked;
            tgCopySupportLegsWin3.rdWideFlgIn.Checked = srCopySupportLegsWin3.rdWideFlgIn.Checked;
            tgCopySupportLegsWin3.rdWideFlgOut.Checked = srCopySupportLegsWin3.rdWideFlgOut.Checked;
            tgCopySupportLegsWin3.rdUserDefined.Checked = srCopySupportLegsWin3.rdUserDefined.Checked;
            tgCopySupportLegsWin3.rdPipe.Checked = srCopySupportLegsWin3.rdPipe.Checked;

            tgCopySupportLegsWin3.chHasPad.Checked = srCopySupportLegsWin3.chHasPad.Checked;

            tgCopySupportLegsWin3.txtRepadLength_L.Text = srCopySupportLegsWin3.txtRepadLength_L.Text;
            tgCopySupportLegsWin3.txtRepadWidth_L.Text = srCopySupportLegsWin3.txtRepadWidth_L.Text;
            tgCopySupportLegsWin3.txtRepadThk_L.Text = srCopySupportLegsWin3.txtRepadThk_L.Text;
            tgCopySupportLegsWin3.txtRepadFillet_L.Text = srCopySupportLegsWin3.txtRepadFillet_L.Text;

            tgCopySupportLegsWin3.txtDesignFactor.Text = srCopySupportLegsWin3.txtDesignFactor.Text;

            tgCopySupportLegsWin3.txtLegFillet_L.Text = srCopySupportLegsWin3.txtLegFillet_L.Text;
            tgCopySupportLegsWin3.txtBasePltLength_L.Text = srCopySupportLegsWin3.txtBasePltLength_L.Text;
            tgCopySupportLegsWin3.txtBasePltWidth_L.Text = srCopySupportLegsWin3.txtBasePltWidth_L.Text;
            tgCopySupportLegsWin3.txtBasePltThk_L.Text = srCopySupportLegsWin3.txtBasePltThk_L.Text;
            tgCopySupportLegsWin3.txtBasePltAllowableStress_P.Text = srCopySupportLegsWin3.txtBasePltAllowableStress_P.Text;
            tgCopySupportLegsWin3.txtFoundationBearingStress_P.Text = srCopySupportLegsWin3.txtFoundationBearingStress_P.Text;
            // Assigned again after the radio buttons and text boxes, so the target ends with the
            // source's shape selected even if those assignments changed the selection. The same
            // range rule applies.
            tgCopySupportLegsWin3.lstLegShapes.SelectedIndex = srCopySupportLegsWin3.lstLegShapes.SelectedIndex;
        }

        /// <summary>
        /// Clears and refills the list as the other loaders do, then applies selectedItemIndex in
        /// both branches; -1 leaves nothing selected.
        /// </summary>
        private void LoadShapes(SupportLegsWin3 tgCopySupportLegsWin3,string category, UserControl1 uc3, int selectedItemIndex)
        {
            tgCopySupportLegsWin3.lstLegShapes.Items.Clear();

            if (category == "UserDefined")
            {
                string[] userDefinedLegs = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                foreach (string legs in userDefinedLegs)
                {
                    tgCopySupportLegsWin3.lstLegShapes.Items.Add(legs);
                }
                tgCopySupportLegsWin3.lstLegShapes.SelectedIndex = selectedItemIndex;
            }
            else
            {
                //Fill the ListBox with values from the "Description" column of the rows matching the category
                DataTable dataTable = uc3.ds.Tables["StructrualSections"];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["Category"].ToString() == category)
                    {
                        string categoryValue = dataTable.Rows[i]["Description"].ToString();
                        tgCopySupportLegsWin3.lstLegShapes.Items.Add(categoryValue);
                    }
                }
                tgCopySupportLegsWin3.lstLegShapes.SelectedIndex = selectedItemIndex;
            }            
        }
        /// <summary>
        /// Refills the list only. Clearing the items drops any previous selection, and no new shape
        /// is selected.
        /// </summary>
        public CopySupportLegsWin3(SupportLegsWin3 tgCopySupportLegsWin3, string category, UserControl1 uc3)
        {
            tgCopySupportLegsWin3.lstLegShapes.Items.Clear();

            if (category == "UserDefined")
            {
                string[] userDefinedLegs = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                foreach (string legs in userDefinedLegs)
                {
                    tgCopySupportLegsWin3.lstLegShapes.Items.Add(legs);
                }
            }
            else
            {
                //Fill the ListBox with values from the "Description" column of the rows matching the category
                DataTable dataTable = uc3.ds.Tables["StructrualSections"];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["Category"].ToString() == category)
                    {
                        string categoryValue = dataTable.Rows[i]["Description"].ToString();
                        tgCopySupportLegsWin3.lstLegShapes.Items.Add(categoryValue);
                    }
                }
            }
        }
    }
}
