/*
 * Builds the settings section of a report from the user control's data holder. The constructor
 * reads the stored SetDesignModeWinData and turns its flags into Yes/No text and its stored list
 * indexes into display strings, in Chinese when isChineseReport is set. The constructor needs
 * frmSetDesignModeWinData to be set, because it reads that object's members without a null check.
 * The seismic and wind codes come from their own window data and fall back to "None" when that
 * data is absent.
 */
using System.Globalization;

namespace SubWindows
{
    /// <summary>
    /// Settings summary section: the code edition, units and the design mode choices the
    /// calculations used (which pressures are rated, what nozzles are designed for, the shop and
    /// field test method, orientation, test temperature and liquids, local stress method, MAWP
    /// limit). The test methods are written in English; the report swaps them for the Chinese
    /// wording when it needs to.
    /// </summary>
    public class SettingsSummary
    {
        public string DesignCode { get; set; }
        public string Units { get; set; }
        public string Orientation { get; set; }
        public string CalculateMAWP { get; set; }
        public string CalculateMAP { get; set; }
        public string CalculateMAEP { get; set; }
        public string DesignNozzlesFor { get; set; }
        public string ShopTest { get; set; }
        public string FieldTest { get; set; }
        public string FieldTestNew { get; set; }
        public string TestTemperature { get; set; }
        public string TestLiquidSG { get; set; }
        public string OperatingLiquidSG { get; set; }
        public string ImpactTestTemperature { get; set; }
        public string LocalStressMethod { get; set; }
        public string LimitMAWP { get; set; }
        public string SeismicCode { get; set; }
        public string WindCode { get; set; }
        public double DesignPressure { get; set; }
        public double ExternalPressure { get; set; }

        /// <summary>
        /// Indexed by the stored shop and field test choices, so the order must match the entries
        /// of those test lists in the design mode window.
        /// </summary>
        private static readonly string[] testMethods =
        {
            "Hydrotest @ 1.3 Vessel MAWP per UG-99(b)",
            "Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)",
            "Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)",
            "Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)",
            "User Defined Test Pressure (Gauge, Top)"
        };

        public SettingsSummary(UserControl1 uc1)
        {
            bool cn = uc1.ud.isChineseReport;
            string yes = cn ? "是" : "Yes";
            string no = cn ? "否" : "No";
            SetDesignModeWinData d = uc1.ud.frmSetDesignModeWinData;
            DesignCode = uc1.ud.currentCode;
            Units = uc1.ud.units;
            DesignPressure = uc1.ud.designPressure;
            ExternalPressure = uc1.ud.extDesignPressure;
            Orientation = d.rdHorizonal ? (cn ? "水平" : "Horizontal") : (cn ? "垂直" : "Vertical");
            CalculateMAWP = d.chCalculateMAWP ? yes : no;
            CalculateMAP = d.chCalculateMAP ? yes : no;
            CalculateMAEP = d.chCalculateMAEP ? yes : no;
            string[] nozzleModes = cn
                ? new[] { "MAP 或 MAWP 中较大者", "仅设计压力", "腔室 MAWP" }
                : new[] { "The greater of MAP or MAWP", "Design pressure only", "Chamber MAWP" };
            // The stored index picks the entry, so the order must match cmbDesignNozzleFor. For
            // example, a stored 1 gives "Design pressure only". An index outside 0 to 2 throws.
            DesignNozzlesFor = nozzleModes[d.cmbDesignNozzleFor];
            ShopTest = testMethods[d.cmbShopPneuHydrotest];
            FieldTest = testMethods[d.cmbFieldHydrotestNew];
            FieldTestNew = d.chFieldTestNew ? yes : no;
            TestTemperature = d.txtTestTemperature_T;
            TestLiquidSG = d.txtTestLiquidSG;
            OperatingLiquidSG = d.txtSG;
            ImpactTestTemperature = d.txtImpactTestTemp_T;
            // Any value other than true gives WRC 537.
            LocalStressMethod = d.rdWRC107 == true ? "WRC 107" : "WRC 537";
            // The limit text appears only when the box is checked and the text is non-empty.
            // Otherwise the result is "None", or "无" for a Chinese report.
            LimitMAWP = d.chkLimitMAWP == true && !string.IsNullOrEmpty(d.txtLimitMAWP_P)
                ? d.txtLimitMAWP_P
                : (cn ? "无" : "None");
            SeismicCode = uc1.ud.frmSeismicCodeWinData != null ? uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem : "None";
            WindCode = uc1.ud.frmWindCodeWinData != null ? uc1.ud.frmWindCodeWinData.cmbWindCodesSelectedItem : "None";
            // WindCode also becomes "None" when the data exists but holds no selected item.
            if (WindCode == null) WindCode = "None";
        }
    }
}
