/*
 * Works out hydrostatic test pressures for one vessel component and then checks the stress they
 * cause against 90 percent of the material's minimum yield strength. The constructor branches on
 * the runtime type of item (ASMECylinder, Ellipsoid, FlangeDishedHeadASME or NozzleASME) and reads
 * the design-mode selections in uc1.ud.frmSetDesignModeWinData. It fills two parallel result sets:
 * the plain properties follow the cmbShopPneuHydrotest selection and the "Vert" properties follow
 * cmbFieldHydrotestNew. HydrostaticTestStress is a separate later call that takes the two test
 * pressures as arguments, computes the matching stresses and sets the Yes/No exceed flags. An item
 * of any other type leaves every property at its default.
 */
using System;
using System.Windows.Forms;
using Common;

namespace SubWindows
{
    /// <summary>
    /// Holds one component's test-pressure and test-stress results as public properties, so a
    /// caller can read them after construction and after HydrostaticTestStress.
    /// </summary>
    public class HydrostaticTest
    {
        public string Identifier { get; set; }
        /// <summary>
        /// Kept as text ("1.3" or "1.1") rather than a number; it stays null when the shop
        /// selection code is outside 0 to 3.
        /// </summary>
        public string PressureFactor { get; set; }
        public string PressureFactorVert { get; set; }
        /// <summary>
        /// Static head added to or subtracted from the shop test pressure; forced to 0 when the
        /// shop selection is 2 or 3, whose formulas do not use it.
        /// </summary>
        public double StaticHead { get; set; }
        public double StaticHeadVert { get; set; }
        /// <summary>
        /// Stress values are only set by HydrostaticTestStress; before that call they are 0.
        /// </summary>
        public double StressDuringTest { get; set; }
        public double StressDuringTestVert { get; set; }
        /// <summary>
        /// Limit that both stresses are compared against: 0.9 times the material's minimum yield
        /// strength, for example 0.9 × 250 = 225.
        /// </summary>
        public double AllowableStress { get; set; }
        /// <summary>
        /// Ratio of the allowable stress at the first temperature to the one at the second, used to
        /// scale MAWP. It is shared by the shop and field formulas and some branches overwrite it
        /// with 1.
        /// </summary>
        public double LSR { get; set; }
        /// <summary>
        /// "No" or "Yes" (or the Chinese-report counterparts) telling whether the stress exceeds
        /// AllowableStress; set only by HydrostaticTestStress.
        /// </summary>
        public string isStressExceed_h { get; set; }
        public string isStressExceed_v { get; set; }
        /// <summary>
        /// Test pressures from the constructor; 0 when the matching selection code is not in 0 to
        /// 3.
        /// </summary>
        public double localTestPressure { get; set; }
        public double localTestPressureVert { get; set; }
        /// <summary>
        /// Material record replaced on each HydrostaticTestStress call and read only there, to get
        /// the yield strength.
        /// </summary>
        private MaterialProperties objMaterialYield;

        /// <summary>
        /// Computes StaticHead, LSR, the pressure factors and both test pressures for item. MAWP
        /// feeds selections 0 and 2 and MAP feeds selections 1 and 3. The shop block runs before
        /// the field block, and that order matters because they share LSR.
        /// </summary>
        public HydrostaticTest(object item, UserControl1 uc1, double MAWP, double MAP)
        {
            if (item is ASMECylinder)
            {
                // A horizontal vessel takes the horizontal-position static head for the shop
                // value; otherwise the vertical one is used.
                if (uc1.ud.frmSetDesignModeWinData.rdHorizonal)
                {
                    StaticHead = ((ASMECylinder)item).PsTH;
                }
                else
                {
                    StaticHead = ((ASMECylinder)item).PsTV;
                }
                // The field static head is always the vertical value, whatever the vessel
                // orientation.
                StaticHeadVert = ((ASMECylinder)item).PsTV;
                // Selections 2 and 3 use the 1.1 formulas, which add no static head, so the stored
                // head is zeroed to match what the formula used.
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2 || 
                    uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    StaticHeadVert = 0;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || 
                    uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    StaticHead = 0;
                }
                // Identifier comes straight from the component window's text box, so this
                // constructor needs that window to exist.
                Identifier = ((ASMECylinder)item).frmCylinder.txtIdentifier.Text;
                // LSR = allowableStressAmbt / allowableStress, for example 138 / 115 = 1.2. A zero
                // allowableStress gives Infinity or NaN under double division rather than an
                // exception.
                LSR = ((ASMECylinder)item).frmCylinderDimensions.allowableStressAmbt / ((ASMECylinder)item).frmCylinderDimensions.allowableStress;
                // Shop selection 0: factor 1.3 times MAWP scaled by LSR plus static head. For
                // example, with MAWP 10, LSR 1.2 and head 0.5 the result is 15.6 + 0.5 = 16.1.
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0)
                {
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAWP * LSR + StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    // Selections based on MAP drop the stress ratio. Resetting LSR here also
                    // affects the field block below, which then sees LSR = 1.
                    LSR = 1;
                    PressureFactor = "1.3";
                    // Static head is subtracted here, not added. For example, with MAP 12 and head
                    // 0.5 the result is 15.6 − 0.5 = 15.1.
                    localTestPressure = 1.3 * MAP - StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2)
                {
                    // Selection 2: 1.1 × MAWP × LSR with no static head. For example, 1.1 × 10 ×
                    // 1.2 = 13.2.
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    LSR = 1;
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAP;
                }
                // The field block repeats the shop formulas with the Vert values. Because it runs
                // second, LSR may already be 1 if the shop selection was 1 or 3.
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 0)
                {
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAWP * LSR + StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 1)
                {
                    LSR = 1;
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAP - StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2)
                {
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    LSR = 1;
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAP;
                }
            }
            else if (item is Ellipsoid)
            {
                // The ellipsoid branch follows the cylinder branch step for step, except for where
                // LSR comes from.
                if (uc1.ud.frmSetDesignModeWinData.rdHorizonal)
                {
                    StaticHead = ((Ellipsoid)item).PsTH;
                }
                else
                {
                    StaticHead = ((Ellipsoid)item).PsTV;
                }
                StaticHeadVert = ((Ellipsoid)item).PsTV;
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2 || uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    StaticHeadVert = 0;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    StaticHead = 0;
                }
                Identifier = ((Ellipsoid)item).frmEllipsoidal.txtIdentifier.Text;
                // The stress ratio comes from whichever dimension window is present, ellipsoidal
                // first and then hemispherical. If neither is present, LSR keeps its default 0
                // from this new instance, and selection 0 then yields just the static head.
                if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null)
                {
                    LSR = ((Ellipsoid)item).frmEllipsoidalHeadDimensions.allowableStressAmbt / ((Ellipsoid)item).frmEllipsoidalHeadDimensions.allowableStress;
                }
                else if (((Ellipsoid)item).frmHemiHeadDimWin != null)
                {
                    LSR = ((Ellipsoid)item).frmHemiHeadDimWin.allowableStressAmbt / ((Ellipsoid)item).frmHemiHeadDimWin.allowableStress;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0)
                {
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAWP * LSR + StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    LSR = 1;
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAP - StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2)
                {
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    LSR = 1;
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAP;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 0)
                {
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAWP * LSR + StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 1)
                {
                    LSR = 1;
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAP - StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2)
                {
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    LSR = 1;
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAP;
                }
            }
            else if (item is FlangeDishedHeadASME)
            {
                // Flanged-and-dished heads use the horizontal head for the shop value without
                // checking vessel orientation.
                StaticHead = ((FlangeDishedHeadASME)item).PsTH;
                StaticHeadVert = ((FlangeDishedHeadASME)item).PsTV;
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2 || uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    StaticHeadVert = 0;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    StaticHead = 0;
                }
                Identifier = ((FlangeDishedHeadASME)item).frmEllipsoidal.txtIdentifier.Text;
                // Same ambient-to-design allowable-stress ratio as the cylinder, read from the
                // flanged-and-dished dimension window.
                LSR = ((FlangeDishedHeadASME)item).frmFDHeadDimWin.allowableStressAmbt / ((FlangeDishedHeadASME)item).frmFDHeadDimWin.allowableStress;
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0)
                {
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAWP * LSR + StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    LSR = 1;
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAP - StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2)
                {
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    LSR = 1;
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAP;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 0)
                {
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAWP * LSR + StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 1)
                {
                    LSR = 1;
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAP - StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2)
                {
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    LSR = 1;
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAP;
                }
            }
            else if (item is NozzleASME)
            {
                // Nozzles supply their own horizontal and vertical static heads instead of the
                // PsTH and PsTV values.
                StaticHead = ((NozzleASME)item).hydrostaticHor;
                StaticHeadVert = ((NozzleASME)item).hydrostaticVert;
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2 || uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    StaticHeadVert = 0;
                }
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    StaticHead = 0;
                }
                Identifier = ((NozzleASME)item).frmNozzleTypesWin.txtNozzleMark.Text;
                // Looks up the windows of the component the nozzle is attached to, found through
                // NozzleOffsetDatum, so the nozzle can use that component's temperatures.
                InfoAttachedTo infoAttachedTo = new InfoAttachedTo(((NozzleASME)item).NozzleOffsetDatum, uc1);
                // The nozzle material code is the Value of the selected combo item; this cast
                // needs an item to be selected.
                int material = (int)((Common.ComboboxItem)((NozzleASME)item).frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value;
                // Both temperatures stay empty strings if none of the checks below finds a window,
                // and are then passed to MaterialProperties as they are.
                string internalTemperature = "";
                string testTemperature = "";
                // Only the first non-null window among cylinder, ellipsoidal head and transition
                // supplies the temperatures.
                if (infoAttachedTo.frmCylinderWin != null)
                {
                    internalTemperature = infoAttachedTo.frmCylinderWin.txtInternal_T.Text;
                    testTemperature = infoAttachedTo.frmCylinderWin.txtTestTemp_T.Text;
                }
                else if (infoAttachedTo.frmEllipsoidalHeadWin != null)
                {
                    internalTemperature = infoAttachedTo.frmEllipsoidalHeadWin.txtInternal_T.Text;
                    testTemperature = infoAttachedTo.frmEllipsoidalHeadWin.txtTestTemp_T.Text;
                }
                else if (infoAttachedTo.frmTransitionWin != null)
                {
                    internalTemperature = infoAttachedTo.frmTransitionWin.txtInternal_T.Text;
                    testTemperature = infoAttachedTo.frmTransitionWin.txtTestTemp_T.Text;
                }
                // A nozzle on the first head takes that head's temperatures instead, overriding
                // the values found above.
                if (((NozzleASME)item).IsOnFirstHead == true)
                {
                    InfoAttachedTo infoAttachedTo1 = new InfoAttachedTo("firstSealHead", uc1);
                    if (infoAttachedTo1.frmEllipsoidalHeadWin != null)
                    {
                        internalTemperature = infoAttachedTo1.frmEllipsoidalHeadWin.txtInternal_T.Text;
                        testTemperature = infoAttachedTo1.frmEllipsoidalHeadWin.txtTestTemp_T.Text;
                    }

                }
                // Flat-head covers are checked last, so their temperatures override both earlier
                // lookups. A bolted cover takes precedence over a welded one.
                if (((NozzleASME)item).IsOnSecondHead == true && ((NozzleASME)item).IsOnFlatHead == true)
                {
                    InfoAttachedTo infoAttachedTo1 = new InfoAttachedTo("secondSealHead", uc1);
                    if (infoAttachedTo1.frmBoltedCoverWin != null)
                    {
                        internalTemperature = infoAttachedTo1.frmBoltedCoverWin.txtInternal_T.Text;
                        testTemperature = infoAttachedTo1.frmBoltedCoverWin.txtTestTemp_T.Text;
                    }
                    else if (infoAttachedTo1.weldedCoverFound != null)
                    {
                        internalTemperature = infoAttachedTo1.frmWeldedCoverWin.txtInternal_T.Text;
                        testTemperature = infoAttachedTo1.frmWeldedCoverWin.txtTestTemp_T.Text;
                    }
                }
                else if (((NozzleASME)item).IsOnFirstHead == true && ((NozzleASME)item).IsOnFlatHead == true)
                {
                    // The same cover lookup for a flat first head. This runs only when the
                    // second-head condition above is false.
                    InfoAttachedTo infoAttachedTo1 = new InfoAttachedTo("firstSealHead", uc1);
                    if (infoAttachedTo1.frmBoltedCoverWin != null)
                    {
                        internalTemperature = infoAttachedTo1.frmBoltedCoverWin.txtInternal_T.Text;
                        testTemperature = infoAttachedTo1.frmBoltedCoverWin.txtTestTemp_T.Text;
                    }
                    else if (infoAttachedTo1.frmWeldedCoverWin != null)
                    {
                        internalTemperature = infoAttachedTo1.frmWeldedCoverWin.txtInternal_T.Text;
                        testTemperature = infoAttachedTo1.frmWeldedCoverWin.txtTestTemp_T.Text;
                    }
                }
                // Builds the material's properties at each temperature. LSR is the
                // test-temperature allowable stress divided by the internal-temperature one, for
                // example 138 / 115 = 1.2.
                MaterialProperties objMatInternalTmp = new MaterialProperties(internalTemperature, material, uc1.materialTable, uc1);
                MaterialProperties objMatTestTmp = new MaterialProperties(testTemperature, material, uc1.materialTable, uc1);
                LSR = objMatTestTmp.allowableStress / objMatInternalTmp.allowableStress;
                // From here on the nozzle branch uses the same shop formulas as the other
                // components.
                if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0)
                {
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAWP * LSR + StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
                {
                    LSR = 1;
                    PressureFactor = "1.3";
                    localTestPressure = 1.3 * MAP - StaticHead;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 2)
                {
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 3)
                {
                    LSR = 1;
                    PressureFactor = "1.1";
                    localTestPressure = 1.1 * MAP;
                }
                // Field formulas for the nozzle; as elsewhere, LSR may already have been set to 1
                // by shop selection 1 or 3.
                if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 0)
                {
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAWP * LSR + StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 1)
                {
                    LSR = 1;
                    PressureFactorVert = "1.3";
                    localTestPressureVert = 1.3 * MAP - StaticHeadVert;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 2)
                {
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAWP * LSR;
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew == 3)
                {
                    LSR = 1;
                    PressureFactorVert = "1.1";
                    localTestPressureVert = 1.1 * MAP;
                }
            }
        }

        /// <summary>
        /// Computes the test stress at each given pressure and compares it with 0.9 × yield. The
        /// pressure parameters hide the properties of the same name, so the caller decides which
        /// pressures are checked; usually these are the values the constructor produced.
        /// </summary>
        public void HydrostaticTestStress(double localTestPressure, double localTestPressureVert, object item, UserControl1 uc1)
        {
            if (item is ASMECylinder)
            {
                // Wall thickness is half the difference between outer and inner diameter. For
                // example, (1016 − 1000) / 2 = 8.
                double InnerDiameter = ((ASMECylinder)item).InnerDiameter;
                double Thickness = (((ASMECylinder)item).Diameter - InnerDiameter) / 2.0;
                double P_HT = localTestPressure;
                double P_HT_v = localTestPressureVert;
                double LSW = Convert.ToDouble(((Common.ComboboxItem)((ASMECylinder)item).frmCylinder.cmbLongRT.SelectedItem).Value);
                PressurePartStress objPressurePartStress = new PressurePartStress();
                // The same hoop-stress formula runs once per pressure, so the two stresses differ
                // only through the pressure.
                double newSigma_HT = objPressurePartStress.CylinderHoopStress(InnerDiameter, Thickness, P_HT, LSW);
                double newSigma_HT_v = objPressurePartStress.CylinderHoopStress(InnerDiameter, Thickness, P_HT_v, LSW);
                StressDuringTest = newSigma_HT;
                StressDuringTestVert = newSigma_HT_v;
                // The yield strength comes from the material selected on the component window, not
                // from a temperature-specific lookup.
                objMaterialYield = new MaterialProperties(uc1.materialTable, (int)((Common.ComboboxItem)((ASMECylinder)item).frmCylinder.cmbMaterial.SelectedItem).Value, uc1);
                AllowableStress = 0.9 * objMaterialYield.minimumYieldStrength;
                // The language flag only changes the flag text; the comparison is the same in both
                // branches.
                if (uc1.ud.isChineseReport == true)
                {
                    // Equal values count as not exceeded because the test is >=. For example, 225
                    // against 225 gives "No".
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "没有";
                    }
                    else
                    {
                        isStressExceed_h = "是";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "没有";
                    }
                    else
                    {
                        isStressExceed_v = "是";
                    }
                }
                else
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "No";
                    }
                    else
                    {
                        isStressExceed_h = "Yes";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "No";
                    }
                    else
                    {
                        isStressExceed_v = "Yes";
                    }
                }
            }
            else if (item is Ellipsoid)
            {
                // The head diameter is twice XLength, and D_d = XLength / ZLength. For example,
                // 500 / 250 gives a ratio of 2.
                double Diameter = 2.0 * ((Ellipsoid)item).XLength;
                double Thickness = ((Ellipsoid)item).Headthickness;
                
                double P_HT = localTestPressure;
                double P_HT_v = localTestPressureVert;
                // LSW is read from the ellipsoidal window's radiography combo box, the same way as
                // for the cylinder.
                double LSW = Convert.ToDouble(((Common.ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbLongRT.SelectedItem).Value);
                double D_d = ((Ellipsoid)item).XLength / ((Ellipsoid)item).ZLength;
                PressurePartStress objPressurePartStress = new PressurePartStress();
                // Both stresses use the ellipsoidal-head formula with the same geometry; only the
                // pressure changes.
                double newSigma_HT = objPressurePartStress.EllipsoidalHead(Diameter, Thickness, P_HT, LSW, D_d);
                double newSigma_HT_v = objPressurePartStress.EllipsoidalHead(Diameter, Thickness, P_HT_v, LSW, D_d);
                StressDuringTest = newSigma_HT;
                StressDuringTestVert = newSigma_HT_v;
                objMaterialYield = new MaterialProperties(uc1.materialTable, (int)((Common.ComboboxItem)((Ellipsoid)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1);
                AllowableStress = 0.9 * objMaterialYield.minimumYieldStrength;
                if (uc1.ud.isChineseReport == true)
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "没有";
                    }
                    else
                    {
                        isStressExceed_h = "是";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "没有";
                    }
                    else
                    {
                        isStressExceed_v = "是";
                    }
                }
                else
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "No";
                    }
                    else
                    {
                        isStressExceed_h = "Yes";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "No";
                    }
                    else
                    {
                        isStressExceed_v = "Yes";
                    }
                }
            }
            else if (item is FlangeDishedHeadASME)
            {
                // Flanged-and-dished heads use HeadID as the diameter and HeadMinThickness as the
                // wall.
                double Diameter = ((FlangeDishedHeadASME)item).HeadID;
                double Thickness = ((FlangeDishedHeadASME)item).HeadMinThickness;
                double P_HT = localTestPressure;
                double P_HT_v = localTestPressureVert;
                double LSW = Convert.ToDouble(((Common.ComboboxItem)((FlangeDishedHeadASME)item).frmEllipsoidal.cmbLongRT.SelectedItem).Value);
                // The ratio is fixed at 2 instead of being derived from the head's dimensions, so
                // the ellipsoidal formula is evaluated as for a 2:1 head.
                double D_d = 2;
                PressurePartStress objPressurePartStress = new PressurePartStress();
                // The flanged-and-dished head reuses the ellipsoidal-head stress formula.
                double newSigma_HT = objPressurePartStress.EllipsoidalHead(Diameter, Thickness, P_HT, LSW, D_d);
                double newSigma_HT_v = objPressurePartStress.EllipsoidalHead(Diameter, Thickness, P_HT_v, LSW, D_d);
                StressDuringTest = newSigma_HT;
                StressDuringTestVert = newSigma_HT_v;
                objMaterialYield = new MaterialProperties(uc1.materialTable, (int)((Common.ComboboxItem)((FlangeDishedHeadASME)item).frmEllipsoidal.cmbMaterial.SelectedItem).Value, uc1);
                AllowableStress = 0.9 * objMaterialYield.minimumYieldStrength;
                if (uc1.ud.isChineseReport == true)
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "没有";
                    }
                    else
                    {
                        isStressExceed_h = "是";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "没有";
                    }
                    else
                    {
                        isStressExceed_v = "是";
                    }
                }
                else
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "No";
                    }
                    else
                    {
                        isStressExceed_h = "Yes";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "No";
                    }
                    else
                    {
                        isStressExceed_v = "Yes";
                    }
                }
            }
            else if (item is NozzleASME)
            {
                // For nozzles the yield limit is computed before the stresses, from the selected
                // nozzle material.
                objMaterialYield = new MaterialProperties(uc1.materialTable, (int)((Common.ComboboxItem)((NozzleASME)item).frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value, uc1);
                AllowableStress = 0.9 * objMaterialYield.minimumYieldStrength;
                // Each NozzleStress instance is built for one pressure, and its Pl value is taken
                // as the stress during the test.
                double newSigma_HT = new NozzleStress((NozzleASME)item, localTestPressure, uc1).Pl;
                double newSigma_HT_v = new NozzleStress((NozzleASME)item, localTestPressureVert, uc1).Pl;
                // StressDuringTest holds the horizontal-pressure stress for a horizontal vessel
                // and the vertical one otherwise; StressDuringTestVert is always the vertical one.
                if (uc1.ud.frmSetDesignModeWinData.rdHorizonal == true)
                {
                    StressDuringTest = newSigma_HT;
                }
                else
                {
                    StressDuringTest = newSigma_HT_v;
                }
                StressDuringTestVert = newSigma_HT_v;
                // The exceed flags compare newSigma_HT and newSigma_HT_v directly, so
                // isStressExceed_h always reflects the horizontal-pressure stress even when
                // StressDuringTest holds the vertical one.
                if (uc1.ud.isChineseReport == true)
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "没有";
                    }
                    else
                    {
                        isStressExceed_h = "是";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "没有";
                    }
                    else
                    {
                        isStressExceed_v = "是";
                    }
                }
                else
                {
                    if (AllowableStress >= newSigma_HT)
                    {
                        isStressExceed_h = "No";
                    }
                    else
                    {
                        isStressExceed_h = "Yes";
                    }
                    if (AllowableStress >= newSigma_HT_v)
                    {
                        isStressExceed_v = "No";
                    }
                    else
                    {
                        isStressExceed_v = "Yes";
                    }
                }
            }
        }
    }
}
