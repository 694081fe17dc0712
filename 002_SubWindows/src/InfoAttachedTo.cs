using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Forms;
using SubWindows;

namespace SubWindows
{
    /// <summary>
    /// Callers build an instance with one of the three constructors and then read its fields. Every
    /// method here is private, so nothing recomputes the values after construction.
    /// </summary>
    class InfoAttachedTo
    {
        /// <summary>
        /// Text of the found part's identifier box. It stays "" when no part matches.
        /// </summary>
        public String getAttachedToTag = "";
        /// <summary>
        /// minVesselThk is a thickness less the inner and outer corrosion allowances. Which
        /// thickness is used depends on the part type.
        /// </summary>
        public Double minVesselThk, InnerDiameter, designPressure, extPressure, designTemperature, extTemperature, innerCA, outerCA;
        public Int32 shellMaterialIndex;
        /// <summary>
        /// Keeps 1.00 when no part is found. Otherwise it takes the Value of the part's radiography
        /// combobox.
        /// </summary>
        public double LJointEffeciency = 1.00;
        public string shellMaterialSpecification = "", shellMaterialGrade = "", productForm = "Plate";
        /// <summary>
        /// Stays 8, paired with "Plate", until a Properties method copies the index of the selected
        /// material item.
        /// </summary>
        public double productFormIndex = 8; //8 Plates
												
        //---Additional for Nozzle Quick Check--//
        public Double shellThk;
        public bool normalized, tempered, grainFined, isPWHT;
        /// <summary>
        /// Stays -20.00 unless the found part's MDMT text box is parsed into it.
        /// </summary>
        public Double designMDMT = -20.00;
        public Double chamberMAWP, chemberMAEP;
        /// <summary>
        /// Set to true only by the bolted-cover path when its UG39d box is checked. No code here
        /// sets it back to false.
        /// </summary>
        public bool chUG39d;
        /// <summary>
        /// Set to "Yes" or "No" by each path that reads an impact checkbox. It stays null when no
        /// part matched.
        /// </summary>
        public string ShellImpactTested;
        /// <summary>
        /// Set to true only when the part's impact checkbox is checked. Timpact is parsed only in
        /// that case and otherwise stays 0.
        /// </summary>
        public bool isImapctTested = false;
        public Double Timpact;
        /// <summary>
        /// OD and ID come from the cylinder, the head or the cover, depending on the path. BC, hG,
        /// W, Wset and C are filled only from a bolted cover. C is 0.30 or 0.25 depending on the
        /// selected sketch.
        /// </summary>
        public Double OD, ID, BC, hG, W, Wset, C;
        /// <summary>
        /// leBottom and leTop come from the found part. tde_len is copied only from cylinders and
        /// dished heads.
        /// </summary>
        public Double leBottom, leTop, tde_len;
        public Double allowableStress, allowableStressAmbt;
        /// <summary>
        /// Only the reference for the path that ran is set. The others stay null, so callers can
        /// tell which kind of part was found.
        /// </summary>
        public ASMECylinder cylinderFound;
        /// <summary>
        /// Window references let callers reach the found part's input forms directly. The ones the
        /// chosen path does not copy stay null.
        /// </summary>
        public CylinderWin frmCylinderWin;
        public WeldedCoverWin frmWeldedCoverWin;
        public BoltedCoverWin frmBoltedCoverWin;
        public Appendix2FlangeWin frmAppendix2FlangeWin;
        public Appendix2LapJointLooseWin frmAppendix2LapJointLooseWin;
        public Appendix2ReverseIntegralWin frmAppendix2ReverseIntegralWin;
        public Appendix2ReverseLooseWin frmAppendix2ReverseLooseWin;
        public Appendix2RingTypeFullGasketWin frmAppendix2RingTypeFullGasketWin;
        public Appendix2RingTypeLooseWin frmAppendix2RingTypeLooseWin;
        public Appendix2SlipOnFullGasketWin frmAppendix2SlipOnFullGasketWin;
        public Appendix2SlipOnIntegralWin frmAppendix2SlipOnIntegralWin;
        public Appendix2SlipOnLooseWin frmAppendix2SlipOnLooseWin;
        public Appendix2SplitLooseWin frmAppendix2SplitLooseWin;
        public Appendix2WeldNeckIntegralWin frmAppendix2WeldNeckIntegralWin;
        public Appendix2RingTypeIntegralWin frmAppendix2RingTypeIntegralWin;
        public ASMEB16XFlangeWin frmASMEB16XFlangeWin;
        public CylinderDimensionsWin frmCylinderDimensionsWin;
        public WeldedCoverDetailsWin frmWeldedCoverDetailsWin;
        public FlatHeadWin frmFlatHeadWin;
        public EllipsoidalHeadWin frmEllipsoidalHeadWin;
        public EllipsoidalHeadDimensionsWin frmEllipsoidalHeadDimensionsWin;
        public HemiHeadDimWin frmHemiHeadDimWin;
        public PipeCapDimWin frmPipeCapDimWin;
        public TransitionWin frmTransitionWin;
        public TransitionDimWin frmTransitionDimWin;
        public FDHeadDimWin frmFDHeadDimWin;
        public NozzleTypesWin frmNozzleTypesWin;
        public NozzleDetailsWin frmNozzleDetailsWin;
        /// <summary>
        /// Found-part references: a transition, an Ellipsoid, a flanged-dished head, a welded
        /// cover, a bolted cover, an Appendix 2 flange or a parent nozzle.
        /// </summary>
        public TransitionASME transitionFound;
        public Ellipsoid ellipsoidalHeadFound;
        public FlangeDishedHeadASME FDHeadFound;
        public WeldedCoverASME weldedCoverFound;
        public Appendix2FlangeASME appendix2BlindFound;
        public Appendix2FlangeASME appendix2FlangeFound;
        public NozzleASME parentNozzleFound;
        /// <summary>
        /// Filled from the materialTable row selected by materialIndex. The column names are
        /// written exactly as the table holds them.
        /// </summary>
        public String alloyDesig, alloyType, materialP_No, materialGroup_No, materialClass;
        public Int32 materialIndex;
        public Double Sy, TestTemperature;
        /// <summary>
        /// Set to XLength/ZLength for an Ellipsoid and reset to 0.00 for a bolted cover. Otherwise
        /// it stays 0.0.
        /// </summary>
        public Double headRatio = 0.0;
        /// <summary>
        /// Ss and Ssambt are the allowable stresses at design and ambient temperature for heads and
        /// covers. Rsi is half the inner diameter. JE copies LJointEffeciency.
        /// </summary>
        public Double Ss, Ssambt, Rsi, JE;
        /// <summary>
        /// Knuckle inner radius. It is read only on the flanged-dished head path.
        /// </summary>
        public Double ri;

        //--Set InfoAttacteTo from Body or Constructed Element tab--//
        public InfoAttachedTo(string headName, UserControl1 uc)
        {
            // Name-based path from the Body or Constructed Element tab. There is no break, so
            // every matching child runs its Properties method. When more than one matches, the
            // last one in SolidModels order sets the shared fields. Ellipsoidal and flanged-dished
            // heads and welded covers match on headName. A bolted cover matches on its include
            // checkbox, so it does not depend on headName.
            foreach (System.Windows.Media.Media3D.Visual3D c in uc.SolidModels.Children)
            {
                if (c is Ellipsoid && ((Ellipsoid)c).headName == headName)
                {
                    // Ellipsoid children cover ellipsoidal, hemispherical and pipe-cap heads. The
                    // method uses whichever of their dimension windows is non-null.
                    EllipsoidalHemisphericalProperties((Ellipsoid)c, uc);
                }
                else if (c is FlangeDishedHeadASME && ((FlangeDishedHeadASME)c).headName == headName)
                {
                    FlangeDishedProperties((FlangeDishedHeadASME)c, uc);
                }
                else if (c is Appendix2FlangeASME && ((Appendix2FlangeASME)c).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked == true)
                {
                    Appendix2BlindProperties((Appendix2FlangeASME)c, uc);
                }
                else if (c is WeldedCoverASME && ((WeldedCoverASME)c).headName == headName)
                {
                    WeldedCoverProperties((WeldedCoverASME)c, uc);
                }
            }
        }
        //--Set InfoAttacteTo from Nozzle Quick Check--//
        public InfoAttachedTo(double distanceToDatum, UserControl1 uc)
        {
            // Children are checked in SolidModels order, and the first match breaks out of the
            // loop. If nothing matches, every field keeps its initial value.
            foreach (System.Windows.Media.Media3D.Visual3D c in uc.SolidModels.Children)
            {
                if (c is ASMECylinder)
                {
                    // The range check is inclusive at both ends, so at a shared seam the earlier
                    // child wins. Example: with cylinders at 0–1000 and 1000–2000, a distance of
                    // 1000 selects the first.
                    if (distanceToDatum >= ((ASMECylinder)c).Z1 && distanceToDatum <= ((ASMECylinder)c).Z2)
                    {
                        CylinderProperties((ASMECylinder)c, uc);
                        break;
                    }
                }
                else if (c is TransitionASME)
                {
                    double z1 = ((TransitionASME)c).existingTransitionElevation;
                    double z2 = z1 + Convert.ToDouble(((TransitionASME)c).frmTransitionDimWin.txtOverallLength_L.Text);
                    if (distanceToDatum >= z1 && distanceToDatum <= z2)
                    {
                        TransitionProperties((TransitionASME)c, uc);
                        break;
                    }
                }
                else if (c is Ellipsoid)
                {
                    // A dished head is picked either at or above uc.ud.z1, where the second seal
                    // head sits, or below the datum (negative distance), where the first seal head
                    // sits. A distance from 0 up to just under z1 does not select a head here. It
                    // can only match a cylinder or cone.
                    if (distanceToDatum >= uc.ud.z1 && ((Ellipsoid)c).headName == "secondSealHead")
                    {
                        EllipsoidalHemisphericalProperties((Ellipsoid)c, uc);
                        break;
                    }
                    else if (distanceToDatum < 0 && ((Ellipsoid)c).headName == "firstSealHead")
                    {
                        EllipsoidalHemisphericalProperties((Ellipsoid)c, uc);
                        break;
                    }
                }
                else if (c is FlangeDishedHeadASME)
                {
                    // Uses the same head-selection rule as the Ellipsoid branch above, applied to
                    // flanged-dished heads.
                    if (distanceToDatum >= uc.ud.z1 && ((FlangeDishedHeadASME)c).headName == "secondSealHead")
                    {
                        FlangeDishedProperties((FlangeDishedHeadASME)c, uc);
                        break;
                    }
                    else if (distanceToDatum < 0 && ((FlangeDishedHeadASME)c).headName == "firstSealHead")
                    {
                        FlangeDishedProperties((FlangeDishedHeadASME)c, uc);
                        break;
                    }
                }
                else
                {
                    // Covers, flanges, nozzles and any other child types are never selected by
                    // distance.
                    continue;
                }
            }
        }
        
        //--Set InfoAttacteTo from Nozzle Quick Check Multi Loads--//
        public InfoAttachedTo(NozzleASME parentNozzleFound, UserControl1 uc)
        {
            // No search is done here, because the caller already holds the parent nozzle. Only
            // ParentNozzleProperties fills the fields on this path.
            ParentNozzleProperties(parentNozzleFound, uc);
        }
        
        private void CylinderProperties( ASMECylinder cylinderFound, UserControl1 uc)
        {
            this.cylinderFound = cylinderFound;
            getAttachedToTag = cylinderFound.frmCylinder.txtIdentifier.Text;
            InnerDiameter = cylinderFound.InnerDiameter;
            chamberMAWP = cylinderFound.chamberMAWP;
            chemberMAEP = cylinderFound.chamberMAEP;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)cylinderFound.frmCylinder.cmbLongRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(cylinderFound.frmCylinder.txtInternal_P.Text);
            designTemperature = Convert.ToDouble(cylinderFound.frmCylinder.txtInternal_T.Text);
            extPressure = Convert.ToDouble(cylinderFound.frmCylinder.txtExternal_P.Text);
            extTemperature = Convert.ToDouble(cylinderFound.frmCylinder.txtExternal_T.Text);
            TestTemperature = Convert.ToDouble(cylinderFound.frmCylinder.txtTestTemp_T.Text);
            innerCA = Convert.ToDouble(cylinderFound.frmCylinder.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(cylinderFound.frmCylinder.txtOuterCor_L.Text);
            designMDMT = Convert.ToDouble(cylinderFound.frmCylinder.txtMDMT_T.Text);
            // shellMaterialIndex keeps the raw combobox Value. materialIndex below adds one before
            // it is used as the table ID.
            shellMaterialIndex = (Int32)((Common.ComboboxItem)cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value;

            shellThk = cylinderFound.shellThk;
            // Example: a shell thickness of 12 with allowances of 3 and 1.5 gives 12 − 3 − 1.5 =
            // 7.5.
            minVesselThk = shellThk - innerCA - outerCA;

            string[] arr;
            // Splits on single spaces only, so two spaces in a row leave an empty token and shift
            // every later position.
            arr = ((Common.ComboboxItem)cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });

            normalized = cylinderFound.frmCylinder.chMaterialNorm.Checked;
            // Takes the normalized checkbox value. No separate tempered box is read here.
            tempered = normalized;
            grainFined = cylinderFound.frmCylinder.chProduceFine.Checked;
            isPWHT = cylinderFound.frmCylinder.chPWHT.Checked;
            leBottom = cylinderFound.leBottom;
            leTop = cylinderFound.leTop;
            tde_len = cylinderFound.tde_len;
            allowableStress = cylinderFound.frmCylinderDimensions.allowableStress;
            allowableStressAmbt = cylinderFound.frmCylinderDimensions.allowableStressAmbt;
            //--From Cylinder Properties--//
            OD = 2.00 * cylinderFound.OutsideRadius;
            // The ID is derived from the outside radius, not from InnerDiameter. Example:
            // OutsideRadius 500 and shellThk 12 give OD 1000 and ID 976.
            ID = OD - 2.00 * shellThk;
            if (cylinderFound.frmCylinder.chImpactTested.Checked == true)
            {
                ShellImpactTested = "Yes";
                isImapctTested = true;
                // The impact test temperature is parsed from the button's caption text.
                Timpact = Convert.ToDouble(cylinderFound.frmCylinder.btnImpact.Text);
            }
            else
            {
                ShellImpactTested = "No";
            }
            frmCylinderWin = cylinderFound.frmCylinder;
            frmCylinderDimensionsWin = cylinderFound.frmCylinderDimensions;
            // SA/EN and SA/AS prefixes are followed by a second token that belongs to the
            // specification. Tokens "SA/EN X Y Z" give spec "SA/EN X", grade Y and form Z, while
            // "S G F" gives spec S, grade G and form F. Text with fewer tokens throws
            // IndexOutOfRangeException.
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)cylinderFound.frmCylinder.cmbMaterial.SelectedItem).ProductFormIndex;
            // Table IDs are one higher than combobox values. Example: a Value of 0 selects the row
            // with ID '1'.
            materialIndex = (Int32)((Common.ComboboxItem)cylinderFound.frmCylinder.cmbMaterial.SelectedItem).Value + 1;
            // The filter compares ID with a quoted string. If no row matches, the selectedRow[0]
            // accesses below throw IndexOutOfRangeException.
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            // Unboxing with (Double) throws InvalidCastException unless the column holds a double.
            // A DBNull value throws the same way.
            Sy = (Double)selectedRow[0]["Min Yield Strength"];

        }
        /// <summary>
        /// Follows the cylinder path, but the thickness comes from the cone and MAWP/MAEP from the
        /// transition itself. OD, ID and tde_len are left untouched.
        /// </summary>
        private void TransitionProperties(TransitionASME transitionFound, UserControl1 uc)
        {
            this.transitionFound = transitionFound;
            frmTransitionWin = transitionFound.frmTransitionWin;
            frmTransitionDimWin = transitionFound.frmTransitionDimWin;
            // Has to be set before minVesselThk is computed further down.
            shellThk = transitionFound.ConeThickness;

            getAttachedToTag = transitionFound.frmTransitionWin.txtIdentifier.Text;
            chemberMAEP = transitionFound.MAEP;
            chamberMAWP = transitionFound.MAWP;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)transitionFound.frmTransitionWin.cmbLongRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(transitionFound.frmTransitionWin.txtInternal_P.Text);
            designTemperature = Convert.ToDouble(transitionFound.frmTransitionWin.txtInternal_T.Text);
            extPressure = Convert.ToDouble(transitionFound.frmTransitionWin.txtExternal_P.Text);
            extTemperature = Convert.ToDouble(transitionFound.frmTransitionWin.txtExternal_T.Text);
            TestTemperature = Convert.ToDouble(transitionFound.frmTransitionWin.txtTestTemp_T.Text);
            innerCA = Convert.ToDouble(transitionFound.frmTransitionWin.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(transitionFound.frmTransitionWin.txtOuterCor_L.Text);
            minVesselThk = shellThk - innerCA - outerCA;
            designMDMT = Convert.ToDouble(transitionFound.frmTransitionWin.txtMDMT_T.Text);
            shellMaterialIndex = (Int32)((Common.ComboboxItem)transitionFound.frmTransitionWin.cmbMaterial.SelectedItem).Value;
            string[] arr;
            arr = ((Common.ComboboxItem)transitionFound.frmTransitionWin.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });
            normalized = transitionFound.frmTransitionWin.chMaterialNorm.Checked;
            tempered = normalized;
            grainFined = transitionFound.frmTransitionWin.chProduceFine.Checked;
            isPWHT = transitionFound.frmTransitionWin.chPWHT.Checked;
            leBottom = transitionFound.leBottom;
            leTop = transitionFound.leTop;
            allowableStress = transitionFound.frmTransitionDimWin.allowableStress;
            allowableStressAmbt = transitionFound.frmTransitionDimWin.allowableStressAmbt;
            if (transitionFound.frmTransitionWin.chImpactTested.Checked == true)
            {
                isImapctTested = true;
                ShellImpactTested = "Yes";
                Timpact = Convert.ToDouble(transitionFound.frmTransitionWin.btnImpact.Text);
            }
            else
            {
                ShellImpactTested = "No";
            }
            frmTransitionWin = transitionFound.frmTransitionWin;
            frmTransitionDimWin = transitionFound.frmTransitionDimWin;
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)transitionFound.frmTransitionWin.cmbMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)transitionFound.frmTransitionWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];
        }

        /// <summary>
        /// The geometry comes from the Ellipsoid's axes, while diameter, thickness and stresses
        /// come from its dimension window. TestTemperature and allowableStress are not read on this
        /// path, so they keep 0 or a value from an earlier match.
        /// </summary>
        private void EllipsoidalHemisphericalProperties(Ellipsoid ellipsoidalHeadFound, UserControl1 uc)
        {
            this.ellipsoidalHeadFound = ellipsoidalHeadFound;
            frmEllipsoidalHeadWin = ellipsoidalHeadFound.frmEllipsoidal;
            frmEllipsoidalHeadDimensionsWin = ellipsoidalHeadFound.frmEllipsoidalHeadDimensions;
            frmHemiHeadDimWin = ellipsoidalHeadFound.frmHemiHeadDimWin;
            frmPipeCapDimWin = ellipsoidalHeadFound.frmPipeCapDimWin;

            leBottom = ellipsoidalHeadFound.leBottom;
            leTop = ellipsoidalHeadFound.leTop;
            // XLength is treated as the inside radius. Example: XLength 600 gives ID 1200 and Rsi
            // 600.
            ID = 2.00 * ellipsoidalHeadFound.XLength;
            Rsi = ID / 2.00;
            tde_len = ellipsoidalHeadFound.tde_len;
            innerCA = Convert.ToDouble(frmEllipsoidalHeadWin.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(frmEllipsoidalHeadWin.txtOuterCor_L.Text);
            chamberMAWP = ellipsoidalHeadFound.chamberMAWP;
            chemberMAEP = ellipsoidalHeadFound.chamberMAEP;
            getAttachedToTag = frmEllipsoidalHeadWin.txtIdentifier.Text;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)frmEllipsoidalHeadWin.cmbLongRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(frmEllipsoidalHeadWin.txtInternal_P.Text);
            extPressure = Convert.ToDouble(frmEllipsoidalHeadWin.txtExternal_P.Text);
            designTemperature = Convert.ToDouble(frmEllipsoidalHeadWin.txtInternal_T.Text);
            extTemperature = Convert.ToDouble(frmEllipsoidalHeadWin.txtExternal_T.Text);
            designMDMT = Convert.ToDouble(frmEllipsoidalHeadWin.txtMDMT_T.Text);
            shellMaterialIndex = (Int32)((Common.ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value;
            string[] arr;
            arr = ((Common.ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });
            normalized = frmEllipsoidalHeadWin.chMaterialNorm.Checked;
            tempered = normalized;
            grainFined = frmEllipsoidalHeadWin.chProduceFine.Checked;
            isPWHT = frmEllipsoidalHeadWin.chPWHT.Checked;
            // shellThk comes from the model. minVesselThk below is taken from the thickness typed
            // in the dimension window instead.
            shellThk = ellipsoidalHeadFound.Headthickness;
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)frmEllipsoidalHeadWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];
            // Example: XLength 600 and ZLength 300 give a ratio of 2.0.
            headRatio = (ellipsoidalHeadFound.XLength / ellipsoidalHeadFound.ZLength);
            // Only the first non-null window among ellipsoidal, hemispherical and pipe cap is
            // used. If all three are null, InnerDiameter, minVesselThk, Ss and Ssambt keep their
            // earlier values.
            if (frmEllipsoidalHeadDimensionsWin != null)
            {
                InnerDiameter = Convert.ToDouble(frmEllipsoidalHeadDimensionsWin.txtHeadDia_L.Text);
                if (frmEllipsoidalHeadDimensionsWin.rdOuterDiameter.Checked)
                {
                    // When the typed diameter is an outside diameter, twice the typed thickness is
                    // removed. Example: 1224 with a thickness of 12 gives 1200.
                    InnerDiameter = InnerDiameter - 2.00 * Convert.ToDouble(frmEllipsoidalHeadDimensionsWin.txtHeadThk_L.Text);
                }
                minVesselThk = Convert.ToDouble(frmEllipsoidalHeadDimensionsWin.txtHeadThk_L.Text) - innerCA - outerCA;
                Ss = frmEllipsoidalHeadDimensionsWin.allowableStress;
                Ssambt = frmEllipsoidalHeadDimensionsWin.allowableStressAmbt;
            }
            else if (frmHemiHeadDimWin != null)
            {
                InnerDiameter = Convert.ToDouble(frmHemiHeadDimWin.txtHeadDia_L.Text);
                if (frmHemiHeadDimWin.rdOuterDiameter.Checked)
                {
                    InnerDiameter = InnerDiameter - 2.00 * Convert.ToDouble(frmHemiHeadDimWin.txtHeadThk_L.Text);
                }
                minVesselThk = Convert.ToDouble(frmHemiHeadDimWin.txtHeadThk_L.Text) - innerCA - outerCA;
                Ss = frmHemiHeadDimWin.allowableStress;
                Ssambt = frmHemiHeadDimWin.allowableStressAmbt;
            }
            else if (frmPipeCapDimWin != null)
            {
                InnerDiameter = Convert.ToDouble(frmPipeCapDimWin.txtHeadDia_L.Text);
                if (frmPipeCapDimWin.rdOuterDiameter.Checked)
                {
                    InnerDiameter = InnerDiameter - 2.00 * Convert.ToDouble(frmPipeCapDimWin.txtHeadThk_L.Text);
                }
                minVesselThk = Convert.ToDouble(frmPipeCapDimWin.txtHeadThk_L.Text) - innerCA - outerCA;
                Ss = frmPipeCapDimWin.allowableStress;
                Ssambt = frmPipeCapDimWin.allowableStressAmbt;
            }
        }

        /// <summary>
        /// ID and Rsi come from HeadID in every case. Every other field is read only when the head
        /// has its main window, frmEllipsoidal. Inside that branch the dimension window is used
        /// without a null check.
        /// </summary>
        private void FlangeDishedProperties(FlangeDishedHeadASME FDHeadFound, UserControl1 uc)
        {
            this.FDHeadFound = FDHeadFound;
            frmEllipsoidalHeadWin = this.FDHeadFound.frmEllipsoidal;
            frmFDHeadDimWin = FDHeadFound.frmFDHeadDimWin;

            ID = FDHeadFound.HeadID;
            Rsi = ID / 2.00;
            if (FDHeadFound.frmEllipsoidal != null)
            {
                innerCA = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtInnerCor_L.Text);
                outerCA = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtOuterCor_L.Text);
                chamberMAWP = FDHeadFound.chamberMAWP;
                chemberMAEP = FDHeadFound.chamberMAEP;
                getAttachedToTag = FDHeadFound.frmEllipsoidal.txtIdentifier.Text;
                // The typed diameter, converted from outside to inside when rdOuterDiameter is
                // checked, goes into InnerDiameter. ID above comes from the model instead.
                InnerDiameter = Convert.ToDouble(FDHeadFound.frmFDHeadDimWin.txtHeadDia_L.Text);
                if (FDHeadFound.frmFDHeadDimWin.rdOuterDiameter.Checked)
                {
                    InnerDiameter = InnerDiameter - 2.00 * Convert.ToDouble(FDHeadFound.frmFDHeadDimWin.txtHeadThk_L.Text);
                }
                LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)FDHeadFound.frmEllipsoidal.cmbLongRT.SelectedItem).Value);
                JE = LJointEffeciency;
                minVesselThk = Convert.ToDouble(FDHeadFound.frmFDHeadDimWin.txtHeadThk_L.Text) - innerCA - outerCA;
                designPressure = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtInternal_P.Text);
                extPressure = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtExternal_P.Text);
                designTemperature = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtInternal_T.Text);
                extTemperature = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtExternal_T.Text);
                designMDMT = Convert.ToDouble(FDHeadFound.frmEllipsoidal.txtMDMT_T.Text);
                // this.frmFDHeadDimWin was copied from the head before this line runs, so it reads
                // the same window as FDHeadFound.frmFDHeadDimWin.
                ri = Convert.ToDouble(this.frmFDHeadDimWin.txtKnuckleInnerRad_L.Text);
                shellMaterialIndex = (Int32)((Common.ComboboxItem)FDHeadFound.frmEllipsoidal.cmbMaterial.SelectedItem).Value;
                // shellThk is the model's minimum head thickness. minVesselThk is built from the
                // typed thickness.
                shellThk = FDHeadFound.HeadMinThickness;
                string[] arr;
                arr = ((Common.ComboboxItem)FDHeadFound.frmEllipsoidal.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });
                normalized = FDHeadFound.frmEllipsoidal.chMaterialNorm.Checked;
                tempered = normalized;
                grainFined = FDHeadFound.frmEllipsoidal.chProduceFine.Checked;
                isPWHT = FDHeadFound.frmEllipsoidal.chPWHT.Checked;
                frmEllipsoidalHeadWin = FDHeadFound.frmEllipsoidal;
                frmFDHeadDimWin = FDHeadFound.frmFDHeadDimWin;
                if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
                {
                    shellMaterialSpecification = arr[0] + " " + arr[1];
                    shellMaterialGrade = arr[2];
                    productForm = arr[3];
                }
                else
                {
                    shellMaterialSpecification = arr[0];
                    shellMaterialGrade = arr[1];
                    productForm = arr[2];
                }
                productFormIndex = ((Common.ComboboxItem)FDHeadFound.frmEllipsoidal.cmbMaterial.SelectedItem).ProductFormIndex;
                materialIndex = (Int32)((Common.ComboboxItem)FDHeadFound.frmEllipsoidal.cmbMaterial.SelectedItem).Value + 1;
                DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
                alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
                alloyType = selectedRow[0]["Type/Grade"].ToString();
                materialP_No = selectedRow[0]["P-No"].ToString();
                materialGroup_No = selectedRow[0]["Group No"].ToString();
                materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
                Sy = (Double)selectedRow[0]["Min Yield Strength"];
                // Allowable stresses come from the flanged-dished dimension window, not from the
                // main window.
                Ss = frmFDHeadDimWin.allowableStress;
                Ssambt = frmFDHeadDimWin.allowableStressAmbt;
            }
        }
        
        /// <summary>
        /// MAWP and MAP are read from the cover's details window rather than from the cover itself.
        /// InnerDiameter is the cover's HeadID.
        /// </summary>
        private void WeldedCoverProperties( WeldedCoverASME weldedCoverFound, UserControl1 uc)
        {
            this.weldedCoverFound = weldedCoverFound;
            getAttachedToTag = weldedCoverFound.frmWeldedCoverWin.txtIdentifier.Text;
            InnerDiameter = weldedCoverFound.HeadID;
            chamberMAWP = weldedCoverFound.frmWeldedCoverDetailsWin.MAWP;
            chemberMAEP = weldedCoverFound.frmWeldedCoverDetailsWin.MAP;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)weldedCoverFound.frmWeldedCoverWin.cmbLongRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtInternal_P.Text);
            designTemperature = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtInternal_T.Text);
            extPressure = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtExternal_P.Text);
            extTemperature = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtExternal_T.Text);
            TestTemperature = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtTestTemp_T.Text);
            innerCA = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtOuterCor_L.Text);
            designMDMT = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.txtMDMT_T.Text);
            shellMaterialIndex = (Int32)((Common.ComboboxItem)weldedCoverFound.frmWeldedCoverWin.cmbMaterial.SelectedItem).Value;
            //-Shell thickness--//
            shellThk = weldedCoverFound.HeadThk;
            minVesselThk = shellThk - innerCA - outerCA;

            string[] arr;
            arr = ((Common.ComboboxItem)weldedCoverFound.frmWeldedCoverWin.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });

            normalized = weldedCoverFound.frmWeldedCoverWin.chMaterialNorm.Checked;
            tempered = normalized;
            grainFined = weldedCoverFound.frmWeldedCoverWin.chProduceFine.Checked;
            isPWHT = weldedCoverFound.frmWeldedCoverWin.chPWHT.Checked;
            allowableStress = weldedCoverFound.frmWeldedCoverDetailsWin.allowableStress;
            allowableStressAmbt = weldedCoverFound.frmWeldedCoverDetailsWin.allowableStressAmbt;
            // For covers, Ss and Ssambt copy allowableStress and allowableStressAmbt, so callers
            // can read either pair.
            Ss = allowableStress;
            Ssambt = allowableStressAmbt;

            if (weldedCoverFound.frmWeldedCoverWin.chImpactTested.Checked == true)
            {
                ShellImpactTested = "Yes";
                isImapctTested = true;
                Timpact = Convert.ToDouble(weldedCoverFound.frmWeldedCoverWin.btnImpact.Text);
            }
            else
            {
                ShellImpactTested = "No";
            }
            frmWeldedCoverWin = weldedCoverFound.frmWeldedCoverWin;
            frmWeldedCoverDetailsWin = weldedCoverFound.frmWeldedCoverDetailsWin;
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)weldedCoverFound.frmWeldedCoverWin.cmbMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)weldedCoverFound.frmWeldedCoverWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];

        }

        /// <summary>
        /// The bolted cover's main window supplies the pressures, temperatures, allowances and
        /// material. The flat-head window supplies stresses, sketch choice and the UG39d flag. The
        /// flange object supplies the geometry and bolt loads.
        /// </summary>
        private void Appendix2BlindProperties( Appendix2FlangeASME appendix2BlindFound, UserControl1 uc)
        {
            this.appendix2BlindFound = appendix2BlindFound;
            frmBoltedCoverWin = appendix2BlindFound.frmBoltedCoverWin;
            frmFlatHeadWin = appendix2BlindFound.frmFlatHeadWin;
            getAttachedToTag = appendix2BlindFound.frmBoltedCoverWin.txtIdentifier.Text;
            InnerDiameter = appendix2BlindFound.FlgID;
            // Example: FlgID 800 gives Rsi 400. ID below is set to the same FlgID.
            Rsi = InnerDiameter / 2.00;
            chamberMAWP = appendix2BlindFound.MAWP_cover;
            chemberMAEP = appendix2BlindFound.MAP_cover;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)appendix2BlindFound.frmBoltedCoverWin.cmbLongRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtInternal_P.Text);
            designTemperature = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtInternal_T.Text);
            extPressure = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtExternal_P.Text);
            extTemperature = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtExternal_T.Text);
            TestTemperature = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtTestTemp_T.Text);
            innerCA = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtOuterCor_L.Text);
            designMDMT = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.txtMDMT_T.Text);
            shellMaterialIndex = (Int32)((Common.ComboboxItem)appendix2BlindFound.frmBoltedCoverWin.cmbMaterial.SelectedItem).Value;

            shellThk = appendix2BlindFound.FlgThk;

            minVesselThk = shellThk - innerCA - outerCA;

            string[] arr;
            arr = ((Common.ComboboxItem)appendix2BlindFound.frmBoltedCoverWin.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });

            normalized = appendix2BlindFound.frmBoltedCoverWin.chMaterialNorm.Checked;
            tempered = normalized;
            grainFined = appendix2BlindFound.frmBoltedCoverWin.chProduceFine.Checked;
            isPWHT = appendix2BlindFound.frmBoltedCoverWin.chPWHT.Checked;
            // Reset here so that a value left by an Ellipsoid matched earlier in the name-based
            // loop does not carry over.
            headRatio = 0.00;
            allowableStress = appendix2BlindFound.frmFlatHeadWin.allowableStress;
            allowableStressAmbt = appendix2BlindFound.frmFlatHeadWin.allowableStressAmbt;
            Ss = allowableStress;
            Ssambt = allowableStressAmbt;
            if (appendix2BlindFound.frmBoltedCoverWin.chImpactTested.Checked == true)
            {
                ShellImpactTested = "Yes";
                isImapctTested = true;
                Timpact = Convert.ToDouble(appendix2BlindFound.frmBoltedCoverWin.btnImpact.Text);
            }
            else
            {
                ShellImpactTested = "No";
            }
            frmBoltedCoverWin = appendix2BlindFound.frmBoltedCoverWin;
            frmFlatHeadWin = appendix2BlindFound.frmFlatHeadWin;
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)appendix2BlindFound.frmBoltedCoverWin.cmbMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)appendix2BlindFound.frmBoltedCoverWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];
            ID = appendix2BlindFound.FlgID;
            // OD, bolt circle, hG, W and Wset are copied unchanged from the flange calculation.
            OD = appendix2BlindFound.FlgOD;
            BC = appendix2BlindFound.BoltCircle;
            hG = appendix2BlindFound.hG;
            W = appendix2BlindFound.W;
            Wset = appendix2BlindFound.Wset;
            // Sketches J and K both give 0.30 and sketch P gives 0.25. With none of the three
            // checked, C keeps 0 or its earlier value.
            if (this.frmFlatHeadWin.rdSketchJ.Checked == true)
            {
                C = 0.30;
            }
            else if (this.frmFlatHeadWin.rdSketchK.Checked == true)
            {
                C = 0.30;
            }
            else if (this.frmFlatHeadWin.rdSketchP.Checked == true)
            {
                C = 0.25;
            }
            if (this.frmFlatHeadWin.chUG39d.Checked == true)
            {
                chUG39d = true;
            }

        }

        /// <summary>
        /// Follows the bolted-cover path, but reads the circumferential radiography combobox for
        /// joint efficiency. It also copies every Appendix 2 and B16 flange-type window reference,
        /// and any that are null stay null.
        /// </summary>
        private void Appendix2FlangeProperties( Appendix2FlangeASME appendix2FlangeFound, UserControl1 uc)
        {
            this.appendix2FlangeFound = appendix2FlangeFound;
            getAttachedToTag = appendix2FlangeFound.frmAppendix2FlangeWin.txtIdentifier.Text;
            InnerDiameter = appendix2FlangeFound.FlgID;
            chamberMAWP = appendix2FlangeFound.MAWP_flg;
            chemberMAEP = appendix2FlangeFound.MAP_flg;
            LJointEffeciency = Convert.ToDouble(((Common.ComboboxItem)appendix2FlangeFound.frmAppendix2FlangeWin.cmbCircRT.SelectedItem).Value);
            JE = LJointEffeciency;
            designPressure = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtInternal_P.Text);
            designTemperature = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtInternal_T.Text);
            extPressure = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtExternal_P.Text);
            extTemperature = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtExternal_T.Text);
            TestTemperature = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtTestTemp_T.Text);
            innerCA = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtInnerCor_L.Text);
            outerCA = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtOuterCor_L.Text);
            designMDMT = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.txtMDMT_T.Text);
            shellMaterialIndex = (Int32)((Common.ComboboxItem)appendix2FlangeFound.frmAppendix2FlangeWin.cmbMaterial.SelectedItem).Value;

            shellThk = appendix2FlangeFound.FlgThk;

            minVesselThk = shellThk - innerCA - outerCA;

            string[] arr;
            arr = ((Common.ComboboxItem)appendix2FlangeFound.frmAppendix2FlangeWin.cmbMaterial.SelectedItem).Text.Split(new char[] { ' ' });

            normalized = appendix2FlangeFound.frmAppendix2FlangeWin.chMaterialNorm.Checked;
            tempered = normalized;
            grainFined = appendix2FlangeFound.frmAppendix2FlangeWin.chProduceFine.Checked;
            isPWHT = appendix2FlangeFound.frmAppendix2FlangeWin.chPWHT.Checked;
            if (appendix2FlangeFound.frmAppendix2FlangeWin.chImpactTested.Checked == true)
            {
                ShellImpactTested = "Yes";
                isImapctTested = true;
                Timpact = Convert.ToDouble(appendix2FlangeFound.frmAppendix2FlangeWin.btnImpact.Text);
            }
            else
            {
                ShellImpactTested = "No";
            }
            frmAppendix2FlangeWin = appendix2FlangeFound.frmAppendix2FlangeWin;
            frmAppendix2LapJointLooseWin = appendix2FlangeFound.frmAppendix2LapJointLooseWin;
            frmAppendix2ReverseIntegralWin = appendix2FlangeFound.frmAppendix2ReverseIntegralWin;
            frmAppendix2ReverseLooseWin = appendix2FlangeFound.frmAppendix2ReverseLooseWin;
            frmAppendix2RingTypeFullGasketWin = appendix2FlangeFound.frmAppendix2RingTypeFullGasketWin;
            frmAppendix2RingTypeLooseWin = appendix2FlangeFound.frmAppendix2RingTypeLooseWin;
            frmAppendix2SlipOnFullGasketWin = appendix2FlangeFound.frmAppendix2SlipOnFullGasketWin;
            frmAppendix2SlipOnIntegralWin = appendix2FlangeFound.frmAppendix2SlipOnIntegralWin;
            frmAppendix2SlipOnLooseWin = appendix2FlangeFound.frmAppendix2SlipOnLooseWin;
            frmAppendix2SplitLooseWin = appendix2FlangeFound.frmAppendix2SplitLooseWin;

            frmAppendix2WeldNeckIntegralWin = appendix2FlangeFound.frmAppendix2WeldNeckIntegralWin;
            frmAppendix2RingTypeIntegralWin = appendix2FlangeFound.frmAppendix2RingTypeIntegralWin;
            frmASMEB16XFlangeWin = appendix2FlangeFound.frmASMEB16XFlangeWin;
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)appendix2FlangeFound.frmAppendix2FlangeWin.cmbMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)appendix2FlangeFound.frmAppendix2FlangeWin.cmbMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];
        }
        /// <summary>
        /// Reads the nozzle's bore, barrel OD, assembly MAWP/MAP and its type window.
        /// LJointEffeciency is fixed at 1.00 instead of being read from a combobox.
        /// </summary>
        private void ParentNozzleProperties(NozzleASME parentNozzleFound, UserControl1 uc)
        {

            this.parentNozzleFound = parentNozzleFound;
            getAttachedToTag = parentNozzleFound.frmNozzleTypesWin.txtNozzleIdentifer.Text;
            InnerDiameter = parentNozzleFound.BoreSize;
            chamberMAWP = parentNozzleFound.MAWP_NozzleAssembly;
            chemberMAEP = parentNozzleFound.MAP_NozzleAssembly;
            LJointEffeciency = 1.00;
            JE = LJointEffeciency;
            shellMaterialIndex = (Int32)((Common.ComboboxItem)parentNozzleFound.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value;
            
            // The nominal pipe thickness is parsed from text, so blank text throws
            // FormatException.
            shellThk = Convert.ToDouble( parentNozzleFound.frmNozzleTypesWin.txtPipeNominalThk_L.Text);
            // Types 9 to 12 use the full nominal thickness. Every other type takes 0.875 of it.
            // innerCA and outerCA are not read on this path, so on a new instance both are 0: a
            // nominal of 10 gives 8.75 for other types and 10 for types 9 to 12.
            if ((parentNozzleFound.frmNozzleTypesWin.rdBtnNozzleType9.Checked || parentNozzleFound.frmNozzleTypesWin.rdBtnNozzleType10.Checked ||
                parentNozzleFound.frmNozzleTypesWin.rdBtnNozzleType11.Checked || parentNozzleFound.frmNozzleTypesWin.rdBtnNozzleType12.Checked) == false)
            {
                 minVesselThk = 0.875 * shellThk - innerCA - outerCA;
            }
            else
            {
                minVesselThk = shellThk - innerCA - outerCA;
            }

            string[] arr;
            arr = ((Common.ComboboxItem)parentNozzleFound.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Text.Split(new char[] { ' ' });

            normalized = parentNozzleFound.frmNozzleTypesWin.chNormalized.Checked;
            tempered = normalized;
            grainFined = parentNozzleFound.frmNozzleTypesWin.chFineGrain.Checked;
            isPWHT =parentNozzleFound.frmNozzleTypesWin.chPWHT.Checked; 
            // leBottom and leTop both take the parent pipe length.
            leBottom = parentNozzleFound.ParPipeLength;
            leTop = parentNozzleFound.ParPipeLength;
            // The nozzle window's Sn and Snambt stand in for the shell allowable stresses.
            allowableStress = parentNozzleFound.frmNozzleTypesWin.Sn;
            allowableStressAmbt = parentNozzleFound.frmNozzleTypesWin.Snambt;
            OD = parentNozzleFound.BarrelOD;
            if (parentNozzleFound.frmNozzleTypesWin.chImpact.Checked == true)
            {
                ShellImpactTested = "Yes";
                isImapctTested = true;
                Timpact = Convert.ToDouble(uc.ud.frmSetDesignModeWinData.txtImpactTestTemp_T);
            }
            else
            {
                ShellImpactTested = "No";
            }
            // These are the only window references set on this path. Shell and head window fields
            // stay null.
            frmNozzleTypesWin = parentNozzleFound.frmNozzleTypesWin;
            frmNozzleDetailsWin = parentNozzleFound.frmNozzleDetailsWin;
            // The nozzle material text is split with the same SA/EN and SA/AS rule as the shell
            // paths.
            if (arr[0] == "SA/EN" || arr[0] == "SA/AS")
            {
                shellMaterialSpecification = arr[0] + " " + arr[1];
                shellMaterialGrade = arr[2];
                productForm = arr[3];
            }
            else
            {
                shellMaterialSpecification = arr[0];
                shellMaterialGrade = arr[1];
                productForm = arr[2];
            }
            productFormIndex = ((Common.ComboboxItem)parentNozzleFound.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).ProductFormIndex;
            materialIndex = (Int32)((Common.ComboboxItem)parentNozzleFound.frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value + 1;
            DataRow[] selectedRow = uc.materialTable.Select("ID='" + materialIndex.ToString() + "'");
            alloyDesig = selectedRow[0]["Alloy Desig/UNS No"].ToString();
            alloyType = selectedRow[0]["Type/Grade"].ToString();
            materialP_No = selectedRow[0]["P-No"].ToString();
            materialGroup_No = selectedRow[0]["Group No"].ToString();
            materialClass = selectedRow[0]["Class/Cond/Temper"].ToString();
            Sy = (Double)selectedRow[0]["Min Yield Strength"];
        }   
        
    }
}
