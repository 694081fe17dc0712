/*
 * Sizes a pipe-cap head (handled as a 2:1 ellipsoidal head) and places it in a 3D vessel model.
 * The parent head window supplies pressures, temperatures, corrosion, joint efficiency and
 * material, and the text boxes supply diameter, thickness and overall length. On load, and again
 * each time a formula box loses focus, the form runs the same chain in order: DataInputs,
 * DesignThickness, DesignCalculations, DisplayText, then RatedMDMT twice, filling the results
 * window. The shared fields (P, Ps, ID, tn, tsf, le, bDt and the rated pressures) carry values
 * from each step to the next. OK writes the geometry and rated pressures into the shared model uc2
 * and either updates the picked head or adds a new first or second seal head.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Common;
using System.Data.OleDb;
using System.Linq;
using System.Diagnostics;
using HelixToolkit.Wpf;
using System.Windows.Media.Media3D;

#endregion

namespace SubWindows
{
    public partial class PipeCapDimWin : Form
    {
        /// <summary>
        /// Starts with non-SI unit strings; Load replaces this with the SI set when the model uses
        /// SI units.
        /// </summary>
        private UnitStrings objUnitStrings = new UnitStrings(false);
        /// <summary>
        /// Overwritten from uc2.ud.currentCode on every DataInputs call, so this initial text only
        /// holds until the first calculation.
        /// </summary>
        private string currentCode = "2021年版";

        /// <summary>
        /// Companion window that shows the detailed results; it is created in Load and closed when
        /// this form is confirmed or left with Previous.
        /// </summary>
        public EllipsoidalResults frmEllipsoidalResults;
        /// <summary>
        /// Parent head window; DataInputs, RatedMDMT and the Leave handler read design data and
        /// checkboxes from it, so it must be set before the form loads.
        /// </summary>
        public EllipsoidalHeadWin RefToEllipticalHeadWin;
        /// <summary>
        /// Shared model and viewer state; Load dereferences it at once, so it must be assigned
        /// before Show.
        /// </summary>
        public UserControl1 uc2;
        public double allowableStress;
        public double allowableStressAmbt, E;
        public string alloyDesig, alloyType, class_con;
        public double Sy, chamberMAWP, chamberMAP;
        public string vChart;
        public double designThickness;
        /// <summary>
        /// isLoadingFromFile is set only by the null-sender path of btnOK_Click; isInternalHead is
        /// never assigned here, so it stays false unless set elsewhere in the partial class.
        /// </summary>
        bool isLoadingFromFile, isInternalHead;
        /// <summary>
        /// Row of the cap table last chosen; Load sets it to the closest nominal size, and it is
        /// passed to the cap picker so that the picker can start on that row.
        /// </summary>
        public int currentSelectedRowIndex;
        B169CapWin frmB169CapWin;
        /// <summary>
        /// Index into cmbAttachedTo, saved on OK and restored when the form is reopened or
        /// reloaded.
        /// </summary>
        public int attachedTo;
        /// <summary>
        /// Set while Load fills controls so that the radio and Leave handlers do not convert
        /// diameters or recalculate part-way through.
        /// </summary>
        public bool dontRunHandler;

        Translate2English objTranslate2English;

        string txtDataFmt, pDataFmt;
        /// <summary>
        /// Weight per unit volume in lb/in³; DesignThickness multiplies it by liquid height and
        /// specific gravity to get static head pressure, after converting it to N/mm³ for SI.
        /// </summary>
        double wtDensity2P = 0.03613; //lb/in³
        /// <summary>
        /// Thickness limit for the P-No 1 PWHT prompt: 1.25 in, or the same length in mm for SI.
        /// </summary>
        double v_125;

        CopyPipeCapDimWin objCopyPipeCapDimWin;
        #region Forms
        LoadResultsWin frmLoadResults;
        #endregion

        #region Tables
        DataTable data;
        #endregion

        #region global variables for calculation
        /// <summary>
        /// Calculation state shared across DataInputs, DesignThickness and the rating methods; ID
        /// always holds the inside diameter, even when the box shows the outside diameter.
        /// </summary>
        double P, JE, ID, headRatio, innerCor, outerCor, totalCor_len, Pe, tn, tsf, sf; //frm
        double designMDMT; //frm
        public bool isBootHead;
        int selectedMaterialIndex;
        double exDesignTemp, designTemp, coldTemp, sfMAEP; //frm
        public double chamberMAEP;
        /// <summary>
        /// Required straight-flange thickness for internal pressure before corrosion; tdsf adds
        /// total corrosion.
        /// </summary>
        public double trsf; //value
        public double tdsf; //value
        /// <summary>
        /// Required head thickness (tr) and the same plus corrosion (td).
        /// </summary>
        public double tr, td;
        public double K, K1;
        /// <summary>
        /// Static liquid head pressure; only some branches of DesignThickness assign it, so
        /// otherwise it keeps its earlier value, which is zero on a new form.
        /// </summary>
        double Ps;
        public double tresf, tdesf;
        /// <summary>
        /// Length passed to the external pressure B-factor calculation; Load takes it from the
        /// picked head, or estimates it for a new one.
        /// </summary>
        double le;
        public double tre, tde;
        /// <summary>
        /// B-factor chart chosen in VacuumThickness by alloy, chart name and yield strength.
        /// </summary>
        DataTable bDt;
        double sfMAWP, sfMAP, ratedMDMT;
        string materialP_No, materialGroup_No, materialSpec, materialGrade, materialClass;
        int materialIndex;
        MajorPartMDMT objMajorPartMDMT;
        /// <summary>
        /// clickNumber starts at 1, so the first Details click hides the results window that Load
        /// left showing.
        /// </summary>
        int textBoxClickNumber, clickNumber = 1;
        #endregion

        public PipeCapDimWin()
        {
            // Builds only the controls; uc2 and RefToEllipticalHeadWin are assigned by the caller
            // after construction, because Load needs both.
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Also called as btnOK_Click(null, null) when a model is read from file; that path reloads
        /// inputs from the parent window and does not mark the model as revised.
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            //e is null means data are loaded from file.
            if (sender == null && e == null)
            {
                isLoadingFromFile = true;
                uc2.isModelRevised = false;
                DataInputs(); //frm
            }
            else//user clicks OK button
            {
                // Saved so that reopening this head restores the same attachment in Load.
                attachedTo = cmbAttachedTo.SelectedIndex;
                uc2.isModelRevised = true;
            }

            // P here is the internal pressure read in DataInputs, passed on to the shared design
            // data along with the temperatures and external pressure.
            uc2.ud.designPressure = P; //P includes internal pressure head
            uc2.ud.designTemperature = designTemp;
            uc2.ud.extDesignPressure = Pe;
            uc2.ud.extDesignTemperature = exDesignTemp;
            // An existing head was picked in the viewer, so its geometry is updated in place and
            // no new solid is added.
            if (uc2.hitTested)
            {
                double OD = Convert.ToDouble(txtHeadDia_L.Text), innerDia;
                double thk = Convert.ToDouble(txtHeadThk_L.Text);
                double L = Convert.ToDouble(txtCapOverallLength_L.Text);
                if (rdOuterDiameter.Checked)
                {
                    // The box shows the outside diameter, so two walls are removed: 0.840 with
                    // thickness 0.109 gives an inside diameter of 0.622.
                    innerDia = OD - 2 * thk;
                }
                else
                {
                    innerDia = OD;
                }
                uc2.testedEllipsoidalHead.XLength = innerDia / 2;
                uc2.testedEllipsoidalHead.YLength = innerDia / 2;
                // Depth of a 2:1 ellipsoidal head is a quarter of the inside diameter.
                uc2.testedEllipsoidalHead.ZLength = innerDia / 4;
                uc2.testedEllipsoidalHead.Headthickness = thk;
                // Straight flange is the overall length less head depth and wall: 1 − 0.622/4 −
                // 0.109 = 0.7355.
                uc2.testedEllipsoidalHead.Straightflangelength = L - innerDia / 4 - thk;
                uc2.testedEllipsoidalHead.Straightflangethickness = thk;
                // Moves the head down by the straight flange length so the flange runs from that
                // point up to z = 0.
                uc2.testedEllipsoidalHead.Center = new Point3D(0, 0, -uc2.testedEllipsoidalHead.Straightflangelength);
                uc2.testedEllipsoidalHead.frmEllipsoidal = RefToEllipticalHeadWin;
                uc2.testedEllipsoidalHead.frmPipeCapDimWin = this;
            }
            else
            {
                double OD = Convert.ToDouble(txtHeadDia_L.Text), innerDia;
                double thk = Convert.ToDouble(txtHeadThk_L.Text);
                double L = Convert.ToDouble(txtCapOverallLength_L.Text);
                if (rdOuterDiameter.Checked)
                {
                    innerDia = OD - 2 * thk;
                }
                else
                {
                    innerDia = OD;
                }
                Ellipsoid objEllipsoid = new Ellipsoid();
                objEllipsoid.XLength = innerDia / 2;
                objEllipsoid.YLength = innerDia / 2;
                objEllipsoid.ZLength = innerDia / 4;
                // Mesh density of the new ellipsoid in both angular directions.
                objEllipsoid.ThetaDiv = 50;
                objEllipsoid.PhiDiv = 50;
                objEllipsoid.Headthickness = thk;
                objEllipsoid.Straightflangelength = L - innerDia / 4 - thk;
                objEllipsoid.Straightflangethickness = thk;
                objEllipsoid.Center = new Point3D(0, 0, -(L - innerDia / 4 - thk));
                objEllipsoid.Material = Materials.Orange;
                // The first seal head is placed at the bottom with no rotation; its elevation is
                // the negative straight flange length.
                if (!uc2.hasFirstHead)
                {
                    objEllipsoid.existingEllipsoidalElevation = -(L - (innerDia / 4) - thk);
                    objEllipsoid.headName = "firstSealHead";
                    uc2.ud.firstHeadSF = L - innerDia / 4 - thk;
                    uc2.hasFirstHead = true;
                    RotateTransform3D rt = new RotateTransform3D();
                    AxisAngleRotation3D axs = new AxisAngleRotation3D();
                    axs.Axis = new Vector3D(0, 1, 0);
                    axs.Angle = 0;
                    rt.Rotation = axs;
                    objEllipsoid.Transform = rt;
                }
                else //hasFirstHead is already true
                {
                    // The second seal head is flipped 180° about Y, then shifted to uc2.ud.z1; the
                    // group applies the rotation before the translation, so the flip happens about
                    // the origin.
                    Transform3DGroup tfg = new Transform3DGroup();
                    RotateTransform3D rt = new RotateTransform3D();
                    AxisAngleRotation3D axs = new AxisAngleRotation3D();
                    axs.Axis = new Vector3D(0, 1, 0);
                    axs.Angle = 180;
                    objEllipsoid.headName = "secondSealHead";
                    // SF + depth + wall equals the overall length L, so this is uc2.ud.z1 + L, the
                    // outer end of the top cap.
                    uc2.ud.topestRightestZ = (uc2.ud.z1 + (L - innerDia / 4 - thk) + innerDia / 4 + thk);
                    uc2.ud.secondHeadSF = (L - innerDia / 4 - thk);
                    uc2.hasSecondHead = true;
                    rt.Rotation = axs;
                    TranslateTransform3D tt = new TranslateTransform3D();
                    tt.OffsetZ = uc2.ud.z1;
                    tfg.Children.Add(rt);
                    tfg.Children.Add(tt);
                    objEllipsoid.Transform = tfg;
                    // Elevation at the end of the straight flange, which DesignThickness compares
                    // with the liquid level for a second seal head.
                    objEllipsoid.existingEllipsoidalElevation = (uc2.ud.z1 + (L - (innerDia / 4) - thk));
                }
                objEllipsoid.frmEllipsoidal = RefToEllipticalHeadWin;
                objEllipsoid.frmPipeCapDimWin = this;
                uc2.SolidModels.Children.Add(objEllipsoid); //update viewer
            }

            #region Accept values of MAWP and MAP
            // Keeps the lowest MAWP of the vessel parts; zero means no value yet, so the head's
            // value is taken. In both cases partLimit is set from cylinderIdentifier.
            if (uc2.ud.MAWP != 0 && uc2.ud.MAWP > chamberMAWP)
            {
                uc2.ud.MAWP = chamberMAWP;
                uc2.ud.partLimit = uc2.ud.cylinderIdentifier;
            }
            else if (uc2.ud.MAWP == 0)
            {
                uc2.ud.MAWP = chamberMAWP;
                uc2.ud.partLimit = uc2.ud.cylinderIdentifier;
            }
            // Same lowest-value rule for MAP, without changing partLimit.
            if (uc2.ud.MAP != 0 && uc2.ud.MAP > chamberMAP)
            {
                uc2.ud.MAP = chamberMAP;
            }
            else if (uc2.ud.MAP == 0)
            {
                uc2.ud.MAP = chamberMAP;
            }
            #endregion

            // Recalculation of dependent cylinders is skipped for file loading and for internal or
            // boot heads.
            if (!isLoadingFromFile && !isInternalHead && !isBootHead)
            {
                CalVacuumLength objCalVacuumLength = new CalVacuumLength(uc2);
                // A new head changes the unsupported length of cylinders, so each cylinder's
                // external-pressure thickness and ratings are recomputed only when external
                // pressure is nonzero.
                if (Pe != 0) //cylinder length affects external pressure design.
                {
                    foreach (var item in uc2.SolidModels.Children)
                    {
                        if (item is ASMECylinder objASMECylinder)
                        {
                            // The longer of the two lengths governs: with leBottom 40 and leTop
                            // 55, the cylinder is rechecked with 55.
                            double maximumOfBottomAndTop = Math.Max(
                                objASMECylinder.leBottom, objASMECylinder.leTop);
                            objASMECylinder.frmCylinderDimensions.le = maximumOfBottomAndTop;
                            //below: press OK button at PipeCapDimWin
                            objASMECylinder.frmCylinderDimensions.VacuumThickness(maximumOfBottomAndTop);
                            // The cylinder form reloads its inputs, then recomputes MAWP and MAP,
                            // then MAEP, and the results are copied back to the cylinder solid.
                            objASMECylinder.frmCylinderDimensions.DataInputs();
                            objASMECylinder.frmCylinderDimensions.RatedMAWPMAP();
                            objASMECylinder.chamberMAWP = objASMECylinder.frmCylinderDimensions.chamberMAWP;
                            objASMECylinder.chamberMAP = objASMECylinder.frmCylinderDimensions.chamberMAP;
                            objASMECylinder.frmCylinderDimensions.RatedMAEP();
                            objASMECylinder.chamberMAEP = objASMECylinder.frmCylinderDimensions.chamberMAEP;
                        }
                    }
                }
            }
            uc2.DisplayDimsTags();

            // In the tabbed user interface this form is embedded (not top-level), so closing the
            // tab host stands in for closing the form.
            if (uc2.ud.isPVPUI && uc2.frmTabs != null && !TopLevel)
            {
                uc2.frmTabs.Close();
            }
            else
            {
                this.Close();
            }

            frmEllipsoidalResults?.Close();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Stores this instance on the parent so that the next Load copies its values through
            // CopyPipeCapDimWin.
            RefToEllipticalHeadWin.RefPipeCapDimWin = this;
            this.Close();
            RefToEllipticalHeadWin.Show();
            frmEllipsoidalResults.Close();
        }

        private void btnSelectPipeCap_Click(object sender, EventArgs e)
        {
            // The picker is created once and reused, so it keeps its own state between openings.
            if (frmB169CapWin == null)
            {
                frmB169CapWin = new B169CapWin();
            }
            frmB169CapWin.uc1 = uc2;
            frmB169CapWin.currentSelectedRowIndex = currentSelectedRowIndex;
            frmB169CapWin.RefToPipeCapDimWin = this;
            // Modal; the picker writes back through RefToPipeCapDimWin.
            frmB169CapWin.ShowDialog();
        }

        /// <summary>
        /// Both diameter radios share this handler, and it runs for the one being unchecked as
        /// well, so only the newly checked one acts.
        /// </summary>
        private void rdInnerDiameter_CheckedChanged(object sender, EventArgs e)
        {
            if (dontRunHandler) return;
            RadioButton rdb = sender as RadioButton;
            if (rdb.Checked)
            {
                if (rdb.Name == "rdOuterDiameter")
                {
                    // Inside to outside: 0.622 + 2 × 0.109 = 0.840, formatted with the unit's
                    // decimal places.
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                       + 2 * Convert.ToDouble(txtHeadThk_L.Text)).ToString(txtDataFmt);
                }
                else
                {
                    txtHeadDia_L.Text = (Convert.ToDouble(txtHeadDia_L.Text)
                       - 2 * Convert.ToDouble(txtHeadThk_L.Text)).ToString(txtDataFmt);
                }
            }
        }

        private void PipeCapDimWin_Load(object sender, EventArgs e)
        {
            // Results window is created before anything else, because translation, LoadResultsWin
            // and the calculations all write into it.
            frmEllipsoidalResults = new EllipsoidalResults();
            if (uc2.ud.isHorVessel)
            {
                rdTopEnd.Text = "右端";
                rdBtmEnd.Text = "左端";
            }
            else
            {
                rdTopEnd.Text = "上端";
                rdBtmEnd.Text = "下端";
            }

            if (uc2.ud.units == "SI")
            {
                objUnitStrings = new UnitStrings(true);
                txtDataFmt = "F0";
                pDataFmt = "F3";
                // SI shows thickness with no decimals and pressure with three; US units show four
                // and one.
                v_125 = Common.UnitsConverter.InchTomm(1.25);
            }
            else
            {
                txtDataFmt = "F4";
                pDataFmt = "F1";
                v_125 = 1.25;
            }

            if (uc2.ud.isChineseUI)
            {
                // Details label starts in its "shown" form ("<<"), matching clickNumber = 1.
                btnDetails.Text = "结果详细<<&D";
            }
            else
            {
                objTranslate2English = new Translate2English(this);
                objTranslate2English = new Translate2English(frmEllipsoidalResults);
                btnDetails.Text = "&Details<<";
            }

            // Stops handlers from reacting while unit labels, the combo and the text boxes are
            // filled below.
            dontRunHandler = true;
            PVPUtility.Units(uc2.ud.units, this);
            if (!uc2.ud.isPVPUI)
                frmLoadResults = new LoadResultsWin(this, frmEllipsoidalResults);

            cmbAttachedTo.Items.Clear();
            // Cylinder, transition and nozzle tags come first, then nozzles without flanges; each
            // group is sorted on its own, so the list as a whole is not sorted.
            cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionNozzleTags(uc2.SolidModels)
                .OrderBy(c => c).ToArray());
            cmbAttachedTo.Items.AddRange(PVPUtility.GetNozzleNoFlgTags(uc2.SolidModels)
                .OrderBy(c => c).ToArray());
            if (cmbAttachedTo.Items.Count > 0)
            {
                cmbAttachedTo.SelectedIndex = 0;
            }
            if (uc2.hitTested)
            {
                // Editing an existing head: its form's values are copied in and le is the longer
                // of its two lengths.
                objCopyPipeCapDimWin = new CopyPipeCapDimWin(this, uc2.testedEllipsoidalHead.frmPipeCapDimWin);
                le = Math.Max(uc2.testedEllipsoidalHead.leBottom, uc2.testedEllipsoidalHead.leTop);
                cmbAttachedTo.SelectedIndex = attachedTo;
            }
            else
            {
                // z tracks the best Z1 found so far, starting at 0.
                double z = 0;
                if (cmbAttachedTo.Items.Count > 0)
                {
                    // A first head goes on the bottom end: the cylinder with the lowest Z1 at or
                    // below 0 is chosen. If every Z1 is above 0, index 0 stays selected.
                    if (uc2.hasFirstHead == false)
                    {
                        rdBtmEnd.Checked = true;
                        for (int i = 0; i < cmbAttachedTo.Items.Count; i++)
                        {
                            FindPart2Tag objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.Items[i].ToString());
                            if (objFindPart2Tag.cylinderFound != null)
                            {
                                if (objFindPart2Tag.cylinderFound.Z1 <= z)
                                {
                                    cmbAttachedTo.SelectedIndex = i;
                                    z = objFindPart2Tag.cylinderFound.Z1;
                                }
                            }
                        }
                    }
                    else if (uc2.hasFirstHead == true && uc2.hasSecondHead == false)
                    {
                        // A second head goes on the top end: the cylinder or transition with the
                        // highest Z1 above 0 is chosen.
                        rdTopEnd.Checked = true;
                        for (int i = 0; i < cmbAttachedTo.Items.Count; i++)
                        {
                            FindPart2Tag objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.Items[i].ToString());
                            if (objFindPart2Tag.cylinderFound != null)
                            {
                                if (objFindPart2Tag.cylinderFound.Z1 > z)
                                {
                                    cmbAttachedTo.SelectedIndex = i;
                                    z = objFindPart2Tag.cylinderFound.Z1;
                                }
                            }
                            else if (objFindPart2Tag.TransitionFound != null)
                            {
                                if (objFindPart2Tag.TransitionFound.Z1 > z)
                                {
                                    cmbAttachedTo.SelectedIndex = i;
                                    z = objFindPart2Tag.TransitionFound.Z1;
                                }
                            }
                        }
                    }
                }
                //Fill in this.txtPipeCap & this.cmbPipeSchedule
                if (uc2.cylinder != null)
                {
                    // Picks the cap whose nominal size is nearest to the shell diameter: with a
                    // shell of 6.3 and sizes 6 and 8, size 6 wins.
                    data = PVPUtility.linkdb("*", "cap");
                    double capSizeRecommended = Convert.ToDouble(uc2.cylinder.frmCylinderDimensions.txtShellDiam_L.Text);
                    DataRow closestRow = data.AsEnumerable()
                        .Where(row => !row.IsNull("Nominal Size"))
                        .OrderBy(row => Math.Abs(row.Field<double>("Nominal Size") - capSizeRecommended))
                        .FirstOrDefault();
                    if (closestRow != null)
                    {
                        currentSelectedRowIndex = data.Rows.IndexOf(closestRow);
                        txtCapNPS_L.Text = closestRow["Nominal Size"].ToString();
                        txtCapOverallLength_L.Text = closestRow["Length (Vert Distance)"].ToString();
                        txtHeadThk_L.Text = string.Format("{0:0.0000}", closestRow["Wall Thickness (Horiz Distance)"]);
                        // Diameter column matches the current radio, so the box keeps its inside-
                        // or outside-diameter meaning.
                        if (rdInnerDiameter.Checked)
                        {
                            txtHeadDia_L.Text = string.Format("{0:0.0000}", closestRow["Inside Diameter"]);
                        }
                        else
                        {
                            txtHeadDia_L.Text = string.Format("{0:0.0000}", closestRow["Outside Diameter"]);
                        }
                    }
                }
                // Inside diameter and thickness as they now stand, used for the length estimate
                // below.
                ID = Convert.ToDouble(txtHeadDia_L.Text);
                tn = Convert.ToDouble(txtHeadThk_L.Text);
                if (rdOuterDiameter.Checked) ID -= 2 * tn;
                headRatio = 2;
                // This local sf hides the field of the same name; it is overall length less half
                // the inside diameter.
                double sf = Convert.ToDouble(txtCapOverallLength_L.Text) - ID / 2;
                // With headRatio 2 the last term is ID/12: for ID 12 this adds 1, so le = z1 + sf
                // + 1.
                le = uc2.ud.z1 + sf + Convert.ToDouble(ID / 2 / headRatio) / 3;
                if (cmbAttachedTo.Items.Count > 0 && cmbAttachedTo.SelectedItem != null)
                {
                    FindPart2Tag objFindPart2Tag = new FindPart2Tag(uc2.SolidModels, cmbAttachedTo.SelectedItem.ToString());
                    // On a flanged nozzle the nozzle bore becomes the inside diameter, and the box
                    // shows either the nozzle pipe OD text or the bore.
                    if (objFindPart2Tag.nozzleFlangeFound != null)
                    {
                        ID = objFindPart2Tag.nozzleFlangeFound.BoreSize;
                        if (rdOuterDiameter.Checked)
                            txtHeadDia_L.Text = objFindPart2Tag.nozzleFlangeFound.frmNozzleTypesWin.txtPipeOD_L.Text;
                        else
                            txtHeadDia_L.Text = ID.ToString();
                    }
                }
            }
            // Returning via Previous: values from the earlier instance overwrite the defaults
            // chosen above, including the end radios.
            if (RefToEllipticalHeadWin.RefPipeCapDimWin != null)
            {
                objCopyPipeCapDimWin = new CopyPipeCapDimWin(this, RefToEllipticalHeadWin.RefPipeCapDimWin);
                if (cmbAttachedTo.Items.Count > 0)
                {
                    cmbAttachedTo.SelectedIndex = attachedTo;
                }
                rdTopEnd.Checked = RefToEllipticalHeadWin.RefPipeCapDimWin.rdTopEnd.Checked;
                rdBtmEnd.Checked = RefToEllipticalHeadWin.RefPipeCapDimWin.rdBtmEnd.Checked;
            }
            // This order matters: each step reads fields set by the one before it, and DisplayText
            // reruns DesignCalculations after it rounds the thickness.
            DataInputs();
            DesignThickness(P, JE, ID, headRatio);
            DesignCalculations();
            DisplayText();
            RatedMDMT(true, tn);
            // RatedMDMT stores its result in one field, so each label must be read before the next
            // call; the second call rates the straight flange with tsf.
            frmEllipsoidalResults.lbMDMT.Text = (ratedMDMT).ToString("F2") + objUnitStrings.unitT;
            RatedMDMT(false, tsf); //SF
            frmEllipsoidalResults.lbSFMDMT.Text = (ratedMDMT).ToString("F2") + objUnitStrings.unitT;
            dontRunHandler = false;
        }

        #endregion

        #region feedAndDispTxtBox
        //feed: input values
        private void DataInputs()
        {
            // Boot heads reapply the saved attachment before the inputs are read.
            if (isBootHead)
            {
                cmbAttachedTo.SelectedIndex = attachedTo;
            }

            tn = Convert.ToDouble(txtHeadThk_L.Text);
            // The straight flange starts with the head thickness; corrosion is taken off later
            // where it is needed.
            tsf = tn; //no corrosion to SF
            double cap_L = Convert.ToDouble(txtCapOverallLength_L.Text);
            ID = Convert.ToDouble(txtHeadDia_L.Text);
            // Makes ID an inside diameter no matter which radio is checked.
            if (rdOuterDiameter.Checked) ID -= 2 * tn;
            headRatio = 2;
            innerCor = Convert.ToDouble(RefToEllipticalHeadWin.txtInnerCor_L.Text);
            outerCor = Convert.ToDouble(RefToEllipticalHeadWin.txtOuterCor_L.Text);
            totalCor_len = innerCor + outerCor;
            // Field sf: overall length less half the inside diameter.
            sf = cap_L - ID / 2;
            var jointEfficiency = RefToEllipticalHeadWin.cmbLongRT.SelectedItem as ComboboxItem;
            // Joint efficiency comes from the Value of the parent's selected longitudinal RT item;
            // nothing is selected there, this throws.
            JE = Convert.ToDouble(jointEfficiency.Value);
            P = Convert.ToDouble(RefToEllipticalHeadWin.txtInternal_P.Text);//Not includes internal head P
            Pe = Convert.ToDouble(RefToEllipticalHeadWin.txtExternal_P.Text);
            currentCode = uc2.ud.currentCode;
            var itemMaterialIndex = RefToEllipticalHeadWin.cmbMaterial.SelectedItem as ComboboxItem;
            // The material index is zero-based; RatedMDMT adds 1 to match the material table's ID
            // column.
            selectedMaterialIndex = (int)itemMaterialIndex.Value;//material index is zero-based.
            exDesignTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtExternal_T.Text);
            designTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtInternal_T.Text);
            designMDMT = Convert.ToDouble(RefToEllipticalHeadWin.txtMDMT_T.Text);
            coldTemp = Convert.ToDouble(RefToEllipticalHeadWin.txtTestTemp_T.Text);
        }

        //Process: calculate minimum designed thickness
        private void DesignThickness(double P, double JE, double ID, double headRatio)
        {
            double pipeStaticHead = Convert.ToDouble(
                uc2.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double pipeStaticHeadSG = Convert.ToDouble(
                uc2.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity);
            double density2P = wtDensity2P;
            if (uc2.ud.units == "SI")
            {
                density2P = Common.UnitsConverter.lbfin3ToNmm3(wtDensity2P);
            }
            double pipeCapDiameter = ID / 2d;

            if (uc2.ud.isHorVessel)
            {
                // A horizontal vessel adds the head radius to the liquid height: level 20, ID 12
                // and SG 1 give density × 26.
                Ps = density2P * (pipeStaticHead + ID / 2d) * pipeStaticHeadSG;
            }

            if (uc2.ud.isHorVessel == false && uc2.hitTested &&
                uc2.testedEllipsoidalHead.headName == "firstSealHead")
            {
                // Vertical, picked first (bottom) seal head: the full liquid height acts on it.
                Ps = density2P * pipeStaticHead * pipeStaticHeadSG;
            }
            else if (uc2.ud.isHorVessel == false && uc2.hitTested &&
                uc2.testedEllipsoidalHead.headName == "secondSealHead")
            {
                // Vertical second (top) seal head: only liquid above its elevation counts; if the
                // level is lower, Ps is left unchanged.
                if (pipeStaticHead > uc2.testedEllipsoidalHead.existingEllipsoidalElevation)
                {
                    Ps = density2P * (pipeStaticHead -
                        uc2.testedEllipsoidalHead.existingEllipsoidalElevation) * pipeStaticHeadSG;
                }
            }

            EllipsoidalHeadASME objEllipsoidalHeadASME = new EllipsoidalHeadASME();
            CylinderASME objCylinderASME = new CylinderASME();

            // Required head thickness for internal plus static pressure, using the diameter
            // enlarged by inner corrosion; K and K1 are read back from the same calculator.
            tr = objEllipsoidalHeadASME.MinimumDesignThickness(P + Ps, ID + 2 * innerCor, allowableStress, JE, headRatio, true);
            K = objEllipsoidalHeadASME.K;
            K1 = objEllipsoidalHeadASME.K1;
            //inner radius is used as F&O RToThinAndThick class will check isInternal.
            td = tr + totalCor_len;

            #region Calculate required thickness & rated pressure of straight flange
            // Straight flange is checked as a cylinder shell, using half the inside diameter plus
            // inner corrosion as the radius.
            trsf = objCylinderASME.RequiredThicknessToCircStress(P + Ps, pipeCapDiameter + innerCor,
                allowableStress, JE, true);
            tdsf = trsf + totalCor_len;
            #endregion
        }

        //Process: calculate VacuumThickness and MAWP
        private void DesignCalculations()
        {
            // Uses the straight flange thickness; le must already be set.
            VacuumThickness(tsf, ID, innerCor, outerCor, Pe);
            // MAWP uses corroded thicknesses and the corroded inside diameter.
            RatedMAWP(tn - totalCor_len, tsf - totalCor_len, JE, ID + 2 * innerCor, headRatio);
            // MAP uses uncorroded thicknesses and the inside diameter at ambient allowable stress.
            RatedMAP(tn, tsf, JE, ID, headRatio);
        }

        //tnsf: nominal thickness of straight flange;
        private void VacuumThickness(double tnsf, double ID, double innerCor, double outerCor, double Pe)
        {
            #region Get bDt
            // Chooses the B-factor chart by alloy, class and yield strength Sy; if no branch
            // matches, bDt keeps the table from the previous run.
            if (alloyDesig == "A95083")
            {
                if ((class_con == "O" || class_con == "H112") && Sy == 18)
                {
                    bDt = uc2.ds.Tables[vChart + " Curve 1"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if ((class_con == "O" || class_con == "H112") && Sy == 17)
                {
                    bDt = uc2.ds.Tables[vChart + " Curve 2"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if ((class_con == "O" || class_con == "H112") && Sy == 16)
                {
                    bDt = uc2.ds.Tables[vChart + " Curve 3"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (class_con == "O" && Sy == 15)
                {
                    bDt = uc2.ds.Tables[vChart + " Curve 4"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (class_con == "O" && Sy == 14)
                {
                    bDt = uc2.ds.Tables[vChart + " Curve 5"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
            }
            else if (vChart == "CS-3")
            {
                if (Sy == 38)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 38,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (Sy == 40)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 40,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (Sy == 45)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 45,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (Sy == 50)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 50,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (Sy == 55)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 55,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
                else if (Sy == 60)
                {
                    bDt = uc2.ds.Tables[vChart + " Sy 60,000"].DefaultView.
                        ToTable(false, "Temperature", "A", "B");
                }
            }
            else
            {
                bDt = uc2.ds.Tables[vChart].DefaultView.
                    ToTable(false, "Temperature", "A", "B");
            }
            #endregion

            #region B factor calculation
            double vacuum_limit = 0.0001;
            double totalCor_len = innerCor + outerCor;
            // Outside diameter of the straight flange: ID plus two nominal walls.
            double AID = ID + 2 * tnsf;
            double tnsf_except_cLen = tnsf - totalCor_len;
            VacuumBCalculation objVacuumBCalculation = new VacuumBCalculation(le,
                AID, tnsf_except_cLen, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp, uc2.ds.Tables["TableG"], bDt, E, uc2);
            // Iterates the flange thickness until 3·Do·Pe/(4·B) equals t, to within 0.0001, moving
            // half the gap each pass. B is recomputed for each new thickness.
            tresf = tnsf_except_cLen;
            double H = 3 * AID * Pe / 4d / objVacuumBCalculation.B - tnsf_except_cLen;
            // With Pe zero the first term drops out, so each pass halves tresf: starting from
            // 0.109, eleven passes bring it under 0.0001.
            while (Math.Abs(H) > vacuum_limit)
            {
                tresf = tresf + H / 2;
                objVacuumBCalculation = new VacuumBCalculation(le,
                        AID, tresf, selectedMaterialIndex,
                        exDesignTemp, designTemp, coldTemp,
                        uc2.ds.Tables["TableG"], bDt, E, uc2);
                H = 3 * (ID + 2 * (tresf + innerCor)) * Pe / 4d / objVacuumBCalculation.B - tresf;
            }
            tdesf = tresf + totalCor_len;
            // This below is the calculation of MAEP of straight flange.
            objVacuumBCalculation = new VacuumBCalculation(le, AID - 2 * outerCor,
                tnsf_except_cLen, selectedMaterialIndex,
                exDesignTemp, designTemp, coldTemp,
                uc2.ds.Tables["TableG"], bDt, E, uc2);
            // Allowable external pressure of the flange, 4·t·B/(3·Do), using the corroded
            // thickness and Do less outer corrosion.
            sfMAEP = 4 * tnsf_except_cLen * objVacuumBCalculation.B / 3
                / (AID - 2 * outerCor);
            #endregion

            var objRatedHeadMAEP = new RatedHeadMAEP();
            
            // Head MAEP and its minimum thickness come from RatedHeadMAEP; tde adds corrosion to
            // that thickness.
            chamberMAEP = objRatedHeadMAEP.ratedHeadMAEP(Pe, tn - totalCor_len,
                ID + 2 * (tn - outerCor), ID + 2 * innerCor, headRatio, exDesignTemp,
                bDt, E, uc2);
            tre = objRatedHeadMAEP.tmin;
            tde = objRatedHeadMAEP.tmin + totalCor_len;
        }

        //assign this.chamberMAWP, and sfMAWP
        private void RatedMAWP(double nominalThk, double sfNominalThk, double jointEffeciency, double ID, double headRatio)
        {
            var objEllipsoidalHeadASME = new EllipsoidalHeadASME();
            var objCylinderASME = new CylinderASME();
            // Static head is subtracted because liquid already uses that share of the head's
            // pressure capacity.
            chamberMAWP = objEllipsoidalHeadASME.EllipsoidalMAWP(nominalThk, ID,
                allowableStress, jointEffeciency, headRatio, true) - Ps; //Ps is internal P only
            sfMAWP = objCylinderASME.CylinderMAWPToCircStress(sfNominalThk, ID / 2,
                allowableStress, jointEffeciency, true, P) - Ps;
        }

        private void RatedMAP(double nominalThk, double sfNominalThk, double jointEffeciency, double ID, double headRatio)
        {
            var objEllipsoidalHeadASME = new EllipsoidalHeadASME();
            var objCylinderASME = new CylinderASME();
            // Same formulas at ambient allowable stress and without the static head.
            chamberMAP = objEllipsoidalHeadASME.EllipsoidalMAWP(nominalThk, ID,
                allowableStressAmbt, jointEffeciency, headRatio, true);
            sfMAP = objCylinderASME.CylinderMAWPToCircStress(sfNominalThk, ID / 2,
                allowableStressAmbt, jointEffeciency, true, P);
        }

        private void DisplayText()
        {
            frmEllipsoidalResults.lbTr.Text = td.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbSFThk.Text = tdsf.ToString(txtDataFmt) + objUnitStrings.unitL;
            frmEllipsoidalResults.lbTer.Text = tre.ToString(txtDataFmt) + objUnitStrings.unitL;
            // Minimum design thickness is the larger of the internal (td) and external (tde)
            // requirements.
            lbMinDesignThk_L.Text = Math.Max(td, tde).ToString(txtDataFmt) + objUnitStrings.unitL;

            // May rewrite txtHeadThk_L from the governing thickness, so tn is read back and the
            // ratings are recomputed for the value now shown.
            new RoundUpThicknessInTextBox(txtHeadThk_L, Math.Max(td, tde), uc2.ud.units);
            designThickness = Math.Max(tde, td);
            tn = Convert.ToDouble(txtHeadThk_L.Text); //in the unit of selunits in inch
            DesignCalculations();

            frmEllipsoidalResults.lbMAWP.Text = chamberMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbMAP.Text = chamberMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbMAEP.Text = chamberMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAWP.Text = sfMAWP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAP.Text = sfMAP.ToString(pDataFmt) + objUnitStrings.unitP;
            frmEllipsoidalResults.lbSFMAEP.Text = sfMAEP.ToString(pDataFmt) + objUnitStrings.unitP;
            // Without external pressure the external results are shown as zero, replacing the
            // values just written.
            if (Pe == 0)
            {
                frmEllipsoidalResults.lbTer.Text = "0.000";
                frmEllipsoidalResults.lbSFTe.Text = "0.000";
                frmEllipsoidalResults.lbMAEP.Text = "0.000";
                frmEllipsoidalResults.lbSFMAEP.Text = "0.000";
            }
            else
            {
                frmEllipsoidalResults.lbSFTe.Text = tdesf.ToString(txtDataFmt) + objUnitStrings.unitL;
            }
        }

        private void RatedMDMT(bool isEllipHead, double tn)
        {
            // Takes the lower of the vessel-wide MAWP and this head's MAWP, with zero treated as
            // unset.
            double MAWP_ = new GetMAWP_MAP_MAEP(uc2).MAWP;
            if (MAWP_ == 0)
            {
                MAWP_ = chamberMAWP;
            }
            else if (chamberMAWP < MAWP_)
            {
                MAWP_ = chamberMAWP;
            }
            // When MAWP is not being calculated, or nozzle design option 1 is chosen, the parent's
            // design internal pressure is used instead.
            if (uc2.ud.frmSetDesignModeWinData.chCalculateMAWP == false ||
                uc2.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
            {
                //if customer chooses highest pressure.
                MAWP_ = Convert.ToDouble(RefToEllipticalHeadWin.txtInternal_P.Text);
            }
            // Static head is added back because the thickness for the stress ratio must carry the
            // full pressure at this part.
            MAWP_ += Ps;
            double tmin;
            if (isEllipHead)
            {
                tmin = new EllipsoidalHeadASME()
                    .MinimumDesignThickness(MAWP_,
                        ID + 2 * innerCor, allowableStressAmbt, JE, headRatio, true);
            }
            else
            {
                tmin = new CylinderASME().RequiredThicknessToCircStress(MAWP_,
                        ID / 2 + innerCor, allowableStressAmbt, JE, true);
            }
            // The +1 turns the zero-based combo index into the table's ID key; Select finds rows
            // by that ID, and dr[0] assumes at least one match.
            materialIndex = (int)((ComboboxItem)RefToEllipticalHeadWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] dr = uc2.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            // alloyDesig set here is read by VacuumThickness in the next calculation pass.
            alloyDesig = dr[0]["Alloy Desig/UNS No"].ToString();
            alloyType = dr[0]["Type/Grade"].ToString();
            materialP_No = dr[0]["P-No"].ToString();
            materialGroup_No = dr[0]["Group No"].ToString();
            materialClass = dr[0]["Class/Cond/Temper"].ToString();

            string[] strTexts = ((ComboboxItem)RefToEllipticalHeadWin.cmbMaterial.SelectedItem).Text.Split(' ');
            // Specs that start with "SA/EN" or "SA/AS" span two words, so "SA/EN X Y" gives spec
            // "SA/EN X" and grade "Y".
            if (strTexts[0] == "SA/EN" || strTexts[0] == "SA/AS")
            {
                materialSpec = strTexts[0] + " " + strTexts[1];
                materialGrade = strTexts[2];
            }
            else
            {
                materialSpec = strTexts[0];
                materialGrade = strTexts[1];
            }

            double productFormIndex = ((ComboboxItem)RefToEllipticalHeadWin.cmbMaterial.SelectedItem).ProductFormIndex;
            // Ratio of required to available thickness: tmin 0.03, JE 0.85, tn 0.109 and corrosion
            // 0.009 give 0.0255 / 0.1 = 0.255.
            double stressRatio = tmin * JE / (tn - totalCor_len);
            //assign Ratd MDMT of straight flange of pipe cap
            objMajorPartMDMT = new MajorPartMDMT();
            objMajorPartMDMT.materialSpec = materialSpec;
            objMajorPartMDMT.productFormIndex = productFormIndex;
            objMajorPartMDMT.materialGrade = materialGrade;
            objMajorPartMDMT.materialClass = materialClass;
            objMajorPartMDMT.materialNormalized = RefToEllipticalHeadWin.chMaterialNorm.Checked;
            objMajorPartMDMT.materialTemper = RefToEllipticalHeadWin.chMaterialNorm.Checked;
            objMajorPartMDMT.materialGrainFined = RefToEllipticalHeadWin.chProduceFine.Checked;
            objMajorPartMDMT.isPWHT = RefToEllipticalHeadWin.chPWHT.Checked;
            objMajorPartMDMT.materialP_No = materialP_No;
            objMajorPartMDMT.materialGroup_No = materialGroup_No;
            objMajorPartMDMT.designT = designTemp;
            objMajorPartMDMT.designMDMT = designMDMT;
            objMajorPartMDMT.impactTested = RefToEllipticalHeadWin.chImpactTested.Checked;
            objMajorPartMDMT.impactTemp = Convert.ToDouble(RefToEllipticalHeadWin.btnImpact.Text);
            objMajorPartMDMT.alloyDesig = alloyDesig;
            objMajorPartMDMT.alloyType = alloyType;
            objMajorPartMDMT.stressRatio = stressRatio;
            objMajorPartMDMT.tg = tn;
            objMajorPartMDMT.uc2 = uc2;

            ratedMDMT = objMajorPartMDMT.RatedMDMT();
        }

        #endregion

        private void PipeCapDimWin_LocationChanged(object sender, EventArgs e)
        {
            // Moves the results window with this form; clickNumber is passed by reference so the
            // helper can see the shown or hidden state.
            new DynamicMoveResultsWin(this, frmEllipsoidalResults, ref clickNumber);
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (uc2.ud.isChineseUI == false)
            {
                // Even counts show the results and odd counts hide them; focus goes back here so
                // typing continues in this form.
                if (clickNumber % 2 == 0)
                {
                    frmEllipsoidalResults.Show();
                    btnDetails.Text = "&Details<<";
                    this.Focus();
                }
                else
                {
                    frmEllipsoidalResults.Hide();
                    btnDetails.Text = "&Details>>";
                }
            }
            else
            {
                if (clickNumber % 2 == 0)
                {
                    frmEllipsoidalResults.Show();
                    btnDetails.Text = "结果详细<<&D";
                    this.Focus();
                }
                else
                {
                    frmEllipsoidalResults.Hide();
                    btnDetails.Text = "结果详细&D>>";
                }
            }
            clickNumber++;
        }

        #region Event handler for TextBoxes
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            // Skipped while Load fills the boxes, because the full recalculation below is run at
            // the end of Load.
            if (dontRunHandler) return;

            new TxtBoxFormulaLeave(sender, e, uc2.ud.units);
            // Resets the click counter that HighLightTextBox uses, so the next entry into a box
            // starts fresh.
            textBoxClickNumber = 0;

            // v_125 is 1.25 in, converted to mm for SI units. P-No 1 walls at or above it
            // trigger the PWHT prompt.
            if (materialP_No == "1" && Convert.ToDouble(txtHeadThk_L.Text) >= v_125
                && RefToEllipticalHeadWin.chPWHT.Checked == false)
            {
                if (uc2.isChineseUI)
                {
                    MessageBox.Show("对于材料类型P-No:1和输入名义厚度，PWHT是强制性的。");
                }
                else
                {
                    MessageBox.Show("For materials in P-No: 1 and nominal thickness input, PWHT is mandatory. PWHT and RT will be automatically selected.");
                }
                RefToEllipticalHeadWin.chPWHT.Checked = true;
            }
            // Unless circumferential RT is already option 0 or 1, it is switched to 0 when
            // FullRTButtWeld requires full RT for this material and thickness.
            if (RefToEllipticalHeadWin.cmbCircRT.SelectedIndex != 0 && RefToEllipticalHeadWin.cmbCircRT.SelectedIndex != 1 &&
                new FullRTButtWeld(materialP_No, materialGroup_No, Convert.ToDouble(txtHeadThk_L.Text), uc2).isFullRT)
            {
                RefToEllipticalHeadWin.cmbCircRT.SelectedIndex = 0;// "Full RT & Category A Butt weld";
            }
            // Same rule for longitudinal RT, where options 0, 1 and 6 are kept and 6 is the
            // target.
            if (RefToEllipticalHeadWin.cmbLongRT.SelectedIndex != 0 && RefToEllipticalHeadWin.cmbLongRT.SelectedIndex != 1 &&
                RefToEllipticalHeadWin.cmbLongRT.SelectedIndex != 6 &&
                new FullRTButtWeld(materialP_No, materialGroup_No, Convert.ToDouble(txtHeadThk_L.Text), uc2).isFullRT)
            {
                RefToEllipticalHeadWin.cmbLongRT.SelectedIndex = 6; //"Full RT & Category B Butt weld";
            }

            // Reruns the whole chain in the same order as Load, so the results follow the edited
            // diameter or thickness.
            DataInputs();
            DesignThickness(P, JE, ID, headRatio);
            DesignCalculations();
            DisplayText();//display tr, sftr, MAWP, MAEP, MAP
            RatedMDMT(true, tn);
            frmEllipsoidalResults.lbMDMT.Text = (ratedMDMT).ToString("F2") + objUnitStrings.unitT;
            RatedMDMT(false, tsf); //SF
            frmEllipsoidalResults.lbSFMDMT.Text = (ratedMDMT).ToString("F2") + objUnitStrings.unitT;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Shares textBoxClickNumber by reference with the helper; Leave resets it to zero.
            new HighLightTextBox(sender, e, ref this.textBoxClickNumber);
        }

        #endregion

        private void chUsingTableI10_CheckedChanged(object sender, EventArgs e)
        {
            // While table I-10 supplies E, the overall length box cannot be typed in.
            if (chUsingTableI10.Checked)
            {
                txtCapOverallLength_L.ReadOnly = true;
            }
            else
            {
                txtCapOverallLength_L.ReadOnly = false;
            }
        }
    }
}
