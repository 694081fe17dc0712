/*
 * Copies the inputs of one SupportLegsWin2 into another and rebuilds the target's structural-shape
 * list for a category before restoring the selected shape. The first constructor copies text
 * boxes, radio buttons and a check box, reloads lstStructure through LoadShapes when a category is
 * given, sets the selection by index, and then copies the plain brace and bolt fields. The second
 * constructor copies nothing and only refills the list. Shapes come either from a fixed list for
 * "UserDefined" or from the StructrualSections rows in uc2's data set whose Category matches.
 */
using System.Data;
namespace SubWindows
{
    internal class CopySupportLegsWin2
    {
        public CopySupportLegsWin2(SupportLegsWin2 tgCopySupportLegsWin2, SupportLegsWin2 srCopySupportLegsWin2, string category, UserControl1 uc2)
        {
            tgCopySupportLegsWin2.txtIdentifier.Text = srCopySupportLegsWin2.txtIdentifier.Text;
            tgCopySupportLegsWin2.txtMaterial.Text = srCopySupportLegsWin2.txtMaterial.Text;
            tgCopySupportLegsWin2.txtYieldStress_P.Text = srCopySupportLegsWin2.txtYieldStress_P.Text;
            tgCopySupportLegsWin2.txtElasticModulus_P.Text = srCopySupportLegsWin2.txtElasticModulus_P.Text;
            tgCopySupportLegsWin2.txtBrcHeight_L.Text = srCopySupportLegsWin2.txtBrcHeight_L.Text;
            tgCopySupportLegsWin2.txtBrcChardLen_L.Text = srCopySupportLegsWin2.txtBrcChardLen_L.Text;
            tgCopySupportLegsWin2.txtVerticalOffset_L.Text = srCopySupportLegsWin2.txtVerticalOffset_L.Text;

            tgCopySupportLegsWin2.txtBltDiameter_L.Text = srCopySupportLegsWin2.txtBltDiameter_L.Text;
            tgCopySupportLegsWin2.txtBltUltStrength_P.Text = srCopySupportLegsWin2.txtBltUltStrength_P.Text;
            tgCopySupportLegsWin2.txtNumBolts.Text = srCopySupportLegsWin2.txtNumBolts.Text;
            tgCopySupportLegsWin2.txtBoltCA_L.Text = srCopySupportLegsWin2.txtBoltCA_L.Text;

            tgCopySupportLegsWin2.txtWeldSize_L.Text = srCopySupportLegsWin2.txtWeldSize_L.Text;
            tgCopySupportLegsWin2.txtWeldLength_L.Text = srCopySupportLegsWin2.txtWeldLength_L.Text;
            tgCopySupportLegsWin2.txtWeldWidth_L.Text = srCopySupportLegsWin2.txtWeldWidth_L.Text;
            tgCopySupportLegsWin2.txtWeldAllowableStress_P.Text = srCopySupportLegsWin2.txtWeldAllowableStress_P.Text;

            // Each shape button takes the source's own Checked value, so the target ends with the
            // same shape type checked as the source.
            tgCopySupportLegsWin2.rdFlatBar.Checked = srCopySupportLegsWin2.rdFlatBar.Checked;
            tgCopySupportLegsWin2.rdEqualLegAngle.Checked = srCopySupportLegsWin2.rdEqualLegAngle.Checked;
            tgCopySupportLegsWin2.rdIBeam.Checked = srCopySupportLegsWin2.rdIBeam.Checked;
            tgCopySupportLegsWin2.rdTee.Checked = srCopySupportLegsWin2.rdTee.Checked;
            tgCopySupportLegsWin2.rdChannel.Checked = srCopySupportLegsWin2.rdChannel.Checked;
            tgCopySupportLegsWin2.rdUserDefined.Checked = srCopySupportLegsWin2.rdUserDefined.Checked;

            tgCopySupportLegsWin2.chPinnedCenter.Checked = srCopySupportLegsWin2.chPinnedCenter.Checked;

            tgCopySupportLegsWin2.rdBolted.Checked = srCopySupportLegsWin2.rdBolted.Checked;
            tgCopySupportLegsWin2.rdWelded.Checked = srCopySupportLegsWin2.rdWelded.Checked;

            tgCopySupportLegsWin2.rdSeries8.Checked = srCopySupportLegsWin2.rdSeries8.Checked;
            tgCopySupportLegsWin2.rdCoarse.Checked = srCopySupportLegsWin2.rdCoarse.Checked;
            tgCopySupportLegsWin2.rdMetric.Checked = srCopySupportLegsWin2.rdMetric.Checked;
            tgCopySupportLegsWin2.rdAISC.Checked = srCopySupportLegsWin2.rdAISC.Checked;

            // A source with no selected shape leaves the target without a selection, and an index
            // beyond the end of the target list clears the selection instead of throwing.
            int itemIndex = srCopySupportLegsWin2.lstStructure.SelectedIndex;
            // The index is read before the reload, so it survives even if target and source are
            // the same window. A null category skips the reload, and the index is then checked
            // against the target's current list.
            if (category != null)
            {
                LoadShapes(tgCopySupportLegsWin2,category, uc2);
            }
            // For example, a source index of 9 checked against the seven user-defined shapes
            // becomes -1.
            if (itemIndex >= tgCopySupportLegsWin2.lstStructure.Items.Count)
            {
                itemIndex = -1;
            }
            tgCopySupportLegsWin2.lstStructure.SelectedIndex = itemIndex;

            // Copied after the list selection, so the target ends with the source's values
            // whatever changing the selection did to them.
            tgCopySupportLegsWin2.braceType = srCopySupportLegsWin2.braceType;
            tgCopySupportLegsWin2.category = srCopySupportLegsWin2.category;

            tgCopySupportLegsWin2.boltTypeSelected = srCopySupportLegsWin2.boltTypeSelected;
            tgCopySupportLegsWin2.boltArea = srCopySupportLegsWin2.boltArea;
            tgCopySupportLegsWin2.pinBoltSize = srCopySupportLegsWin2.pinBoltSize;
            tgCopySupportLegsWin2.boltSizeSelected = srCopySupportLegsWin2.boltSizeSelected;
            tgCopySupportLegsWin2.endConnectionType = srCopySupportLegsWin2.endConnectionType;            
        }

        /// <summary>
        /// Clearing first drops both the old items and the selection, so the list holds only this
        /// category's shapes. No selection is set here; the caller restores it.
        /// </summary>
        private void LoadShapes(SupportLegsWin2 tgCopySupportLegsWin2, string category, UserControl1 uc2)
        {
            tgCopySupportLegsWin2.lstStructure.Items.Clear();
            // String == is an ordinal, case-sensitive match. Only the exact text "UserDefined"
            // picks the fixed list; any other value goes to the table.
            if (category == "UserDefined")
            {
                string[] userDefinedLegs = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                foreach (string legs in userDefinedLegs)
                {
                    tgCopySupportLegsWin2.lstStructure.Items.Add(legs);
                }
            }
            else
            {
                // Fill the ListBox with values from the "Description" column of the rows matching the category
                DataTable dataTable = uc2.ds.Tables["StructrualSections"];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Rows are kept in table order and only exact Category matches are added. For
                    // example, rows with categories Angle, Tee, Angle and the category "Angle"
                    // give two items: rows 0 and 2, at list indexes 0 and 1.
                    if (dataTable.Rows[i]["Category"].ToString() == category)
                    {
                        string categoryValue = dataTable.Rows[i]["Description"].ToString();
                        tgCopySupportLegsWin2.lstStructure.Items.Add(categoryValue);
                    }
                }
            }
        }
        /// <summary>
        /// Refills the target's list for a category without copying other state or setting a
        /// selection; the body repeats LoadShapes.
        /// </summary>
        public CopySupportLegsWin2(SupportLegsWin2 tgCopySupportLegsWin2, string category, UserControl1 uc2)
        {
            tgCopySupportLegsWin2.lstStructure.Items.Clear();
            if (category == "UserDefined")
            {
                string[] userDefinedLegs = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                foreach (string legs in userDefinedLegs)
                {
                    tgCopySupportLegsWin2.lstStructure.Items.Add(legs);
                }
            }
            else
            {
                // Fill the ListBox with values from the "Description" column of the rows matching the category
                DataTable dataTable = uc2.ds.Tables["StructrualSections"];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["Category"].ToString() == category)
                    {
                        string categoryValue = dataTable.Rows[i]["Description"].ToString();
                        tgCopySupportLegsWin2.lstStructure.Items.Add(categoryValue);
                    }
                }
            }
        }
    }
}
