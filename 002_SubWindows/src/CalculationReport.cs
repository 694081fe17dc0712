/*
 * Builds the calculation report window. On load it fills the section tree with fixed summary
 * sections, then one node per recognised vessel component, then wind, seismic and liquid-level
 * nodes. After that it runs a fixed sequence of precalculation steps while advancing the main
 * window's progress bar. The uc1 reference supplies the model, the user data and the status-bar
 * controls, so it must be assigned before the form loads. The isSupported flag, set while scanning
 * components, gates both the wind and seismic nodes and their precalculations. Counters j and n
 * drive ProgressBar, which turns their ratio into a percentage and clears the bar at 100.
 */
using AxAcroPDFLib;
using Common;
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// This is the numbering of the trees in this form
    /// 0. Cover Page
    /// 1. Deficiencies Summary Table
    /// 2. Nozzle Schedule
    /// 3. Nozzle Summary
    /// 4. Pressure Summary
    /// 5. Revision History
    /// 6. Settings Summary
    /// 7. Radiography Summary
    /// 8. Thickness Summary
    /// 9. Weight Summary
    /// 10. Vacuum Summary (exclusive for Vacuum/Operating vessels)
    /// 11. Hydrostatic/Pressure Test Summary
    /// </summary>
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Must be set by the caller before the form is shown, because CalculationReport_Load
        /// dereferences it immediately for the model, user data, progress bar and status label.
        /// </summary>
        public UserControl1 uc1;

        double gQ = 3.4; //Gust factor #1 per ASCE7-10
        double gv = 3.4;
        string code = "ASCE 7-10"; // the wind code
        string seismicCode = "None"; //the seismic code
        double frequencyCorEmpty;
        double frequencyHydroNewField;
        double frequencyCorOperating;
        double frequencyCorVacuum;
        double frequencyCorEmpty_btm;
        double frequencyHydroNewField_btm;
        double frequencyCorOperating_btm;
        double frequencyCorVacuum_btm;
        double referenceLineToGrade;
        double baseAboveGround;
        double saddleHeight;

        /// <summary>
        /// does this vessel use support legs or lugs to support?
        /// </summary>
        bool isSupported = false;
        int j; //added for the progress bar
        int n; //added for the progress bar
        double MAWP, MAP, MAEP, MDMT;
        string MAWPlimitedPart, MAPlimitedPart;
        double V = 0, h = 0, Kzt = 1, Kd, Cf = 0; // wind calcs

        /// <summary>
        /// All result and HTML lists are created empty with the form, so they exist before anything
        /// appends to them.
        /// </summary>
        List<Appendix2FlangeCalcs> lstAppendix2FlangeCalcs = new List<Appendix2FlangeCalcs>();
        List<BlindCoverReport> lstBlindCoverReport = new List<BlindCoverReport>();
        List<CylinderCalcsReport> lstCylinderCalcsReport = new List<CylinderCalcsReport>();
        List<NozzleCalcsReport> lstNozzleCalcsReport = new List<NozzleCalcsReport>();
        List<NozzleReinforcement> lstNozzleReinforcementDp = new List<NozzleReinforcement>();
        List<NozzleReinforcement> lstNozzleReinforcementMAWP = new List<NozzleReinforcement>();
        List<NozzleReinforcement> lstNozzleReinforcementChamberMAWP = new List<NozzleReinforcement>();
        List<NozzleReinforcement> lstNozzleReinforcementMAP = new List<NozzleReinforcement>();
        List<NozzleReinforcement> lstNozzleReinforcementEP = new List<NozzleReinforcement>();
        List<NozzleReinforcement> lstNozzleReinforcementMAEP = new List<NozzleReinforcement>();
        List < WRC > lstNozzleWRC = new List<WRC>();
        List<WRC> lstNozzlePadWRC = new List<WRC>();
        List<WRC> lstNozzleWRCHotDown = new List<WRC>();
        List<WRC> lstNozzlePadWRCHotDown = new List<WRC>();
        List<EllipsoidCalcsReport> lstEllipsoidCalcsReport = new List<EllipsoidCalcsReport>();
        List<EllipsoidCalcsReport> lstFDHeadCalcsReport = new List<EllipsoidCalcsReport>();
        List<SaddleCalcsReport> lstSaddleCalcsReport = new List<SaddleCalcsReport>();
        List<LiftingLugCalcsReport> lstLiftingLugCalcsReport = new List<LiftingLugCalcsReport>();
        List<TrunnionCalcsReport> lstTrunnionCalcsReport = new List<TrunnionCalcsReport>();
        List<LiftingEarCalcsReport> lstLiftingEarCalcsReport = new List<LiftingEarCalcsReport>();
        List<VacuumSummaryData> lstVacuumSummaryData = new List<VacuumSummaryData>();
        List<NozzleSummaryData> lstNozzleSummaryData = new List<NozzleSummaryData>();
        List<NozzleScheduleData> lstNozzleScheduleData = new List<NozzleScheduleData>();
        List<WindCodeData> lstWindCodeData = new List<WindCodeData>();
        List<double> z1List = new List<double>();
        SeismicCodeData objSeismicCodeData;
        List<SeismicShearData> lstSeismicShearData = new List<SeismicShearData>();
        LegsCalcsReport objLegsCalcsReport;
        List<LegsCalcsData> lstLegsCalcsData = new List<LegsCalcsData>();
        List<SupportLugsCal> lstSupportLugsCal = new List<SupportLugsCal>();
        LugsCalcsReport objLugsCalcsReport;
        TransitionCalcsReport objTransitionCalcsReport;
        List<VerticalTransitionThickness> lstVerticalTransitionThickness = new List<VerticalTransitionThickness>();
        List<DishedCoverCalcsReport> lstDishedCoverCalcsReport = new List<DishedCoverCalcsReport>();
        List<WeldedCoverCalcsReport> lstWeldedCoverCalcsReport = new List<WeldedCoverCalcsReport>();
        List<SkirtCalcsReport> lstSkirtCalcsReport = new List<SkirtCalcsReport>();
        List<SkirtBaseRingCalcs> lstSkirtBaseRingCalcs = new List<SkirtBaseRingCalcs>();
        List<PlatformCalcsReport> lstPlatformCalcsReport = new List<PlatformCalcsReport>();
        List<PlatformCalcsReport> lstTopPlatformCalcsReport = new List<PlatformCalcsReport>();
        List<WeightSummaryReport> lstWeightSummaryReport = new List<WeightSummaryReport>();
        List<HydrostaticTest> lstHydrostaticTest = new List<HydrostaticTest>();
        List<ConeEndReinforcement> lstConeEndReinforcement = new List<ConeEndReinforcement>();
        List<VringCalcsReport> lstVringCalcsReport = new List<VringCalcsReport>();
        HtmlAgilityPack.HtmlDocument doc;
        private Common.TranslationToChinese objTranslationToChinese;
        NozzleCalcsReport objNozzleCalcsReport;
        PlatformCalcsReport objPlatformCalcs;
        SkirtBaseRingCalcs objSkirtBaseRingCalcs;
        List<string> lstNozzleHTML = new List<string>();
        List<string> lstCylinderHTML = new List<string>();
        List<string> lstLiftingLugHTML = new List<string>();
        List<string> lstTrunnionHTML = new List<string>();
        List<string> lstLiftingEarHTML = new List<string>();
        List<string> lstDishedCoverHTML = new List<string>();
        List<string> lstWeldedCoverHTML = new List<string>();
        double weight, shear, moment;
        string totalHTML = "";
        string htmlSupportLegs, htmlCover = "", htmlWeightSummary;
        double centerOfGravity, oprWeightNew, oprWeightCor, emptyWeightNew, emptyWeightCor, testWeightNew, testWeightCor, liftWeight;
        WeightSummaryReport objWeightSummaryReport;
        string nodeStringHeader;
        SeismicCalcsReport objSeismicCalcsReport;
        bool isLugsSupport;
        double zOffset;
        SupportLugsASME objSupportLugsASME;
        string htmlThicknessSummary;
        ThicknessSummary objThicknessSummary;
        string htmlLugs, htmlLugStressBolting, htmlLugStressAtSupport, htmlLugStressBetweenSupport;
        string htmlWRCTable;
        string html;
        string htmlPadCase;
        string htmlWRC537;
        string yes, no;
        private string htmlTransition;
        private string htmTransitionStressSubWind;
        private string htmTransitionStressSubSeismic;
        string htmlLargeEnd;
        string htmlSmallEnd;
        string htmlTransitionLargeEnd1_8b_3;
        string htmlTransitionSmallEnd1_8c_3;
        string Yes, No;
        string htmlPressureSummary;
        string htmlRTSummary;
        string htmlSaddle;
        string htmlBaseRing;
        string htmlBaseRing11;
        string htmlBaseRing21;
        string htmlBaseRing31;
        string htmlBaseRing41;
        string htmlBaseRing12;
        string htmlBaseRing22;
        string htmlBaseRing32;
        string htmlBaseRing42;
        string nodeString;
        double lugOffset1, lugOffset2;
        double lugsNo;
        string htmlLiftingLug;
        string htmlTrunnion;
        string htmlLiftingEar;
        string htmlDishedCover;
        string htmlWeldedCover;
        string htmlSeismicStruSub;
        string htmlSeismicGroundSub;
        string windHTML;
        string seismicHTML;
        private TranslateReport objTranslateReport;
        private PDFCombination objPDFCombination;
        bool isPrintPDF = false;
        bool isInPDFUI = false;
        TreeNode nodeChecked;
        string fullPath, fileNameWithExtension, fileNameWithoutExtension;
        private TreeNode draggedNode;

        /// <summary>
        /// These controls are created and laid out by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer;
        private WebBrowser webBrowserContent;
        private TreeView treeIndex;
        private Button btnPrintPDF;
        private AxAcroPDF reportPDF;
        private TableLayoutPanel tableLayoutPanel1;

        public CalculationReport()
        {
            // Only creates the designer controls; nothing here touches uc1, so the form can be
            // constructed before uc1 is assigned.
            InitializeComponent();
        }

        private void CalculationReport_Load(object sender, EventArgs e)
        {
            // The sorter is built from the whole model, and only its z1List is kept on the form.
            ObjectSortedByZ objSorted = new ObjectSortedByZ(uc1);
            z1List = objSorted.z1List;

            // The title and button text are replaced with English only when the UI is not Chinese;
            // otherwise the designer-set text stays.
            if (!uc1.ud.isChineseUI)
            {
                Text = "Calculation Report";
                btnPrintPDF.Text = "Print PDFs";
            }
            // The yes/no words are chosen from the report language, which is a separate setting
            // from the UI language checked just above.
            if (uc1.ud.isChineseReport)
            {
                yes = "是的";
                no = "不是";
            }
            else
            {
                yes = "Yes";
                no = "No";
            }

            // The bar is made visible for the whole load and hidden again at the end of this
            // method.
            uc1.progressBar.Visible = true;

            // Layout is suspended while many tree nodes are added and is resumed only after all
            // precalculations finish.
            this.SuspendLayout();
            // AllowDrop plus the four drag handlers let tree nodes be dragged and dropped within
            // the tree.
            treeIndex.AllowDrop = true;
            treeIndex.ItemDrag += new ItemDragEventHandler(treeIndex_ItemDrag);
            treeIndex.DragEnter += new DragEventHandler(treeIndex_DragEnter);
            treeIndex.DragOver += new DragEventHandler(treeIndex_DragOver);
            treeIndex.DragDrop += new DragEventHandler(treeIndex_DragDrop);
            // The Chinese branch adds the same sequence of summary sections as the English branch
            // below, with Chinese labels.
            if (uc1.isChineseReport)
            {
                treeIndex.Nodes.Add("封面");
                treeIndex.Nodes.Add("不足总结");
                treeIndex.Nodes.Add("接管表");
                treeIndex.Nodes.Add("接管总结");
                treeIndex.Nodes.Add("压力总结");
                treeIndex.Nodes.Add("修订记录");
                treeIndex.Nodes.Add("设置摘要");
                treeIndex.Nodes.Add("射线测试总结");
                treeIndex.Nodes.Add("厚度总结");
                treeIndex.Nodes.Add("重量汇总");
                // A vacuum summary node is added only when the external design pressure is
                // nonzero. Without it, the test node takes index 10 rather than the 11 listed in
                // the class summary.
                if (uc1.ud.extDesignPressure != 0)
                {
                    treeIndex.Nodes.Add("真空总结");
                }
                // The test node label depends on the test-type index: 0 or 1 gives a hydrostatic
                // test, 2 or 3 a pneumatic test, and any other value a generic pressure test.
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    treeIndex.Nodes.Add("水压试验");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    treeIndex.Nodes.Add("气动测试");
                }
                else
                {
                    treeIndex.Nodes.Add("压力测试");
                }
            }
            else
            {
                treeIndex.Nodes.Add("Cover Page");
                treeIndex.Nodes.Add("Deficiencies Summary");
                treeIndex.Nodes.Add("Nozzle Schedule");
                treeIndex.Nodes.Add("Nozzle Summary");
                treeIndex.Nodes.Add("Pressure Summary");
                treeIndex.Nodes.Add("Revision History");
                treeIndex.Nodes.Add("Settings Summary");
                treeIndex.Nodes.Add("Radiography Summary");
                treeIndex.Nodes.Add("Thickness Summary");
                treeIndex.Nodes.Add("Weight Summary");
                if (uc1.ud.extDesignPressure != 0)
                {
                    treeIndex.Nodes.Add("Vacuum Summary");
                }
                // Uses the same mapping as the Chinese branch. For example, an index of 3 adds
                // "Pneumatic Test", and 5 falls through to "Pressure Test".
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    treeIndex.Nodes.Add("Hydrostatic Test");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    treeIndex.Nodes.Add("Pneumatic Test");
                }
                else
                {
                    treeIndex.Nodes.Add("Pressure Test");
                }
            }

            // The cover page starts checked.
            treeIndex.Nodes[0].Checked = true;

            // Components get nodes in the order of the model's children. The exact GetType()
            // comparison means a subclass of a listed type matches no branch and adds no node.
            foreach (object o in uc1.SolidModels.Children)
            {
                if (o.GetType() == typeof(ASMECylinder))
                {
                    treeIndex.Nodes.Add(((ASMECylinder)o).frmCylinder.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(TransitionASME))
                {
                    treeIndex.Nodes.Add(((TransitionASME)o).frmTransitionWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(Ellipsoid))
                {
                    treeIndex.Nodes.Add(((Ellipsoid)o).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(FlangeDishedHeadASME))
                {
                    treeIndex.Nodes.Add(((FlangeDishedHeadASME)o).frmEllipsoidal.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(NozzleASME))
                {
                    // Nozzle nodes combine mark and identifier. For example, mark N1 and
                    // identifier Inlet give "N1(Inlet)".
                    treeIndex.Nodes.Add(((NozzleASME)o).frmNozzleTypesWin.txtNozzleMark.Text + "(" + ((NozzleASME)o).frmNozzleTypesWin.txtNozzleIdentifer.Text + ")");
                }
                else if (o.GetType() == typeof(SaddlesASME))
                {
                    treeIndex.Nodes.Add(((SaddlesASME)o).frmSaddleDesignWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(SkirtASME))
                {
                    // A skirt, support legs or support lugs mark the vessel as supported. Saddles
                    // do not.
                    isSupported = true;
                    treeIndex.Nodes.Add(((SkirtASME)o).frmSkirtSupportWin.txtIdentifier.Text);
                    // The base ring gets its own node only when the skirt's single-base-plate
                    // window object exists.
                    if (((SkirtASME)o).frmSingleBasePlateWin != null)
                    {
                        treeIndex.Nodes.Add(((SkirtASME)o).frmBaseRingWin.txtIdentifier.Text);
                    }
                }
                else if (o.GetType() == typeof(SupportLegsASME))
                {
                    isSupported = true;
                    treeIndex.Nodes.Add(((SupportLegsASME)o).frmSupportLegsWin1.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(SupportLugsASME))
                {
                    isSupported = true;
                    treeIndex.Nodes.Add(((SupportLugsASME)o).frmSupportLugsWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(Appendix2FlangeASME))
                {
                    // The Appendix 2 flange window is tried first and the B16 flange window
                    // second. If both are null, the flange adds no node.
                    if (((Appendix2FlangeASME)o).frmAppendix2FlangeWin != null)
                    {
                        treeIndex.Nodes.Add(((Appendix2FlangeASME)o).frmAppendix2FlangeWin.txtIdentifier.Text);
                        // A bolted cover node follows its flange only when the flange type window
                        // has the include-bolted-cover box checked.
                        if (((Appendix2FlangeASME)o).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked)
                        {
                            treeIndex.Nodes.Add(((Appendix2FlangeASME)o).frmBoltedCoverWin.txtIdentifier.Text);
                        }
                    }
                    else if (((Appendix2FlangeASME)o).frmASMEB16XFlangeWin != null)
                    {
                        treeIndex.Nodes.Add(((Appendix2FlangeASME)o).frmASMEB16XFlangeWin.txtIdentifier.Text);
                    }
                }
                else if (o.GetType() == typeof(DishedCoverASME))
                {
                    treeIndex.Nodes.Add(((DishedCoverASME)o).frmDishedHeadWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(ASMEFlatHead))
                {
                    treeIndex.Nodes.Add(((ASMEFlatHead)o).frmBoltedCover.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(WeldedCoverASME))
                {
                    treeIndex.Nodes.Add(((WeldedCoverASME)o).frmWeldedCoverWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(VacuumRingASME))
                {
                    // One node per ring, numbered from 1. For example, RingNumber 3 adds "(ring
                    // #1)", "(ring #2)" and "(ring #3)"; zero adds none.
                    for (int i = 0; i < ((VacuumRingASME)o).RingNumber; i++)
                    {
                        treeIndex.Nodes.Add(((VacuumRingASME)o).frmStiffenerRingWin.txtIdentifier.Text + " (ring #" + (i + 1).ToString() + ")");
                    }
                }
                else if (o.GetType() == typeof(CircularPlatformASME))
                {
                    treeIndex.Nodes.Add(((CircularPlatformASME)o).frmLadderAndPlatformWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(RectangularPlatformASME))
                {
                    treeIndex.Nodes.Add(((RectangularPlatformASME)o).frmLadderAndPlatformWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(LiftingLug))
                {
                    treeIndex.Nodes.Add(((LiftingLug)o).frmLiftingLugsWin.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(EarLiftingLugASME))
                {
                    treeIndex.Nodes.Add(((EarLiftingLugASME)o).frmEarTypeLiftLugs.txtIdentifier.Text);
                }
                else if (o.GetType() == typeof(TrunnionASME))
                {
                    treeIndex.Nodes.Add(((TrunnionASME)o).frmTrunnionLiftLugs.txtIdentifier.Text);
                }
            }
            if (uc1.isChineseReport)
            {
                // The wind code node appears only for supported vessels.
                if (isSupported)
                {
                    treeIndex.Nodes.Add("风载规范");
                }
                // The seismic node needs both a selected seismic code and a supported vessel. The
                // same condition later sets n and decides whether PreSeismicCode runs.
                if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None" && isSupported)
                {
                    treeIndex.Nodes.Add("震载规范");
                }
                // The liquid level node is added unconditionally.
                treeIndex.Nodes.Add("液位");

                // Saved tree state is restored after all section and component nodes exist, using
                // a state file name specific to the Chinese report.
                RestoreTreeState(treeIndex, "treeStateCN.json");
            }
            else
            {
                if (isSupported)
                {
                    treeIndex.Nodes.Add("Wind Code");
                }
                if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None" && isSupported)
                {
                    treeIndex.Nodes.Add("Seismic Code");
                }
                treeIndex.Nodes.Add("Liquid Level");

                // The English report uses its own state file name.
                RestoreTreeState(treeIndex, "treeState.json");
            }
            // The select/unselect-all node is appended after state restoration, so it always ends
            // up as the last node.
            if (uc1.isChineseReport)
            {
                treeIndex.Nodes.Add("全选/取消全选");
            }
            else
            {
                treeIndex.Nodes.Add("Select/Unselect All");
            }

            // n is the total number of progress steps and must match the j increments below. There
            // are 18 unconditional increments plus the one inside the seismic block, so 19 when
            // seismic runs and 18 otherwise, and the last step reaches exactly 100%.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None" && isSupported)
            {
                n = 19;
            }
            else
            {
                n = 18;
            }

            //For generating Progress bar
            j++;
            ProgressBar(j);

            // The snapshot is taken with the file name Main.gif before any calculation step runs.
            SnapshotView Snapshot = new SnapshotView(uc1, @"Main.gif");

            // The weight summary is the first calculation step, run before the seismic, wind and
            // component steps.
            PerWeightSummary();

            //For generating Progress bar
            j++;
            ProgressBar(j);

            //Seismic Code is precalculatied first so does not pop-up messages at the chosen wrap up for FEA purposes
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None" && isSupported)
            {
                // This step and its extra progress increment use the same condition as n = 19.
                // Changing one without the other would leave the bar short of 100% or push it past
                // 100%.
                PreSeismicCode();
                //For generating Progress bar
                j++;
                ProgressBar(j);
            }

            // PreCalculations runs for every vessel, after seismic and before wind.
            PreCalculations();

            if (isSupported)
            {
                // Wind precalculation runs only for supported vessels, matching the Wind Code
                // node.
                PreWindCode();
            }
            j++;
            ProgressBar(j);

            PreCylinder();                  //To get Cylinder calcs HTML
            j++;
            ProgressBar(j);

            // The hydrostatic test step always runs, whatever test type was chosen for the tree
            // label.
            PreHydroTest();
            if (uc1.ud.extDesignPressure != 0)
            {
                // The vacuum summary is computed under the same nonzero external pressure
                // condition that adds its tree node.
                PreVacuumSummary();
            }
            j++;
            ProgressBar(j);

            PreNozzleSummary();

            j++;
            ProgressBar(j);

            // Nozzle schedule and radiography summary share one progress step.
            PreNozzleSchedule();

            PreRTSummary();

            j++;
            ProgressBar(j);

            PreSupportLegs();

            j++;
            ProgressBar(j);

            PreLugs();

            j++;
            ProgressBar(j);

            PreNozzles();

            j++;
            ProgressBar(j);

            PreSaddle();

            j++;
            ProgressBar(j);

            // Base ring calculation runs regardless of whether a base ring node was added to the
            // tree.
            PreBaseRing();

            j++;
            ProgressBar(j);

            PreLiftingLug();

            j++;
            ProgressBar(j);

            PreThicknessSummary();

            j++;
            ProgressBar(j);

            PrePressureSummary();

            j++;
            ProgressBar(j);

            PreTrunnion();

            j++;
            ProgressBar(j);

            PreLiftingEar();

            j++;
            ProgressBar(j);

            PreDishedCover();

            // Dished and welded covers share the final progress step, whose increment brings j to
            // n.
            PreWeldedCover();

            j++;
            ProgressBar(j);

            // ResumeLayout(false) re-enables layout without forcing an immediate layout pass. The
            // bar is then hidden, having already been reset to zero by the final ProgressBar call.
            this.ResumeLayout(false);
            uc1.progressBar.Visible = false;
        }

        /// <summary>
        /// UI progress bar
        /// </summary>
        /// <param name="j"></param>
        private void ProgressBar(int j)
        {
            // Integer division truncates the percentage. For example, j = 1 and n = 19 give 100 /
            // 19 = 5, and j = 9 and n = 18 give 50. n must be set before the first call, or the
            // division throws.
            uc1.progressBar.Value = 100 * j / n;
            uc1.lbStatus.Text = (100 * j / n).ToString() + "%";
            // Update and Refresh force the status strip to repaint now, because the load runs on
            // the UI thread and normal painting would wait until it returns.
            uc1.statusStrip.Update();
            uc1.statusStrip.Refresh();
            // On reaching 100 the bar and label are cleared, so the status strip is blank once the
            // last step completes.
            if (uc1.progressBar.Value == 100)
            {
                uc1.progressBar.Value = 0;
                uc1.lbStatus.Text = "";
            }
        }
    }
}
