/*
 * Collects the inputs for a vessel's support skirt and turns them into a SkirtASME solid in
 * uc1.SolidModels, plus a BaseGassetsASME solid when a base plate with gussets is given. Load
 * fills the material and attach-to lists, converts the boxes to SI once, and copies in the inputs
 * of a skirt being edited. BuildSkirt reads the boxes, turns outer diameters into inner ones, and
 * measures the offset from the chosen origin. It then works out the new and corroded weights and
 * replaces any edited skirt in the model. For user actions it also updates uc1's base weight
 * totals and runs the wind calculation. Almost all shared state lives on uc1, so it must be set
 * before the window is shown.
 */
using Common;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace SubWindows
{
    /// <summary>
    /// The support skirt of a vertical vessel: diameters, length, thickness, material and where
    /// its top sits. "Attach Base Ring" goes on to the base ring (BaseRingWin) and base plate
    /// (SingleBasePlateWin) screens, whose OK builds the skirt with its base; OK here builds the
    /// skirt alone. The skirt calculations read this window through frmSkirtSupportWin.
    /// </summary>
    public partial class SkirtSupportWin : Form
    {
        /// <summary>
        /// Host control: model, units, material table, hit-test state and weight totals are all
        /// read or updated through it, beginning at Load.
        /// </summary>
        public UserControl1 uc1;
        public string currentCode;
        /// <summary>
        /// Set to true while Load fills the controls and cleared when Load finishes.
        /// </summary>
        public bool donotRunHandler;
        /// <summary>
        /// Set by BuildSkirt; btnBaseRing_Click reads it after the base ring dialog closes to
        /// decide whether this window should close as well.
        /// </summary>
        public bool isPartAdded;

        private Translate2English objTranslate2English;
        /// <summary>
        /// Click counter shared with HighLightTextBox by ref; every Leave handler resets it to 0.
        /// </summary>
        private int textBoxClickNumber = 0;
        /// <summary>
        /// Makes the SI conversion of the boxes run once per window instance, even if Load runs
        /// again.
        /// </summary>
        private bool isSI;

        public SkirtSupportWin()
        {
            InitializeComponent();
        }

        private void SkirtSupportWin_Load(object sender, EventArgs e)
        {
            donotRunHandler = true;
            currentCode = uc1.ud.currentCode;
            // The lists are filled only when empty, so reopening the same window neither
            // duplicates items nor loses the saved selection.
            if (cmbMaterial.Items.Count == 0)
            {
                new LoadMaterialsToCombox(cmbMaterial, uc1.cmbPadMaterial);
            }
            // Left seam heads, then shell courses and cones from the top down, then right seam
            // heads: the order the saved attach index refers to.
            if (cmbAttachedTo.Items.Count == 0)
            {
                cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsLeftSeam(uc1.SolidModels).OrderBy(c => c).ToArray());
                cmbAttachedTo.Items.AddRange(PVPUtility.GetCylinderTransitionTags(uc1.SolidModels).OrderBy(c => c).Reverse().ToArray());
                cmbAttachedTo.Items.AddRange(PVPUtility.GetHeadTagsRightSeam(uc1.SolidModels).OrderBy(c => c).ToArray());
                if (cmbAttachedTo.Items.Count > 0)
                {
                    cmbAttachedTo.SelectedIndex = 0;
                }
            }
            // Index 0 measures the offset from the datum; OffsetOrigin treats index 1 as the seam
            // of the attached part.
            if (cmbOffsetFrom.SelectedIndex == -1)
            {
                cmbOffsetFrom.SelectedIndex = 0;
            }
            if (uc1.ud.units == "SI" && !isSI)
            {
                PVPUtility.FormBoxUnitConverter(this);
                isSI = true;
            }
            if (!uc1.ud.isChineseUI)
            {
                objTranslate2English = new Translate2English(this);
                // The default identifier is set here only for the English UI.
                txtIdentifier.Text = "Skirt #1";
            }
            PVPUtility.Units(uc1.ud.units, this);

            // When an existing skirt was hit-tested, its own window's inputs overwrite the
            // defaults set above.
            if (uc1.hitTested && uc1.testedSkirt != null)
            {
                new CopySkirtSupportWin(this, uc1.testedSkirt.frmSkirtSupportWin);
            }
            donotRunHandler = false;
        }

        /// <summary>
        /// Elevation of the seam the offset is measured from: the datum, or the lower seam of the
        /// part the skirt is attached to.
        /// </summary>
        private double OffsetOrigin()
        {
            // The origin is 0 unless index 1 is chosen and a part is selected; a tag that matches
            // no cylinder, transition or ellipsoidal head also gives 0.
            if (cmbOffsetFrom.SelectedIndex != 1 || cmbAttachedTo.SelectedItem == null)
                return 0;
            FindPart2Tag found = new FindPart2Tag(uc1.SolidModels, cmbAttachedTo.SelectedItem.ToString());
            if (found.cylinderFound != null) return found.cylinderFound.Z1;
            // For a transition, the lower of its two seam elevations is used; with Z1 = 100 and Z2
            // = 40 the origin is 40.
            if (found.TransitionFound != null) return Math.Min(found.TransitionFound.Z1, found.TransitionFound.Z2);
            if (found.ellipsoidalHeadFound != null) return found.ellipsoidalHeadFound.existingEllipsoidalElevation;
            return 0;
        }

        /// <summary>
        /// Builds the skirt, with the base of the base ring and base plate screens when given, and
        /// puts it in the model in place of the skirt being edited: geometry, gussets, weight and
        /// the wind shear and moment at its top and base.
        /// </summary>
        public SkirtASME BuildSkirt(BaseRingWin baseRing, SingleBasePlateWin basePlate, bool fromUser)
        {
            uc1.isModelRevised = fromUser;
            double t = Convert.ToDouble(txtSkirtThickness_L.Text);
            double topID = Convert.ToDouble(txtTopDiameter_L.Text), bottomID = Convert.ToDouble(txtBottomDiameter_L.Text);
            // The rest of the method works with inside diameters; an outside diameter of 1000 with
            // t = 10 becomes 980.
            if (rdOuterDiameter.Checked)
            {
                topID -= 2 * t;
                bottomID -= 2 * t;
            }
            // The base plate sits inside the overall length: an overall length of 3000 with a 25
            // base plate gives a skirt length of 2975, and 3000 when there is no base plate.
            double tb = basePlate != null ? Convert.ToDouble(basePlate.txtBasePlateThk_L.Text) : 0;

            SkirtASME skirt = new SkirtASME();
            skirt.frmSkirtSupportWin = this;
            skirt.frmBaseRingWin = baseRing;
            skirt.frmSingleBasePlateWin = basePlate;
            skirt.SmallEndID = topID;
            skirt.LargeEndID = bottomID;
            skirt.ConeThickness = t;
            skirt.SkirtLength = Convert.ToDouble(txtOverallLength_L.Text) - tb;
            // With 500 entered and an origin of 200, Offset is 300; with a length of 2975 the
            // skirt's elevation becomes -3275.
            skirt.Offset = Convert.ToDouble(txtOffset_L.Text) - OffsetOrigin();
            skirt.existingSkirtElevation = -(skirt.Offset + skirt.SkirtLength);

            BaseGassetsASME gussets = null;
            // The base fields are set only when both base windows are given; with neither, the
            // skirt keeps its defaults for them.
            if (baseRing != null && basePlate != null)
            {
                skirt.SingleBasePlate = baseRing.rdSingleBasePlate.Checked;
                skirt.ExternalChair = baseRing.rdExternalChairs.Checked;
                skirt.DoubleBasePlates = baseRing.rdDoubleBasePlate.Checked;
                skirt.CenteredBoltChair = baseRing.rdCenteredBoltChair.Checked;
                skirt.BasePlateOD = Convert.ToDouble(basePlate.txtBasePlateOD_L.Text);
                skirt.BasePlateID = Convert.ToDouble(basePlate.txtBasePlateID_L.Text);
                skirt.BasePlateThickness = tb;
                skirt.BoltHoleDiameter = basePlate.anchorBoltSize + Convert.ToDouble(baseRing.txtBoltClearance_L.Text);
                skirt.BoltCircleDiameter = Convert.ToDouble(baseRing.txtBoltCircleDiamter_L.Text);
                skirt.NumberOfBolts = (int)basePlate.nmUpDwnBolts.Value;
                skirt.GassetHeight = Convert.ToDouble(basePlate.txtBoxGuessetHeight_L.Text);
                // The top ring starts at the skirt's outside bottom diameter: 980 + 2·10 = 1000,
                // and a top ring OD of 1200 gives a width of 100.
                skirt.TopRingID = bottomID + 2 * t;
                skirt.TopRingWidth = (Convert.ToDouble(basePlate.txtTopRingOD_L.Text) - skirt.TopRingID) / 2.0;
                skirt.TopRingThk = Convert.ToDouble(basePlate.txtTopRingThk_L.Text);

                if (!basePlate.chNoGassets.Checked)
                {
                    gussets = new BaseGassetsASME();
                    gussets.SmallEndOD = topID + 2 * t;
                    gussets.LargeEndOD = bottomID + 2 * t;
                    gussets.SkirtHeight = skirt.SkirtLength;
                    gussets.GassetHeight = skirt.GassetHeight;
                    // The gussets span from the skirt's outside bottom diameter to the base plate
                    // OD, so each gusset's width is half that difference.
                    gussets.GassetWidth = (skirt.BasePlateOD - gussets.LargeEndOD) / 2.0;
                    gussets.GassetThk = Convert.ToDouble(basePlate.txtGussetThickness_L.Text);
                    gussets.GassetBase = skirt.SkirtLength + skirt.Offset;
                    gussets.GassetSaperation = Convert.ToDouble(basePlate.txtBoxGessetSeparation_L.Text);
                    gussets.NumberOfBolts = skirt.NumberOfBolts;
                    gussets.TopRingWidth = skirt.TopRingWidth;
                    gussets.TopPlateLength = Convert.ToDouble(basePlate.txtComPlLen_L.Text);
                    gussets.TopPlateThk = skirt.TopRingThk;
                    gussets.IsExternalChairs = skirt.ExternalChair || skirt.DoubleBasePlates;
                    gussets.BasePlateThickness = tb;
                }
            }

            // Steel of the skirt shell (a cone frustum) and of the base plate; corroded, the
            // shell loses its inside and outside allowances.
            double density = 0;
            // If the selected material is not a ComboboxItem, density stays 0 and both weights
            // come out 0.
            if (cmbMaterial.SelectedItem is Common.ComboboxItem)
            {
                density = new MaterialProperties(uc1.materialTable, (int)((Common.ComboboxItem)cmbMaterial.SelectedItem).Value, uc1).materialDensity;
            }
            // Slant height of the frustum; a length of 4 with inside diameters 10 and 4 gives √(16
            // + 9) = 5.
            double slant = Math.Sqrt(Math.Pow(skirt.SkirtLength, 2) + Math.Pow((bottomID - topID) / 2.0, 2));
            // Mid-wall diameter. Shell weight is taken as π · Dm · thickness · slant; the corroded
            // shell subtracts both allowances, clamped so thickness never goes below 0.
            double meanDiameter = (topID + bottomID) / 2.0 + t;
            double ca = Convert.ToDouble(txtCorrosionInside_L.Text) + Convert.ToDouble(txtCorrosionOutside_L.Text);
            double plate = skirt.BasePlateThickness * Math.PI / 4.0 * (Math.Pow(skirt.BasePlateOD, 2) - Math.Pow(skirt.BasePlateID, 2));
            skirt.skirtWeightNew = density * (Math.PI * meanDiameter * t * slant + plate);
            skirt.skirtWeightCor = density * (Math.PI * meanDiameter * Math.Max(t - ca, 0) * slant + plate);
            // SI shows one decimal in kg; any other unit setting shows two decimals in lb.
            string fmt = uc1.ud.units == "SI" ? "F1" : "F2";
            lbSkirtWeight.Text = skirt.skirtWeightNew.ToString(fmt) + (uc1.ud.units == "SI" ? " kg" : " lb");

            // Editing replaces the skirt and its gussets.
            if (uc1.hitTested && uc1.testedSkirt != null)
            {
                // The old skirt's weights come off the base totals before it is removed, so the
                // totals do not count it twice.
                AddWeights(-uc1.testedSkirt.skirtWeightNew, -uc1.testedSkirt.skirtWeightCor);
                uc1.SolidModels.Children.Remove(uc1.testedSkirt);
                foreach (Visual3D item in uc1.SolidModels.Children)
                {
                    if (item is BaseGassetsASME)
                    {
                        uc1.SolidModels.Children.Remove(item);
                        // The loop stops after the first gusset solid it removes, so enumeration
                        // does not go on over the changed collection.
                        break;
                    }
                }
            }
            // Only user actions add the weight; a build from the import leaves the totals as they
            // are.
            if (fromUser)
            {
                AddWeights(skirt.skirtWeightNew, skirt.skirtWeightCor);
            }
            // The vessel weights above the skirt (Top) and at its base (Base).
            skirt.emptyWeightNewBase = uc1.emptyWeightNewBase;
            skirt.emptyWeightCorBase = uc1.emptyWeightCorBase;
            skirt.oprWeightNewBase = uc1.oprWeightNewBase;
            skirt.oprWeightCorBase = uc1.oprWeightCorBase;
            skirt.testWeightNewBase = uc1.testWeightNewBase;
            skirt.testWeightCorBase = uc1.testWeightCorBase;
            skirt.emptyWeightNewTop = uc1.emptyWeightNewTop;
            skirt.emptyWeightCorTop = uc1.emptyWeightCorTop;
            skirt.oprWeightNewTop = uc1.oprWeightNewTop;
            skirt.oprWeightCorTop = uc1.oprWeightCorTop;
            skirt.testWeightNewTop = uc1.testWeightNewTop;
            skirt.testWeightCorTop = uc1.testWeightCorTop;

            uc1.SolidModels.Children.Add(skirt);
            if (gussets != null)
            {
                uc1.SolidModels.Children.Add(gussets);
            }

            // Wind loads are computed only for user builds, and they are stored on the skirt only
            // when it is new (no hit-tested skirt).
            if (fromUser)
            {
                WindCodeCalcs wind = new WindCodeCalcs();
                wind.uc1 = uc1;
                wind.frmSkirtSupportWin = this;
                wind.frmSingleBasePlateWin = basePlate;
                wind.PreCalcWind();
                wind.WindLoadsToSave();
                if (!uc1.hitTested)
                {
                    skirt.topWindShear = wind.topSkirtTotalWindShear;
                    skirt.topWindMoment = wind.topSkirtTotalWindMoment;
                    skirt.bottomWindShear = wind.bottomSkirtTotalWindShear;
                    skirt.bottomWindMoment = wind.bottomSkirtTotalWindMoment;
                }
            }
            isPartAdded = true;
            return skirt;
        }

        /// <summary>
        /// Updates only the empty, test and operating Base totals, never the Top ones; negative
        /// arguments subtract.
        /// </summary>
        private void AddWeights(double weightNew, double weightCor)
        {
            uc1.emptyWeightNewBase += weightNew;
            uc1.emptyWeightCorBase += weightCor;
            uc1.testWeightNewBase += weightNew;
            uc1.testWeightCorBase += weightCor;
            uc1.oprWeightNewBase += weightNew;
            uc1.oprWeightCorBase += weightCor;
        }

        /// <summary>
        /// Builds the skirt without a base (the model import calls it for a skirt saved without
        /// base plate data).
        /// </summary>
        public void btnOK_Click(object sender, EventArgs e)
        {
            // A material is required because BuildSkirt reads its density.
            if (cmbMaterial.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料。" : "Select a material.");
                return;
            }
            // A call with both sender and e null is treated as the import: fromUser is false, so
            // no weight update, no wind run, and the model is not marked revised.
            BuildSkirt(null, null, !(sender == null && e == null));
            this.Close();
        }

        private void btnBaseRing_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedItem == null)
            {
                System.Windows.Forms.MessageBox.Show(uc1.ud.isChineseUI ? "请选择材料。" : "Select a material.");
                return;
            }
            // The base ring window gets this window back through RefToSkirtSupportWin and is shown
            // modally. If the chain ends with a built part, this window closes; otherwise it stays
            // open for edits.
            BaseRingWin frmBaseRingWin = new BaseRingWin();
            frmBaseRingWin.uc2 = uc1;
            frmBaseRingWin.RefToSkirtSupportWin = this;
            frmBaseRingWin.ShowDialog();
            if (isPartAdded)
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each key and focus handler below passes the event to a helper object that does its work
        /// in its constructor.
        /// </summary>
        private void txtBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            new TxtBoxFormulaKeyPress(sender, e);
        }

        private void txtBoxFormula_Leave(object sender, EventArgs e)
        {
            new TxtBoxFormulaLeave(sender, e, uc1.ud.units);
            // Resetting the counter means the next click into a box starts the highlight sequence
            // over.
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
            // Passed by ref so the helper's count carries from one mouse-capture change to the
            // next.
            new HighLightTextBox(sender, e, ref textBoxClickNumber);
        }
    }
}
