using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Fills a longitudinal (category A) seam combo with the radiography choices of UW-11; each
    /// item's Value is the joint efficiency E of Table UW-12 for that extent and joint type
    /// (Type 1 double-welded butt, Type 2 single-welded with backing strip). Seamless parts
    /// without RT take 0.85 by UW-12(d). The last item, User Defined, takes E from the form's
    /// own box; its Value stays 1.0.
    /// </summary>
    public class LoadLongSeamRTList
    {
        public LoadLongSeamRTList(ComboBox cmbLongRT)
        {
            cmbLongRT.Items.Clear();
            Add(cmbLongRT, "Full UW-11(a) Type 1", 1.0);
            Add(cmbLongRT, "Full UW-11(a) Type 2", 0.90);
            Add(cmbLongRT, "Spot UW-11(b) Type 1", 0.85);
            Add(cmbLongRT, "Spot UW-11(b) Type 2", 0.80);
            Add(cmbLongRT, "None UW-11(c) Type 1", 0.70);
            Add(cmbLongRT, "None UW-11(c) Type 2", 0.65);
            Add(cmbLongRT, "Seamless No RT", 0.85);
            Add(cmbLongRT, "User Defined", 1.0);
            cmbLongRT.SelectedIndex = 0;
        }

        internal static void Add(ComboBox cmb, string text, double jointEfficiency)
        {
            cmb.Items.Add(new ComboboxItem { Text = text, Value = jointEfficiency });
        }
    }
}
