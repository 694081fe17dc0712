/*
 * A Windows Forms dialog that declares its own controls: text boxes, check boxes, labels, combo
 * boxes, numeric spinners and one panel for each nozzle type number from 1 to 12. It also hosts a
 * WPF drawing control inside an ElementHost. Most geometry, rating and dimension values live in
 * fields, many of them public, so other windows can read and write them directly. The constructor
 * builds the controls and makes the drawing surface match the host's size. The Previous button
 * closes this window and the results window, copies pad flange values back to the nozzle types
 * window for types 11 and 12, and shows that window again.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class NozzleDetailsWin : Form
    {
        /// <summary>
        /// Starts at 1. By contrast, textBoxClickNumber further down has no initializer, so it
        /// keeps the int default of 0.
        /// </summary>
        private int clickNumber = 1;
        /// <summary>
        /// Each min field starts at a large positive value and each max field at a large negative
        /// one. So each pair starts inverted (for example xMin 1000000 is greater than xMax
        /// -1000000) and describes no real range until both bounds are assigned.
        /// </summary>
        private double xMin = 1000000;
        private double xMax = -1000000;
        /// <summary>
        /// The y bounds start inverted in the same way as the x pair. They are separate fields, so
        /// changing one pair leaves the other untouched.
        /// </summary>
        private double yMin = 1000000;
        private double yMax = -1000000;
        /// <summary>
        /// Both are public and both start at 10. Until something assigns them, the outer and inner
        /// values are equal.
        /// </summary>
        public double nozzleOD = 10;
        public double nozzleID = 10;
        /// <summary>
        /// Unlike most numeric fields in this class, which have no initializer and so start at 0,
        /// these two begin at the non-zero values 0.5 and 1.
        /// </summary>
        private double ratioLenDia = 0.5;
        private double extensionLine = 1;
        /// <summary>
        /// Control fields declared private can be reached only inside this class. Those declared
        /// public can be read or changed by other windows, as btnPrevious_Click does in the other
        /// direction when it writes into the nozzle types window's text boxes.
        /// </summary>
        private Label lbType1LowerGroove_L;
        private Label lbType3LowerFillet_L;
        private Label lbType2LowerGroove_L;
        private Label lbType2UpperGroove_L;
        private Label lbType4LowerGroove_L;
        private Label lbType4UpperGroove_L;
        private Label lbType12LowerGroove_L;
        private Label label22_L;
        private Label label20_L;
        private Label label18_L;
        private Label label15_L;
        private Label label14_L;
        private Label label12_L;
        private Label label11_L;
        private Label label9_L;
        private Label label201_L;
        private Label label181_L;
        private Label label151_L;
        private Label label141_L;
        private Label label121_L;
        private Label label111_L;
        private Label label231_L;
        private Label label221_L;
        private Label label91_L;
        private Label label122_L;
        private Label label112_L;
        private Label lbType9LowerGroove_L;
        private Label label123_L;
        private Label lbt1_min_L;
        private Label label93_L;
        private Label label124_L;
        private Label label114_L;
        private Label lbType10LowerGroove_L;
        private ContextMenuStrip cntxtMnuStripUserDefinedMaterial;
        private ToolStripMenuItem simplyMaterialToolStripMenuItem;
        private ToolStripMenuItem fullMaterialToolStripMenuItem;
        /// <summary>
        /// Under the Windows Forms designer pattern, this container collects non-visual components,
        /// such as the ToolTip declared below, so they are disposed along with the form.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip1;
        private Button btnOK;
        /// <summary>
        /// Public, unlike btnOK and the other buttons here, so code outside this class can reach
        /// this button.
        /// </summary>
        public Button btnDetails;
        private Button btnWRC;
        private Button btnAutoShellThk;
        private Label label17;
        private Label label2;
        private Label label5;
        private Label lbType1InnerFillet_L;
        public TextBox txtType1InnerFillet_L;
        public TextBox txtType1LowerGrooveWeld_L;
        public CheckBox chType1DrawGrooveOut;
        public CheckBox chType1GrvFullPentr;
        public CheckBox chType1ShowDimension;
        private GroupBox groupBox1;
        public CheckBox chType4PadSplit;
        private Button button2;
        private Label label1;
        public TextBox txtType4OuterFillet_L;
        public TextBox txtType4InnerFillet_L;
        public TextBox txtType4PadThk_L;
        public TextBox txtType4PadWidth_L;
        public TextBox txtType4UpperGrooveWeld_L;
        private Label lbType4OuterFillet_L;
        public CheckBox chType4GrvFullPentr;
        public CheckBox chType4DrawGrooveOut;
        private Label lbType4InnerFillet_L;
        private Label lbType4ThkLimit_L;
        private Label lbType4WidthLimit_L;
        private Label label16;
        private Label label4;
        private Label label13;
        private Label label10;
        public TextBox txtType4LowerGrooveWeld_L;
        private Label label8;
        public CheckBox chType4ShowDimension;
        private Label label7;
        private Button button3;
        private Label label19;
        private Label lbType3Projection_L;
        public TextBox txtType3LowerFillet_L;
        public TextBox txtType3LowerGrooveWeld_L;
        public TextBox txtType3InnerFillet_L;
        public CheckBox chType3GrvFullPentr;
        public CheckBox chType3DrawGrooveOut;
        private Label lbType3LowerGroove_L;
        private Label lbType3InnerFillet_L;
        private Label label26;
        private Label label27;
        private Label label29;
        public TextBox txtType3InnerProjection_L;
        private Label label30;
        public CheckBox chType3ShowDimension;
        private Label lbType4LowerFillet_L;
        private Label label43;
        private Label label41;
        public TextBox txtType4InnerProjection_L;
        public TextBox txtType4LowerFillet_L;
        private GroupBox groupBox2;
        public CheckBox chType2PadSplit;
        private Button button5;
        private Label label21;
        public TextBox txtType2OuterFillet_L;
        public TextBox txtType2InnerFillet_L;
        public TextBox txtType2PadThk_L;
        public TextBox txtType2PadWidth_L;
        public TextBox txtType2UpperGrooveWeld_L;
        private Label lbType2OuterFillet_L;
        public CheckBox chType2GrvFullPentr;
        public CheckBox chType2DrawGrooveOut;
        private Label lbType2InnerFillet_L;
        private Label lbType2ThkLimit_L;
        private Label lbType2WidthLimit_L;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label38;
        public TextBox txtType2LowerGrooveWeld_L;
        private Label label39;
        public CheckBox chType2ShowDimension;
        private Label label40;
        private Label label49;
        public CheckBox chType5ShowDimension;
        private Label lbType5InnerFillet_L;
        public TextBox txtType5InnerFillet_L;
        private Label label45;
        private Button button6;
        private Button button7;
        private Label label46;
        public TextBox txtType6InnerFillet_L;
        public TextBox txtType6HubLargerThk_L;
        public TextBox txtType6HubSmallThk_L;
        public TextBox txtType6HubDiameter_L;
        public TextBox txtType6NozzleGrooveWeld_L;
        private Label lbType6InnerFillet_L;
        private Label label54;
        private Label label56;
        private Label lbType6Groove_L;
        private Label label58;
        private Label label59;
        public CheckBox chType6ShowDimension;
        private Label label60;
        private Button button8;
        private Label label47;
        public TextBox txtType7InnerFillet_L;
        private Label lbType7InnerFillet_L;
        public CheckBox chType7ShowDimension;
        private Label label61;
        private GroupBox groupBox3;
        public CheckBox chType8PadSplit;
        private Button button9;
        private Label label62;
        public TextBox txtType8InnerFillet_L;
        public TextBox txtType8PadThk_L;
        public TextBox txtType8PadWidth_L;
        public TextBox txtType8OuterFillet_L;
        private Label lbType8InnerFillet_L;
        private Label lbType8ThkLimit_L;
        private Label lbType8WidthLimit_L;
        private Label label70;
        private Label lbType8OuterFillet_L;
        private Label label72;
        private Label label73;
        public CheckBox chType8ShowDimension;
        private Label label74;
        private Button button10;
        private Label label63;
        public TextBox txtType9LowerGrooveWeld_L;
        public TextBox txtType9InnerFillet_L;
        public TextBox txtType9BarrThk_L;
        public CheckBox chType9GrvFullPentr;
        public CheckBox chType9DrawGrooveOut;
        private Label lbType9InnerFillet_L;
        private Label label78;
        private Label label81;
        public TextBox txtType9BarrLen_L;
        private Label label82;
        public CheckBox chType9ShowDimension;
        private Label label83;
        private Button button11;
        private Label label68;
        public TextBox txtType10LowerFillet_L;
        public TextBox txtType10LowerGrooveWeld_L;
        public TextBox txtType10InnerFillet_L;
        public TextBox txtType10InnerProjection_L;
        public TextBox txtType10BarrThk_L;
        public CheckBox chType10GrvFullPentr;
        private Label lbType10LowerFillet_L;
        public CheckBox chType10DrawGrooveOut;
        private Label lbType10InnerFillet_L;
        private Label label84;
        private Label label89;
        private Label label86;
        public TextBox txtType10BarrLen_L;
        private Label label87;
        private Label label91;
        public CheckBox chType10ShowDimension;
        private Label label88;
        private Button button12;
        private Label label93;
        public TextBox txtType11PadFlgThk_L;
        public TextBox txtType11BoltSize_L;
        public TextBox txtType11PadFlgID_L;
        public TextBox txtType11TapeDepth_L;
        public TextBox txtType11PadFlgOD_L;
        public TextBox txtType11InnerFillet_L;
        public TextBox txtType11RfThk_L;
        public TextBox txtType11LowerFillet_L;
        public TextBox txtType11RfOD_L;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label97;
        private Label label102;
        public TextBox txtType11ShellOpening_L;
        private Label label106;
        private Label lbType11LowerFillet_L;
        private Label lbType11InnerFillet_L;
        private Label label96;
        private Label label95;
        private Label label103;
        private Label label104;
        private Label label94;
        public CheckBox chType11ShowDimension;
        private Label label105;
        private Button button13;
        private Button button14;
        private Button button15;
        private Label label108;
        public TextBox txtType12PadFlgThk_L;
        public TextBox txtType12BoltSize_L;
        public TextBox txtType12PadFlgID_L;
        public TextBox txtType12TapeDepth_L;
        public TextBox txtType12PadFlgOD_L;
        public TextBox txtType12InnerFillet_L;
        public TextBox txtType12RfThk_L;
        public TextBox txtType12LowerGrooveWeld_L;
        public TextBox txtType12RfOD_L;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private Label lbType12InnerFillet_L;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label120;
        private Label label121;
        public CheckBox chType12GrvFullPentr;
        public CheckBox chType12ShowDimension;
        public CheckBox chType12DrawGrooveOut;
        private Label label122;
        /// <summary>
        /// One panel per nozzle type number, from 1 to 12. All of them are public, so code outside
        /// the form can reach any of them directly.
        /// </summary>
        public Panel pnlNozzleType1;
        public Panel pnlNozzleType4;
        public Panel pnlNozzleType3;
        public Panel pnlNozzleType2;
        public Panel pnlNozzleType5;
        public Panel pnlNozzleType6;
        public Panel pnlNozzleType7;
        public Panel pnlNozzleType8;
        public Panel pnlNozzleType9;
        public Panel pnlNozzleType10;
        public Panel pnlNozzleType11;
        public Panel pnlNozzleType12;
        private Label lblJE;
        private Label lblType8JE;
        private Label lblType2JE;
        private Button btnFEA;
        private Label label3;
        public TextBox txtType11BDC_L;
        private Label label6;
        public TextBox txtType12BDC_L;
        private Button btnPlainView;
        private Button btnElbowConnections;
        private ToolTip toolTip1;
        public CheckBox chType2FullyExamined;
        public CheckBox chType2WeldsOrientation;
        public TextBox txtType2JE;
        public CheckBox chType4FullyExamined;
        public CheckBox chType4WeldsOrientation;
        public TextBox txtType4JE;
        public CheckBox chType8FullyExamined;
        public CheckBox chType8WeldsOrientation;
        /// <summary>
        /// NumericUpDown.Value is a decimal. Storing it in int fields such as studPadBoltNumber, or
        /// in double fields, needs an explicit conversion.
        /// </summary>
        public ComboBox cmbType11BoltMaterial;
        public NumericUpDown numType11DwnBoltNo;
        public NumericUpDown numType12DwnBoltNo;
        public ComboBox cmbType12BoltMaterial;
        /// <summary>
        /// An ElementHost from System.Windows.Forms.Integration, which is how WPF content is placed
        /// inside a Windows Forms form. The constructor uses its Width and Height as the target
        /// size for the drawing control's panels.
        /// </summary>
        public System.Windows.Forms.Integration.ElementHost elementHost;
        /// <summary>
        /// Drawing control. The constructor sets its stackPanel and plotCanvas to the host's width
        /// and height.
        /// </summary>
        public UserControl2D userControl2D1;
        /// <summary>
        /// Public, so code outside the form can reach it. Its click handler, btnPrevious_Click,
        /// returns the user to the nozzle types window.
        /// </summary>
        public Button btnPrevious;
        public TextBox txtType8JE;

        public DataTable data;
        public UserControl1 uc2;
        public int flangeSizeIndex;
        public string flangeClass;
        public string flangeType;
        public string nozzleType;
        public double blindFlgExten;
        public double studPadThk;
        public double studPadRfOD;
        public double studPadRfThk;
        public double studPadBDC;
        public double studPadTapedHoleDepth;
        public double studPadBoltSize;
        public int studPadBoltNumber;
        public double studPadNomSize;
        public bool IsOnBootHead;
        /// <summary>
        /// Closed by btnPrevious_Click together with this window. It must be assigned before that
        /// button is used, or the Close call fails.
        /// </summary>
        public NozzleResultsWin frmNozzleResults;

        /// <summary>
        /// The window that btnPrevious_Click returns to. It must be set before that button is used.
        /// The handler also stores this form in its RefToNozzleDetailsWin field.
        /// </summary>
        public NozzleTypesWin RefToNozzleTypesWin;
        public ASMEB16XFlangeWin frmASME16XFlangeWin;
        public PipeLookUpWin frmSavedPipeLookUpWin;
        /// <summary>
        /// frmWRC107LocalStress and RefToWRC107LocalStress are two independent references of the
        /// same type. Assigning one does not change the other, so they can point to different
        /// windows or be null separately.
        /// </summary>
        public WRC107LocalStress frmWRC107LocalStress;
        public WRC107LocalStress RefToWRC107LocalStress;
        /// <summary>
        /// Starts with one entry, "n/a", rather than empty. A count of 1 here does not mean any
        /// real value has been added.
        /// </summary>
        public List<string> lstWRC107 = new List<string> {"n/a"};
        /// <summary>
        /// Starts false. Nothing in this constructor or in btnPrevious_Click changes it.
        /// </summary>
        public bool isLoadingFromFile = false;
        private NozzleASME nozzleFlange;
        private double FlgMAP;
        private double FlgMAWP;
        public double nutReliefDia;
        public double r0;
        public double barrelOD;
        public double nutReliefLength;
        public double nutStopDia;
        public bool isHeavyBarrel;
        public double flangeOD;
        public double raisedFaceHeight;
        public double flangeThickness;
        public double flangeLength;
        public double raisedFaceOD;
        public double boreDiameter;
        public double hubDiameter;
        public double hubDiameterTop;
        public double boltCircleDiameter;
        public double holeDiameter;
        public double pipeWallThk;
        public double pipeAdjust;
        public int holeNumber;
        public int datumType;
        public double nozzleOffset;
        public double pipeLength;
        private double nozzleOffsetDatum;
        public double internalProjection;
        public double gamma;
        public double criticalBarrelLength;
        public double dLimit;
        public double attachmentID;
        public double SF;
        public double a;
        public double b;
        public double theta0;
        public double theta;
        public double phai;
        public double y0;
        public double criticalExternLength;
        private string materialGroup;
        private string flgClass;
        public double thikDif;
        public double thk;
        private FindPart2Tag objFindPart2Tag;
        public double hShort;
        public double offset;
        public double offsetL;
        public double Ri;
        public double ts;
        public double pipeLength_0;
        private Common.FlangePressureRating objFlangePressureRating;
        public string itemAttachedTo;
        public string currentOrian;
        public double pipeOD;
        private double Rsi;
        private double psai;
        private double parNozzleAroundVesselAngle;
        private double parNozzleOffsetDatum;
        private double parCurrentShellID;
        private double parPipeLength;
        private double parFlgLength;
        private double parNozzleID;
        private string parNozzleOrianType;
        /// <summary>
        /// Starts false, like isLoadingFromFile and IsOnBootHead. IsOnBootHead has no initializer
        /// and gets false from the bool default.
        /// </summary>
        public bool IsNozzleOnNozzle = false;
        private NozzleASME pareNozzle;


        private double sfLength;

        private double ratio;

        private double studPadOD;
        private double adjust;
        private double crownOffset;
        private double L;
        private double r;
        private double R;
        private double A;
        private double B;
        private bool currentShowDim;
        public double chardOpening;
        public bool originalIsHidenStatus;
        public DataRow row;
        public double d;
        private double sfLen;
        private double OD;
        private double CA;
        private double dnic;
        public double pipeLengthShort;
        private double extProjectionShort;
        private double r1;
        private double r2;
        private double y1;
        private double y2;
        private double v_0375;
        private double v_3_5;
        private double v_2_375;
        private Common.Translate2English objTranslate2English;
        private Common.UnitStrings objUnitStrings;
        private string pDataFmt;
        private string MAWP;
        private string MAP;
        private string extPressure;
        private double offsetRL;
        private string nozzleLocatedOutside;
        private Common.LoadResultsWin objLoadResultsWin;
        /// <summary>
        /// Has no initializer, so it is null until assigned. double.ToString(null) falls back to
        /// the general format. For example, a nozzleThk of 12.5 becomes "12.5" with a null format
        /// and "12.50" with "F2".
        /// </summary>
        private string txtDataFmt;
        private double v_1;
        private double v_2;
        private double v_075;
        private double v_025;
        private double v_05;
        private double tn;
        private double t_hubSmallThk;
        private double t_hubLargeThk;
        private double tp;
        private double RFthk;
        public double leg41;
        public double leg42;
        public double leg43;
        public double MAWP_Reinforcement;
        public double MAP_Reinforcement;
        public double MAWP_NozzleAssembly;
        public double MAP_NozzleAssembly;
        public double Aa;
        public double Ar;
        public double tdn;
        public double ratioA;
        public double WidthLimit;
        public double ThkLimit;
        private GetMAWP_MAP_MAEP objGetMAWP_MAP;
        private NozzleReinforcement objNozzleReinforcement;
        public double Lpr1;
        private double td;
        private bool exmptReinfr;
        private double dni;
        private double Ar_inter;
        private double Ar_Exter;
        private double Aa_Exter;
        private bool isMAP;
        private string exmptUG36C;
        public double shellThk;

        private calReinforcLimits reinforLimitsObj;
        /// <summary>
        /// Each field holds one dimension object. Several declared classes appear among them, so
        /// the class of each field decides which kind of dimension object it can hold.
        /// </summary>
        private NozzleTypeVertDim internalProjectionDim;
        private NozzleTypeVertDim lowerGrooveWeldSizeDim;
        private NozzleTypeVertDim upperGrooveWeldSizeDim;
        private NozzleTypeHorDim innerFilletWeldSizeDim;
        private NozzleTypeHorDim outerFilletWeldSizeDim;
        private NozzleTypeHorDim padWidthDim;
        private NozzleTypeVertDim padThicknessDim;
        private NozzleTypeHorDim nozzleGrooveWeldSizeDim;
        private NozzleTypeVertDim hubLargerThicknessDim;
        private NozzleTypeVertDim hubSmallThkDim;
        private NozzleTypeHorClosedTopDim hubDiameterDim;
        private NozzleTypeHorDim barrThkDim;
        private NozzleTypeVertRightDim barrLenDim;
        private NozzleTypeHorClosedTopDim boreSizeDim;
        private NozzleTypeHorClosedTopDim nozzleODDim;
        private NozzleTypeHorClosedTopDim barrODDim;
        private NozzleTypeHorDim nozzleWallThkDim;
        private NozzleTypeHorClosedTopDim padFlangeIDDim;
        private NozzleTypeHorClosedTopDim BDCDim;
        private NozzleTypeHorClosedTopDim padFlangeOD;
        private NozzleTypeHorClosedBottomDim shellOpeningDim;
        private NozzleTypeHorBottomDim lowerFilletWeldDim;
        private NozzleTypeVertRightDim padFlangeThkDim;
        private NozzleTypeVertRightDim tapeDepthDim;
        private NozzleTypeHorDim nozzleThkDim;
        private NozzleTypeVertDim shellThicknessDim;
        /// <summary>
        /// These are WPF System.Windows.Point values, which hold double X and Y. They are not the
        /// int-based System.Drawing.Point, so fractional coordinates are kept without rounding.
        /// That matches the double-based sizes used by the WPF drawing control.
        /// </summary>
        private System.Windows.Point pt11;
        private System.Windows.Point pt12;
        private System.Windows.Point pt21;
        private System.Windows.Point pt22;
        private System.Windows.Point pt11e;
        private System.Windows.Point pt12e;
        private System.Windows.Point pt21e;
        private System.Windows.Point pt22e;
        private double interProjection;
        private System.Windows.Point ptAdjustX;
        private double dimOffsetY;
        public double nozzleRealOD;
        public double padWidth;
        public double padThk;
        public double outerFilletWeldSize;
        public double xRatio;
        public double upperGrooveWeldSize;
        public double innerFilletWeldSize;
        public double lowerGrooveWeldSize;
        public double lowerFilletWeldSize;
        public double innerProj;
        public double reinforLimit;
        public double reinfLimitRad;
        public double reinfLimitInnerLon;
        public double reinfLimitOuterLon;
        public double rfThk;
        public double tapedHoleDepth;
        public double tapedHoleSize;
        public double barrOD;
        public double barrThk;
        public double barrLen;
        public double nozzleThkOld;
        public double nozzleReinforThk;
        public double innerFilletSize;
        public double grvWeldSize;
        public double rfOD;
        public double BDC;
        public double lowerFilletSize;
        public double lowerGrooveSize;
        public double shellOpening;
        public double nozzleThk;
        public double nozzleRealID;
        public double boltDiameter;
        public double innerFillet;
        public double lowerGrooveWeld;
        public double shellThkReset;
        private double tn_neck;
        private double barrLenth;
        private double smallerRatio;
        private double ratioX;
        private double ratioY;
        private double delta;
        private double offsetX;
        /// <summary>
        /// Public bool with no initializer, so it starts false.
        /// </summary>
        public bool dontRunHandler;
        /// <summary>
        /// Starts at the int default of 0, one below clickNumber's explicit starting value of 1.
        /// </summary>
        private int textBoxClickNumber;
        private CopyWRC107LocalStress objCopyWRC107LocalStress;

        /// <summary>
        /// Constructor. It builds the form's controls, then sizes the hosted drawing control's
        /// panels to match the ElementHost.
        /// </summary>
        public NozzleDetailsWin()
        {
            // Must run first. elementHost and userControl2D1 have no initializers, so they are
            // only non-null after InitializeComponent assigns them, and the sizing lines below
            // would throw NullReferenceException if they ran earlier.
            this.InitializeComponent();
            // ElementHost.Width and Height are int pixels, while the WPF Width and Height are
            // doubles in device-independent units. The int widens implicitly, so a host 600 wide
            // gives 600.0. The two match physically only at 96 DPI.
            this.userControl2D1.stackPanel.Width = this.elementHost.Width;
            this.userControl2D1.stackPanel.Height = this.elementHost.Height;
            // The plot canvas gets the same host size as the stack panel. The values are copied
            // once here, when the form is constructed.
            this.userControl2D1.plotCanvas.Width = this.elementHost.Width;
            this.userControl2D1.plotCanvas.Height = this.elementHost.Height;
        }

        /// <summary>
        /// Returns to the nozzle types window. For pad flange types 11 and 12 it first copies this
        /// window's pad flange OD and nozzle thickness into that window's pipe OD and nominal
        /// thickness boxes. For other types, nothing is copied back.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Close does not end this handler, so the rest of the steps still run after this
            // window is asked to close.
            this.Close();
            // frmNozzleResults is a public field that other code assigns. If it was never set,
            // this call throws NullReferenceException and the nozzle types window is never shown
            // again.
            this.frmNozzleResults.Close();
            // Hands this form back to the nozzle types window, so that window can refer to this
            // window again.
            this.RefToNozzleTypesWin.RefToNozzleDetailsWin = this;
            // The type is taken from the nozzle types window's radio buttons, not from any state
            // held in this form. Only types 11 and 12 copy values back.
            if (this.RefToNozzleTypesWin.rdBtnNozzleType11.Checked)
            {
                // The pad flange OD text is copied as typed, with no parsing or reformatting. If
                // the box says "168.3", the pipe OD box receives exactly "168.3".
                this.RefToNozzleTypesWin.txtPipeOD_L.Text = this.txtType11PadFlgOD_L.Text;
                // The thickness comes from the nozzleThk field, not from a text box, so it is
                // formatted with txtDataFmt. If nozzleThk is 7.11 and the format is "F3", the box
                // shows "7.110".
                this.RefToNozzleTypesWin.txtPipeNominalThk_L.Text = this.nozzleThk.ToString(this.txtDataFmt);
            }
            else if (this.RefToNozzleTypesWin.rdBtnNozzleType12.Checked)
            {
                // Same as the type 11 branch, but the OD is read from the type 12 pad flange box.
                // nozzleThk, shared by both branches, supplies the thickness.
                this.RefToNozzleTypesWin.txtPipeOD_L.Text = this.txtType12PadFlgOD_L.Text;
                this.RefToNozzleTypesWin.txtPipeNominalThk_L.Text = this.nozzleThk.ToString(this.txtDataFmt);
            }
            // Show is called last, so the nozzle types window appears with the copied values
            // already in place. Show is modeless, so this handler returns at once.
            this.RefToNozzleTypesWin.Show();
        }
    }
}
