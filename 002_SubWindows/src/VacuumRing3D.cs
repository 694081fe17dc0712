/*
 * Looks up the cross-section of the ring member chosen in a list against a section table and
 * builds a VacuumRingASME 3D ring from it, together with the stiffener-ring window's inputs. The
 * ring is attached to the shell found at the given location in the model. If no shell is found
 * there, only a message is shown and no ring is added. Unless loading from file, the ring set's
 * weight is added to the model's weight totals and a CalVacuumLength is created. The public fields
 * must be set before VacuumRings is called, because it reads them directly.
 */
using Common;
using HelixToolkit.Wpf;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
namespace SubWindows
{
    public class VacuumRing3D
    {
        /// <summary>
        /// Section table; each row needs Description, Category and the numeric property columns
        /// read in VacuumRings.
        /// </summary>
        public DataTable data;
        public ListBox lstRingMember;//use to get the current selected item
        public double sectionWidth;
        public double sectionDepth;
        public double sectionUCS66;
        public double sectionArea;
        public double sectionInertiaX;
        public double sectionInertiaY;
        public double sectionDistanceX;
        public double sectionDistanceY;
        public double flangeThk;
        public double webThk;
        /// <summary>
        /// Source of the ring count, spacing, location, inside-vessel flag and material for the
        /// ring.
        /// </summary>
        public StiffinerRingWin ReftoStiffenersRingWin = null;
        public string ringTypeSelected;
        public string ringTypeText;
        public RingStructuralMemberWin frmRingStructuralMemberWin;
        /// <summary>
        /// When true, the ring is still added to the model, but the weights and the vacuum length
        /// are not updated.
        /// </summary>
        public bool isLoadingFromFile = false;
        public UserControl1 uc2;
        public DisplayStructureResultsWin frmRingStructurallyMemberResults;
        public void VacuumRings()
        {
            #region section properties

            // Every row is scanned. When several rows match, the last match's values stay in the
            // section fields; when none matches, the fields keep whatever they held before.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // memberDescription is rebuilt from the selected list item on every row, and a category
                // suffix is appended so it can match the row's Description text exactly.
                string memberDescription = lstRingMember.SelectedItem.ToString(), rowDescription = data.Rows[i]["Description"].ToString();

                if (data.Rows[i]["Category"].ToString() == "1")
                { memberDescription = memberDescription + " Flat Bar"; }
                if (data.Rows[i]["Category"].ToString() == "2")
                { memberDescription = memberDescription + " Equal Angle"; }
                if (data.Rows[i]["Category"].ToString() == "3")
                { memberDescription = memberDescription + " Un Equal Angle"; }
                // Category 8 gets the Channel suffix only when the row text ends with it. Other
                // category 8 rows, and categories without a suffix, must equal the list item text
                // exactly.
                if (data.Rows[i]["Category"].ToString() == "8" && rowDescription.EndsWith("Channel"))
                { memberDescription = memberDescription + " Channel"; }

                if (memberDescription == rowDescription)
                {
                    sectionWidth = Convert.ToDouble(data.Rows[i]["Section Width"]);
                    sectionDepth = Convert.ToDouble(data.Rows[i]["Section Depth"]);
                    sectionUCS66 = Convert.ToDouble(data.Rows[i]["UCS-66"]);
                    sectionArea = Convert.ToDouble(data.Rows[i]["Area"]);
                    sectionInertiaX = Convert.ToDouble(data.Rows[i]["Inertia X"]);
                    sectionInertiaY = Convert.ToDouble(data.Rows[i]["Inertia Y"]);
                    sectionDistanceX = Convert.ToDouble(data.Rows[i]["Distance X"]);
                    sectionDistanceY = Convert.ToDouble(data.Rows[i]["Distance Y"]);

                }
                // Flange and web thickness are taken only from matching category 4 rows; a match
                // in another category leaves them unchanged.
                if (data.Rows[i]["Category"].ToString() == "4")
                {
                    if (memberDescription == rowDescription)
                    {
                        flangeThk = Convert.ToDouble(data.Rows[i]["Flange Thickness"]);
                        webThk = Convert.ToDouble(data.Rows[i]["Web Thickness"]);

                    }
                }

                memberDescription = "";
            }
            #endregion
            VacuumRingASME ringVessel = new VacuumRingASME();
            // RingThk takes the UCS-66 column value, not a thickness column.
            ringVessel.RingThk = sectionUCS66;
            ringVessel.RingWidth = sectionWidth;
            ringVessel.RingDepth = sectionDepth;
            int ringNumber = (int)ReftoStiffenersRingWin.numRing.Value;
            ringVessel.RingNumber = ringNumber;
            ringVessel.RingSpacing = Convert.ToDouble(ReftoStiffenersRingWin.txtSpacing.Text);
            ringVessel.DistanceToDatum = Convert.ToDouble(ReftoStiffenersRingWin.txtLocation.Text);
            ringVessel.RingType = ringTypeSelected;


            ringVessel.sectionArea = sectionArea;
            ringVessel.ringTypeText = ringTypeText;
            ringVessel.sectionInertiaX = sectionInertiaX; ringVessel.sectionInertiaY = sectionInertiaY;
            ringVessel.sectionDistanceX = sectionDistanceX; ringVessel.sectionDistanceY = sectionDistanceY;

            // Flange and web thickness reach the ring only for the wide-flange radio choice;
            // otherwise the ring's values are not set here.
            if (ringTypeSelected == "rdWideFlange")
            {
                ringVessel.WideFlgThk = flangeThk;
                ringVessel.WebThk = webThk;
            }


            // The shell is searched for at the ring's datum distance among the model's solids.
            Find3DObjectAttached find3DObject = new Find3DObjectAttached(Convert.ToDouble(ReftoStiffenersRingWin.txtLocation.Text),
               uc2.SolidModels);
            if (find3DObject.cylinderFound != null)
            {
                #region
                ringVessel.frmRingStructuralMemberWin = frmRingStructuralMemberWin;
                ringVessel.frmStiffenerRingWin = ReftoStiffenersRingWin;
                double vesselOD = 2 * find3DObject.cylinderFound.OutsideRadius;
                // Example: an outside radius of 500 and a shell thickness of 10 give a vesselOD of
                // 1000 and an InnerDiameter of 980.
                double InnerDiameter = vesselOD - 2d * Convert.ToDouble(find3DObject.cylinderFound.frmCylinderDimensions.txtShellThk_L.Text);
#region
                // An inside ring uses the shell's inner diameter as its VesselOD, so the weight
                // below is based on that diameter.
                if (ReftoStiffenersRingWin.chInsideVessel.Checked == false)
                {
                    ringVessel.IsInnerRing = false;
                    ringVessel.VesselOD = vesselOD;
                }
                else
                {
                    ringVessel.IsInnerRing = true;
                    ringVessel.VesselOD = InnerDiameter;
                }
    #endregion
                if (isLoadingFromFile == false)
                {
                    #region Calculate the weight
                    // The weight is π times VesselOD times section area, times material density,
                    // times ring count. For example, a VesselOD of 1000, an area of 500, a density
                    // of 0.00000785 and 2 rings give about 1,570,796 × 0.00000785 ≈ 12.33 per ring
                    // and 24.66 in all.
                    double ringWidth = ringVessel.VesselOD, ringHeight = ringVessel.sectionArea;
                    double ringArea = Math.PI * ringWidth * ringHeight;
                    int ringNo = ringVessel.RingNumber;
                    MaterialProperties Mp = new MaterialProperties("70.0", (int)((ComboboxItem)ringVessel.frmStiffenerRingWin.cmbMaterial.SelectedItem).Value, uc2.materialTable, uc2);
                    double ringVolume = ringArea * Mp.materialDensity;
                    double ringsWeight = ringNo * ringVolume;

                    #endregion
                    // The same weight is added to all four empty totals and all four operating
                    // totals, but only to the new-base test total.
                    uc2.emptyWeightNewBase = uc2.emptyWeightNewBase + ringsWeight;
                    uc2.emptyWeightNewTop = uc2.emptyWeightNewTop + ringsWeight;
                    uc2.emptyWeightCorBase = uc2.emptyWeightCorBase + ringsWeight;
                    uc2.emptyWeightCorTop = uc2.emptyWeightCorTop + ringsWeight;

                    uc2.testWeightNewBase = uc2.testWeightNewBase + ringsWeight;

                    uc2.oprWeightNewBase = uc2.oprWeightNewBase + ringsWeight;
                    uc2.oprWeightNewTop = uc2.oprWeightNewTop + ringsWeight;
                    uc2.oprWeightCorBase = uc2.oprWeightCorBase + ringsWeight;
                    uc2.oprWeightCorTop = uc2.oprWeightCorTop + ringsWeight;
                    ringVessel.totalRingWeight = ringsWeight;
                }
                // Added to the scene whether or not it was loaded from file.
                uc2.SolidModels.Children.Add(ringVessel);
                if (isLoadingFromFile == false)
                {
                    CalVacuumLength newLength = new CalVacuumLength(uc2);
                }

                #endregion
            }
            else//if no shells to attach, prompt information
            {
                // The message language follows the user-interface language flag.
                if (uc2.ud.isChineseUI == true)
                {
                    System.Windows.Forms.MessageBox.Show("无附加壳体！");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No Shells to attach!");
                }
            }
            // Both windows close on success and after the no-shell message alike.
            frmRingStructurallyMemberResults.Close();
            frmRingStructuralMemberWin.Close();

        }
    }
}
