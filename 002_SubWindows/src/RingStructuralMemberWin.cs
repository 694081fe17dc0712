/*
 * Lets the user pick a ring shape by radio button, which fills the member list from the
 * StructrualSections table; picking a list item copies that row's section properties into the
 * section* fields and shows them in labels. On load, a ring hit-tested on the canvas has its
 * earlier form's shape and selection restored; otherwise the flat bar list is loaded. OK re-reads
 * the properties, takes the edited ring's weight off the totals, removes its model, then hands the
 * table, list and this form to VacuumRing3D. isLoadingList keeps the selection handler quiet while
 * LoadStructrualMembers rebuilds the list.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// The cross section of a group of vacuum rings, picked from the StructrualSections table by
    /// shape. The section properties of the chosen member are kept in the section* fields, which
    /// the ring calculations (VringCalcsReport) read; OK builds the rings through VacuumRing3D.
    /// </summary>
    public partial class RingStructuralMemberWin : Form
    {
        public UserControl1 uc2;
        public StiffinerRingWin ReftoStiffinerRingWin;
        public bool isLoadingFromFile = false;
        /// <summary>
        /// Set by btnOK_Click, true only when VacuumRings grew the model's child count.
        /// </summary>
        public bool isRingAdded = false;
        /// <summary>
        /// Holds a radio button's Name; the default matches the fallback branch of MemberList.
        /// </summary>
        public string ringType = "rdFlatBar";

        /// <summary>
        /// Filled by SectionProperties; when no table row matches the selection, the earlier values
        /// stay.
        /// </summary>
        public double sectionArea;
        public double sectionDepth;
        public double sectionWidth;
        public double sectionUCS66;
        public double sectionInertiaX;
        public double sectionInertiaY;
        public double sectionDistanceX;
        public double sectionDistanceY;

        private Translate2English objTranslate2English;
        private bool isLoadingList;

        public RingStructuralMemberWin()
        {
            InitializeComponent();
        }

        private void RingStructuralMemberWin_Load(object sender, EventArgs e)
        {
            if (!uc2.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
            }
            PVPUtility.Units(uc2.ud.units, this);

            // Restores only when a ring was picked on the canvas and that ring kept the form it
            // was built with.
            if (uc2.hitTested && uc2.testedVacuumRing != null && uc2.testedVacuumRing.frmRingStructuralMemberWin != null)
            {
                RingStructuralMemberWin old = uc2.testedVacuumRing.frmRingStructuralMemberWin;
                // The shape decides the list, so it is loaded before the old selection is copied.
                string[] list = MemberList(old.ringType);
                LoadStructrualMembers(list[0], list[1]);
                new CopyRingStructrualMemberWin(this, old);
                // Set after the copy, so ringType ends equal to the old form's whatever radio
                // events the copy raised.
                ringType = old.ringType;
            }
            else if (lstRingMember.Items.Count == 0)
            {
                // Runs only while the list is still empty, so a form shown again keeps its list
                // and selection.
                LoadStructrualMembers("1", "Flat Bar");
                if (lstRingMember.Items.Count > 0)
                {
                    lstRingMember.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The table category and the description ending of a ring shape (its radio name).
        /// </summary>
        private static string[] MemberList(string type)
        {
            // For example "rdEqualAngleHard" gives {"2", "Equal Angle"}; any name not listed,
            // rdFlatBar included, gives the flat bar pair.
            switch (type)
            {
                case "rdEqualAngleEasy":
                case "rdEqualAngleHard": return new[] { "2", "Equal Angle" };
                case "rdUnequalAngleEasy":
                case "rdUnequalAngleHard": return new[] { "3", "Un Equal Angle" };
                // An empty ending makes LoadStructrualMembers list the full descriptions of that
                // category.
                case "rdWideFlange": return new[] { "4", "" };
                case "rdTee": return new[] { "5", "" };
                case "rdChannel": return new[] { "8", "Channel" };
                case "rdUserDefined": return new[] { "UserDefined", "" };
                default: return new[] { "1", "Flat Bar" };
            }
        }

        /// <summary>
        /// Fills the member list with the sections of one table category. Where the descriptions
        /// end in the shape name (" Flat Bar", " Equal Angle" ...), the list shows them without
        /// it, as VacuumRing3D adds it back when it looks the member up.
        /// </summary>
        public void LoadStructrualMembers(string category, string shape)
        {
            // Clear can change the selection; the flag makes lstRingMember_SelectedIndexChanged
            // return until the list is rebuilt.
            isLoadingList = true;
            lstRingMember.Items.Clear();
            if (category == "UserDefined")
            {
                string[] userDefined = { "C3x6 Channel", "C5x9 Channel", "T175x175x15/15", "T190x190x28/28", "T200x200x28/28", "T260x260x28/28", "T290x290x28/28" };
                lstRingMember.Items.AddRange(userDefined);
            }
            else
            {
                DataTable dt = uc2.ds.Tables["StructrualSections"];
                // With shape "Flat Bar" the ending is " Flat Bar", so a description "A Flat Bar"
                // is listed as "A".
                string ending = shape == "" ? "" : " " + shape;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["Category"].ToString() != category)
                        continue;
                    string description = dt.Rows[i]["Description"].ToString();
                    // In category 8 a description without the " Channel" ending is left out; in
                    // other categories it is listed whole.
                    if (ending != "" && description.EndsWith(ending))
                        lstRingMember.Items.Add(description.Substring(0, description.Length - ending.Length));
                    else if (category != "8")
                        lstRingMember.Items.Add(description);
                }
            }
            // Nothing is selected here; callers set SelectedIndex after this, so the handler then
            // runs with the flag cleared.
            isLoadingList = false;
        }

        private void rdRingType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // CheckedChanged also fires on the button being unchecked; acting only on the checked
            // one reloads the list once per change.
            if (!rd.Checked)
                return;
            ringType = rd.Name;
            string[] list = MemberList(ringType);
            LoadStructrualMembers(list[0], list[1]);
            // Selecting index 0 raises SelectedIndexChanged, which reads and shows the first
            // member's properties.
            if (lstRingMember.Items.Count > 0)
                lstRingMember.SelectedIndex = 0;
        }

        private void lstRingMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadingList || lstRingMember.SelectedItem == null)
                return;
            SectionProperties();
            // SI values show two decimals, others four: 12.3456 shows as "12.35" or "12.3456".
            string fmt = uc2.ud.units == "SI" ? "F2" : "F4";
            lbArea.Text = sectionArea.ToString(fmt);
            lbInertiaX.Text = sectionInertiaX.ToString(fmt);
            lbDistanceY.Text = sectionDistanceY.ToString(fmt);
            lbInertiaY.Text = sectionInertiaY.ToString(fmt);
            lbDistanceX.Text = sectionDistanceX.ToString(fmt);
            lbDepth.Text = sectionDepth.ToString(fmt);
            lbWidth.Text = sectionWidth.ToString(fmt);
            lbUCS66.Text = sectionUCS66.ToString(fmt);
        }

        /// <summary>
        /// Reads the chosen member's row: the description plus the ending of the row's category
        /// (as VacuumRing3D matches it), or the plain description.
        /// </summary>
        private void SectionProperties()
        {
            DataTable dt = uc2.ds.Tables["StructrualSections"];
            string selected = lstRingMember.SelectedItem.ToString();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string description = dt.Rows[i]["Description"].ToString();
                string category = dt.Rows[i]["Category"].ToString();
                // Rebuilt for each row, since the ending added depends on that row's category.
                string candidate = selected;
                if (category == "1") candidate += " Flat Bar";
                else if (category == "2") candidate += " Equal Angle";
                else if (category == "3") candidate += " Un Equal Angle";
                else if (category == "8" && description.EndsWith("Channel") && !selected.EndsWith("Channel")) candidate += " Channel";
                // A row matches by the selection plus ending or by the selection alone; the first
                // match ends the loop.
                if (candidate != description && selected != description)
                    continue;
                sectionWidth = Convert.ToDouble(dt.Rows[i]["Section Width"]);
                sectionDepth = Convert.ToDouble(dt.Rows[i]["Section Depth"]);
                sectionUCS66 = Convert.ToDouble(dt.Rows[i]["UCS-66"]);
                sectionArea = Convert.ToDouble(dt.Rows[i]["Area"]);
                sectionInertiaX = Convert.ToDouble(dt.Rows[i]["Inertia X"]);
                sectionInertiaY = Convert.ToDouble(dt.Rows[i]["Inertia Y"]);
                sectionDistanceX = Convert.ToDouble(dt.Rows[i]["Distance X"]);
                sectionDistanceY = Convert.ToDouble(dt.Rows[i]["Distance Y"]);
                break;
            }
        }

        /// <summary>
        /// Falls back to rdFlatBar when no button is checked.
        /// </summary>
        private RadioButton CheckedType()
        {
            foreach (RadioButton rd in new RadioButton[] { rdFlatBar, rdEqualAngleEasy, rdEqualAngleHard, rdUnequalAngleEasy, rdUnequalAngleHard, rdWideFlange, rdTee, rdChannel, rdUserDefined })
            {
                if (rd.Checked) return rd;
            }
            return rdFlatBar;
        }

        /// <summary>
        /// Adds the group of rings. Editing replaces the rings picked on the canvas: their weight
        /// comes off the totals VacuumRing3D added it to.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            if (lstRingMember.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc2.ud.isChineseUI ? "请选择环截面。" : "Select a ring section.");
                return;
            }
            // Re-read so the fields match the current selection even where the selection handler
            // was skipped.
            SectionProperties();
            // Called from code with both arguments null, the revised flag is left as it was.
            if (sender != null || e != null)
            {
                uc2.isModelRevised = true;
            }

            if (uc2.hitTested && uc2.testedVacuumRing != null)
            {
                // The same ring weight comes off every total VacuumRing3D added it to; only the
                // new-base test total is among them.
                double w = uc2.testedVacuumRing.totalRingWeight;
                uc2.emptyWeightNewBase -= w;
                uc2.emptyWeightNewTop -= w;
                uc2.emptyWeightCorBase -= w;
                uc2.emptyWeightCorTop -= w;
                uc2.testWeightNewBase -= w;
                uc2.oprWeightNewBase -= w;
                uc2.oprWeightNewTop -= w;
                uc2.oprWeightCorBase -= w;
                uc2.oprWeightCorTop -= w;
                // Removed before the new rings are built, so the count taken below leaves the old
                // model out.
                uc2.SolidModels.Children.Remove(uc2.testedVacuumRing);
            }

            RadioButton type = CheckedType();
            ringType = type.Name;
            VacuumRing3D vacuumRing3D = new VacuumRing3D();
            vacuumRing3D.data = uc2.ds.Tables["StructrualSections"];
            vacuumRing3D.lstRingMember = lstRingMember;
            vacuumRing3D.ReftoStiffenersRingWin = ReftoStiffinerRingWin;
            vacuumRing3D.ringTypeSelected = ringType;
            vacuumRing3D.ringTypeText = type.Text;
            vacuumRing3D.frmRingStructuralMemberWin = this;
            vacuumRing3D.isLoadingFromFile = isLoadingFromFile;
            vacuumRing3D.uc2 = uc2;
            vacuumRing3D.frmRingStructurallyMemberResults = new DisplayStructureResultsWin();
            // Comparing child counts before and after VacuumRings tells whether any ring was
            // added.
            int count = uc2.SolidModels.Children.Count;
            vacuumRing3D.VacuumRings();
            isRingAdded = uc2.SolidModels.Children.Count > count;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the model, totals or section fields.
            this.Close();
        }
    }
}
