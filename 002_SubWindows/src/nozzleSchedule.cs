/*
 * Fills one nozzle schedule row from a nozzle's type window, turning check boxes into Yes/No text
 * and combo selections into short material labels. The row must already carry every column named
 * here, or the DataRow indexer throws ArgumentException.
 */
using System.Data;

namespace SubWindows
{
    /// <summary>
    /// The nozzle schedule.
    /// </summary>
    public class NozzleSchedule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NozzleSchedule"/> class.
        /// </summary>
        /// <param name="addedRow">The addedRow.</param>
        /// <param name="item">The item.</param>
        public NozzleSchedule(DataRow addedRow, NozzleASME item)
        {
            
            addedRow["NozzleMark"] = item.frmNozzleTypesWin.txtNozzleMark.Text;
            addedRow["Identifier"] = item.frmNozzleTypesWin.txtNozzleIdentifer.Text;
            addedRow["Size"] = item.frmNozzleTypesWin.txtSelectedPipeSize.Text;
            addedRow["Flange"] = item.frmNozzleTypesWin.txtSelectedFlgTypeSize.Text;
            if (item.frmNozzleTypesWin.chImpact.Checked)
            {
                addedRow["ImpactTested"] = "Yes";
            }
            else
            {
                addedRow["ImpactTested"] = "No";
            }

            if (item.frmNozzleTypesWin.chNormalized.Checked)
            {
                addedRow["Normalized"] = "Yes";
            }
            else
            {
                addedRow["Normalized"] = "No";
            }

            if (item.frmNozzleTypesWin.chFineGrain.Checked)
            {
                addedRow["FineGrain"] = "Yes";
            }
            else
            {
                addedRow["FineGrain"] = "No";
            }

            if (item.NozzleWithBlind)
            {
                // With no flange material chosen, SelectedItem?.ToString() gives null, which
                // concatenates as empty text and leaves a trailing space after the class.
                addedRow["Blind"] = "Class " + item.frmNozzleTypesWin.selectedFlangeClass + " " + item.frmASME16XFlangeWin.cmbMaterial.SelectedItem?.ToString();
            }
            else
            {
                addedRow["Blind"] = "No";
            }
            // Only the first two space-separated words of the material label are kept. A selection
            // with fewer words throws IndexOutOfRangeException, and no selection throws
            // NullReferenceException.
            string[] values = item.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem.ToString().Split(' ');
            addedRow["MaterialSpec"] = values[0] + " " + values[1];
            // Only nozzle types 2, 4 and 8 read a pad material, using the same two-word rule;
            // every other type records No Pad.
            if (item.frmNozzleTypesWin.rdBtnNozzleType2.Checked || item.frmNozzleTypesWin.rdBtnNozzleType4.Checked || item.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
            {
                values = item.frmNozzleTypesWin.cmbPadMaterial.SelectedItem.ToString().Split(' ');
                addedRow["MaterialPart"] = values[0] + " " + values[1];
            }
            else
            {
                addedRow["MaterialPart"] = "No Pad";
            }
        }
    }
}
