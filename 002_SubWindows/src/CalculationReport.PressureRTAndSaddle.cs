/*
 * Builds three HTML sections of a vessel calculation report: a pressure summary, a radiography
 * (RT) summary and a saddle section. The builders choose an English or Chinese template from the
 * resources according to uc1.isChineseReport. They walk uc1.SolidModels.Children, visiting shells,
 * transitions and heads in z1List order and then nozzles, and fill placeholders in the template
 * text. PrePressureSummary finishes by passing its text through Units, which turns unit tokens
 * into unit names for the chosen unit system. PreRTSummary assigns the shared doc field that
 * PreSaddle later loads its template into, and PreSaddle keeps its results in
 * lstSaddleCalcsReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using HtmlAgilityPack;
using SubWindows.Properties;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {

        /// <summary>
        /// Produces htmlPressureSummary in four passes: shell, transition and head rows in z1List
        /// order, then nozzle rows sorted by mark, then Appendix 2 flange rows in model order, and
        /// finally the rated MAWP, MDMT, MAP and MAEP values. AddRowToPressureSummary adds the rows
        /// and receives both the growing HTML and partCount by ref, so any numbering it keeps runs
        /// on across all the passes.
        /// </summary>
        private void PrePressureSummary()
        {
            if (uc1.isChineseReport)
            {
                htmlPressureSummary = Properties.Resources.Pressure_Summary_CN;
            }
            else
            {
                htmlPressureSummary = Properties.Resources.Pressure_Summary;
            }

            // Starts at 1 and is shared by reference with every AddRowToPressureSummary call
            // below, so it is not reset between the shell, nozzle and flange passes.
            int partCount = 1;

            // The outer loop fixes the row order. For each elevation in z1List the children are
            // scanned for the part placed there, so rows follow z1List order rather than the order
            // in which parts sit in Children.
            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (object solidModel in uc1.SolidModels.Children)
                {
                    // The is test also accepts subclasses, unlike the exact GetType() tests in
                    // PreRTSummary. string.Replace swaps every occurrence and the placeholder is
                    // then gone, so the temperatures come from the first part whose branch runs;
                    // later branches find nothing left to replace.
                    if (solidModel is ASMECylinder && ((ASMECylinder)solidModel).Z1 == z1List[i])
                    {
                        htmlPressureSummary = htmlPressureSummary.Replace("%DesignMDMT_tmp%", Convert.ToDouble(((ASMECylinder)solidModel).frmCylinder.txtMDMT_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperature%", Convert.ToDouble(((ASMECylinder)solidModel).frmCylinder.txtInternal_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%ambTemperature%", Convert.ToDouble(((ASMECylinder)solidModel).frmCylinder.txtTestTemp_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperatureEx%", Convert.ToDouble(((ASMECylinder)solidModel).frmCylinder.txtExternal_T.Text).ToString("F0"));

                        AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                        // Leaves the scan for this elevation after the first matching shell, so a
                        // second shell with the same Z1 gets no row. The head branches below do
                        // not break, so the scan goes on past a matched head.
                        break;
                    }
                    else if (solidModel is TransitionASME && ((TransitionASME)solidModel).Z1 == z1List[i])
                    {
                        // Same steps as the shell branch, with the values read from the
                        // transition's own form.
                        htmlPressureSummary = htmlPressureSummary.Replace("%DesignMDMT_tmp%", Convert.ToDouble(((TransitionASME)solidModel).frmTransitionWin.txtMDMT_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperature%", Convert.ToDouble(((TransitionASME)solidModel).frmTransitionWin.txtInternal_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%ambTemperature%", Convert.ToDouble(((TransitionASME)solidModel).frmTransitionWin.txtTestTemp_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperatureEx%", Convert.ToDouble(((TransitionASME)solidModel).frmTransitionWin.txtExternal_T.Text).ToString("F0"));

                        AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                        break;
                    }
                    else if (solidModel is Ellipsoid)
                    {
                        htmlPressureSummary = htmlPressureSummary.Replace("%DesignMDMT_tmp%", Convert.ToDouble(((Ellipsoid)solidModel).frmEllipsoidal.txtMDMT_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperature%", Convert.ToDouble(((Ellipsoid)solidModel).frmEllipsoidal.txtInternal_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%ambTemperature%", Convert.ToDouble(((Ellipsoid)solidModel).frmEllipsoidal.txtTestTemp_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperatureEx%", Convert.ToDouble(((Ellipsoid)solidModel).frmEllipsoidal.txtExternal_T.Text).ToString("F0"));

                        // A head with a hemispherical-head form is matched by its role: the first
                        // seal head at one below its stored elevation, the second at the elevation
                        // itself. With existingEllipsoidalElevation 1200, the first seal head is
                        // added when z1List[i] is 1199 and the second when it is 1200. This test
                        // comes first, so a head that also has an ellipsoidal-dimension form is
                        // handled here only.
                        if (((Ellipsoid)solidModel).frmHemiHeadDimWin != null)
                        {
                            if (((Ellipsoid)solidModel).headName == "firstSealHead" && ((Ellipsoid)solidModel).existingEllipsoidalElevation - 1 == z1List[i])
                            {
                                AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                            }
                            if (((Ellipsoid)solidModel).headName == "secondSealHead" && ((Ellipsoid)solidModel).existingEllipsoidalElevation == z1List[i])
                            {
                                AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                            }
                        }
                        else if (((Ellipsoid)solidModel).frmEllipsoidalHeadDimensions != null)
                        {
                            // With the ellipsoidal-dimension form the head name is not checked.
                            // The row is added whenever the stored elevation equals the current z1
                            // value.
                            if (((Ellipsoid)solidModel).existingEllipsoidalElevation == z1List[i])
                            {
                                AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                            }
                        }
                    }
                    else if (solidModel is FlangeDishedHeadASME)
                    {
                        htmlPressureSummary = htmlPressureSummary.Replace("%DesignMDMT_tmp%", Convert.ToDouble(((FlangeDishedHeadASME)solidModel).frmEllipsoidal.txtMDMT_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperature%", Convert.ToDouble(((FlangeDishedHeadASME)solidModel).frmEllipsoidal.txtInternal_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%ambTemperature%", Convert.ToDouble(((FlangeDishedHeadASME)solidModel).frmEllipsoidal.txtTestTemp_T.Text).ToString("F0"));
                        htmlPressureSummary = htmlPressureSummary.Replace("%designTemperatureEx%", Convert.ToDouble(((FlangeDishedHeadASME)solidModel).frmEllipsoidal.txtExternal_T.Text).ToString("F0"));

                        // Flanged dished heads need no form check. The first seal head is matched
                        // at its elevation less the straight flange length less one, so
                        // existingElevation 1000 with StraightFlangeLength 50 matches z1 949. The
                        // second seal head matches at existingElevation itself, and a head with
                        // any other name gets no row.
                        if (((FlangeDishedHeadASME)solidModel).headName == "firstSealHead" && ((FlangeDishedHeadASME)solidModel).existingElevation - ((FlangeDishedHeadASME)solidModel).StraightFlangeLength - 1 == z1List[i])
                        {
                            AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                        }

                        if (((FlangeDishedHeadASME)solidModel).headName == "secondSealHead" && ((FlangeDishedHeadASME)solidModel).existingElevation == z1List[i])
                        {
                            AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                        }
                    }
                }
            }

            // Nozzles are gathered in a separate pass over all children after every elevation has
            // been handled, so their rows come after the shell and head rows.
            List<NozzleASME> lstNozzles = new List<NozzleASME>();
            foreach (object solidModel in uc1.SolidModels.Children)
            {
                if (solidModel is NozzleASME)
                {
                    lstNozzles.Add((NozzleASME)solidModel);
                }
            }
            // OrderBy on the mark text uses the default string comparer, so marks sort as text
            // rather than as numbers: N10 comes before N2.
            lstNozzles = lstNozzles.OrderBy(x => x.frmNozzleTypesWin.txtNozzleMark.Text).ToList();
            for (int i = 0; i < lstNozzles.Count; i++)
            {
                AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, lstNozzles[i], uc1);

            }

            // Appendix 2 flanges come last, in the order they appear in Children, and continue the
            // same partCount.
            foreach (object solidModel in uc1.SolidModels.Children)
            {
                if (solidModel is Appendix2FlangeASME)
                {
                    AddRowToPressureSummary(ref htmlPressureSummary, ref partCount, solidModel, uc1);
                }
            }

            // Created from uc1 after all rows are in place. Its MAWP, MDMT, MAP and MAEP values
            // feed the rated fields below.
            GetMAWP_MAP_MAEP report = new GetMAWP_MAP_MAEP(uc1);

            // Only the SI system gets three decimals. Every other units value, including US and
            // MKS, takes the #,### branch.
            if (uc1.ud.units == "SI")
            {
                // When MAWP is not to be calculated, the rated MAWP shows the design pressure if
                // the computed MAWP reaches it or if cmbDesignNozzleFor is 1, and the lower
                // computed MAWP otherwise. With design pressure 1.5 and computed 1.62 the text is
                // 1.500; with computed 1.4 and cmbDesignNozzleFor not 1 it is 1.400.
                if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAWP)
                {
                    if (report.MAWP >= uc1.ud.designPressure)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("F3"));
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("F3"));
                    else
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", report.MAWP.ToString("F3"));
                }
                else
                {
                    // With chCalculateMAWP set, the comparison with design pressure is skipped.
                    // Only cmbDesignNozzleFor equal to 1 brings in the design pressure, so a
                    // computed MAWP above it is printed unchanged.
                    if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("F3"));
                    else
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", report.MAWP.ToString("F3"));
                }
                // MDMT, MAP and MAEP are printed straight from the computed values; only MAWP is
                // compared with the design pressure.
                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMDMT%", report.MDMT.ToString("F3"));
                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAP%", report.MAP.ToString("F3"));
                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAEP%", report.MAEP.ToString("F3"));
            }
            else
            {
                // #,### groups thousands and drops decimals with rounding, so 1234.6 prints as
                // 1,235. Because every digit in the format is optional, a value of 0 prints as an
                // empty string.
                if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAWP)
                {
                    if (report.MAWP >= uc1.ud.designPressure)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("#,###"));
                    else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("#,###"));
                    else
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", report.MAWP.ToString("#,###"));

                }
                else
                {
                    if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", uc1.ud.designPressure.ToString("#,###"));
                    else
                        htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAWP%", report.MAWP.ToString("#,###"));
                }

                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMDMT%", report.MDMT.ToString("#,###"));
                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAP%", report.MAP.ToString("#,###"));
                htmlPressureSummary = htmlPressureSummary.Replace("%ratedMAEP%", report.MAEP.ToString("#,###"));
            }
            // Unit tokens are converted last, so tokens anywhere in the finished text, including
            // the rows added above, are turned into unit names.
            htmlPressureSummary = Units(htmlPressureSummary);
        }
        /// <summary>
        /// Converts unit tokens into unit names for uc1.ud.units. string.Replace is case-sensitive
        /// and acts on the whole text, markup included: _L becomes the smaller length unit and _l
        /// the larger one, and a token inside an attribute or id is changed as well. A units value
        /// other than US, SI or MKS returns the text unchanged.
        /// </summary>
        private string Units(string unit)
        {
            if (uc1.ud.units == "US")
            {
                unit = unit.Replace("_P", "psi");
                unit = unit.Replace("_T", "&#176;F");
                unit = unit.Replace("_L", "in");
                unit = unit.Replace("_l", "ft");
                // The earlier _M step does not touch in_m because Replace is case-sensitive. in_m
                // ends as in for US and as m for SI and MKS.
                unit = unit.Replace("in_m", "in");
                unit = unit.Replace("_M", "lbf-in");
                unit = unit.Replace("_F", "lbf");
                unit = unit.Replace("_f", "lbs");
                unit = unit.Replace("_A", "in<sup>2</sup>");
                unit = unit.Replace("_D", "&#176;");
                unit = unit.Replace("_S", "lbf/ft<sup>3</sup>");
                unit = unit.Replace("_s", "mph");
                unit = unit.Replace("_G", "lbf/ft<sup>2</sup>");
                unit = unit.Replace("_g", "lb/ft<sup>2</sup>");
                unit = unit.Replace("_H", "lbf/ft");
                unit = unit.Replace("_h", "lbf/in");
                unit = unit.Replace("_I", "in<sup>4</sup>");
                unit = unit.Replace("_E", "lbf/each");
                unit = unit.Replace("_J", "lbf/in<sup>3</sup>");
                unit = unit.Replace("_V", "US gal");
                unit = unit.Replace("_a", "ft<sup>2</sup>");
                // psfMPa becomes psf here and MPa in the SI branch. The MKS branch has no step for
                // psfMPa, _f or _g, so those tokens stay as written in MKS reports.
                unit = unit.Replace("psfMPa", "psf");
            }
            else if (uc1.ud.units == "SI")
            {
                unit = unit.Replace("_P", "MPa");
                unit = unit.Replace("_T", "&#176;C");
                unit = unit.Replace("_L", "mm");
                unit = unit.Replace("_l", "m");
                unit = unit.Replace("in_m", "m");
                unit = unit.Replace("_M", "N-m");
                unit = unit.Replace("_F", "N");
                unit = unit.Replace("_f", "kg");
                unit = unit.Replace("_A", "mm<sup>2</sup>");
                unit = unit.Replace("_D", "&#176;");
                unit = unit.Replace("_S", "kg/m<sup>3</sup>");
                unit = unit.Replace("_G", "kg/m<sup>2</sup>");
                unit = unit.Replace("_s", "m/s");
                unit = unit.Replace("_g", "N/m<sup>2</sup>");
                unit = unit.Replace("_H", "kg/m");
                unit = unit.Replace("_h", "N/mm");
                unit = unit.Replace("_I", "mm<sup>4</sup>");
                unit = unit.Replace("_E", "kg/each");
                unit = unit.Replace("_J", "kg/mm<sup>3</sup>");
                unit = unit.Replace("_V", "liters");
                unit = unit.Replace("_a", "m<sup>2</sup>");
                unit = unit.Replace("psfMPa", "MPa");
            }
            else if (uc1.ud.units == "MKS")
            {
                // MKS uses Bar for pressure and otherwise the same names as the SI branch for the
                // tokens it handles.
                unit = unit.Replace("_P", "Bar");
                unit = unit.Replace("_T", "&#176;C");
                unit = unit.Replace("_L", "mm");
                unit = unit.Replace("_l", "m");
                unit = unit.Replace("in_m", "m");
                unit = unit.Replace("_M", "N-m");
                unit = unit.Replace("_F", "N");
                unit = unit.Replace("_A", "mm<sup>2</sup>");
                unit = unit.Replace("_D", "&#176;");
                unit = unit.Replace("_S", "kg/m<sup>3</sup>");
                unit = unit.Replace("_s", "m/s");
                unit = unit.Replace("_G", "kg/m<sup>2</sup>");
                unit = unit.Replace("_H", "kg/m");
                unit = unit.Replace("_h", "N/mm");
                unit = unit.Replace("_I", "mm<sup>4</sup>");
                unit = unit.Replace("_E", "kg/each");
                unit = unit.Replace("_J", "kg/mm<sup>3</sup>");
                unit = unit.Replace("_V", "liters");
                unit = unit.Replace("_a", "m<sup>2</sup>");
            }
            return unit;
        }
        /// <summary>
        /// Produces htmlRTSummary. It adds one row per shell, transition or head to the table with
        /// id Component, and one row per nozzle to each of the Nozzle and Flange tables. Types are
        /// matched with GetType() == typeof, so subclasses are skipped here even though
        /// PrePressureSummary accepts them. itemPartFS, jointEfficiencyAppendixNote and htOfHead go
        /// by ref into every RadiographySummary constructor, so a change made for one item carries
        /// into the next.
        /// </summary>
        private void PreRTSummary()
        {
            if (uc1.isChineseReport)
            {
                htmlRTSummary = Properties.Resources.Radiography_Summary_CN;
            }
            else
            {
                htmlRTSummary = Properties.Resources.Radiography_Summary;
            }

            // A new parser is assigned to the doc field. It is reloaded from the whole HTML text
            // before each insertion, and PreSaddle loads its own template into it later.
            doc = new HtmlDocument();
            int itemPartFS = 1;
            int htOfHead = 0;
            string jointEfficiencyAppendixNote = string.Empty;

            for (int i = 0; i < z1List.Count; i++)
            {
                foreach (object solidModel in uc1.SolidModels.Children)
                {
                    if (solidModel.GetType() == typeof(ASMECylinder) && ((ASMECylinder)solidModel).Z1 == z1List[i])
                    {
                        RadiographySummary objItemRTSummary =
                            new RadiographySummary((ASMECylinder)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                        // Each row is added the same way: reparse the whole page, insert a row of
                        // placeholders after child node 5 of the Component table, write the page
                        // back to text, and let TransferDataHtml fill it from objItemRTSummary.
                        // This happens before the next identical row template is inserted.
                        doc.LoadHtml(htmlRTSummary);
                        HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                        HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                        // HtmlAgilityPack counts whitespace text nodes in ChildNodes, so index 5
                        // depends on the template's layout. A table with fewer than six child
                        // nodes throws ArgumentOutOfRangeException, and a missing table makes
                        // SelectSingleNode return null.
                        HtmlNode oRow = ComponentTable.ChildNodes[5];
                        // Each new row goes after the same node, ahead of the rows added earlier,
                        // so the table ends up in reverse insertion order. With z1List 100, 200,
                        // 300, the row for 300 is shown first.
                        ComponentTable.InsertAfter(cn, oRow);

                        htmlRTSummary = doc.DocumentNode.OuterHtml;
                        htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
                        // Stops scanning at the first match for this elevation. Unlike in the
                        // pressure summary, the head branches break too, so each elevation yields
                        // at most one RT row.
                        break;
                    }
                    else if (solidModel.GetType() == typeof(TransitionASME) && ((TransitionASME)solidModel).Z1 == z1List[i])
                    {
                        RadiographySummary objItemRTSummary =
                            new RadiographySummary((TransitionASME)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                        doc.LoadHtml(htmlRTSummary);
                        HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                        HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                        HtmlNode oRow = ComponentTable.ChildNodes[5];
                        ComponentTable.InsertAfter(cn, oRow);

                        htmlRTSummary = doc.DocumentNode.OuterHtml;
                        htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
                        break;
                    }
                    else if (solidModel.GetType() == typeof(Ellipsoid))
                    {
                        // The ellipsoidal-dimension form is tested first here, the reverse of
                        // PrePressureSummary. If that form exists but the elevation differs,
                        // control still falls through to the hemispherical test below.
                        if (((Ellipsoid)solidModel).frmEllipsoidalHeadDimensions != null && ((Ellipsoid)solidModel).existingEllipsoidalElevation == z1List[i])
                        {
                            RadiographySummary objItemRTSummary =
                                new RadiographySummary((Ellipsoid)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                            doc.LoadHtml(htmlRTSummary);
                            HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                            HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                            HtmlNode oRow = ComponentTable.ChildNodes[5];
                            ComponentTable.InsertAfter(cn, oRow);

                            htmlRTSummary = doc.DocumentNode.OuterHtml;
                            htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
                            break;
                        }

                        else if (((Ellipsoid)solidModel).frmHemiHeadDimWin != null)
                        {
                            // Records whether this hemispherical head belongs at the current
                            // elevation, using the same rule as the pressure summary: the first
                            // seal head at its elevation minus one, the second at its elevation.
                            bool isWantToContinue = false;
                            if (((Ellipsoid)solidModel).headName == "firstSealHead" && ((Ellipsoid)solidModel).existingEllipsoidalElevation - 1 == z1List[i])
                            {
                                isWantToContinue = true;
                            }
                            else if (((Ellipsoid)solidModel).headName == "secondSealHead" && ((Ellipsoid)solidModel).existingEllipsoidalElevation == z1List[i])
                            {
                                isWantToContinue = true;
                            }

                            // When the head does not match, no break occurs and the scan moves on
                            // to the next child.
                            if (isWantToContinue)
                            {
                                RadiographySummary objItemRTSummary =
                                    new RadiographySummary((Ellipsoid)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                                doc.LoadHtml(htmlRTSummary);
                                HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                                HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                                HtmlNode oRow = ComponentTable.ChildNodes[5];
                                ComponentTable.InsertAfter(cn, oRow);

                                htmlRTSummary = doc.DocumentNode.OuterHtml;
                                htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);

                                break;
                            }
                        }
                    }
                    else if (solidModel.GetType() == typeof(FlangeDishedHeadASME))
                    {
                        // Same elevation rule as the pressure summary. A flanged dished head
                        // matching neither condition lets the scan continue to the next child.
                        if (((FlangeDishedHeadASME)solidModel).headName == "firstSealHead"
                            && ((FlangeDishedHeadASME)solidModel).existingElevation - ((FlangeDishedHeadASME)solidModel).StraightFlangeLength - 1 == z1List[i])
                        {
                            RadiographySummary objItemRTSummary =
                                new RadiographySummary((FlangeDishedHeadASME)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                            doc.LoadHtml(htmlRTSummary);
                            HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                            HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                            HtmlNode oRow = ComponentTable.ChildNodes[5];
                            ComponentTable.InsertAfter(cn, oRow);

                            htmlRTSummary = doc.DocumentNode.OuterHtml;
                            htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
                            break;
                        }
                        else if (((FlangeDishedHeadASME)solidModel).headName == "secondSealHead"
                            && ((FlangeDishedHeadASME)solidModel).existingElevation == z1List[i])
                        {
                            RadiographySummary objItemRTSummary =
                                new RadiographySummary((FlangeDishedHeadASME)solidModel, null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                            doc.LoadHtml(htmlRTSummary);
                            HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                                <td bgcolor= #F5F6CE><small>%Component%</small></td>
                                                <td align=CENTER><small>%CompLnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompLnSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompTopSeamCat%</small></td>
                                                <td align=CENTER><small>%CompTopSeamJntType%</small></td>
                                                <td align=CENTER><small>%CompBtnSeamCat%</small></td>
                                                <td align=CENTER><small>%CompBtnJntType%</small></td>
                                                <td align=CENTER><small>%CompMark%</small></td>
                                        </tr>");
                            HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Component']");
                            HtmlNode oRow = ComponentTable.ChildNodes[5];
                            ComponentTable.InsertAfter(cn, oRow);

                            htmlRTSummary = doc.DocumentNode.OuterHtml;
                            htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
                            break;
                        }
                    }
                }
            }

            // Captured after the shell and head rows and before the nozzle rows, so %RT% shows the
            // counter as the component constructors left it. If it stands at 4 here, the text is
            // RT4 whatever the nozzle items do to it afterwards.
            string partMarkRT = "RT" + itemPartFS.ToString();

            List<NozzleASME> lstNozzles = new List<NozzleASME>();
            foreach (object solidModel in uc1.SolidModels.Children)
            {
                if (solidModel.GetType() == typeof(NozzleASME))
                {
                    lstNozzles.Add((NozzleASME)solidModel);
                }
            }

            // Rows are inserted at a fixed position, which reverses their order, so this
            // descending sort makes the tables read in ascending mark text order. Marks sorted as
            // N3, N2, N1 display as N1, N2, N3.
            lstNozzles = lstNozzles.OrderByDescending(x => x.frmNozzleTypesWin.txtNozzleMark.Text).ToList();
            for (int i = 0; i < lstNozzles.Count; i++)
            {
                RadiographySummary objItemRTSummary =
                                new RadiographySummary(lstNozzles[i], null, ref itemPartFS, ref jointEfficiencyAppendixNote, ref htOfHead);

                doc.LoadHtml(htmlRTSummary);
                HtmlNode cn = HtmlNode.CreateNode(@"<tr>
                                            <td bgcolor=#F5F6CE><small>%Nozzle%</small></td>
                                            <td align=CENTER><small>%NozzleLnSeamCat%</small></td>
                                            <td align=CENTER><small>%NozzleLnSeamJntType%</small></td>
                                            <td align=CENTER><small>%NozzleTopSeamCat%</small></td>
                                            <td align=CENTER><small>%NozzleTopSeamJntType%</small></td>
                                            <td align=CENTER><small>%NozzleBtnSeamCat%</small></td>
                                            <td align=CENTER><small>%NozzzleBtnJntType%</small></td>
                                            <td align=CENTER><small>%NozzleMark%</small></td>
                                        </tr>");
                HtmlNode ComponentTable = doc.DocumentNode.SelectSingleNode("//table[@id='Nozzle']");
                HtmlNode oRow = ComponentTable.ChildNodes[5];
                ComponentTable.InsertAfter(cn, oRow);

                htmlRTSummary = doc.DocumentNode.OuterHtml;
                htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);

                // The same RadiographySummary object also fills a row in the Flange table. Each
                // nozzle therefore gets one Nozzle row and one Flange row, both placed with the
                // same reversing insertion.
                doc.LoadHtml(htmlRTSummary);
                cn = HtmlNode.CreateNode(@"<tr>
                                        <td bgcolor=#F5F6CE><small>%Flange%</small></td>
                                        <td align=CENTER><small>%FlangeLnSeamCat%</small></td>
                                        <td align=CENTER><small>%FlangeLnSeamJntType%</small></td>
                                        <td align=CENTER><small>%FlangeTopSeamCat%</small></td>
                                        <td align=CENTER><small>%FlangeTopSeamJntType%</small></td>
                                        <td align=CENTER><small>%FlangeBtnSeamCat%</small></td>
                                        <td align=CENTER><small>%FlangeBtnJntType%</small></td>
                                        <td align=CENTER><small>%FlangeMark%</small></td>
                                        </tr>");
                HtmlNode FlangeTable = doc.DocumentNode.SelectSingleNode("//table[@id='Flange']");
                oRow = FlangeTable.ChildNodes[5];
                FlangeTable.InsertAfter(cn, oRow);

                htmlRTSummary = doc.DocumentNode.OuterHtml;
                htmlRTSummary = TransferDataHtml(objItemRTSummary, htmlRTSummary, null);
            }

            // Replaces every %RT% left in the finished page with the mark captured before the
            // nozzle rows were added.
            htmlRTSummary = htmlRTSummary.Replace("%RT%", partMarkRT);
        }

        /// <summary>
        /// Builds htmlSaddle from the first SaddlesASME found in Children; the loop breaks after
        /// it, so later saddles get no report here. The saddle report is built from whatever the
        /// centerOfGravity, MAWP, MAEP and weight fields and uc1.ud.testPressure hold when this
        /// runs.
        /// </summary>
        private void PreSaddle()
        {
            foreach (object solidModel in uc1.SolidModels.Children)
            {
                if (solidModel.GetType() == typeof(SaddlesASME))
                {
                    SaddleCalcsReport objSaddleCalcsReport =
                        new SaddleCalcsReport(centerOfGravity, MAWP, oprWeightNew, uc1.ud.testPressure, testWeightNew, MAEP, oprWeightNew, (SaddlesASME)solidModel, uc1);

                    if (uc1.isChineseReport)
                    {
                        // In a Chinese report, a TranslationToChinese object is built from the
                        // saddle report before the report is stored.
                        objTranslationToChinese = new Common.TranslationToChinese(objSaddleCalcsReport);
                    }

                    // The list is not cleared in this method. If it already holds reports, index 0
                    // below still refers to the oldest one rather than the one just added.
                    lstSaddleCalcsReport.Add(objSaddleCalcsReport);
                    break;
                }
            }

            // When the list is empty, htmlSaddle is not assigned here.
            if (lstSaddleCalcsReport.Count != 0)
            {
                if (uc1.isChineseReport)
                {
                    htmlSaddle = Properties.Resources.Saddle_CN;
                }
                else
                {
                    htmlSaddle = Properties.Resources.Saddle;
                }

                // Without a wear plate, rows rf1 to rf4 and the S4 and S5 spans for opr, test and
                // vac, with both _r and _l suffixes, are cut from the template before it is
                // filled. SelectSingleNode returns null for a missing id, so the template must
                // hold every one of these ids or Remove throws a NullReferenceException.
                if (!lstSaddleCalcsReport[0].HasWearPlt)
                {
                    doc.LoadHtml(htmlSaddle);
                    doc.DocumentNode.SelectSingleNode("//tr[@id='rf1']").Remove();
                    doc.DocumentNode.SelectSingleNode("//tr[@id='rf2']").Remove();
                    doc.DocumentNode.SelectSingleNode("//tr[@id='rf3']").Remove();
                    doc.DocumentNode.SelectSingleNode("//tr[@id='rf4']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_opr_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_opr_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_opr_l']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_opr_l']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_test_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_test_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_test_l']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_test_l']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_vac_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_vac_r']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S4_vac_l']").Remove();
                    doc.DocumentNode.SelectSingleNode("//span[@id='S5_vac_l']").Remove();
                    htmlSaddle = doc.DocumentNode.OuterHtml;
                }

                // Placeholders are filled from the first saddle report after any removal, so
                // nothing is written into the rows that were cut.
                htmlSaddle = TransferDataHtml(lstSaddleCalcsReport[0], htmlSaddle, null);
            }
        }
    }
}
