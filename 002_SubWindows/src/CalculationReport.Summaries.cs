/*
 * Builds the data lists and HTML fragments for several sections of a calculation report on the
 * vessel model held by uc1. PreHydroTest collects hydrostatic test records for nozzles and shell
 * components, runs TestPressure, then rebuilds the records with stresses added. The vacuum, nozzle
 * and nozzle-schedule methods sort summary rows. PreSeismicCode sets referenceLineToGrade, h and
 * the four natural frequencies, then fills the seismic HTML. PreWindCode reads those fields and
 * fills the wind HTML, so it only reports current values when PreSeismicCode has already run.
 */
using Common;
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;

using Size = System.Drawing.Size;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Runs in two passes over uc1.SolidModels.Children that pick the same components in the
        /// same order. The first pass fills lstHydrostaticTest with plain HydrostaticTest records,
        /// and then TestPressure runs. The second pass clears the list and rebuilds it, this time
        /// giving each record stresses based on uc1.ud.testPressure.
        /// </summary>
        private void PreHydroTest()
        {
            // Nozzles come first in the list, in child order. The check is on the exact type, so
            // subclasses of NozzleASME are skipped.
            foreach (var item in uc1.SolidModels.Children)
            {
                
                if (item.GetType() == typeof(NozzleASME))
                {
                    HydrostaticTest testRest = new HydrostaticTest((NozzleASME)item,uc1, MAWP, MAP);
                    lstHydrostaticTest.Add(testRest);
                }
            }
            // Shell parts are added in z1List order, one per entry at most. The break takes only
            // the first matching child for each elevation. A z1 with no match adds nothing, and a
            // z1 listed twice adds its component twice.
            for (int j = 0; j < z1List.Count; j++)
            {

                foreach (var item in uc1.SolidModels.Children)
                {

                    // Cylinders and transitions match when their own Z1 equals the listed
                    // elevation exactly.
                    if (item.GetType() == typeof(ASMECylinder) && ((ASMECylinder)item).Z1 == z1List[j])
                    {
                        HydrostaticTest testRest = new HydrostaticTest((ASMECylinder)item,uc1, MAWP, MAP);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                    else if (item.GetType() == typeof(TransitionASME) && ((TransitionASME)item).Z1 == z1List[j])
                    {
                        HydrostaticTest testRest = new HydrostaticTest((TransitionASME)item, uc1,MAWP, MAP);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                    else if (item.GetType() == typeof(Ellipsoid))
                    {
                        // An Ellipsoid matches on its elevation in one of two ways, depending on
                        // which dimensions form reference is set. If neither way matches, there is
                        // no break, so the scan moves on to the next child.
                        if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null && ((Ellipsoid)item).existingEllipsoidalElevation == z1List[j])
                        {
                            HydrostaticTest testRest = new HydrostaticTest((Ellipsoid)item, uc1, MAWP, MAP);
                            lstHydrostaticTest.Add(testRest);
                            break;
                        }
                        else if (((Ellipsoid)item).frmHemiHeadDimWin != null &&
                            ((((Ellipsoid)item).headName == "firstSealHead" &&
                            ((Ellipsoid)item).existingEllipsoidalElevation - 1 == z1List[j])
                            || (((Ellipsoid)item).headName == "secondSealHead" &&
                            ((Ellipsoid)item).existingEllipsoidalElevation == z1List[j])))
                        {
                            // A first seal head matches one unit below its elevation. For example,
                            // existingEllipsoidalElevation 101 matches z1 100, while a second seal
                            // head at 101 matches z1 101.
                            HydrostaticTest testRest = new HydrostaticTest((Ellipsoid)item, uc1, MAWP, MAP);
                            lstHydrostaticTest.Add(testRest);
                            break;
                        }

                    }
                    else if (item.GetType() == typeof(FlangeDishedHeadASME) &&
                        ((((FlangeDishedHeadASME)item).headName == "firstSealHead" &&
                        ((FlangeDishedHeadASME)item).existingElevation - ((FlangeDishedHeadASME)item).StraightFlangeLength - 1 == z1List[j])
                        || (((FlangeDishedHeadASME)item).headName == "secondSealHead"
                        && ((FlangeDishedHeadASME)item).existingElevation == z1List[j])))
                    {
                        // A first seal head matches at existingElevation minus
                        // StraightFlangeLength minus 1. For example, 150 − 38 − 1 = 111 matches z1
                        // 111. A second seal head matches at existingElevation itself.
                        HydrostaticTest testRest = new HydrostaticTest((FlangeDishedHeadASME)item, uc1, MAWP, MAP);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                    
                }
            }
          
            // TestPressure runs after the first pass has filled lstHydrostaticTest and before the
            // second pass reads uc1.ud.testPressure. Moving this call after the second pass would
            // build the stresses from a stale test pressure.
            TestPressure();
            // Emptied so the second pass does not append duplicates of the records from the first
            // pass.
            lstHydrostaticTest.Clear();
            foreach (var item in uc1.SolidModels.Children)
            {

                if (item.GetType() == typeof(NozzleASME))
                {
                    HydrostaticTest testRest = new HydrostaticTest((NozzleASME)item,uc1, MAWP, MAP);
                    // Each nozzle gets two pressures: the common test pressure plus its own
                    // hydrostaticHor, and the test pressure plus its own hydrostaticVert.
                    testRest.HydrostaticTestStress(uc1.ud.testPressure + ((NozzleASME)item).hydrostaticHor,
                        uc1.ud.testPressure + ((NozzleASME)item).hydrostaticVert, (NozzleASME)item, uc1);
                    lstHydrostaticTest.Add(testRest);
                }
            }
            // Uses the same matching rules and the same order as the first pass, so the rebuilt
            // list lines up with the earlier one entry for entry.
            for (int j = 0; j < z1List.Count; j++)
            {

                foreach (var item in uc1.SolidModels.Children)
                {

                    if (item.GetType() == typeof(ASMECylinder) && ((ASMECylinder)item).Z1 == z1List[j])
                    {
                        HydrostaticTest testRest = new HydrostaticTest((ASMECylinder)item,uc1, MAWP, MAP);
                        // Cylinders, ellipsoids and flanged dished heads add their PsTH/PsTV
                        // values to the test pressure. Nozzles and transitions add
                        // hydrostaticHor/hydrostaticVert instead.
                        testRest.HydrostaticTestStress(uc1.ud.testPressure + ((ASMECylinder)item).PsTH,
                            uc1.ud.testPressure + ((ASMECylinder)item).PsTV, (ASMECylinder)item, uc1);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                    else if (item.GetType() == typeof(TransitionASME) && ((TransitionASME)item).Z1 == z1List[j])
                    {
                        HydrostaticTest testRest = new HydrostaticTest((TransitionASME)item,uc1, MAWP, MAP);
                        // The transition gets both pressures, built the same way as for the
                        // nozzles.
                        testRest.HydrostaticTestStress(uc1.ud.testPressure + ((TransitionASME)item).hydrostaticHor,
                            uc1.ud.testPressure + ((TransitionASME)item).hydrostaticVert, (TransitionASME)item, uc1);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                    else if (item.GetType() == typeof(Ellipsoid))
                    {
                        if (((Ellipsoid)item).frmEllipsoidalHeadDimensions != null && ((Ellipsoid)item).existingEllipsoidalElevation == z1List[j])
                        {
                            HydrostaticTest testRest = new HydrostaticTest((Ellipsoid)item,uc1, MAWP, MAP);
                            testRest.HydrostaticTestStress(uc1.ud.testPressure + ((Ellipsoid)item).PsTH,
                                uc1.ud.testPressure + ((Ellipsoid)item).PsTV, (Ellipsoid)item, uc1);
                            lstHydrostaticTest.Add(testRest);
                            break;
                        }
                        else if (((Ellipsoid)item).frmHemiHeadDimWin != null &&
                            ((((Ellipsoid)item).headName == "firstSealHead" &&
                            ((Ellipsoid)item).existingEllipsoidalElevation - 1 == z1List[j])
                            || (((Ellipsoid)item).headName == "secondSealHead" &&
                            ((Ellipsoid)item).existingEllipsoidalElevation == z1List[j])))
                        {
                            HydrostaticTest testRest = new HydrostaticTest((Ellipsoid)item, uc1, MAWP, MAP);
                            testRest.HydrostaticTestStress(uc1.ud.testPressure + ((Ellipsoid)item).PsTH,
                                uc1.ud.testPressure + ((Ellipsoid)item).PsTV, (Ellipsoid)item, uc1);
                            lstHydrostaticTest.Add(testRest);
                            break;
                        }

                    }
                    else if (item.GetType() == typeof(FlangeDishedHeadASME) && ((((FlangeDishedHeadASME)item).headName == "firstSealHead" &&
                        ((FlangeDishedHeadASME)item).existingElevation - ((FlangeDishedHeadASME)item).StraightFlangeLength - 1 == z1List[j])
                        || (((FlangeDishedHeadASME)item).headName == "secondSealHead"
                        && ((FlangeDishedHeadASME)item).existingElevation == z1List[j])))
                    {
                        HydrostaticTest testRest = new HydrostaticTest((FlangeDishedHeadASME)item, uc1, MAWP, MAP);
                        testRest.HydrostaticTestStress(uc1.ud.testPressure + ((FlangeDishedHeadASME)item).PsTH,
                            uc1.ud.testPressure + ((FlangeDishedHeadASME)item).PsTV, (FlangeDishedHeadASME)item, uc1);
                        lstHydrostaticTest.Add(testRest);
                        break;
                    }
                   
                }
            }
        }

        /// <summary>
        /// Rows are ordered by Z, ascending. OrderBy is stable, so rows with equal Z keep the order
        /// VacuumSummary gave them.
        /// </summary>
        private void PreVacuumSummary()
        {
            VacuumSummary objVacuumSummary = new VacuumSummary(uc1);
            lstVacuumSummaryData = objVacuumSummary.listVacuumSummaryData.OrderBy(x => x.Z).ToList();
        }

        private void PreNozzleSummary()
        {
            NozzleSummary objNozzleSummary = new NozzleSummary(uc1);
            // Rows are ordered by Mark, descending.
            lstNozzleSummaryData = objNozzleSummary.lstNozzleSummaryData.OrderByDescending(x => x.Mark).ToList();
        }

        private void PreNozzleSchedule()
        {
            NozzleScheduleSummary objNozzleSchedule = new NozzleScheduleSummary(uc1);
            lstNozzleScheduleData = objNozzleSchedule.lstNozzleScheduleData.OrderByDescending(x => x.Mark).ToList();
            // This checks uc1.isChineseReport, while the wind and seismic methods check
            // uc1.ud.isChineseReport.
            if (uc1.isChineseReport)
            {
                for (int i = 0; i < lstNozzleScheduleData.Count; i++)
                {
                    // A TranslationToChinese is built for each row in turn. Only the one built for
                    // the last row remains in objTranslationToChinese afterwards.
                    objTranslationToChinese = new TranslationToChinese(lstNozzleScheduleData[i]);
                }
            }

        }

        private void PreWindCode()
        {
            // h, referenceLineToGrade and the wind inputs are copied in from fields on this form.
            // h and referenceLineToGrade are assigned in PreSeismicCode.
            WindCodeCalcs objWindCodeCalcs = new WindCodeCalcs();
            objWindCodeCalcs.uc1 = uc1;
            objWindCodeCalcs.referenceLineToGrade = referenceLineToGrade;
            objWindCodeCalcs.baseAboveGround = baseAboveGround;

            objWindCodeCalcs.h = h;
            objWindCodeCalcs.Kzt = Kzt;
            objWindCodeCalcs.Kd = Kd;
            objWindCodeCalcs.V = V;
            objWindCodeCalcs.Cf = Cf;

            objWindCodeCalcs.gQ = gQ;
            objWindCodeCalcs.gv = gv;
            objWindCodeCalcs.code = code;

            bool existingSupportLugs = false;
            // This local zOffset hides the field of the same name, so the lug offset found here
            // does not change the field that PreSeismicCode sets.
            double zOffset = 0;
            foreach (var item in uc1.SolidModels.Children)
            {
                // The `is` test also matches subclasses, unlike the exact-type checks elsewhere in
                // this file. Only the first lug support found supplies the offset.
                if (item is SupportLugsASME)
                {
                    existingSupportLugs = true;
                    zOffset = ((SupportLugsASME)item).DistanceToDatum;
                    break;
                }
            }
            if (existingSupportLugs)
            {
                // Splits the model at the lug offset into a list of elevations above the lugs and
                // a list below them.
                var list = new ObjectSortedByLugs(uc1, zOffset);

                var topz1And1Kd1V1CfList = list.topZ1List;
                var bottomZ1And1Kd1V1CfList = list.bottomZ1List;

                // Both lists are sorted in place. The top list goes in ascending order. Negating
                // CompareTo sorts the bottom list in descending order, so it runs from the lugs
                // downward.
                topz1And1Kd1V1CfList.Sort((a, b) => a.CompareTo(b));
                bottomZ1And1Kd1V1CfList.Sort((a, b) => -1 * a.CompareTo(b));

                // Only the exact string "SI" selects the SI routines; any other units value goes
                // through the US routines.
                if (uc1.ud.units == "SI")
                {
                    objWindCodeCalcs.WindCodeLugsSI(topz1And1Kd1V1CfList, "top");
                    objWindCodeCalcs.WindCodeLugsSI(bottomZ1And1Kd1V1CfList, "bottom");
                }
                else
                {
                    objWindCodeCalcs.WindCodeLugsUS(topz1And1Kd1V1CfList, "top");
                    objWindCodeCalcs.WindCodeLugsUS(bottomZ1And1Kd1V1CfList, "bottom");
                }

                lstWindCodeData = objWindCodeCalcs.lstWindCodeData;
                // The top and bottom runs append to the same list, so it is reordered by corroded
                // operating elevation into one ascending table.
                lstWindCodeData = lstWindCodeData.OrderBy(x => x.CorOperElevation).ToList();
            }
            else
            {
                if (uc1.ud.units == "SI")
                {
                    objWindCodeCalcs.WindCodeSI();
                }
                else
                {
                    objWindCodeCalcs.WindCodeUS();
                }
                // Without lugs, the rows stay in the order the calculation produced them.
                lstWindCodeData = objWindCodeCalcs.lstWindCodeData;
            }
            // Picks the Chinese or English wind report template.
            if (uc1.ud.isChineseReport)
            {
                windHTML = Properties.Resources.Wind_Code_CN;

            }
            else
            {
                windHTML = Properties.Resources.Wind_Code;

            }

            doc = new HtmlDocument();
            // Four decimal places, so 1.23456 becomes "1.2346". These frequencies are fields set
            // by PreSeismicCode.
            var frequencyCorOperatingString = frequencyCorOperating.ToString("F4");
            var frequencyCorEmptyString = frequencyCorEmpty.ToString("F4"); ;
            var frequencyHydroNewFieldString = frequencyHydroNewField.ToString("F4"); ;
            var frequencyCorVacuumString = frequencyCorVacuum.ToString("F4"); ;
            // If the selected item is null, string.Replace with a null value removes the
            // %BuildingCode% placeholder instead of failing.
            var buildingCode = uc1.ud.frmWindCodeWinData.cmbWindCodesSelectedItem;

            doc.LoadHtml(windHTML);
            if (uc1.ud.isChineseReport)
            {
                // Nine-column header that includes the platform wind shear column.
                nodeStringHeader = @"
                                                <tr bgcolor=#DBEEF3>
                                                    <th align=CENTER><small>部件</small></th>
                                                    <th align=CENTER><small>底部<br>
                                                        高于<br>
                                                        地基 (in_m)</small></th>
                                                    <th align=CENTER><small>有效外径<br>
                                                        (in_m)</small></th>
                                                    <th align=CENTER><small>弹性模量<br>
                                                        E (10<sup>6</sup> _P)</small></th>
                                                    <th align=CENTER><small>惯性<br>
                                                        I (in_m<sup>4</sup>)</small></th>
                                                    <th align=CENTER><small>平台<br>
                                                        在底部<br>
                                                        风剪切 (_F)</small></th>
                                                    <th align=CENTER><small>总风载<br>
                                                        在底部<br>
                                                        风剪切 (_F)</small></th>
                                                    <th align=CENTER><small>弯曲<br>
                                                        力矩 在<br>
                                                        底部 (_F-_l)</small></th>
                                                    <th align=CENTER><small>偏转<br>
                                                        在顶部 (in_m)</small></th>
                                                </tr>
                                                ";

                // In the Chinese report, an eight-column header without the platform column
                // replaces it when the first row's CorOperPltWindShear is null.
                if (lstWindCodeData.Count != 0 && lstWindCodeData[0].CorOperPltWindShear == null)
                {
                    nodeStringHeader = @"
                                                <tr bgcolor=#DBEEF3>
                                                    <th align=CENTER><small>部件</small></th>
                                                    <th align=CENTER><small>底部<br>
                                                        高于<br>
                                                        地基 (in_m)</small></th>
                                                    <th align=CENTER><small>有效外径<br>
                                                        (in_m)</small></th>
                                                    <th align=CENTER><small>弹性模量<br>
                                                        E (10<sup>6</sup> _P)</small></th>
                                                    <th align=CENTER><small>惯性<br>
                                                        I (in_m<sup>4</sup>)</small></th>
                                                    <th align=CENTER><small>总风载<br>
                                                        在底部<br>
                                                        风剪切 (_F)</small></th>
                                                    <th align=CENTER><small>弯曲<br>
                                                        力矩 在<br>
                                                        底部 (_F-_l)</small></th>
                                                    <th align=CENTER><small>偏转<br>
                                                        在顶部 (in_m)</small></th>
                                                </tr>
                                                ";
                }
            }
            else
            {
                // English nine-column header that includes the platform wind shear column.
                nodeStringHeader = @"
                                                <tr bgcolor=#DBEEF3>
                                                    <th align=CENTER><small>Component</small></th>
                                                    <th align=CENTER><small>Elevation of<br>
                                                        Bottom above<br>
                                                        Base (in_m)</small></th>
                                                    <th align=CENTER><small>Effective OD<br>
                                                        (in_m)</small></th>
                                                    <th align=CENTER><small>Elastic Modulus<br>
                                                        E (10<sup>6</sup> _P)</small></th>
                                                    <th align=CENTER><small>Inertia<br>
                                                        I (in_m<sup>4</sup>)</small></th>
                                                    <th align=CENTER><small>Platform<br>
                                                        Wind Shear at<br>
                                                        Bottom (_F)</small></th>
                                                    <th align=CENTER><small>Total Wind<br>
                                                        Shear at<br>
                                                        Bottom (_F)</small></th>
                                                    <th align=CENTER><small>Bending<br>
                                                        Moment at<br>
                                                        Bottom (_F-_l)</small></th>
                                                    <th align=CENTER><small>Deflection<br>
                                                        at Top (in_m)</small></th>
                                                </tr>
                                                ";
                // In the English report, the platform column is dropped when the first row's
                // CorOperPltWindShear equals "". An empty lstWindCodeData keeps the nine-column
                // header.
                if (lstWindCodeData.Count != 0 && lstWindCodeData[0].CorOperPltWindShear == "")
                {
                    nodeStringHeader = @"
                                                <tr bgcolor=#DBEEF3>
                                                    <th align=CENTER><small>Component</small></th>
                                                    <th align=CENTER><small>Elevation of<br>
                                                        Bottom above<br>
                                                        Base (in_m)</small></th>
                                                    <th align=CENTER><small>Effective OD<br>
                                                        (in_m)</small></th>
                                                    <th align=CENTER><small>Elastic Modulus<br>
                                                        E (10<sup>6</sup> _P)</small></th>
                                                    <th align=CENTER><small>Inertia<br>
                                                        I (in_m<sup>4</sup>)</small></th>
                                                    <th align=CENTER><small>Total Wind<br>
                                                        Shear at<br>
                                                        Bottom (_F)</small></th>
                                                    <th align=CENTER><small>Bending<br>
                                                        Moment at<br>
                                                        Bottom (_F-_l)</small></th>
                                                    <th align=CENTER><small>Deflection<br>
                                                        at Top (in_m)</small></th>
                                                </tr>
                                                ";
                }
            }
           

            

            var n = HtmlNode.CreateNode(nodeStringHeader);
            // Each table is found by its id attribute. SelectSingleNode returns null when the id
            // is absent, so the template must contain all four tables.
            var tableOperatingNode = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Operating, Corroded']");
            // The header goes after the table's sixth child node. Whitespace text nodes count as
            // children, so this index depends on how the template is laid out.
            var nodeNew = tableOperatingNode.ChildNodes[5];
            tableOperatingNode.InsertAfter(n, nodeNew);

            var tableEmptyNode = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Empty, Corroded']");
            nodeNew = tableEmptyNode.ChildNodes[5];
            // The same header node is inserted into all four deflection tables.
            tableEmptyNode.InsertAfter(n, nodeNew);

            var tableVCMNode = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Vacuum, Corroded']");
            nodeNew = tableVCMNode.ChildNodes[5];
            tableVCMNode.InsertAfter(n, nodeNew);

            var tableHydroNode = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Field Hydrotest, New']");
            nodeNew = tableHydroNode.ChildNodes[5];
            tableHydroNode.InsertAfter(n, nodeNew);

            // The edited DOM is turned back into a string, and the row and placeholder steps below
            // work on that string.
            windHTML = doc.DocumentNode.OuterHtml;

            // Each call takes the HTML so far and returns it with one more row, so the rows appear
            // in list order.
            for (int i = 0; i < lstWindCodeData.Count; i++)
            {
                windHTML = AddWindCodeTableRows(windHTML, doc, lstWindCodeData[i]);
            }
            // Frequency placeholders are filled after the rows are added, so any placeholder a row
            // brings with it is also replaced.
            windHTML = windHTML.Replace("%FrequencyCorOperating%", frequencyCorOperatingString);
            windHTML = windHTML.Replace("%FrequencyCorEmpty%", frequencyCorEmptyString);
            windHTML = windHTML.Replace("%FrequencyHydroNewField%", frequencyHydroNewFieldString);
            windHTML = windHTML.Replace("%FrequencyCorVacuum%", frequencyCorVacuumString);
            windHTML = windHTML.Replace("%BuildingCode%", buildingCode);
        }
      

        /// <summary>
        /// Works out the reference-line height from the support type and the total height h. It
        /// then runs the seismic calculation, either in two parts around the lugs or as one
        /// skirt/legs run, and builds the seismic HTML.
        /// </summary>
        private void PreSeismicCode()
        {

            // There is no break, so every support in the model contributes. Skirt and leg values
            // add onto the value referenceLineToGrade already holds when the method starts.
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item.GetType() == typeof(SkirtASME))
                {
                    // For example, starting from 0, a skirt with length 3000, offset 50 and base
                    // plate 25 gives 3075.
                    referenceLineToGrade = referenceLineToGrade + ((SkirtASME)item).SkirtLength + ((SkirtASME)item).Offset + ((SkirtASME)item).BasePlateThickness;
                }
                else if (item.GetType() == typeof(SupportLegsASME))
                {
                    referenceLineToGrade = referenceLineToGrade + ((SupportLegsASME)item).existingLeglevation;
                }
                else if (item.GetType() == typeof(SaddlesASME))
                {
                    saddleHeight = ((SaddlesASME)item).SaddleHeightH;
                }
                else if (item.GetType() == typeof(SupportLugsASME))
                {
                    objSupportLugsASME = ((SupportLugsASME)item);
                    isLugsSupport = true;
                    zOffset = objSupportLugsASME.DistanceToDatum;
                    // A lug support replaces referenceLineToGrade with its own level rather than
                    // adding to it. Skirts or legs later in the child order would still add onto
                    // that value.
                    referenceLineToGrade = objSupportLugsASME.existingLuglevation;
                }
            }
            // For example, topestRightestZ 12000 plus 3075 gives h = 15075.
            h = uc1.ud.topestRightestZ + referenceLineToGrade;

            objSeismicCalcsReport = new SeismicCalcsReport();
            objSeismicCalcsReport.uc1 = uc1;
            objSeismicCalcsReport.referenceLineToGrade = referenceLineToGrade;
            objSeismicCalcsReport.baseAboveGround = baseAboveGround;
            objSeismicCalcsReport.h = h;
            objSeismicCalcsReport.weightEmpt = emptyWeightCor;
            objSeismicCalcsReport.weightOp = oprWeightCor;
            objSeismicCalcsReport.weightVac = oprWeightCor;

            if (isLugsSupport)
            {
                // The lists are passed in the order ObjectSortedByLugs returns them. This instance
                // is separate from the one in PreWindCode, so the sorting done there does not
                // apply here.
                var list = new ObjectSortedByLugs(uc1, zOffset);
                var topZ1List = list.topZ1List;
                var bottomZ1List = list.bottomZ1List;

                objSeismicCalcsReport.SeismicCodeLugs(topZ1List, "top",  zOffset);

                frequencyCorEmpty = objSeismicCalcsReport.frequencyCorEmpty;
                frequencyCorOperating = objSeismicCalcsReport.frequencyCorOperating;
                frequencyCorVacuum = objSeismicCalcsReport.frequencyCorVacuum;
                frequencyHydroNewField = objSeismicCalcsReport.frequencyHydroNewField;

                // The same calculation object is reused for the bottom run, so these three weights
                // are zeroed first instead of keeping the values left by the top run.
                objSeismicCalcsReport.WeightCorOperating = 0;
                objSeismicCalcsReport.WeightCorEmpty = 0;
                objSeismicCalcsReport.WeightCorVcm = 0;

                objSeismicCalcsReport.SeismicCodeLugs(bottomZ1List, "bottom", zOffset);

                frequencyCorEmpty_btm = objSeismicCalcsReport.frequencyCorEmpty;
                frequencyCorOperating_btm = objSeismicCalcsReport.frequencyCorOperating;
                frequencyCorVacuum_btm = objSeismicCalcsReport.frequencyCorVacuum;
                frequencyHydroNewField_btm = objSeismicCalcsReport.frequencyHydroNewField;

                // The lower frequency of the two parts is reported. For example, top 2.5 and
                // bottom 1.8 gives 1.8.
                frequencyCorEmpty = Math.Min(frequencyCorEmpty, frequencyCorEmpty_btm);
                frequencyCorOperating = Math.Min(frequencyCorOperating, frequencyCorOperating_btm);
                frequencyCorVacuum = Math.Min(frequencyCorVacuum, frequencyCorVacuum_btm);
                frequencyHydroNewField = Math.Min(frequencyHydroNewField, frequencyHydroNewField_btm);
            }
            else if (!(uc1.ud.isHorVessel) && !isLugsSupport)
            {
                // Vertical vessels without lugs take one skirt/legs run. Horizontal vessels
                // without lugs run neither calculation, so the frequency fields keep their earlier
                // values.
                objSeismicCalcsReport.SeismicCodeSkirtLegs();

                frequencyCorEmpty = objSeismicCalcsReport.frequencyCorEmpty;
                frequencyCorOperating = objSeismicCalcsReport.frequencyCorOperating;
                frequencyCorVacuum = objSeismicCalcsReport.frequencyCorVacuum;
                frequencyHydroNewField = objSeismicCalcsReport.frequencyHydroNewField;

            }
            objSeismicCodeData = objSeismicCalcsReport.objSeismicCodeData;
            // Shear rows are ordered by corroded operating elevation, ascending.
            lstSeismicShearData = objSeismicCalcsReport.lstSeismicShearData.OrderBy(x => x.CorOperElevation).ToList();

            // Loads the main seismic template and its two sub-templates in the report language.
            if (uc1.ud.isChineseReport)
            {
                seismicHTML = Properties.Resources.Seismic_Code_CN;
                htmlSeismicStruSub= Properties.Resources.SeismicStruCodeSub_CN;
                htmlSeismicGroundSub = Properties.Resources.SeismicGroundCodeSub_CN;
            }
            else
            {
                seismicHTML = Properties.Resources.Seismic_Code;
                htmlSeismicStruSub = Properties.Resources.SeismicStruCodeSub;
                htmlSeismicGroundSub = Properties.Resources.SeismicGroundCodeSub;
            }

            doc = new HtmlDocument();

            doc.LoadHtml(seismicHTML);
            // The ground-support sub-template goes in at the ground heading. Both head-4 headings
            // are then removed, along with the structure-only rows.
            if (objSeismicCodeData.isGroundSupport)
            {
                InsertHTML(doc, htmlSeismicGroundSub, "Base Shear Calculations: Operating, Corroded (Ground Support)");

                RemoveHead4(doc, "Base Shear Calculations: Operating, Corroded (Ground Support)");
                RemoveHead4(doc, "Base Shear Calculations: Operating, Corroded (Structure Support)");

                RemoveRowInTable(doc, "Structure1");
                RemoveRowInTable(doc, "Structure2");
                RemoveRowInTable(doc, "Structure3");
                RemoveRowInTable(doc, "Structure4");
                RemoveRowInTable(doc, "Structure5");
            }
            else
            {
                // The structure-support sub-template goes in at the structure heading. Both
                // headings are removed, along with the ground-only rows.
                InsertHTML(doc, htmlSeismicStruSub, "Base Shear Calculations: Operating, Corroded (Structure Support)");

                RemoveHead4(doc, "Base Shear Calculations: Operating, Corroded (Ground Support)");
                RemoveHead4(doc, "Base Shear Calculations: Operating, Corroded (Structure Support)");

                RemoveRowInTable(doc, "Ground1");
                RemoveRowInTable(doc, "Ground2");
                RemoveRowInTable(doc, "Ground3");
            }

            seismicHTML = doc.DocumentNode.OuterHtml;
            // Fields from objSeismicCodeData are merged into the serialized HTML before any shear
            // rows are added.
            seismicHTML = TransferDataHtml(objSeismicCodeData, seismicHTML, null);

            // Each call returns the HTML with one more shear row, so the rows appear in ascending
            // elevation.
            for (int i = 0; i < lstSeismicShearData.Count; i++)
            {
                seismicHTML = AddSeismicCodeTableRows(seismicHTML, doc, lstSeismicShearData[i]);
            }
        }
    }
}
