/*
 * Builds two HTML sections of a calculation report from the solid model held by uc1: the
 * support-leg calculations and the weight summary. Both methods load an embedded template, using
 * the Chinese one when uc1.isChineseReport is set. They edit it as an HtmlAgilityPack HtmlDocument
 * and pass the HTML string with data objects to TransferDataHtml. PreSupportLegs prunes the
 * template by seismic code, units, pad and brace, then adds table rows one leg entry at a time.
 * PerWeightSummary collects reports per elevation in z1List, writes a row pair per report, sums
 * every column and derives operating, empty, test and lift weights and a centre of gravity.
 * Results are left in class fields such as htmlSupportLegs, htmlWeightSummary and the weight
 * fields, and both methods reuse the doc field.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Media.Media3D;
using System.Windows.Forms.Integration;
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using Application = System.Windows.Forms.Application;

namespace SubWindows
{
    public partial class CalculationReport : System.Windows.Forms.Form
    { 
        /// <summary>
        /// Handles only the first SupportLegsASME among uc1.SolidModels.Children, because of the
        /// break at the end of the if block. With no such child the method does nothing, and
        /// htmlSupportLegs and the related fields keep whatever they held before.
        /// </summary>
        private void PreSupportLegs()
        {
            foreach (Object obj in uc1.SolidModels.Children)
            {
                if (obj is SupportLegsASME)
                {
                    // The report object supplies the section-level values and lstLegsCalcsData,
                    // the list of per-leg entries that drives the row loop further down.
                    objLegsCalcsReport = new LegsCalcsReport((SupportLegsASME)obj, uc1);
                    lstLegsCalcsData = objLegsCalcsReport.lstLegsCalcsData;

                    // The code below looks up the same table, row, div and paragraph names
                    // whichever template is chosen here.
                    if (uc1.isChineseReport)
                    {
                        htmlSupportLegs = Properties.Resources.Support_Legs_CN;
                    }
                    else
                    {
                        htmlSupportLegs = Properties.Resources.Support_Legs;
                    }
                    // The whole template goes through TransferDataHtml with the section-level
                    // report object first, before any table is removed or any row added.
                    htmlSupportLegs = TransferDataHtml(objLegsCalcsReport, htmlSupportLegs, null);

                    // The string is parsed into a fresh HtmlDocument held in the shared doc field,
                    // so the Remove helpers can work on its nodes.
                    doc = new HtmlDocument();
                    doc.LoadHtml(htmlSupportLegs);

                    // With the seismic code set to "None", all four seismic P1 tables go and one
                    // of the four wind tables stays, picked by HasBrace and units. Any other
                    // selection does the mirror image: it drops all wind tables and keeps one
                    // seismic table. This is an exact string match, so any other text counts as a
                    // seismic code.
                    if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                    {
                        RemoveTable(doc, "P1 seismic with brace US unit");
                        RemoveTable(doc, "P1 seismic with brace SI unit");
                        RemoveTable(doc, "P1 seismic without brace US unit");
                        RemoveTable(doc, "P1 seismic without brace SI unit");
                        // HasBrace is matched against both the Chinese and the English yes value;
                        // a value that is neither takes the else branch here, the same as a no.
                        if (objLegsCalcsReport.HasBrace == "是" || objLegsCalcsReport.HasBrace == "Yes")
                        {
                            // Units are tested only for "SI"; every other value is handled as US
                            // units.
                            if (uc1.ud.units == "SI")
                            {
                                RemoveTable(doc, "P1 wind with brace US unit");
                                RemoveTable(doc, "P1 wind with brace SI unit");
                                RemoveTable(doc, "P1 wind without brace US unit");
                            }
                            else
                            {
                                RemoveTable(doc, "P1 wind with brace US unit");
                                RemoveTable(doc, "P1 wind with brace SI unit");
                                RemoveTable(doc, "P1 wind without brace SI unit");
                            }
                        }
                        else
                        {
                            if (uc1.ud.units == "SI")
                            {
                                RemoveTable(doc, "P1 wind with brace US unit");
                                RemoveTable(doc, "P1 wind without brace US unit");
                                RemoveTable(doc, "P1 wind without brace SI unit");
                            }
                            else
                            {
                                RemoveTable(doc, "P1 wind with brace SI unit");
                                RemoveTable(doc, "P1 wind without brace US unit");
                                RemoveTable(doc, "P1 wind without brace SI unit");
                            }
                        }

                    }
                    else
                    {
                        RemoveTable(doc, "P1 wind with brace US unit");
                        RemoveTable(doc, "P1 wind with brace SI unit");
                        RemoveTable(doc, "P1 wind without brace US unit");
                        RemoveTable(doc, "P1 wind without brace SI unit");
                        if (objLegsCalcsReport.HasBrace == "是" || objLegsCalcsReport.HasBrace == "Yes")
                        {
                            if (uc1.ud.units == "SI")
                            {
                                RemoveTable(doc, "P1 seismic with brace US unit");
                                RemoveTable(doc, "P1 seismic with brace SI unit");
                                RemoveTable(doc, "P1 seismic without brace US unit");
                            }
                            else
                            {
                                RemoveTable(doc, "P1 seismic with brace US unit");
                                RemoveTable(doc, "P1 seismic with brace SI unit");
                                RemoveTable(doc, "P1 seismic without brace SI unit");
                            }
                        }
                        else
                        {
                            if (uc1.ud.units == "SI")
                            {
                                RemoveTable(doc, "P1 seismic with brace US unit");
                                RemoveTable(doc, "P1 seismic without brace US unit");
                                RemoveTable(doc, "P1 seismic without brace SI unit");
                            }
                            else
                            {
                                RemoveTable(doc, "P1 seismic with brace SI unit");
                                RemoveTable(doc, "P1 seismic without brace US unit");
                                RemoveTable(doc, "P1 seismic without brace SI unit");
                            }
                        }
                    }

                    // Drops the three rows keyed for the unit system not in use, R_US_n or R_SI_n,
                    // so the section shows one set of units.
                    if (uc1.ud.units == "SI")
                    {
                        RemoveRowInTable(doc, "R_US_1");
                        RemoveRowInTable(doc, "R_US_2");
                        RemoveRowInTable(doc, "R_US_3");
                    }
                    else
                    {
                        RemoveRowInTable(doc, "R_SI_1");
                        RemoveRowInTable(doc, "R_SI_2");
                        RemoveRowInTable(doc, "R_SI_3");
                    }

                    // Pad sections are removed only for an explicit Chinese or English no; a
                    // HasPad value matching neither leaves them in the report.
                    if (objLegsCalcsReport.HasPad == "不是" || objLegsCalcsReport.HasPad == "No")
                    {
                        RemoveTable(doc, "Check the pad to vessel fillet weld");
                        RemoveTable(doc, "Reinforcing Pad");
                        RemoveDiv(doc, "Maximum stresses due to the applied loads at the pad edg");
                        RemoveRowInTable(doc, "Pad to shell fillet weld");
                    }

                    // Brace sections, including the Leg Brace Summary table, are likewise removed
                    // only for an explicit no. Once that table is gone the row loop must not
                    // append to it, which is why the append at the end of the loop is guarded by
                    // the yes check.
                    if (objLegsCalcsReport.HasBrace == "不是" || objLegsCalcsReport.HasBrace == "No")
                    {
                        RemoveDiv(doc, "Bracing Calculations");
                        RemoveTable(doc, "Bracing");
                        RemoveParagraph(doc, "Leg Brace Summary header");
                        RemoveTable(doc, "Leg Brace Summary");
                    }

                    // Serializes the pruned document; from here on htmlSupportLegs is the running
                    // result that each loop pass reparses, extends and hands on.
                    htmlSupportLegs = doc.DocumentNode.OuterHtml;

                    // One pass per leg entry: append this entry's rows, serialize, then call
                    // TransferDataHtml with lstLegsCalcsData[i]. Each call therefore sees only one
                    // copy of per-row tokens such as %LegPosition%, because earlier rows already
                    // went through earlier calls. An empty list leaves both summary tables without
                    // data rows.
                    for (int i = 0; i < lstLegsCalcsData.Count; i++)
                    {
                        // Reparsing is needed because the previous pass ended with a new string
                        // from TransferDataHtml that doc does not yet reflect.
                        doc.LoadHtml(htmlSupportLegs);

                        string table_str = @"<tr>
                                        <td>%LegPosition%</td>
                                        <td>%AxialEndLoad%</td>
                                        <td>%ShearForce%</td>
                                        <td>%Axial_fa%</td>
                                        <td>%Bending_fbx%</td>
                                        <td>%Bending_fby%</td>
                                        <td>%RatioH1_1%</td>
                                        <td>%RatioH1_2%</td>
                                        </tr>";
                        // Entries 0 and 4 start a group of four rows and get an extra first cell
                        // with rowspan=4 carrying %{ForceAngle}%. With eight entries, rows 0-3 sit
                        // under the first angle cell and rows 4-7 under the second; entries from 8
                        // on get no angle cell.
                        if (i == 0 || i == 4)
                        {
                            table_str = @"<tr>
                                        <td rowspan=4 style='background: #F5F6CE'><b>%{ForceAngle}%</b></td>
                                        <td>%LegPosition%</td>
                                        <td>%AxialEndLoad%</td>
                                        <td>%ShearForce%</td>
                                        <td>%Axial_fa%</td>
                                        <td>%Bending_fbx%</td>
                                        <td>%Bending_fby%</td>
                                        <td>%RatioH1_1%</td>
                                        <td>%RatioH1_2%</td>
                                        </tr>";
                        }
                        HtmlNode newSpan = HtmlNode.CreateNode(table_str);
                        // The template must contain a table with id 'Leg Summary'; otherwise
                        // SelectSingleNode returns null and AppendChild throws.
                        HtmlNode divOperation = doc.DocumentNode.SelectSingleNode("//table[@id='Leg Summary']");
                        divOperation.AppendChild(newSpan);


                        // The brace row is built for every entry, with the same rowspan rule at
                        // entries 0 and 4, but it is attached only when the vessel has a brace.
                        table_str= @"<tr>
                                        <td>%LegPosition%</td>
                                        <td>%HorizontalLoad_Vn%</td>
                                        <td>%ForceInBrace_fn%</td>
                                        <td>%Axial_fa_braced%</td>
                                        <td>%CompAllowableStress%</td>
                                        <td>%TenslAllowableStress%</td>
                                        </tr>";
                        if (i == 0 || i == 4)
                        {
                            table_str = @"<tr>
                                        <td rowspan=4 style='background: #F5F6CE'><b>%{ForceAngle}%</b></td>
                                        <td>%LegPosition%</td>
                                        <td>%HorizontalLoad_Vn%</td>
                                        <td>%ForceInBrace_fn%</td>
                                        <td>%Axial_fa_braced%</td>
                                        <td>%CompAllowableStress%</td>
                                        <td>%TenslAllowableStress%</td>
                                        </tr>";
                        }
                        newSpan = HtmlNode.CreateNode(table_str);
                        // When the brace table was removed above, this lookup yields null; the yes
                        // check below keeps that null from being used.
                        divOperation = doc.DocumentNode.SelectSingleNode("//table[@id='Leg Brace Summary']");

                        if (objLegsCalcsReport.HasBrace == "是" || objLegsCalcsReport.HasBrace == "Yes")
                        {
                            divOperation.AppendChild(newSpan);
                        }

                        // Serializes the document with the new rows so that the string passed to
                        // TransferDataHtml next contains them.
                        htmlSupportLegs = doc.DocumentNode.OuterHtml;


                        htmlSupportLegs = TransferDataHtml(lstLegsCalcsData[i], htmlSupportLegs, null);
                    }

                    // Ends the scan of the model, so a second support-leg object is never
                    // reported.
                    break;
                }
            }
        }

        /// <summary>
        /// lstWeightSummaryReport is appended to but not cleared here, so calling this twice would
        /// keep the first call's reports alongside the second's.
        /// </summary>
        private void PerWeightSummary()
        {
            // For each elevation in z1List, the children are scanned in their own order, and the
            // first child that matches by its type's test yields one WeightSummaryReport before
            // the break. An elevation that no child matches adds nothing, and an elevation listed
            // twice adds two reports.
            for (int count = 0; count < z1List.Count; count++)
            {
                foreach (var item in uc1.SolidModels.Children) //遍历模型
                {
                    // Each type is matched on its own elevation property with == on the stored
                    // double, so a component is found only when z1List holds exactly that number.
                    if (item is SkirtASME && ((SkirtASME)item).existingSkirtElevation == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    if (item is SupportLegsASME && ((SupportLegsASME)item).Z1 == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    if (item is ASMECylinder && ((ASMECylinder)item).Z1 == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    if (item is TransitionASME && ((TransitionASME)item).Z1 == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    // Ellipsoids are matched only when named firstSealHead or secondSealHead; an
                    // ellipsoid with any other headName is never reported.
                    if (item is Ellipsoid && ((Ellipsoid)item).existingEllipsoidalElevation == z1List[count] && ((Ellipsoid)item).headName == "secondSealHead")
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    if (item is Ellipsoid && ((Ellipsoid)item).existingEllipsoidalElevation == z1List[count] && ((Ellipsoid)item).headName == "firstSealHead")
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    if (item is SaddlesASME && ((SaddlesASME)item).SaddleToDatum == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    // The flanged dished head is matched on the elevation ObjectSortedByZ lists for
                    // it, so it is reported only for its own elevation.
                    if (item is FlangeDishedHeadASME && ((((FlangeDishedHeadASME)item).headName == "firstSealHead" && ((FlangeDishedHeadASME)item).existingElevation - ((FlangeDishedHeadASME)item).StraightFlangeLength - 1 == z1List[count])
                        || (((FlangeDishedHeadASME)item).headName == "secondSealHead" && ((FlangeDishedHeadASME)item).existingElevation == z1List[count])))
                    {
                        // Worked case: a firstSealHead with existingElevation 1000 and
                        // StraightFlangeLength 50 is reported for a z1List entry of 949 (1000 - 50
                        // - 1), while a secondSealHead at 1000 is reported for 1000.
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                    // Lugs are matched on DistanceToDatum rather than on a Z1 property.
                    if (item is SupportLugsASME && ((SupportLugsASME)item).DistanceToDatum == z1List[count])
                    {
                        objWeightSummaryReport = new WeightSummaryReport();
                        objWeightSummaryReport.uc1 = uc1;
                        objWeightSummaryReport.WeightSummary(item);
                        lstWeightSummaryReport.Add(objWeightSummaryReport);
                        break;
                    }
                }
            }

            // The sort builds a new list in ascending Z1 order and stores it back in the field, so
            // the summing and row loop below see the reports in that order.
            lstWeightSummaryReport = lstWeightSummaryReport.OrderBy(x => x.Z1).ToList();

            // Running totals, one per report column plus the two capacities and the moment about
            // the datum; they start at zero, so an empty report list leaves every total at zero.
            double MetalNew_totl = 0;
            double MetalCorroded_totl = 0;
            double Insulation_totl = 0;
            double InsulationSupport_totl = 0;
            double Lining_totl = 0;
            double PipingLiquid_totl = 0;
            double OperatingLiquidNew_totl = 0;
            double OperatingLiquidCor_totl = 0;
            double TestLiquidNew_totl = 0;
            double TestLiquidCor_totl = 0;
            double SurfaceArea_totl = 0;
            double BodyFlangeNew_totl = 0;
            double BodyFlangeCor_totl = 0;
            double NozzleFlangeNew_totl = 0;
            double NozzleFlangeCor_totl = 0;
            double PackedBed_totl = 0;
            double LadderPlatform_totl = 0;
            double Tray_totl = 0;
            double TraySupport_totl = 0;
            double RingClip_totl = 0;
            double VerticalLoad_totl = 0;
            double AttachmentSurfaceArea_totl = 0;
            double newCapacity_totl = 0;
            double corCapacity_totl = 0;
            double totalMomentToDatum_totl = 0;

            // The template choice follows the same language flag that later selects the number
            // format.
            if (uc1.isChineseReport)
            {
                htmlWeightSummary = Properties.Resources.Weight_Summary_CN;
            }
            else
            {
                htmlWeightSummary = Properties.Resources.Weight_Summary;
            }
            // doc is reset here and then reparsed from htmlWeightSummary at the start of each
            // pass, because each pass ends with a new string from TransferDataHtml.
            doc = new HtmlDocument();

            // One pass per component report: a row is added to each of the two tables, the HTML
            // goes through TransferDataHtml with that report, and the report's columns are added
            // to the totals.
            for (int k = 0; k < lstWeightSummaryReport.Count; k++)
            {
                
                doc.LoadHtml(htmlWeightSummary);

                HtmlNode newSpan = HtmlNode.CreateNode(@"<tr>
                                        <td align=LEFT bgcolor= #F5F6CE><small>%VesselComponent%</small></td>
                                        <td align=CENTER><small>%[MetalNew]%</small></td>
                                        <td align=CENTER><small>%[MetalCorroded]%</small></td>
                                        <td align=CENTER><small>%[Insulation]%</small></td>
                                        <td align=CENTER><small>%[InsulationSupport]%</small></td>
                                        <td align=CENTER><small>%[Lining]%</small></td>
                                        <td align=CENTER><small>%[PipingLiquid]%</small></td>
                                        <td align=CENTER><small>%[OperatingLiquidNew]%</small></td>
                                        <td align=CENTER><small>%[OperatingLiquidCor]%</small></td>
                                        <td align=CENTER><small>%[TestLiquidNew]%</small></td>
                                        <td align=CENTER><small>%[TestLiquidCor]%</small></td>
                                        <td align=CENTER><small>%[SurfaceArea]%</small></td>
                                        </tr>");
                // The table id must match the template exactly; a missing table gives null here,
                // and the lines after it throw.
                HtmlNode divOperation = doc.DocumentNode.SelectSingleNode("//table[@id='Weight (lb) Contributed by Vessel Elements']");
                // ChildNodes counts text nodes such as whitespace as well as elements, so index 5
                // depends on the template's exact layout. Each pass inserts right after that same
                // node, ahead of rows from earlier passes, so rows appear in reverse list order.
                // With reports at Z1 0 and 100, the row for 100 is shown above the row for 0.
                HtmlNode lastChild = divOperation.ChildNodes[5];
                divOperation.InsertAfter(newSpan, lastChild);

                htmlWeightSummary = doc.DocumentNode.OuterHtml;
                htmlWeightSummary = TransferDataHtml(lstWeightSummaryReport[k], htmlWeightSummary, null);

                newSpan = HtmlNode.CreateNode(@"<tr>
                                        <td align=LEFT bgcolor=#F5F6CE><small>%VesselComponent%</small></td>
                                        <td align=CENTER><small>%[BodyFlangeNew]%</small></td>
                                        <td align=CENTER><small>%[BodyFlangeCor]%</small></td>
                                        <td align=CENTER><small>%[NozzleFlangeNew]%</small></td>
                                        <td align=CENTER><small>%[NozzleFlangeCor]%</small></td>
                                        <td align=CENTER><small>%[PackedBed]%</small></td>
                                        <td align=CENTER><small>%[LadderPlatform]%</small></td>
                                        <td align=CENTER><small>%[Tray]%</small></td>
                                        <td align=CENTER><small>%[TraySupport]%</small></td>
                                        <td align=CENTER><small>%[RingClip]%</small></td>
                                        <td align=CENTER><small>%[VerticalLoad]%</small></td>
                                        <td align=CENTER><small>%[AttachmentSurfaceArea]%</small></td>
                                        </tr>");
                // The attachments table is filled the same way, with the same index 5 and the same
                // reverse order.
                divOperation = doc.DocumentNode.SelectSingleNode("//table[@id='Weight (lb) Contributed by Attachments']");
                lastChild = divOperation.ChildNodes[5];
                divOperation.InsertAfter(newSpan, lastChild);
                
                // doc still holds the first table's new row as inserted, so this serialization
                // carries both of this component's new rows, and the call below passes them with
                // the same report.
                htmlWeightSummary = doc.DocumentNode.OuterHtml;
                htmlWeightSummary = TransferDataHtml(lstWeightSummaryReport[k], htmlWeightSummary, null);

                // Totals are built from the reports' numeric fields rather than from the formatted
                // HTML, so display rounding does not affect the sums.
                MetalNew_totl = MetalNew_totl + lstWeightSummaryReport[k].MetalNew;
                MetalCorroded_totl = MetalCorroded_totl + lstWeightSummaryReport[k].MetalCorroded;
                Insulation_totl = Insulation_totl + lstWeightSummaryReport[k].Insulation;
                InsulationSupport_totl = InsulationSupport_totl + lstWeightSummaryReport[k].InsulationSupport;
                Lining_totl = Lining_totl + lstWeightSummaryReport[k].Lining;
                PipingLiquid_totl = PipingLiquid_totl + lstWeightSummaryReport[k].PipingLiquid;
                OperatingLiquidNew_totl = OperatingLiquidNew_totl + lstWeightSummaryReport[k].OperatingLiquidNew;
                OperatingLiquidCor_totl = OperatingLiquidCor_totl + lstWeightSummaryReport[k].OperatingLiquidCor;
                TestLiquidNew_totl = TestLiquidNew_totl + lstWeightSummaryReport[k].TestLiquidNew;
                TestLiquidCor_totl = TestLiquidCor_totl + lstWeightSummaryReport[k].TestLiquidCor;
                SurfaceArea_totl = SurfaceArea_totl + lstWeightSummaryReport[k].SurfaceArea;
                BodyFlangeNew_totl = BodyFlangeNew_totl + lstWeightSummaryReport[k].BodyFlangeNew;
                BodyFlangeCor_totl = BodyFlangeCor_totl + lstWeightSummaryReport[k].BodyFlangeCor;
                NozzleFlangeNew_totl = NozzleFlangeNew_totl + lstWeightSummaryReport[k].NozzleFlangeNew;
                NozzleFlangeCor_totl = NozzleFlangeCor_totl + lstWeightSummaryReport[k].NozzleFlangeCor;
                PackedBed_totl = PackedBed_totl + lstWeightSummaryReport[k].PackedBed;
                LadderPlatform_totl = LadderPlatform_totl + lstWeightSummaryReport[k].LadderPlatform;
                Tray_totl = Tray_totl + lstWeightSummaryReport[k].Tray;
                TraySupport_totl = TraySupport_totl + lstWeightSummaryReport[k].TraySupport;
                RingClip_totl = RingClip_totl + lstWeightSummaryReport[k].RingClip;
                VerticalLoad_totl = VerticalLoad_totl + lstWeightSummaryReport[k].VerticalLoad;
                AttachmentSurfaceArea_totl = AttachmentSurfaceArea_totl + lstWeightSummaryReport[k].AttachmentSurfaceArea;
                newCapacity_totl = newCapacity_totl + lstWeightSummaryReport[k].newCapacity;
                corCapacity_totl = corCapacity_totl + lstWeightSummaryReport[k].corCapacity;
                totalMomentToDatum_totl = totalMomentToDatum_totl + lstWeightSummaryReport[k].totalMomentToDatum;
            }
            
            // Chinese reports show totals as whole numbers and others with one decimal: 12345.67
            // becomes "12,346" or "12,345.7". With these custom formats, a total of exactly zero
            // prints as an empty string or as ".0". String.Replace fills every occurrence of each
            // token.
            if (uc1.isChineseReport)
            {
                htmlWeightSummary = htmlWeightSummary.Replace("%MetalNew_totl%", MetalNew_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%MetalCorroded_totl%", MetalCorroded_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Insulation_totl%", Insulation_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%InsulationSupport_totl%", InsulationSupport_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Lining_totl%", Lining_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%PipingLiquid_totl%", PipingLiquid_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%OperatingLiquidNew_totl%", OperatingLiquidNew_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%OperatingLiquidCor_totl%", OperatingLiquidCor_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TestLiquidNew_totl%", TestLiquidNew_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TestLiquidCor_totl%", TestLiquidCor_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%SurfaceArea_totl%", SurfaceArea_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%BodyFlangeNew_totl%", BodyFlangeNew_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%BodyFlangeCor_totl%", BodyFlangeCor_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%NozzleFlangeNew_totl%", NozzleFlangeNew_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%NozzleFlangeCor_totl%", NozzleFlangeCor_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%PackedBed_totl%", PackedBed_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%LadderPlatform_totl%", LadderPlatform_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Tray_totl%", Tray_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TraySupport_totl%", TraySupport_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%RingClip_totl%", RingClip_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%VerticalLoad_totl%", VerticalLoad_totl.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%AttachmentSurfaceArea_totl%", AttachmentSurfaceArea_totl.ToString("#,###"));
            }
            else
            {
                htmlWeightSummary = htmlWeightSummary.Replace("%MetalNew_totl%", MetalNew_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%MetalCorroded_totl%", MetalCorroded_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Insulation_totl%", Insulation_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%InsulationSupport_totl%", InsulationSupport_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Lining_totl%", Lining_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%PipingLiquid_totl%", PipingLiquid_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%OperatingLiquidNew_totl%", OperatingLiquidNew_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%OperatingLiquidCor_totl%", OperatingLiquidCor_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TestLiquidNew_totl%", TestLiquidNew_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TestLiquidCor_totl%", TestLiquidCor_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%SurfaceArea_totl%", SurfaceArea_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%BodyFlangeNew_totl%", BodyFlangeNew_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%BodyFlangeCor_totl%", BodyFlangeCor_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%NozzleFlangeNew_totl%", NozzleFlangeNew_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%NozzleFlangeCor_totl%", NozzleFlangeCor_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%PackedBed_totl%", PackedBed_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%LadderPlatform_totl%", LadderPlatform_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%Tray_totl%", Tray_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%TraySupport_totl%", TraySupport_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%RingClip_totl%", RingClip_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%VerticalLoad_totl%", VerticalLoad_totl.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%AttachmentSurfaceArea_totl%", AttachmentSurfaceArea_totl.ToString("#,###.0"));
            }

            // Operating weight adds insulation, insulation support, lining, piping liquid,
            // operating liquid, flanges, packed bed, ladder and platform, trays, tray supports,
            // ring clips and vertical load to the metal. The corroded version swaps in the
            // corroded metal, flange and operating-liquid terms.
            oprWeightNew = MetalNew_totl + Insulation_totl + InsulationSupport_totl + Lining_totl + PipingLiquid_totl + OperatingLiquidNew_totl
                + BodyFlangeNew_totl + NozzleFlangeNew_totl + PackedBed_totl + LadderPlatform_totl + Tray_totl + TraySupport_totl + RingClip_totl + VerticalLoad_totl;

            oprWeightCor = MetalCorroded_totl + Insulation_totl + InsulationSupport_totl + Lining_totl + PipingLiquid_totl + OperatingLiquidCor_totl
                + BodyFlangeCor_totl + NozzleFlangeCor_totl + PackedBed_totl + LadderPlatform_totl + Tray_totl + TraySupport_totl + RingClip_totl + VerticalLoad_totl;

            // Empty weight is the operating sum without piping liquid, operating liquid and
            // vertical load.
            emptyWeightNew = MetalNew_totl + Insulation_totl + InsulationSupport_totl + Lining_totl
                            + BodyFlangeNew_totl + NozzleFlangeNew_totl + PackedBed_totl + LadderPlatform_totl + Tray_totl + TraySupport_totl + RingClip_totl;

            emptyWeightCor = MetalCorroded_totl + Insulation_totl + InsulationSupport_totl + Lining_totl 
                            + BodyFlangeCor_totl + NozzleFlangeCor_totl + PackedBed_totl + LadderPlatform_totl + Tray_totl + TraySupport_totl + RingClip_totl;

            // Test weight adds test liquid to the metal, insulation, lining, flange, ladder and
            // platform, ring-clip and vertical-load terms. The new and corroded versions differ
            // only in the metal, flange and test-liquid terms.
            testWeightNew = MetalNew_totl + Insulation_totl + InsulationSupport_totl + Lining_totl
                            + BodyFlangeNew_totl + NozzleFlangeNew_totl + LadderPlatform_totl + RingClip_totl + VerticalLoad_totl + TestLiquidNew_totl;

            // Unlike the operating and empty sums, both test sums leave out packed bed, trays,
            // tray supports and piping liquid.
            testWeightCor = MetalCorroded_totl + Insulation_totl + InsulationSupport_totl + Lining_totl
                + BodyFlangeCor_totl + NozzleFlangeCor_totl + LadderPlatform_totl + RingClip_totl + VerticalLoad_totl + TestLiquidCor_totl;

            // Reported surface area is the vessel-element area plus the attachment area; the
            // capacity totals are passed through unchanged and play no part in any weight sum.
            double SurfaceAreaTotal = SurfaceArea_totl + AttachmentSurfaceArea_totl;
            double newCapacity = newCapacity_totl;
            double corCapacity = corCapacity_totl;
            // Lift weight is the new, uncorroded empty weight, and the centre of gravity is the
            // summed moment about the datum divided by it: a moment of 50,000 over a lift weight
            // of 1,000 gives 50.0. A lift weight of zero is a double division by zero, which gives
            // infinity or NaN rather than an exception.
            liftWeight = emptyWeightNew;
            centerOfGravity = totalMomentToDatum_totl / liftWeight;

            // The same whole-number or one-decimal choice as for the column totals applies to the
            // derived weights, area and capacities.
            if (uc1.isChineseReport)
            {

                htmlWeightSummary = htmlWeightSummary.Replace("%oprWeightNew%", oprWeightNew.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%oprWeightCor%", oprWeightCor.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%emptyWeightNew%", emptyWeightNew.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%emptyWeightCor%", emptyWeightCor.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%testWeightNew%", testWeightNew.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%testWeightCor%", testWeightCor.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%SurfaceAreaTotal%", SurfaceAreaTotal.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%newCapacity%", newCapacity.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%corCapacity%", corCapacity.ToString("#,###"));
                htmlWeightSummary = htmlWeightSummary.Replace("%liftWeight%", liftWeight.ToString("#,###"));
            }
            else
            {
                htmlWeightSummary = htmlWeightSummary.Replace("%oprWeightNew%", oprWeightNew.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%oprWeightCor%", oprWeightCor.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%emptyWeightNew%", emptyWeightNew.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%emptyWeightCor%", emptyWeightCor.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%testWeightNew%", testWeightNew.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%testWeightCor%", testWeightCor.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%SurfaceAreaTotal%", SurfaceAreaTotal.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%newCapacity%", newCapacity.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%corCapacity%", corCapacity.ToString("#,###.0"));
                htmlWeightSummary = htmlWeightSummary.Replace("%liftWeight%", liftWeight.ToString("#,###.0"));
            }
            
            // The centre of gravity is always written with one decimal, whatever the report
            // language.
            htmlWeightSummary = htmlWeightSummary.Replace("%COG%", centerOfGravity.ToString("#,###.0"));
        }
    }
}
