/*
 * Collects ladder-and-platform inputs, builds a circular or rectangular 3D platform from them,
 * adds it to uc1's solid model and keeps uc1's weight totals in step. On load the form converts
 * its boxes to SI when needed, reads the top head's elevations from the model and, if a platform
 * was picked on the canvas, is prefilled from that platform's form. OK finds the cylinder or cone
 * at the platform elevation to set the inner radius and gets the weight from PlatformWeight. It
 * then builds the platform, removes the picked one and subtracts its weight, adds the new weight
 * and, if wind is applied, attaches wind shear and moment. Each platform keeps a reference to the
 * form that built it, which later edits and weight removals read back.
 */
using Common;
using System;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// A ladder with a platform: a circular platform around the shell, or with "Top Platform" a
    /// rectangular one on the top head. OK builds the platform with its ladder, its weight
    /// (grating, railing and ladder) and, when wind is applied, its wind shear and moment.
    /// </summary>
    public partial class LadderAndPlatformWin : Form
    {
        /// <summary>
        /// Owning control that supplies units, language, the solid model, the picked platform and
        /// the weight totals this form edits; it must be set before the form loads.
        /// </summary>
        public UserControl1 uc1;
        private Translate2English objTranslate2English;
        /// <summary>
        /// Click count passed by reference to HighLightTextBox; every Leave handler resets it to 0
        /// so the next box starts from zero.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Guards the SI conversion so it runs at most once for a form instance.
        /// </summary>
        private bool isSI;

        public LadderAndPlatformWin()
        {
            InitializeComponent();
        }

        private void LadderAndPlatformWin_Load(object sender, EventArgs e)
        {
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                txtIdentifier.Text = "Platform #1";
            }
            PVPUtility.Units(uc1.ud.units, this);

            // The top head's ends, for placing a top platform.
            string fmt = uc1.ud.units == "SI" ? "F1" : "F3";
            // Only an Ellipsoid whose headName is "secondSealHead" counts, and its end is its
            // start elevation plus ZLength. If several match, the last one wins; if none match,
            // both boxes keep their text.
            foreach (Visual3D item in uc1.SolidModels.Children)
            {
                if (item is Ellipsoid && ((Ellipsoid)item).headName == "secondSealHead")
                {
                    double start = ((Ellipsoid)item).existingEllipsoidalElevation;
                    txtHeadStart_L.Text = start.ToString(fmt);
                    txtHeadEnd_L.Text = (start + ((Ellipsoid)item).ZLength).ToString(fmt);
                }
            }

            // A picked circular platform is checked before a picked top platform.
            if (uc1.hitCircPlatformTested && uc1.testedCircularPlatform != null)
            {
                new CopyLadderAndPlatformWin(this, uc1.testedCircularPlatform.frmLadderAndPlatformWin);
            }
            else if (uc1.hitTopPlatformTested && uc1.testedTopPlatform != null)
            {
                new CopyLadderAndPlatformWin(this, uc1.testedTopPlatform.frmLadderAndPlatformWin);
            }
            // Set after the prefill so the group follows the copied check box state.
            grpTopPlatform.Enabled = chTopPlatform.Checked;
        }

        private void chTopPlatform_CheckedChanged(object sender, EventArgs e)
        {
            grpTopPlatform.Enabled = chTopPlatform.Checked;
            // Offers the top head's end as the default datum, but only while the datum still reads
            // 0 and a head end was found on load.
            if (chTopPlatform.Checked && Convert.ToDouble(txtTopDatum_L.Text) == 0 && txtHeadEnd_L.Text != "")
            {
                txtTopDatum_L.Text = txtHeadEnd_L.Text;
            }
        }

        /// <summary>
        /// Weight of the grating, railing and ladder, as the weight summary counts them: grating
        /// area times its unit weight, railing length (in 36 in bays) times its height and unit
        /// weight, ladder length times its unit weight.
        /// </summary>
        private double PlatformWeight(double rin)
        {
            bool si = uc1.ud.units == "SI";
            double handHeight = Convert.ToDouble(txtHndHgt_L.Text);
            double grating = Convert.ToDouble(txtGratingWeight_K.Text);
            double railWeight = Convert.ToDouble(txtRailWgt_H.Text);
            double ladderWeight = Convert.ToDouble(txtLadderWeight_H.Text);
            double datum, area, railLength;
            if (chTopPlatform.Checked)
            {
                double width = Convert.ToDouble(txtStrgtWidth_L.Text), length = Convert.ToDouble(txtPltLength_L.Text);
                datum = Convert.ToDouble(txtTopDatum_L.Text);
                area = width * length;
                railLength = 2 * (width + length);
            }
            else
            {
                double width = Convert.ToDouble(txtPltWidth_L.Text);
                double angle = Convert.ToDouble(txtSizeAngle.Text) * Math.PI / 180;
                datum = Convert.ToDouble(txtPltDatum_L.Text);
                // Area of an annular sector. Example: rin 30 in, width 36 in, 90° gives 0.5 × (66²
                // − 30²) × π/2 ≈ 2714 in², about 18.85 ft².
                area = 0.5 * (Math.Pow(rin + width, 2) - Math.Pow(rin, 2)) * angle;
                // Railing runs along both the inner and the outer arc, rin·angle + (rin +
                // width)·angle. With the same numbers this is 96 × π/2 ≈ 150.8 in, about 4.19
                // bays.
                railLength = (2 * rin + width) * angle;
            }
            // The ladder runs from the platform datum down to the level given by txtLdToDtm_L.
            double ladderLength = datum - Convert.ToDouble(txtLdToDtm_L.Text);
            if (si)
            {
                // SI inputs are in mm: area is divided by 1e6 to get m², railing length by 914.4
                // mm (36 in) bays, and height and ladder length are converted to m.
                return area / 1.0e6 * grating + railLength / 914.4 * handHeight / 1000 * railWeight + ladderLength / 1000 * ladderWeight;
            }
            // US inputs are in inches: area is divided by 144 to get ft², railing length goes in
            // 36 in bays, and height and ladder length are converted to ft.
            return area / 144 * grating + railLength / 36.0 * handHeight / 12 * railWeight + ladderLength / 12 * ladderWeight;
        }

        public void btnOK_Click(object sender, EventArgs e)
        {
            // When called with both sender and e null, the platform is rebuilt without adding its
            // weight, without wind loads and without marking the model as revised.
            bool fromUser = !(sender == null && e == null);
            uc1.isModelRevised = fromUser;
            bool si = uc1.ud.units == "SI";
            // Grating height is 1 in and rung spacing 12 in, given in mm when the units are SI.
            double gratingHeight = si ? 25.4 : 1.0;
            double rungSpacing = si ? 254 : 12;

            // The inner radius clears the outside of the shell (with its insulation) at the
            // platform elevation.
            double datum = chTopPlatform.Checked ? Convert.ToDouble(txtTopDatum_L.Text) : Convert.ToDouble(txtPltDatum_L.Text);
            double rin = Convert.ToDouble(txtShellClearence_L.Text);
            Find3DObjectAttached attached = new Find3DObjectAttached(datum, uc1.SolidModels);
            if (attached.cylinderFound != null)
            {
                // A cylinder at the datum takes precedence over a cone. For a cone, rin is built
                // from the large end's inside radius plus the cone's wall and insulation.
                rin += attached.cylinderFound.OutsideRadius + attached.cylinderFound.insulationThk;
            }
            else if (attached.transitionFound != null)
            {
                rin += attached.transitionFound.LargeEndID / 2 + attached.transitionFound.ConeThickness + attached.transitionFound.insulationThk;
            }
            else if (!chTopPlatform.Checked)
            {
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "平台高度处没有壳体！" : "No shell at the platform elevation!");
                return;
            }

            // Computed once, before either platform is built, so the stored weight and the totals
            // agree.
            double weight = PlatformWeight(rin);
            System.Windows.UIElement3D platform;
            if (chTopPlatform.Checked)
            {
                RectangularPlatformASME top = new RectangularPlatformASME();
                top.isSI = si;
                top.Rin = rin;
                top.PlatformWidth = Convert.ToDouble(txtStrgtWidth_L.Text);
                top.PlatformLength = Convert.ToDouble(txtPltLength_L.Text);
                top.PlatformOffset = Convert.ToDouble(txtPltOffset_L.Text);
                top.Offset = Convert.ToDouble(txtPltOffset_L.Text);
                top.PlatformAngle = Convert.ToDouble(txtPltAngle.Text);
                top.GratingHeight = gratingHeight;
                top.PlatformDepth = Convert.ToDouble(txtPltDpt_L.Text);
                top.RailingHeight = Convert.ToDouble(txtHndHgt_L.Text);
                top.LadderLength = datum - Convert.ToDouble(txtLdToDtm_L.Text);
                top.RungSpacing = rungSpacing;
                top.LadderAngle = Convert.ToDouble(txtLadderAngle.Text);
                top.LadderOffset = Convert.ToDouble(txtLadderOffset_L.Text);
                top.PlatformTrans = datum;
                top.frmLadderAndPlatformWin = this;
                top.LadderAndPlatformWeight = weight;
                platform = top;
            }
            else
            {
                CircularPlatformASME circular = new CircularPlatformASME();
                circular.isSI = si;
                circular.Rin = rin;
                circular.PlatformWidth = Convert.ToDouble(txtPltWidth_L.Text);
                circular.GratingHeight = gratingHeight;
                circular.PartialAngle = Convert.ToDouble(txtSizeAngle.Text);
                circular.PlatformDepth = Convert.ToDouble(txtPltDpt_L.Text);
                circular.RailingHeight = Convert.ToDouble(txtHndHgt_L.Text);
                circular.LadderLength = datum - Convert.ToDouble(txtLdToDtm_L.Text);
                circular.RungSpacing = rungSpacing;
                circular.PlatformAngle = Convert.ToDouble(txtStartAngle.Text);
                // The circular ladder angle is stored relative to the platform's start angle.
                // Example: ladder at 90° and start at 30° gives 60°.
                circular.LadderAngle = Convert.ToDouble(txtLadderAngle.Text) - circular.PlatformAngle;
                circular.PlatformTrans = datum;
                circular.frmLadderAndPlatformWin = this;
                circular.LadderAndPlatformWeight = weight;
                platform = circular;
            }

            // Editing replaces the platform picked on the canvas.
            if (uc1.hitCircPlatformTested && uc1.testedCircularPlatform != null)
            {
                LadderAndPlatformWin old = uc1.testedCircularPlatform.frmLadderAndPlatformWin;
                // The old platform's weight is backed out with the old form's empty/test flags,
                // which undoes the amount added when it was built. This also happens on calls with
                // null arguments, where the new weight is not added back.
                AddWeights(old.chEmpty.Checked, old.chTest.Checked, -uc1.testedCircularPlatform.LadderAndPlatformWeight);
                uc1.SolidModels.Children.Remove(uc1.testedCircularPlatform);
            }
            else if (uc1.hitTopPlatformTested && uc1.testedTopPlatform != null)
            {
                LadderAndPlatformWin old = uc1.testedTopPlatform.frmLadderAndPlatformWin;
                AddWeights(old.chEmpty.Checked, old.chTest.Checked, -uc1.testedTopPlatform.LadderAndPlatformWeight);
                uc1.SolidModels.Children.Remove(uc1.testedTopPlatform);
            }
            if (fromUser)
            {
                AddWeights(chEmpty.Checked, chTest.Checked, weight);
            }
            // The new platform is added after the picked one has been removed, so an edit leaves
            // one platform in the model and not two.
            uc1.SolidModels.Children.Add(platform);

            // Wind on the platform at its elevation above grade, with the site data of the wind
            // code; "Do Not Apply Wind Load" leaves the platform without wind. On import the report
            // works the platform loads out again with the whole model in place.
            if (fromUser && rdApplyWind.Checked)
            {
                WindCodeCalcs wind = new WindCodeCalcs();
                wind.uc1 = uc1;
                wind.PreCalcWind();
                // The platform elevation above grade is its datum plus the reference line's height
                // above grade.
                CircPlatformWindLoads loads = new CircPlatformWindLoads(platform, uc1, datum + wind.referenceLineToGrade, wind.h, wind.Kzt, wind.Kd, wind.V, wind.gQ, wind.gv, wind.baseAboveGround);
                if (platform is CircularPlatformASME)
                {
                    ((CircularPlatformASME)platform).Fs = loads.shear;
                    ((CircularPlatformASME)platform).Mt = loads.moment;
                }
                else
                {
                    ((RectangularPlatformASME)platform).Fs = loads.shear;
                    ((RectangularPlatformASME)platform).Mt = loads.moment;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Adds a signed weight to the new and corroded base and top totals. Operating totals
        /// always change; empty and test totals change only when their flag is set. A negative
        /// weight removes a platform.
        /// </summary>
        private void AddWeights(bool empty, bool test, double weight)
        {
            if (empty)
            {
                uc1.emptyWeightNewBase += weight;
                uc1.emptyWeightNewTop += weight;
                uc1.emptyWeightCorBase += weight;
                uc1.emptyWeightCorTop += weight;
            }
            if (test)
            {
                uc1.testWeightNewBase += weight;
                uc1.testWeightNewTop += weight;
                uc1.testWeightCorBase += weight;
                uc1.testWeightCorTop += weight;
            }
            uc1.oprWeightNewBase += weight;
            uc1.oprWeightNewTop += weight;
            uc1.oprWeightCorBase += weight;
            uc1.oprWeightCorTop += weight;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each handler passes its event to a helper class built for that one event; the
            // formula variant on Leave also receives the current units.
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            textBoxClickNumber = 0;
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            new EnterAsTabKeyDown(sender, e);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxKeyPress(sender, e);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            new TxtBoxLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtSignBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtSignBoxKeyPress(sender, e);
        }

        private void txtBoxSign_Leave(object sender, EventArgs e)
        {
            new TxtBoxSignLeave(sender, e);
            textBoxClickNumber = 0;
        }

        private void txtBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
