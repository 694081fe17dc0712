using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Fills a circumferential (category B or C) seam combo with the radiography choices of
    /// UW-11; each item's Value is the joint efficiency E of Table UW-12. Spot RT by
    /// UW-11(a)(5)(b) on the seams of a fully radiographed shell keeps the full-RT efficiency of
    /// the joint type. The last item, User Defined, takes E from the form's own box.
    /// </summary>
    public class LoadCircSeamRTList
    {
        public LoadCircSeamRTList(ComboBox cmbCircRT)
        {
            cmbCircRT.Items.Clear();
            LoadLongSeamRTList.Add(cmbCircRT, "Full UW-11(a) Type 1", 1.0);
            LoadLongSeamRTList.Add(cmbCircRT, "Full UW-11(a) Type 2", 0.90);
            LoadLongSeamRTList.Add(cmbCircRT, "Spot UW-11(b) Type 1", 0.85);
            LoadLongSeamRTList.Add(cmbCircRT, "Spot UW-11(b) Type 2", 0.80);
            LoadLongSeamRTList.Add(cmbCircRT, "None UW-11(c) Type 1", 0.70);
            LoadLongSeamRTList.Add(cmbCircRT, "None UW-11(c) Type 2", 0.65);
            LoadLongSeamRTList.Add(cmbCircRT, "Spot UW-11(a)5(b) Type 1", 1.0);
            LoadLongSeamRTList.Add(cmbCircRT, "Spot UW-11(a)5(b) Type 2", 0.90);
            LoadLongSeamRTList.Add(cmbCircRT, "User Defined", 1.0);
            cmbCircRT.SelectedIndex = 0;
        }
    }
}
