/*
 * Shows a fixed-size dialog that explains when a nozzle needs a local finite element analysis. The
 * note is written into the label when the form loads, and the single OK button closes the window.
 */
using System;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Explains when a nozzle needs a local finite element check instead of the rule-based
    /// reinforcement and local stress calculations of the nozzle dialog.
    /// </summary>
    public partial class FEADetails : Form
    {
        public FEADetails()
        {
            // Creates lbNote and wires the Load and Click handlers, so it must run before the form
            // is shown.
            InitializeComponent();
        }

        /// <summary>
        /// The designer leaves lbNote empty, so this text is the only content the label shows.
        /// </summary>
        private void FEADetails_Load(object sender, EventArgs e)
        {
            lbNote.Text =
                "The nozzle dialog checks the opening by the area replacement rules of UG-37 to UG-42 " +
                "(Appendix 1-7 or 1-10 for large openings) and the local loads by WRC 107/537.\r\n\r\n" +
                "A local finite element analysis per U-2(g) is needed when the opening or its loads fall " +
                "outside those rules, for example:\r\n" +
                "  - the opening exceeds the UG-36(b)(1) size limits and Appendix 1-7 does not apply;\r\n" +
                "  - the nozzle is a hillside or tilted nozzle beyond the WRC parameter ranges;\r\n" +
                "  - beta or gamma of the shell/nozzle pair is outside the WRC 107/537 curves;\r\n" +
                "  - the nozzle sits in a knuckle, a cone juncture or near another opening.\r\n\r\n" +
                "Model the shell course, the nozzle with its pad and welds, and apply the design pressure " +
                "together with the local loads entered in the WRC dialog.";
        }

        /// <summary>
        /// OK is both the accept and the cancel button, so Enter and Escape also end up here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
