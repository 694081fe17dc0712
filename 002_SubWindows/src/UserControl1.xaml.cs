/*
 * Hosts a HelixToolkit 3D viewport that shows a pressure-vessel model built from shells, heads,
 * transitions, skirts and attachments, alongside Windows Forms controls, data tables and
 * per-component selection state. The constructor hooks three per-frame handlers that pin 2D
 * overlay labels to their 3D anchor points, then draws a small coordinate triad. Drawing helpers
 * add seam lines, circles and flat annular faces to the SolidModels group, which the other methods
 * also read and rewrite. HideAllCylinders and RedisplayAllCylinders work as a pair that share
 * lstSkirtASME, Transparancy and MaterialBack swap component materials, and DeleteAlls empties
 * every visual group and resets counters and weight totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using HelixToolkit.Wpf;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Interop;
using Application = System.Windows.Forms.Application;
using Point = System.Windows.Point;
using MenuItem = System.Windows.Controls.MenuItem;
using Font = System.Drawing.Font;
using Point3D = System.Windows.Media.Media3D.Point3D;
using System.Windows.Media.Media3D;
using System.Text.Json.Serialization;
using System.Windows.Documents;
using SubWindows;

namespace SubWindows
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Its z1, cylinderCount and circPlatformCount values are reset by DeleteAlls whenever the
        /// scene is cleared.
        /// </summary>
        public UserControl1Data ud = new UserControl1Data();

        public System.Windows.Forms.ToolStripProgressBar progressBar;
        public System.Windows.Forms.ToolStripLabel lbStatus;
        public System.Windows.Forms.StatusStrip statusStrip;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUS;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSI;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMKS;
        public System.Windows.Forms.ContextMenuStrip cntMnuUnits;

        public string RTLevel = "RT1";
        public int rtLevel = 1;
        public string PWHT = "No";
        public bool isChineseUI = true;

        public System.Windows.Forms.ToolStripButton tlBtnInputModel;

        public DataTable materialTable;
        public DataTable boltMaterials;
        public DataTable plateMaterials;
        public DataTable plateFullMaterials;
        public DataTable nozzleMaterials;
        public DataTable flangeMaterials;
        public DataTable appendix2FlangeMaterials;

        /// <summary>
        /// Starts as the same light gray that MaterialBack gives to every cylinder.
        /// </summary>
        public System.Windows.Media.Media3D.Material cylinderMaterial = Materials.LightGray;

        private List<ASMECylinder> lstCylinder = new List<ASMECylinder>();

        private List<TransitionASME> lstTransition = new List<TransitionASME>();

        /// <summary>
        /// Holds the skirts that HideAllCylinders takes out of SolidModels, so
        /// RedisplayAllCylinders can add them back; it is replaced by an empty list once they are
        /// restored.
        /// </summary>
        private List<SkirtASME> lstSkirtASME = new List<SkirtASME>();

        /// <summary>
        /// Emptied on every right-button press before a new hit test runs at the clicked point.
        /// </summary>
        private List<DependencyObject> hitResultsList = new List<DependencyObject>();

        public List<string[]> dataBolts_list;

        public DataSet ds;

        public DataSet dsWRC;

        public bool isModelRevised;

        public bool isChineseReport;

        public bool isCoordinateLinesAdded;

        public string fileName;

        public Tabs frmTabs;

        public System.Windows.Forms.TabControl tb;

        public System.Windows.Forms.TabPage tbPge0;

        public System.Windows.Forms.TabPage tbPge1;

        public System.Windows.Forms.TabPage tbPge2;

        public System.Drawing.Size frm1Size;

        public System.Windows.Forms.Form frm1;

        public ASMECylinder cylinder;

        public SaddlesASME saddles;

        public Ellipsoid headASME;
        
        public FlangeDishedHeadASME fdDishedHeadASME;

        /// <summary>
        /// Set to true by HideAllCylinders and to false by RedisplayAllCylinders.
        /// </summary>
        public bool hidenStatus;

        public bool hitTested;

        public bool hitCircPlatformTested;

        public bool hitTopPlatformTested;

        public ASMECylinder testedCylinder;

        public ASMEFlatHead testedFlatHead;

        public WeldedCoverASME testedWeldedCover;

        public Ellipsoid testedEllipsoidalHead;

        public TransitionASME testedTransition;

        public LinesVisual3D current3DLines;

        public NozzleASME testedNozzle;

        public FlangeDishedHeadASME testedFlangeDishedHead;

        public SkirtASME testedSkirt;

        public SaddlesASME testedSaddles;

        public Appendix2FlangeASME testedAppendix2Flg;

        public SupportLugsASME testedSupportLugs;

        public SupportLegsASME testedSupportLegs;

        public DishedCoverASME testedDishedCover;

        public VacuumRingASME testedVacuumRing;

        public BedASME testedBed;

        public TraysASME testedTrays;

        public CircularPlatformASME testedCircularPlatform;

        public RectangularPlatformASME testedTopPlatform;

        public LiftingLug testedLiftingLug;

        public EarLiftingLugASME testedEarLiftingLug;

        public TrunnionASME testedTrunnionASME;

        private string deleteShell;

        private string deleteHead;

        private string deleteNozzle;

        private string deleteTransition;

        private string deleteFDhead;

        private string deleteSupport;

        private string deleteSaddle;

        private string deleteAppendix2Flange;

        private string deleteFlatHead;

        private string deleteWeldedCover;

        private string deleteSupportLugs;

        private string deleteSupportLegs;

        private string deleteDishedCover;

        private string deleteVacuumRings;

        private string deleteBed;

        private string deleteTrays;

        private string deleteCircularPlatform;

        private string deleteRegularPlatform;

        private string deleteLiftingLug;

        private string deleteEarLiftingLug;

        private string deleteTrunnion;

        public BaseGassetsASME currentSingleBaseGassets;

        private SurfaceShading ssh;

        private bool windowsZoomed;

        public double previousZ;

        private PartLocation frmPartLocation;

        /// <summary>
        /// Each highlighted field is paired with a previous field of the same type, so the item
        /// selected now and the one selected before it can be held side by side.
        /// </summary>
        public NozzleASME highlightedNozzle;

        public NozzleASME previousHighlightedNozzle;

        public SaddlesASME highlightedSaddles;

        public SaddlesASME previousHighlightedSaddles;

        public SupportLugsASME highlightedLugs;

        public SupportLugsASME previousHighlightedLugs;

        public SupportLegsASME highlightedLegs;

        public SupportLegsASME previousHighlightedLegs;

        public SkirtASME highlightedSkirt;

        public SkirtASME previousHighlightedSkirt;

        public ASMECylinder highlightedCylinder;

        public Ellipsoid highlightedEllipsoid;

        public ASMECylinder previousHighlightedCylinder;

        public Ellipsoid previousHighlightedEllipsoid;

        public VacuumRingASME highlightedVacuumRing;

        public VacuumRingASME previousHighlightedVacuumRing;

        public CircularPlatformASME highlightedCircularPlt;

        public CircularPlatformASME previousHighlightedCircularPlt;

        public RectangularPlatformASME highlightedRecPlt;

        public RectangularPlatformASME previousHighlightedRecPlt;

        public LiftingLug highlightedLiftingLug;

        public LiftingLug previousHighlightedLiftingLug;

        public EarLiftingLugASME highlightedEarLiftingLug;

        public EarLiftingLugASME previousHighlightedEarLiftingLug;

        public TrunnionASME highlightedTrunnion;

        public TrunnionASME previousHighlightedTrunnion;

        /// <summary>
        /// These starting materials match the colours the parts are drawn with by default;
        /// MaterialBack uses the same light gray, orange and yellow for cylinders, ellipsoids and
        /// skirts.
        /// </summary>
        public System.Windows.Media.Media3D.Material originalMaterialTrunnion = Materials.Blue;

        public System.Windows.Media.Media3D.Material originalMaterialRectPlatform = Materials.Yellow;

        public System.Windows.Media.Media3D.Material originalMaterialCircPlatform = Materials.Yellow;

        public System.Windows.Media.Media3D.Material originalMaterialVacuum = Materials.Blue;

        public System.Windows.Media.Media3D.Material originalMaterialSkirt = Materials.Yellow;

        public System.Windows.Media.Media3D.Material originalMaterialLegs = Materials.Yellow;

        public System.Windows.Media.Media3D.Material originalMaterialLugs = Materials.Blue;

        public System.Windows.Media.Media3D.Material originalMaterialNozzle = Materials.Yellow;

        public System.Windows.Media.Media3D.Material originalMaterialCylinder = Materials.LightGray;

        public System.Windows.Media.Media3D.Material originalMaterialEllipsoidal = Materials.Orange;

        public System.Windows.Media.Media3D.Material originalLiftingLugMaterial = Materials.Blue;

        public System.Windows.Media.Media3D.Material originalMaterialSaddle = Materials.Yellow;

        public bool isfrmPartLocationNotShown = true;

        private bool IsFirstTouchTrunnion = true;

        private bool IsFirstTouchLiftingLugs = true;

        private bool IsFirstTouchRectPlatform = true;

        private bool IsFirstTouchCircPlatform = true;

        private bool IsFirstTouchVacuum = true;

        private bool IsFirstTouchSkirt = true;

        private bool IsFirstTouchLegs = true;

        private bool IsFirstTouchLugs = true;

        private bool IsFirstTouchSaddle = true;

        private bool IsFirstNozzle = true;

        private bool IsFirstTouchCylinder = true;

        private bool IsFirstTouchEllipsoidal = true;

        private bool IsNozzleSelected = true;

        /// <summary>
        /// DeleteAlls resets this to 1, not 0.
        /// </summary>
        public int numberOfHead = 1;

        private string dataFmt;

        private NozzleASME copiedNozzle;

        /// <summary>
        /// These twelve totals cover operating, empty and test weight, each for new and corroded
        /// condition at base and top; DeleteAlls sets all of them to zero.
        /// </summary>
        public double oprWeightNewBase;

        public double oprWeightNewTop;

        public double oprWeightCorBase;

        public double oprWeightCorTop;

        public double emptyWeightNewBase;

        public double emptyWeightNewTop;

        public double emptyWeightCorBase;

        public double emptyWeightCorTop;

        public double testWeightNewBase;

        public double testWeightNewTop;

        public double testWeightCorBase;

        public double testWeightCorTop;

        /// <summary>
        /// DeleteAlls clears all three head flags.
        /// </summary>
        public bool hasFirstHead;

        public bool hasSecondHead;

        public bool hasThirdHead;

        public System.Windows.Forms.ComboBox cmbPadMaterial = new System.Windows.Forms.ComboBox();

        public System.Windows.Forms.ComboBox cmbNozzleMaterial = new System.Windows.Forms.ComboBox();

        public System.Windows.Forms.ComboBox cmbFlgMaterial = new System.Windows.Forms.ComboBox();

        public System.Windows.Forms.ComboBox cmbBoltMaterial = new System.Windows.Forms.ComboBox();

        public System.Windows.Forms.ComboBox cmbGasketMaterial = new System.Windows.Forms.ComboBox();

        public List<string> lstShape2 = new List<string>();

        public List<string> lstShape4 = new List<string>();

        public List<string> lstShape7 = new List<string>();

        public List<string> lstShapeUserDefined = new List<string>();

        public System.Data.DataTable dtShapes = new System.Data.DataTable();

        public UserControl1()
        {
            // InitializeComponent must run first because the lines below use ViewPort and
            // ScreenLineModels, which are built from the markup.
            this.InitializeComponent();

            // These handlers run once per rendered frame, so the overlay labels are placed again
            // after every camera change without any explicit redraw call.
            CompositionTarget.Rendering += TagsTargetRendering;
            CompositionTarget.Rendering += DimsTargetRendering;

            CompositionTarget.Rendering += TagsTargetRenderingCoord;

            // A plain left drag rotates the camera, with no modifier key needed.
            ViewPort.RotateGesture = new MouseGesture(MouseAction.LeftClick);
            resetZoom();

            // Draws the axis triad: red for X, green for Y and blue for Z, each 5 units long from
            // the origin; DeleteAlls clears ScreenLineModels, so the triad goes with it.
            LinesVisual3D lineX = new LinesVisual3D();
            lineX.Color = System.Windows.Media.Colors.Red;
            lineX.Thickness = 1;
            lineX.Points.Add(new Point3D(0, 0, 0));
            lineX.Points.Add(new Point3D(5, 0, 0));
            ScreenLineModels.Children.Add(lineX);

            LinesVisual3D lineY = new LinesVisual3D();
            lineY.Color = System.Windows.Media.Colors.Green;
            lineY.Thickness = 1;
            lineY.Points.Add(new Point3D(0, 0, 0));
            lineY.Points.Add(new Point3D(0, 5, 0));
            ScreenLineModels.Children.Add(lineY);

            LinesVisual3D lineZ = new LinesVisual3D();
            lineZ.Color = System.Windows.Media.Colors.Blue;
            lineZ.Thickness = 1;
            lineZ.Points.Add(new Point3D(0, 0, 0));
            lineZ.Points.Add(new Point3D(0, 0, 5));
            ScreenLineModels.Children.Add(lineZ);
        }

        private int n;

        public int j;

        public bool isHorVessel = true;

        private bool isFirstCopied = true;

        /// <summary>
        /// Expects the sender to be a Windows Forms MenuItem and marks it as owner-drawn.
        /// </summary>
        private void newMenuItem1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            (sender as System.Windows.Forms.MenuItem).OwnerDraw = true;
        }

        /// <summary>
        /// https://stackoverflow.com/questions/2956582/how-to-3d-project-line-to-2d-canvas
        /// </summary>
        private void TagsTargetRendering(object sender, EventArgs e)
        {
            // The total transform maps a 3D point in the viewport to a 2D screen position, and it
            // is fetched again each frame because the camera may have moved.
            var transform = Viewport3DHelper.GetTotalTransform(this.ViewPort.Viewport); ;

            foreach (System.Windows.FrameworkElement child in TagsOverlay.Children)
            {
                var point = Overlay.GetPosition3D(child);
                var p = transform.Transform(point);
                // Subtracting half the actual width and height centres each label on its projected
                // point; for example, a 40 by 20 label at screen point (200, 100) gets Left 180
                // and Top 90.
                Canvas.SetLeft(child, p.X - child.ActualWidth / 2);
                Canvas.SetTop(child, p.Y - child.ActualHeight / 2);
            }
        }

        /// <summary>
        /// Does the same per-frame placement as TagsTargetRendering, but for the CoordinateOverlay
        /// labels.
        /// </summary>
        private void TagsTargetRenderingCoord(object sender, EventArgs e)
        {
            var transform = Viewport3DHelper.GetTotalTransform(this.ViewPort.Viewport); ;

            foreach (System.Windows.FrameworkElement child in CoordinateOverlay.Children)
            {
                var point = Overlay.GetPosition3D(child);
                var p = transform.Transform(point);
                Canvas.SetLeft(child, p.X - child.ActualWidth / 2);
                Canvas.SetTop(child, p.Y - child.ActualHeight / 2);
            }
        }

        private SimpleSurface ss = new SimpleSurface();

        private ParametricSurface ps = new ParametricSurface();

        private ExtrudeSurface es = new ExtrudeSurface();

        private RotateSurface rs = new RotateSurface();

        private Random rand = new Random();

        /// <summary>
        /// Does the same per-frame centring for the dimension labels in DimsOverlay.
        /// </summary>
        private void DimsTargetRendering(object sender, EventArgs e)
        {
            var transform = Viewport3DHelper.GetTotalTransform(this.ViewPort.Viewport); ;

            foreach (System.Windows.FrameworkElement child in DimsOverlay.Children)
            {
                var point = Overlay.GetPosition3D(child);
                var p = transform.Transform(point);
                Canvas.SetLeft(child, p.X - child.ActualWidth / 2);
                Canvas.SetTop(child, p.Y - child.ActualHeight / 2);
            }
        }

        /// <summary>
        /// Builds a flat ring in the plane z = donutZ by revolving a two-point profile around the Z
        /// axis. Each profile point's X is its distance along the axis and its Y is its radius.
        /// With X = 0 for both points the surface has no depth, so OD 100 and ID 60 give a ring
        /// from radius 30 to 50.
        /// </summary>
        private void CreatDonutFace(double donutOD, double donutID, double donutZ)
        {
            var rPoints = new List<System.Windows.Point>();
            var rZs = new List<double>();

            MeshBuilder donutMeshBuilder = new MeshBuilder();
            rPoints.Add(new System.Windows.Point(0, donutID / 2));
            rPoints.Add(new System.Windows.Point(0, donutOD / 2));
            // These two values are passed as the per-point texture coordinates for the revolved
            // mesh, one value for each profile point.
            rZs.Add(10);
            rZs.Add(11);
            GeometryModel3D meshRect = new GeometryModel3D();
            // The 60 divisions split the full turn into 6-degree facets.
            donutMeshBuilder.AddRevolvedGeometry(rPoints, rZs, new Point3D(0, 0, donutZ), new Vector3D(0, 0, 1), 60);
            meshRect.Geometry = donutMeshBuilder.ToMesh();
            // A flat face has no inside, so the back material is also set to dark gray to keep the
            // ring visible from either side.
            meshRect.Material = Materials.DarkGray;
            meshRect.BackMaterial = Materials.DarkGray;

            SolidModels.Children.Add(new ModelVisual3D() { Content = meshRect });
        }

        /// <summary>
        /// Empties every 3D group and 2D overlay, which removes the axis triad from the constructor
        /// as well. It then puts the model counters back to their starting values of 0 or 1 and
        /// zeroes all weight totals and head flags.
        /// </summary>
        public void DeleteAlls()
        {
            this.SolidModels.Children.Clear();
            this.TagsModels.Children.Clear();
            this.DimLinesModels.Children.Clear();
            this.ScreenLineModels.Children.Clear();
            this.DimsOverlay.Children.Clear();
            this.TagsOverlay.Children.Clear();
            this.CoordinateOverlay.Children.Clear();
            this.ud.z1 = 0;
            this.numberOfHead = 1;
            this.ud.cylinderCount = 1;
            this.ud.circPlatformCount = 1;
            this.oprWeightNewBase = this.oprWeightNewTop = this.oprWeightCorBase = this.oprWeightCorTop = 0;
            this.emptyWeightNewBase = this.emptyWeightNewTop = this.emptyWeightCorBase = this.emptyWeightCorTop = 0;
            this.testWeightNewBase = this.testWeightNewTop = this.testWeightCorBase = this.testWeightCorTop = 0;

            this.hasFirstHead = false;
            this.hasSecondHead = false;
            this.hasThirdHead = false;

            isZoomed();
        }

        /// <summary>
        /// Draws one black segment parallel to the Z axis on the cylinder surface at the given
        /// angle. The angle is measured from +Y toward +X because X uses sine and Y uses cosine: 0
        /// degrees puts the line at (0, r) and 90 degrees at (r, 0).
        /// </summary>
        private void Draw_SeamLine(double outsieRadius, double z1, double z2, double seamAngle)
        {
          var angle = seamAngle * Math.PI / 180;
          var lines3D = new LinesVisual3D()
          {
            Color = Colors.Black,
            Thickness = 1
          };

            lines3D.Points.Add(new Point3D(outsieRadius * Math.Sin(angle), outsieRadius * Math.Cos(angle), z1));
            lines3D.Points.Add(new Point3D(outsieRadius * Math.Sin(angle), outsieRadius * Math.Cos(angle), z2));
            SolidModels.Children.Add(lines3D);
      }
        
        /// <summary>
        /// Draws two outline circles of radius outsieRadius, one at z1 and one at z2, each made of
        /// resolution chords. The Y value is negated, so as i grows the points run from +X toward
        /// -Y.
        /// </summary>
        private void Draw_Circle(double outsieRadius, double z1, double z2, int resolution)
        {
            var lines3D = new LinesVisual3D()
            {
                Color = Colors.Black,
                Thickness = 1
            };

            // For example, a resolution of 4 gives a quarter turn per step, so the first circle
            // passes through (r,0), (0,-r), (-r,0) and (0,r). A resolution of 0 makes this step
            // infinite and the loop does not run, so an empty line visual is added.
            double ang = 2 * Math.PI / resolution;
            for (int i = 0; i < resolution; i++)
            {
                // LinesVisual3D joins points in pairs, so each chord is written with its start and
                // end points next to each other, once for the z1 circle and once for the z2
                // circle.
                lines3D.Points.Add(new Point3D(outsieRadius * Math.Cos(ang*i), -outsieRadius * Math.Sin(ang * i), z1));
                lines3D.Points.Add(new Point3D(outsieRadius * Math.Cos(ang * (i + 1)), -outsieRadius * Math.Sin(ang * (i + 1)), z1));
                lines3D.Points.Add(new Point3D(outsieRadius * Math.Cos(ang*i), -outsieRadius * Math.Sin(ang * i), z2));
                lines3D.Points.Add(new Point3D(outsieRadius * Math.Cos(ang*(i+1)), -outsieRadius * Math.Sin(ang * (i + 1)), z2));

            }
            SolidModels.Children.Add(lines3D);
        }

        /// <summary>
        /// Hides the cylinders and takes their line children off, hides the transitions, and moves
        /// the skirts out of the scene into lstSkirtASME. Redisplay is meant to follow it, because
        /// that method puts back exactly these changes.
        /// </summary>
        public void HideAllCylinders()
        {
            // The loop walks downward because skirts are removed by index; walking upward would
            // skip the child that slides into the freed slot.
            for (int i = SolidModels.Children.Count - 1; i >= 0; i--)
            {
                if (SolidModels.Children[i] is ASMECylinder)
                {
                    ASMECylinder mesh = SolidModels.Children[i] as ASMECylinder;
                    mesh.Visible = false;
                    // ToList copies the line children first, because removing items from the
                    // collection that is being enumerated would throw.
                    foreach (LinesVisual3D indi_mesh in ((ModelVisual3D)mesh).Children.OfType<LinesVisual3D>().ToList())
                    {
                        ((ModelVisual3D)mesh).Children.Remove(indi_mesh);
                    }
                }
                else if (SolidModels.Children[i] is TransitionASME)
                {
                    (SolidModels.Children[i] as TransitionASME).Visibility = Visibility.Hidden;
                }
                else if (SolidModels.Children[i] is SkirtASME)
                {
                    SkirtASME sk = SolidModels.Children[i] as SkirtASME;
                    this.lstSkirtASME.Add(sk);
                    this.SolidModels.Children.RemoveAt(i);
                }
            }

            hidenStatus = true;
        }

        /// <summary>
        /// Reverses HideAllCylinders: the cylinders become visible again and get their stored
        /// Lines3D visual back as a child, the transitions are shown, and the saved skirts are
        /// appended to SolidModels.
        /// </summary>
        public void RedisplayAllCylinders()
        {
            for (int i = SolidModels.Children.Count - 1; i >= 0; i--)
            {
                if (SolidModels.Children[i] is ASMECylinder)
                {
                    ASMECylinder mesh = SolidModels.Children[i] as ASMECylinder;
                    mesh.Visible = true;
                    ((ModelVisual3D)mesh).Children.Add(((ASMECylinder)mesh).Lines3D);
                }
                else if (SolidModels.Children[i] is TransitionASME)
                {
                    (SolidModels.Children[i] as TransitionASME).Visibility = Visibility.Visible;
                }
            }
            // The skirts are appended at the end of SolidModels, so their order among the children
            // may differ from before they were hidden.
            for(int i = 0; i < this.lstSkirtASME.Count; i++)
            {
                this.SolidModels.Children.Add(this.lstSkirtASME[i]);
            }
            this.lstSkirtASME = new List<SkirtASME>();
            hidenStatus = false;
        }
        

        /// <summary>
        /// Gives cylinders, ellipsoids, flanged dished heads, skirts and transitions a pale cyan
        /// with alpha 50 out of 255, which is about 20% opaque. Only the exact types match because
        /// GetType is compared, so subclasses keep their material.
        /// </summary>
        public void Transparancy()
        {
            for (int i = SolidModels.Children.Count - 1; i >= 0; i--)
            {
                if (SolidModels.Children[i].GetType() == typeof(ASMECylinder))
                {
                    ASMECylinder model = SolidModels.Children[i] as ASMECylinder;
                    // Each matched child is removed and appended again. The loop walks downward
                    // and appends above the current index, so a moved child is not visited a
                    // second time.
                    SolidModels.Children.RemoveAt(i);
                    System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(50, 119, 208, 215);

                    SolidColorBrush brush = new SolidColorBrush();
                    brush.Color = color;
                    // Cylinders take the colour through Fill, while the other types below take it
                    // through their front and back materials.
                    model.Fill = brush;
                    SolidModels.Children.Add(model);
                }
                else if (SolidModels.Children[i].GetType() == typeof(Ellipsoid))
                {
                    Ellipsoid model = SolidModels.Children[i] as Ellipsoid;
                    SolidModels.Children.RemoveAt(i);
                    System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(50, 119, 208, 215);
                    var m = new DiffuseMaterial(new SolidColorBrush { Color = color });
                    model.Material = m;
                    model.Backmaterial = m;
                    SolidModels.Children.Add(model);
                }
                else if (SolidModels.Children[i].GetType() == typeof(FlangeDishedHeadASME))
                {
                    FlangeDishedHeadASME model = SolidModels.Children[i] as FlangeDishedHeadASME;
                    SolidModels.Children.RemoveAt(i);
                    System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(50, 119, 208, 215);
                    var m = new DiffuseMaterial(new SolidColorBrush { Color = color });
                    model.Material = m;
                    model.BackMaterial = m;
                    SolidModels.Children.Add(model);
                }
                else if (SolidModels.Children[i].GetType() == typeof(SkirtASME))
                {
                    SkirtASME model = SolidModels.Children[i] as SkirtASME;
                    System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(50, 119, 208, 215);
                    var m = new DiffuseMaterial(new SolidColorBrush { Color = color });
                    SolidModels.Children.RemoveAt(i);
                    model.Material = m;
                    model.BackMaterial = m;
                    SolidModels.Children.Add(model);
                }
                else if (SolidModels.Children[i].GetType() == typeof(TransitionASME))
                {
                    TransitionASME model = SolidModels.Children[i] as TransitionASME;
                    SolidModels.Children.RemoveAt(i);
                    System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(50, 119, 208, 215);
                    var m = new DiffuseMaterial(new SolidColorBrush { Color = color });
                    model.Material = m;
                    model.BackMaterial = m;
                    SolidModels.Children.Add(model);
                }
            }
        }

        /// <summary>
        /// Restores the opaque colours: light gray cylinders, orange ellipsoids and flanged dished
        /// heads, yellow skirts and red transitions. Materials are changed in place, so the
        /// collection order stays the same and a foreach is enough here.
        /// </summary>
        public void MaterialBack()
        {

            foreach (object obj in SolidModels.Children)
            {
                if (obj.GetType() == typeof(ASMECylinder))
                {
                    ((ASMECylinder)obj).Material = Materials.LightGray;
                    ((ASMECylinder)obj).BackMaterial = Materials.LightGray;

                }
                else if (obj.GetType() == typeof(Ellipsoid))
                {
                    ((Ellipsoid)obj).Material = Materials.Orange;

                }
                else if (obj.GetType() == typeof(FlangeDishedHeadASME))
                {
                    ((FlangeDishedHeadASME)obj).Material = Materials.Orange;
                    ((FlangeDishedHeadASME)obj).BackMaterial = Materials.Orange;

                }
                else if(obj.GetType() == typeof(SkirtASME))
                {
                    ((SkirtASME)obj).Material = Materials.Yellow;
                    ((SkirtASME)obj).BackMaterial = Materials.Yellow;
                }
                else if (obj.GetType() == typeof(TransitionASME))
                {
                    ((TransitionASME)obj).Material = Materials.Red;
                    ((TransitionASME)obj).BackMaterial = Materials.Red;
                }
            }
        }

        /// <summary>
        /// The click point is taken relative to the control that raised the event, and
        /// hitResultsList is emptied before HitTestedItems is given that point.
        /// </summary>
        private void OnMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Point point = e.GetPosition((UIElement)sender);
            hitResultsList.Clear();
            HitTestedItems(point);
        }

    }
}
