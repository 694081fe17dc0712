/*
 * Adds attachment and liquid weights into the weight summary totals shared across the
 * WeightSummaryReport class. SearchAttachments walks every child of uc1.SolidModels and keeps
 * platforms, nozzles, trays, packed beds and vacuum rings that lie between Z1 and Z2. It adds each
 * one's weight to its category total and to the empty, test, operating and lift totals, as that
 * item's checkboxes select or always for nozzles and rings, and adds weight times elevation to
 * totalMomentToDatum. NozzleWeightOnHeads does the same for first-head nozzles with no elevation
 * test. CylinderLiquidWeight and TransitionLiquidWeight return a course's operating and test
 * liquid weights through ref parameters and leave the adding to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class WeightSummaryReport
    {
        /// <summary>
        /// Multiplies liquid volume times specific gravity to give liquid weight in both liquid
        /// methods; no branch on uc1.ud.units changes it.
        /// </summary>
        private double wtDensity2W = 0.03613;

        /// <summary>
        /// Z1 and Z2 bound the elevation range, and both ends are inclusive. Only the category
        /// totals are reset here, so the empty, test, operating and lift totals and
        /// totalMomentToDatum keep whatever the caller left in them and keep accumulating.
        /// </summary>
        private void SearchAttachments(double Z1, double Z2)
        {
            totalPlatformWeight = 0;
            nozzleWeightNew = 0;
            nozzleWeightCor = 0;
            vacuumRingWeight = 0;
            trayTotalWeight = 0;
            trayTotalSupportWeight = 0;
            bedWeight = 0;
            foreach (object item in uc1.SolidModels.Children)
            {
                //platform
                if (item is RectangularPlatformASME)
                {
                    // Only the platform top elevation decides inclusion, so the ladder is counted
                    // with its platform even when its bottom, ld2Dtm, lies below Z1.
                    double topDatum = Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtTopDatum_L.Text);
                    double ld2Dtm = Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtLdToDtm_L.Text);
                    if (topDatum >= Z1 && topDatum <= Z2)
                    {
                        double stWid = Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtStrgtWidth_L.Text);
                        double stLn = Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtPltLength_L.Text);
                        double handHight = Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtHndHgt_L.Text);
                        // Imperial path, lengths in inches. Example: a 48 by 120 platform gives
                        // 48·120/144 = 40 times the grating weight, and handLn = 2·168/36 ≈ 9.33,
                        // which with a rail height of 42 adds 9.33·42/12 ≈ 32.7 times the rail
                        // weight.
                        double handLn = 2 * (stWid + stLn) / 36.0;
                        // The ladder runs from its bottom offset up to the platform top and is
                        // weighted per unit length.
                        double ldLength = topDatum - ld2Dtm;
                        double pltWt = stWid * stLn / 144 * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtGratingWeight_K.Text);
                        pltWt += handLn * handHight / 12 * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtRailWgt_H.Text);
                        double ladWt = ldLength * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtLadderWeight_H.Text);
                        // The SI path recomputes every term from the values already parsed, first
                        // turning millimetres into metres, so the grating uses m² and the ladder
                        // uses metres.
                        if (uc1.ud.units == "SI")
                        {
                            stWid = stWid / 1000;
                            stLn = stLn / 1000;
                            handHight = handHight / 1000;
                            // stWid and stLn are already in metres here, so the perimeter is
                            // taken back to mm and divided by 36 and by 25.4.
                            handLn = 2 * (stWid + stLn) * 1000 / 36.0 / 25.4;
                            ldLength = topDatum / 1000 - ld2Dtm / 1000;
                            pltWt = stWid * stLn * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtGratingWeight_K.Text);
                            pltWt += handLn * handHight * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtRailWgt_H.Text);
                            ladWt = ldLength * Convert.ToDouble((((RectangularPlatformASME)item).frmLadderAndPlatformWin).txtLadderWeight_H.Text);
                        }

                        // The same pltWt + ladWt sum goes to each total its checkboxes select, and
                        // the operating totals always get it.
                        totalPlatformWeight += pltWt + ladWt;
                        if ((((RectangularPlatformASME)item).frmLadderAndPlatformWin).chEmpty.Checked)
                        {
                            emptyWeightNew += pltWt + ladWt;
                            emptyWeightCor += pltWt + ladWt;
                        }
                        if ((((RectangularPlatformASME)item).frmLadderAndPlatformWin).chTest.Checked)
                        {
                            testWeightNew += pltWt + ladWt;
                            testWeightCor += pltWt + ladWt;
                        }
                        if ((((RectangularPlatformASME)item).frmLadderAndPlatformWin).chLiftWeight.Checked)
                        {
                            liftWeight += pltWt + ladWt;
                            // In SI, ldLength is in metres while topDatum and ld2Dtm stay in
                            // millimetres, so ldLength·1000/2 + ld2Dtm is the ladder midpoint in
                            // millimetres. The moment arms are the platform top and that midpoint.
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum += 9.8 * pltWt * topDatum;
                                totalMomentToDatum += 9.8 * ladWt * (ldLength * 1000 / 2 + ld2Dtm);
                            }
                            else
                            {
                                totalMomentToDatum += pltWt * topDatum;
                                totalMomentToDatum += ladWt * (ldLength / 2 + ld2Dtm);
                            }
                        }
                        oprWeightNew += pltWt + ladWt;
                        oprWeightCor += pltWt + ladWt;
                        ((RectangularPlatformASME)item).LadderAndPlatformWeight = pltWt + ladWt;
                    }
                }
                if (item is CircularPlatformASME)
                {
                    double topDatum = Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtPltDatum_L.Text);
                    double ld2Dtm = Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtLdToDtm_L.Text);
                    if (topDatum >= Z1 && topDatum <= Z2)
                    {
                        double pltWid = Convert.ToDouble(((CircularPlatformASME)item).frmLadderAndPlatformWin.txtPltWidth_L.Text);
                        double angleSect = Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtSizeAngle.Text) * Math.PI / 180;
                        // Annular sector between Rin and Rin + pltWid over the swept angle.
                        // Example: Rin = 60, pltWid = 36 and 90° give 0.5·(9216 − 3600)·1.5708 ≈
                        // 4411 in², about 30.6 ft² after the /144 below.
                        double advWid = 0.5 * (Math.Pow((((CircularPlatformASME)item).Rin + pltWid), 2) - Math.Pow(((CircularPlatformASME)item).Rin, 2)) * angleSect;
                        double handHight = Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtHndHgt_L.Text);
                        // Rail length is the inner arc plus the outer arc, (Rin + pltWid +
                        // Rin)·angle. In the example above that is 156·1.5708 ≈ 245 in.
                        double handLn = ((CircularPlatformASME)item).Rin + pltWid + ((CircularPlatformASME)item).Rin;
                        handLn *= angleSect;
                        double handWt = handLn / 36.0;
                        double advWt = advWid / 144 * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtGratingWeight_K.Text);
                        advWt += handWt * handHight / 12 * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtRailWgt_H.Text);
                        double ldLength = topDatum - ld2Dtm;
                        double ladWt = ldLength * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtLadderWeight_H.Text);
                        if (uc1.ud.units == "SI")
                        {
                            pltWid = pltWid / 1000;
                            advWid = advWid / Math.Pow(1000, 2);
                            handHight = handHight / 1000;
                            handLn = handLn / 1000;
                            // handLn is in metres here; it is taken back to millimetres and
                            // divided by 914.4.
                            handWt = handLn * 1000 / 914.4;
                            ldLength = topDatum / 1000 - ld2Dtm / 1000;
                            advWt = advWid * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtGratingWeight_K.Text);
                            advWt += handWt * handHight * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtRailWgt_H.Text);
                            ladWt = ldLength * Convert.ToDouble((((CircularPlatformASME)item).frmLadderAndPlatformWin).txtLadderWeight_H.Text);
                        }
                        totalPlatformWeight += advWt + ladWt;
                        if ((((CircularPlatformASME)item).frmLadderAndPlatformWin).chEmpty.Checked)
                        {
                            emptyWeightNew += advWt + ladWt;
                            emptyWeightCor += advWt + ladWt;
                        }
                        if ((((CircularPlatformASME)item).frmLadderAndPlatformWin).chTest.Checked)
                        {
                            testWeightNew += advWt + ladWt;
                            testWeightCor += advWt + ladWt;
                        }
                        if ((((CircularPlatformASME)item).frmLadderAndPlatformWin).chLiftWeight.Checked)
                        {
                            liftWeight += advWt + ladWt;
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum += 9.8 * advWt * topDatum;
                                totalMomentToDatum += 9.8 * ladWt * (ldLength * 1000 / 2 + ld2Dtm);
                            }
                            else
                            {
                                totalMomentToDatum += advWt * topDatum;
                                totalMomentToDatum += ladWt * (ldLength / 2 + ld2Dtm);
                            }
                        }
                        oprWeightNew += advWt + ladWt;
                        oprWeightCor += advWt + ladWt;
                        ((CircularPlatformASME)item).LadderAndPlatformWeight = advWt + ladWt;
                    }
                }
                // A nozzle needs its offset datum inside the range and a non-negative Z1, so a
                // range that starts below zero skips every nozzle.
                if (item is NozzleASME && ((NozzleASME)item).NozzleOffsetDatum >= Z1 &&
                    ((NozzleASME)item).NozzleOffsetDatum <= Z2 && Z1 >= 0)
                {
                    double boreSize = ((NozzleASME)item).BoreSize;
                    double flgOD = ((NozzleASME)item).FlangOuterDiameter;
                    double flgThk = ((NozzleASME)item).FlangeMinThickness;
                    double flgLn = ((NozzleASME)item).FlangeLength;
                    double blindThk = ((NozzleASME)item).BlindFlgThickness;
                    double hubD = ((NozzleASME)item).HubDiameter;
                    double neckD = ((NozzleASME)item).FlangeNeckDiameter;
                    int holeNum = ((NozzleASME)item).NumberOfHoles;
                    double holeD = ((NozzleASME)item).FlangeHoleDiameter;
                    double pipeLn = ((NozzleASME)item).PipeLength;
                    double corAl = Convert.ToDouble((((NozzleASME)item).frmNozzleTypesWin).txtCorrosionAllowance_L.Text);
                    // The hub is a frustum of diameters hubD and neckD over the height flgLn −
                    // flgThk, less the bore cylinder over that same height.
                    double hubVol = (Math.PI * (flgLn - flgThk) / 3.0 * (Math.Pow(hubD, 2) + Math.Pow(neckD, 2) + hubD * neckD) / 4.0) - ((flgLn - flgThk) * Math.Pow(boreSize, 2) * Math.PI / 4.0);
                    double flgVol = Math.PI * (Math.Pow(flgOD, 2) - Math.Pow(boreSize, 2)) / 4 * flgThk;
                    double neckVol = Math.PI * (Math.Pow(neckD, 2) - Math.Pow(boreSize, 2)) / 4 * pipeLn;
                    // The blind disk is added for every nozzle; NozzleWithBlind only decides below
                    // whether the bolt holes are removed.
                    double blindVol = Math.PI * Math.Pow(flgOD, 2) / 4 * blindThk;
                    double nozzleVol = hubVol + flgVol + neckVol + blindVol;
                    // Bolt holes, holeNum cylinders of diameter holeD through the flange
                    // thickness, are subtracted only for nozzles without a blind.
                    if (!((NozzleASME)item).NozzleWithBlind)
                    {
                        nozzleVol -= Math.PI / 4 * Math.Pow(holeD, 2) * flgThk * holeNum;
                    }
                    // The corroded volume removes an annulus from the bore out to bore + 2·corAl
                    // over flange length plus pipe length. Example: bore 4 with corAl 0.125
                    // removes π/4·(4.25² − 16)·L ≈ 1.62·L.
                    double corVol = nozzleVol - Math.PI / 4 * (Math.Pow(boreSize + 2 * corAl, 2) - Math.Pow(boreSize, 2)) * (flgLn + pipeLn);
                    // Density comes from the material picked in the nozzle window's combo box.
                    // SelectedItem must be a non-null Common.ComboboxItem, or the cast or the
                    // Value access throws.
                    MaterialProperties nozzleMP = new MaterialProperties("70.0", (int)((Common.ComboboxItem)((NozzleASME)item).frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    nozzleWeightNew += nozzleVol * nozzleMP.materialDensity;
                    nozzleWeightCor += corVol * nozzleMP.materialDensity;

                    // The new weight goes to the new totals and to lift, and the corroded weight
                    // goes to the corroded totals. Every load case gets the nozzle with no
                    // checkbox test.
                    oprWeightNew += nozzleVol * nozzleMP.materialDensity;
                    emptyWeightNew += nozzleVol * nozzleMP.materialDensity;
                    testWeightNew += nozzleVol * nozzleMP.materialDensity;
                    oprWeightCor += corVol * nozzleMP.materialDensity;
                    emptyWeightCor += corVol * nozzleMP.materialDensity;
                    testWeightCor += corVol * nozzleMP.materialDensity;
                    liftWeight += nozzleVol * nozzleMP.materialDensity;
                    if (uc1.ud.units == "SI")
                    {
                        totalMomentToDatum += 9.8 * ((NozzleASME)item).NozzleOffsetDatum * nozzleVol * nozzleMP.materialDensity;
                    }
                    else
                    {
                        totalMomentToDatum += ((NozzleASME)item).NozzleOffsetDatum * nozzleVol * nozzleMP.materialDensity;
                    }
                    ((NozzleASME)item).nozzleWeightNew = nozzleVol * nozzleMP.materialDensity;
                    ((NozzleASME)item).nozzleWeightCor = corVol * nozzleMP.materialDensity;

                }
                // trays
                if (item is TraysASME)
                {
                    int numOfTrays = ((TraysASME)item).NumOfTrays;
                    double btmLoca = ((TraysASME)item).BtmTrayLoca;
                    double spacing = ((TraysASME)item).TraySpacing;
                    double diameter = ((TraysASME)item).TrayDiameter;
                    double weight = Convert.ToDouble((((TraysASME)item).frmTraysWin).txtTrayWeight_K.Text); // weight per sqft area
                    double misc = Convert.ToDouble((((TraysASME)item).frmTraysWin).txtMisc_H.Text);        // total weight of support
                    double liqDep = Convert.ToDouble((((TraysASME)item).frmTraysWin).txtTrayLiqDep_L.Text);
                    double powerLiquid = Convert.ToDouble((((TraysASME)item).frmTraysWin).txtSpcGrv.Text);
                    // Each tray sits at btmLoca + j·spacing and is tested on its own, so one stack
                    // can be split across ranges. Example: btmLoca 100, spacing 24, five trays and
                    // a range of 120 to 200 count the trays at 124, 148, 172 and 196.
                    for (int j = 0; j < numOfTrays; j++)
                    {
                        if (btmLoca + j * spacing >= Z1 && btmLoca + j * spacing <= Z2)
                        {
                            double area = Math.PI * Math.Pow(diameter, 2) / 4.0 / 144.0;          // unit change from in2 to ft2
                            if (uc1.ud.units == "SI")
                            {
                                area = Math.PI * Math.Pow(diameter, 2) / 4.0 / 1000.0 / 1000.0;          // unit change from mm2 to m2
                            }
                            trayTotalWeight += area * weight;
                            // misc is added once for each tray in range, not once per stack.
                            trayTotalSupportWeight += misc;
                            if ((((TraysASME)item).frmTraysWin).chEmpty.Checked)
                            {
                                emptyWeightNew += area * weight + misc;
                                emptyWeightCor += area * weight + misc;
                            }
                            if ((((TraysASME)item).frmTraysWin).chHydrotest.Checked)
                            {
                                testWeightNew += area * weight + misc;
                                testWeightCor += area * weight + misc;
                            }
                            if ((((TraysASME)item).frmTraysWin).chLiftWeight.Checked)
                            {
                                liftWeight += area * weight + misc;
                                if (uc1.ud.units == "SI")
                                {
                                    totalMomentToDatum += 9.8 * (area * weight + misc) * (btmLoca + j * spacing);
                                }
                                else
                                {
                                    totalMomentToDatum += (area * weight + misc) * (btmLoca + j * spacing);
                                }
                            }
                            double unitWeight = 0.0361273;   // default liquid is water, density 0.0361273 lb/in3
                            if (uc1.ud.units == "SI")
                            {
                                unitWeight = Common.UnitsConverter.lbin3Tokgmm3(unitWeight);
                            }
                            // liquidArea stays in in² or mm², unlike area. It is multiplied by
                            // liquid depth, specific gravity and unitWeight for the liquid on each
                            // tray, and that liquid enters only the operating totals.
                            double liquidArea = Math.PI * Math.Pow(diameter, 2) / 4.0;
                            oprWeightNew += area * weight + misc + liquidArea * liqDep * powerLiquid * unitWeight;
                            // The per-item tray fields that follow are assigned rather than
                            // summed, so after the loop they hold the values of a single tray.
                            oprWeightCor += area * weight + misc + liquidArea * liqDep * powerLiquid * unitWeight;
                            ((TraysASME)item).traysTotalWeightEmpt = area * weight + misc;
                            ((TraysASME)item).traysTotalWeightOpr = area * weight + misc + liquidArea * liqDep * powerLiquid * unitWeight;
                        }
                    }
                }

                if (item is BedASME)
                {
                    double btm = ((BedASME)item).BedBtmToDatum;
                    double depth = ((BedASME)item).BedDepth;
                    double bedD = ((BedASME)item).BedDiameter;
                    double weight = Convert.ToDouble((((BedASME)item).frmPackedBedWin).txtBedDensity.Text);          // weight per ft3
                    double hldup = Convert.ToDouble((((BedASME)item).frmPackedBedWin).txtLiquidHoldup.Text);         // percentage of liquid hold up
                    // Example: bedD 36 and depth 120 give π·1296/4·120/1728 ≈ 70.7 ft³.
                    double vol = Math.PI * Math.Pow(bedD, 2) / 4.0 * depth / 1728.0;                            // unit change from in3 to ft3
                    if (uc1.ud.units == "SI")
                    {
                        // The /1728 is undone and the mm³ volume is divided by 1e9 to give m³.
                        vol = vol * 1728.0 / 1000000000.0;
                    }
                    // Only the bed bottom is tested, so a bed whose bottom lies in the range is
                    // counted whole.
                    if (btm >= Z1 && btm <= Z2)
                    {
                        // For the operating totals below, 70.7 ft³ at 40 per ft³ is about 2828,
                        // and a 5 percent holdup raises it to about 2969.
                        bedWeight += vol * weight;
                        if ((((BedASME)item).frmPackedBedWin).chEmpty.Checked)
                        {
                            emptyWeightNew += vol * weight;
                            emptyWeightCor += vol * weight;
                        }
                        if ((((BedASME)item).frmPackedBedWin).chHydrotest.Checked)
                        {
                            testWeightNew += vol * weight;
                            testWeightCor += vol * weight;
                        }
                        if ((((BedASME)item).frmPackedBedWin).chLiftWeight.Checked)
                        {
                            liftWeight += vol * weight;
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum += 9.8 * btm * vol * weight;
                            }
                            else
                            {
                                totalMomentToDatum += btm * vol * weight;
                            }
                        }
                        // The holdup term uses the weight of this bed only.
                        oprWeightNew += vol * weight + vol * weight * hldup / 100.0;
                        oprWeightCor += vol * weight + vol * weight * hldup / 100.0;
                        ((BedASME)item).bedWeightEmpt = vol * weight;
                        ((BedASME)item).bedWeightOpt = vol * weight + vol * weight * hldup / 100.0;
                    }
                }

                if (item is VacuumRingASME)
                {
                    double OD = ((VacuumRingASME)item).VesselOD;
                    double section = ((VacuumRingASME)item).sectionArea;
                    // Circumference at VesselOD times the cross-section area gives one ring, so
                    // totalRings is the weight of one ring.
                    double volume = Math.PI * OD * section;
                    int ringNum = ((VacuumRingASME)item).RingNumber;
                    double distDatum = ((VacuumRingASME)item).DistanceToDatum;
                    double spacing = ((VacuumRingASME)item).RingSpacing;

                    MaterialProperties mp = new MaterialProperties("70.0", (int)((Common.ComboboxItem)((VacuumRingASME)item).frmStiffenerRingWin.cmbMaterial.SelectedItem).Value, uc1.materialTable, uc1);
                    double totalRings = volume * mp.materialDensity;
                    // Starts at zero for each ring item, collects only the rings in range, and
                    // becomes totalRingWeight.
                    double ringSetWeight = 0;
                    // Rings sit at distDatum + i·spacing, and each one in range adds a full ring
                    // weight to every load total.
                    for (int i = 0; i < ringNum; i++)
                    {
                        if (distDatum + i * spacing >= Z1 && distDatum + i * spacing <= Z2)
                        {
                            vacuumRingWeight += totalRings;
                            ringSetWeight += totalRings;
                            oprWeightNew += totalRings;
                            emptyWeightNew += totalRings;
                            testWeightNew += totalRings;
                            oprWeightCor += totalRings;
                            emptyWeightCor += totalRings;
                            testWeightCor += totalRings;
                            liftWeight += totalRings;
                            if (uc1.ud.units == "SI")
                            {
                                totalMomentToDatum += 9.8 * totalRings * (distDatum + i * spacing);
                            }
                            else
                            {
                                totalMomentToDatum += totalRings * (distDatum + i * spacing);
                            }
                        }
                    }
                    ((VacuumRingASME)item).totalRingWeight = ringSetWeight;
                }
            }
        }

        /// <summary>
        /// Unlike SearchAttachments, this method has no elevation test and resets nothing. Every
        /// nozzle with IsOnFirstHead is added to the first-head totals and to each load total,
        /// using the same volume formulas, so repeated calls keep adding.
        /// </summary>
        private void NozzleWeightOnHeads()
        {
            foreach (object item in uc1.SolidModels.Children)
            {
                if (item is NozzleASME && ((NozzleASME)item).IsOnFirstHead)
                {
                    double boreSize = ((NozzleASME)item).BoreSize;
                    double flgOD = ((NozzleASME)item).FlangOuterDiameter;
                    double flgThk = ((NozzleASME)item).FlangeMinThickness;
                    double flgLn = ((NozzleASME)item).FlangeLength;
                    double blindThk = ((NozzleASME)item).BlindFlgThickness;
                    double hubD = ((NozzleASME)item).HubDiameter;
                    double neckD = ((NozzleASME)item).FlangeNeckDiameter;
                    int holeNum = ((NozzleASME)item).NumberOfHoles;
                    double holeD = ((NozzleASME)item).FlangeHoleDiameter;
                    double pipeLn = ((NozzleASME)item).PipeLength;
                    double corAl = Convert.ToDouble((((NozzleASME)item).frmNozzleTypesWin).txtCorrosionAllowance_L.Text);
                    double hubVol = (Math.PI * (flgLn - flgThk) / 3.0 * (Math.Pow(hubD, 2) + Math.Pow(neckD, 2) + hubD * neckD) / 4.0) - ((flgLn - flgThk) * Math.Pow(boreSize, 2) * Math.PI / 4.0);
                    double flgVol = Math.PI * (Math.Pow(flgOD, 2) - Math.Pow(boreSize, 2)) / 4 * flgThk;
                    double neckVol = Math.PI * (Math.Pow(neckD, 2) - Math.Pow(boreSize, 2)) / 4 * pipeLn;
                    double blindVol = Math.PI * Math.Pow(flgOD, 2) / 4 * blindThk;
                    double nozzleVol = hubVol + flgVol + neckVol + blindVol;
                    if (!((NozzleASME)item).NozzleWithBlind)
                    {
                        nozzleVol -= Math.PI / 4 * Math.Pow(holeD, 2) * flgThk * holeNum;
                    }
                    double corVol = nozzleVol - Math.PI / 4 * (Math.Pow(boreSize + 2 * corAl, 2) - Math.Pow(boreSize, 2)) * (flgLn + pipeLn);
                    MaterialProperties nozzleMP = new MaterialProperties("70.0", (int)((Common.ComboboxItem)((NozzleASME)item).frmNozzleTypesWin.cmbNozzleMaterial.SelectedItem).Value, uc1.materialTable, uc1);

                    if (((NozzleASME)item).IsOnFirstHead)
                    {
                        nozzleWeightOnFirstHeadNew += nozzleVol * nozzleMP.materialDensity;
                        nozzleWeightOnFirstHeadCor += corVol * nozzleMP.materialDensity;
                    }

                    oprWeightNew += nozzleVol * nozzleMP.materialDensity;
                    emptyWeightNew += nozzleVol * nozzleMP.materialDensity;
                    testWeightNew += nozzleVol * nozzleMP.materialDensity;
                    oprWeightCor += corVol * nozzleMP.materialDensity;
                    emptyWeightCor += corVol * nozzleMP.materialDensity;
                    testWeightCor += corVol * nozzleMP.materialDensity;
                    // Here the lift total takes the corroded weight, and the moment uses the 9.8
                    // factor in SI units only.
                    liftWeight += corVol * nozzleMP.materialDensity;
                    totalMomentToDatum += (uc1.ud.units == "SI" ? 9.8 : 1.0) * ((NozzleASME)item).NozzleOffsetDatum * nozzleVol * nozzleMP.materialDensity;
                    ((NozzleASME)item).nozzleWeightNew = nozzleVol * nozzleMP.materialDensity;
                    ((NozzleASME)item).nozzleWeightCor = corVol * nozzleMP.materialDensity;

                }
            }
        }

        /// <summary>
        /// Writes one cylinder course's operating and test liquid weights, new and corroded, into
        /// the ref arguments. The operating outputs are written only when the vessel is horizontal
        /// or the level reaches Z1; otherwise they keep the caller's values.
        /// </summary>
        private void CylinderLiquidWeight(ASMECylinder item, ref double liquidWeight, ref double corrliquidWeight, ref double testLiquidWeight, ref double testLiquidWeigthCorr)
        {
            double liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);
            double cor = Convert.ToDouble(item.frmCylinder.txtInnerCor_L.Text);
            // innerDiameter holds the radius, half of item.InnerDiameter.
            double innerDiameter = item.InnerDiameter / 2;
            if (uc1.ud.isHorVessel == true)
            {
                // Adding the radius turns the entered level into a depth from the bottom of the
                // bore, so an entered level of 0 means half full.
                liquidLevel += innerDiameter;
                // Segment area of depth h is r²·acos((r − h)/r) − (r − h)·√(2rh − h²), times the
                // course length Z2 − Z1. Example: r = 30 and level 0 give h = 30 and area 900·π/2
                // ≈ 1414, half the circle. If h falls outside 0 to 2r, Acos returns NaN.
                double partlyLiquidWeight = (Math.Pow(innerDiameter, 2) * Math.Acos((innerDiameter - liquidLevel) / innerDiameter) -
                                            (innerDiameter - liquidLevel) * Math.Sqrt(2 * innerDiameter * liquidLevel - Math.Pow(liquidLevel, 2))) * (item.Z2 - item.Z1);
                liquidWeight = partlyLiquidWeight * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;

                //w/corr
                innerDiameter += cor;
                // Corrosion grows the radius and lowers the bottom by cor, so the depth grows by
                // the same amount.
                liquidLevel += cor;
                partlyLiquidWeight = (Math.Pow(innerDiameter, 2) * Math.Acos((innerDiameter - liquidLevel) / innerDiameter) -
                                            (innerDiameter - liquidLevel) * Math.Sqrt(2 * innerDiameter * liquidLevel - Math.Pow(liquidLevel, 2))) * (item.Z2 - item.Z1);
                corrliquidWeight = partlyLiquidWeight * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
            }
            else
            {
                // A vertical level above Z2 fills the whole course, and a level between Z1 and Z2
                // fills up to the level, as r²·π·height. Example: r = 24, Z1 = 0 and level 50 give
                // 576·π·50 ≈ 90478.
                if (liquidLevel > item.Z2)
                {
                    double PartLiqVolum = Math.Pow(innerDiameter, 2) * Math.PI * (item.Z2 - item.Z1);
                    // The corroded volume uses radius r + cor over the same height.
                    double PartLiqVolumCor = Math.Pow(innerDiameter + cor, 2) * Math.PI * (item.Z2 - item.Z1);
                    liquidWeight = PartLiqVolum * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                    corrliquidWeight = PartLiqVolumCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                }
                else if (liquidLevel >= item.Z1 && liquidLevel <= item.Z2)
                {
                    double PartLiqVolum = Math.Pow(innerDiameter, 2) * Math.PI * (liquidLevel - item.Z1);
                    double PartLiqVolumCor = Math.Pow(innerDiameter + cor, 2) * Math.PI * (liquidLevel - item.Z1);
                    liquidWeight = PartLiqVolum * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                    corrliquidWeight = PartLiqVolumCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                }
            }

            // The test liquid fills the whole course; the radius is taken from the item again
            // since the horizontal branch may have added corrosion to innerDiameter.
            double PartLiqVolume1 = Math.Pow(item.InnerDiameter / 2, 2) * Math.PI * (item.Z2 - item.Z1);
            double PartLiqVolumeCor1 = Math.Pow(item.InnerDiameter / 2 + cor, 2) * Math.PI * (item.Z2 - item.Z1);
            // The test liquid weights are set only when cmbShopPneuHydrotest is 0 or 1; any other
            // value zeroes both.
            if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
            {
                testLiquidWeight = PartLiqVolume1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                testLiquidWeigthCorr = PartLiqVolumeCor1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
            }
            else
            {
                testLiquidWeight = 0.0;
                testLiquidWeigthCorr = 0.0;
            }
        }

        /// <summary>
        /// Gives the same outputs as CylinderLiquidWeight for a cone section, using frustum volume
        /// π·h·(r₁² + r₂² + r₁r₂)/3. The full case uses OverAllLength as h, and the partial case
        /// uses liquidLevel − Z1. Below Z1 the operating outputs are left untouched. Example: radii
        /// 30 and 20 over 60 give π·60·1900/3 ≈ 119381.
        /// </summary>
        private void TransitionLiquidWeight(TransitionASME item, ref double liquidWeight, ref double corrliquidWeight, ref double testLiquidWeight, ref double testLiquidWeigthCorr)
        {
            double liquidLevel = Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidLevel);

            double cor = Convert.ToDouble(item.frmTransitionWin.txtInnerCor_L.Text);

            double innerSmall = item.SmallEndID / 2;
            double innerBig = item.LargeEndID / 2;
            if (liquidLevel > item.Z2)
            {
                double PartLiqVol = Math.PI * item.OverAllLength * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
                // Corrosion adds cor to both end radii before the corroded frustum is computed.
                innerSmall += cor;
                innerBig += cor;
                double PartLiqVolCor = Math.PI * item.OverAllLength * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
                liquidWeight = PartLiqVol * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                corrliquidWeight = PartLiqVolCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
            }
            else if (liquidLevel >= item.Z1 && liquidLevel <= item.Z2)
            {
                // The large end is at Z1. innerSmall becomes the radius at the level, found
                // linearly between the large and small radii, so the frustum runs from Z1 to it.
                innerSmall = innerBig + (innerSmall - innerBig) * ((liquidLevel - item.Z1) / (item.Z2 - item.Z1));
                double PartLiqVol = Math.PI * (liquidLevel - item.Z1) * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
                innerSmall += cor;
                innerBig += cor;
                double PartLiqVolCor = Math.PI * (liquidLevel - item.Z1) * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
                liquidWeight = PartLiqVol * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
                corrliquidWeight = PartLiqVolCor * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity) * wtDensity2W;
            }

            // The radii are reset from the item because both branches above changed them, and the
            // test volume always covers the whole transition.
            innerSmall = item.SmallEndID / 2;
            innerBig = item.LargeEndID / 2;
            double PartLiqVol1 = Math.PI * item.OverAllLength * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
            innerSmall += cor;
            innerBig += cor;
            double PartLiqVolCor1 = Math.PI * item.OverAllLength * (Math.Pow(innerSmall, 2) + Math.Pow(innerBig, 2) + innerSmall * innerBig) / 3;
            if (uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 0 || uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest == 1)
            {
                testLiquidWeight = PartLiqVol1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
                testLiquidWeigthCorr = PartLiqVolCor1 * Convert.ToDouble(uc1.ud.frmLiquidLevelWinData.txtTestLiquidSpecGravity) * wtDensity2W;
            }
            else
            {
                testLiquidWeight = 0.0;
                testLiquidWeigthCorr = 0.0;
            }
        }
    }
}
