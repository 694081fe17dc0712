using System;
using System.Collections.Generic;

namespace SubWindows
{
    /// <summary>
    /// The model as it is saved to a .pvp file (UserControl1.SaveToFile writes this object with
    /// BinaryFormatter): the design settings, the running values the part windows share while a vessel
    /// is built, and one list per kind of part that SaveSolidFrameData fills from the live parts and the
    /// Import* classes read back. Everything reachable from here is [Serializable] and holds no window.
    /// </summary>
    [Serializable]
    public class UserControl1Data
    {
        // Settings. units is "US", "SI" or "MKS"; currentCode is the code edition SetDesignModeWin
        // starts with.
        public string units = "US";
        public string currentCode = "2021年版";
        public bool isChineseUI = true;
        public bool isChineseReport;
        // True while the part windows are shown as tab pages of one window (the Recall* classes set
        // it); false shows each window as its own dialog.
        public bool isPVPUI = true;
        public bool isHorVessel = true;
        // Which dimensions and tags the canvas shows; exactly one is true.
        public bool displayAll = true;
        public bool displayDimsOnly;
        public bool displayTagsOnly;
        public bool displayNone;
        public bool dimNavigated;

        public SetDesignModeWinData frmSetDesignModeWinData = new SetDesignModeWinData();
        public SeismicCodeWinData frmSeismicCodeWinData = new SeismicCodeWinData();
        public WindCodeWinData frmWindCodeWinData = new WindCodeWinData();
        public SetDatumWinData frmSetDatumWinData = new SetDatumWinData();
        public LiquidLevelWinData frmLiquidLevelWinData = new LiquidLevelWinData();
        public CodeStandardWinData frmCodeStandardWinData = new CodeStandardWinData();
        // Null until insulation or lining loads are set; the weight summary checks for null.
        public InsulationLiningWinData frmInsulationLiningWinData;
        public LiningRefractoryData frmLiningRefractoryData;

        // Row indexes of the selected plate materials (PreloadDataBase) and the cover page inputs of
        // the English and Chinese reports.
        public List<int> lstMaterialIndex = new List<int>();
        public List<string> lstCoverInputs = new List<string>();
        public List<string> lstCoverCNInputs = new List<string>();

        // Design conditions of the vessel and the ratings found so far; 0 means not yet rated.
        public double designPressure;
        public double designTemperature;
        public double extDesignPressure;
        public double extDesignTemperature;
        public double testPressure;
        public double MAWP;
        public double MAP;
        public string partLimit;

        // Running values while parts are added: z1 is the axial position where the next shell part
        // starts, topestRightestZ the far end of the vessel so far.
        public double z1;
        public double topestRightestZ;
        public int cylinderCount = 1;
        public int circPlatformCount = 1;
        public string cylinderIdentifier;
        public double currentShellID;
        public double currentShellNominalThickness;
        public double firstHeadSF;
        public double secondHeadSF;
        public double tTotlength;
        public double SFl;
        public double SFr;
        public double Hl;
        public double Hr;
        public double currentNozzleProjection;
        public int nozzleCountNumber;
        public double nozzleOffsetDatum;
        public double nozzleAroundAngle;
        public double flangeFaceToCenter;

        // The saved parts. Shells, heads, transitions and body flanges also go into
        // objectsOrderedByZ1List, which the import sorts by Z.
        public List<ObjectsOrderedByZ1> objectsOrderedByZ1List = new List<ObjectsOrderedByZ1>();
        public List<EllipsoidData> ellipsoidalDataList = new List<EllipsoidData>();
        public List<FlangeDishedHeadASMEData> flangeDishedHeadASMEDataList = new List<FlangeDishedHeadASMEData>();
        public List<Appendix2FlangeASMEData> appendix2FlangeASMEDataList = new List<Appendix2FlangeASMEData>();
        public List<NozzleASMEData> nozzleASMEDataList = new List<NozzleASMEData>();
        public List<SaddlesASMEData> saddlesASMEDataList = new List<SaddlesASMEData>();
        public List<SkirtASMEData> skirtASMEDataList = new List<SkirtASMEData>();
        public List<SupportLegsASMEData> supportLegsASMEDataList = new List<SupportLegsASMEData>();
        public List<SupportLugsASMEData> supportLugsASMEDataList = new List<SupportLugsASMEData>();
        public List<CircularPlatformASMEData> circularPlatformASMEDataList = new List<CircularPlatformASMEData>();
        public List<RectangularPlatformASMEData> rectangularPlatformASMEDataList = new List<RectangularPlatformASMEData>();
        public List<VacuumRingASMEData> vacuumRingASMEDataList = new List<VacuumRingASMEData>();
        public List<TraysASMEData> traysASMEDataList = new List<TraysASMEData>();
        public List<BedASMEData> bedASMEDataList = new List<BedASMEData>();
        public List<WeldedCoverASMEData> weldedCoverASMEDataList = new List<WeldedCoverASMEData>();
        public List<DishedCoverASMEData> dishedCoverASMEDataList = new List<DishedCoverASMEData>();
        // A file that never had these three lists set reads back with them null; the save and the
        // import check for that.
        public List<LiftingLugData> liftingLugsDataList = new List<LiftingLugData>();
        public List<EarLiftingLugASMEData> earLiftingLugASMEDataList = new List<EarLiftingLugASMEData>();
        public List<TrunnionASMEData> trunnionASMEDataList = new List<TrunnionASMEData>();
    }
}
