/*
 * Builds the transition (cone) section of the calculation report as one HTML string, starting from
 * a language-specific template and editing it step by step. PreTransition first prunes template
 * tables that do not match the flare, knuckle, impact-test and stress-ratio inputs, then appends
 * stress-summary rows, each with its own stress-verification block, from
 * lstVerticalTransitionThickness, and finally fills up to twelve cone-end reinforcement blocks
 * from lstConeEndReinforcement. Every step repeats one cycle: parse htmlTransition into the shared
 * doc, change the DOM, write OuterHtml back, then run string replacements and TransferDataHtml on
 * the text. Seismic rows and paragraphs are added only when the selected seismic code is not
 * "None"; otherwise the matching template paragraphs are removed.
 */
using HtmlAgilityPack;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using SubWindows.Properties;
using System.Windows.Forms;
using System.Security.Policy;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        #region Transition
        /// <summary>
        /// Takes all of its input from form fields (uc1, objTransitionCalcsReport,
        /// lstVerticalTransitionThickness, lstConeEndReinforcement) and leaves its result in
        /// htmlTransition. Along the way it overwrites doc and the template fields.
        /// lstVerticalTransitionThickness must hold at least 30 entries, because indices 28 and 29
        /// are read directly. lstConeEndReinforcement must hold at least 12 entries when a seismic
        /// code is selected, and at least 11 otherwise, because index 10 is the highest one read in
        /// that case.
        /// </summary>
        private void PreTransition()
        {
            #region language
            // The language choice decides both the templates and the words Yes and No. The flare,
            // knuckle and impact flags are compared against those words later on, so the flag text
            // must be in the same language as the report for any pruning branch to match.
            if (uc1.isChineseReport)
            {
                htmlTransition = Resources.Transition_CN;
                htmTransitionStressSubWind = Resources.TransitionStressSubWind_CN;
                // The seismic stress sub-template field is loaded here together with the wind one,
                // and later it is passed for every seismic row and for the final two rows.
                htmTransitionStressSubSeismic = Resources.TransitionStressSubWind_CN;
                htmlLargeEnd = Resources.TransitionReinforcSubLargeEnd_CN;
                htmlSmallEnd = Resources.TransitionReinforcSubSmallEnd_CN;
                htmlTransitionLargeEnd1_8b_3 = Resources.TransitionLargeEnd1_8b_3_CN;
                htmlTransitionSmallEnd1_8c_3 = Resources.TransitionSmallEnd1_8c_3_CN;
                // These localized words act as the comparison values for the Yes/No text flags on
                // objTransitionCalcsReport.
                Yes = "是的";
                No = "不是";
            }
            else
            {
                htmlTransition = Resources.Transition;
                htmTransitionStressSubWind = Resources.TransitionStressSubWind;
                htmTransitionStressSubSeismic = Resources.TransitionStressSubWind;
                htmlLargeEnd = Resources.TransitionReinforcSubLargeEnd;
                htmlSmallEnd = Resources.TransitionReinforcSubSmallEnd;
                htmlTransitionLargeEnd1_8b_3 = Resources.TransitionLargeEnd1_8b_3;
                htmlTransitionSmallEnd1_8c_3 = Resources.TransitionSmallEnd1_8c_3;
                Yes = "Yes";
                No = "No";
            }
            #endregion language
            // A fresh document is parsed from the raw template, so the removals below work on an
            // untouched copy of all the optional tables and rows.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            #region Template tiers selection
            // Three flag combinations are handled. With no flare and no knuckle, all flare and
            // knuckle material is removed. With flare only, the knuckle material is removed. With
            // knuckle only, the flare material is removed. When both flags are Yes, or either
            // holds text other than the current Yes/No words, no branch runs and every flare and
            // knuckle table stays.
            if (objTransitionCalcsReport.HasFlare == No && objTransitionCalcsReport.HasKnuckle == No)
            {
                // RemoveTable and RemoveRowInTable take a key string that identifies a table or a
                // row in the template. The keys must match the template exactly, or nothing is
                // removed.
                RemoveTable(doc, "Di");
                RemoveTable(doc, "Design thickness Appendix 1-4(d) (Knuckle)");
                RemoveTable(doc, "Ds");
                RemoveTable(doc, "Design thickness (Flare)");
                RemoveTable(doc, "Maximum allowable working pressure Appendix 1-4(d) (Knuckle)");
                RemoveTable(doc, "Maximum allowable pressure App 1-4(d) (Knuckle)");
                RemoveTable(doc, "Le with flare & knuckle");
                RemoveTable(doc, "with knuckle and flare");
                // The knuckle and flare rows are removed row by row inside tables that stay in the
                // report, unlike the whole tables removed above.
                RemoveRowInTable(doc, "Knuckle1");
                RemoveRowInTable(doc, "Knuckle2");
                RemoveRowInTable(doc, "Flare1");
                RemoveRowInTable(doc, "Flare2");
            }
            else if (objTransitionCalcsReport.HasFlare == Yes && objTransitionCalcsReport.HasKnuckle == No)
            {
                // With a flare but no knuckle, the "Di", "Ds" and "Design thickness (Flare)"
                // tables are kept, while every table keyed to the knuckle or to the
                // flare-and-knuckle case is removed.
                RemoveTable(doc, "Design thickness Appendix 1-4(d) (Knuckle)");
                RemoveTable(doc, "Maximum allowable working pressure Appendix 1-4(d) (Knuckle)");
                RemoveTable(doc, "Maximum allowable pressure App 1-4(d) (Knuckle)");
                RemoveTable(doc, "Le with flare & knuckle");
                RemoveTable(doc, "with knuckle and flare");
                RemoveRowInTable(doc, "Knuckle1");
                RemoveRowInTable(doc, "Knuckle2");
            }
            else if (objTransitionCalcsReport.HasFlare == No && objTransitionCalcsReport.HasKnuckle == Yes)
            {
                // With a knuckle but no flare, the knuckle tables and "Le with flare & knuckle"
                // stay. Only the flare-specific table, the combined "with knuckle and flare" table
                // and the flare rows are removed.
                RemoveTable(doc, "Design thickness (Flare)");
                RemoveTable(doc, "with knuckle and flare");
                RemoveRowInTable(doc, "Flare1");
                RemoveRowInTable(doc, "Flare2");
            }
            // The impact-test tables follow the stress ratio. Above 0.35, only the table matching
            // the ImpactTested word is kept. For example, with stressRatio 0.5 and ImpactTested
            // equal to Yes, the "with no impact" and "low stress ratio" tables are removed.
            if (objTransitionCalcsReport.ImpactTested == Yes && objTransitionCalcsReport.stressRatio > 0.35)
            {
                RemoveTable(doc, "UCS-66 with no impact");
                RemoveTable(doc, "UCS-66 low stress ratio");
            }
            else if (objTransitionCalcsReport.ImpactTested == No && objTransitionCalcsReport.stressRatio > 0.35)
            {
                RemoveTable(doc, "UCS-66 with impact");
                RemoveTable(doc, "UCS-66 low stress ratio");
            }
            // This check is separate from the chain above, and it is the only branch that runs
            // when the ratio is 0.35 or below. For example, at exactly 0.35 both impact tables are
            // removed and only the low-stress-ratio table remains, whatever ImpactTested says.
            if (objTransitionCalcsReport.stressRatio <= 0.35)
            {
                RemoveTable(doc, "UCS-66 with no impact");
                RemoveTable(doc, "UCS-66 with impact");
            }
            #endregion Template tiers selection
            // The pruned DOM is written back to text so that TransferDataHtml can work on the
            // string form.
            htmlTransition = doc.DocumentNode.OuterHtml;
            // The top-level report object is applied to the whole pruned template before any rows
            // are appended. Its values therefore land in the template's own placeholders, not in
            // the row placeholders added later.
            htmlTransition = TransferDataHtml(objTransitionCalcsReport, htmlTransition);
            HtmlNode htmlNode;

            // The selected item is compared as a string, and any value other than the exact text
            // "None" turns on the seismic layout, in which every condition has four rows.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                // The list is consumed in groups of four, leaving the last two entries for the
                // tail block below. For example, with 30 entries, (30 - 2) / 4 = 7 passes cover
                // indices 0 to 27, and indices 28 and 29 are handled after the loop. Within a
                // group, the wind rows use offsets 0 and 2, and the seismic rows use offsets 1 and
                // 3.
                for (int i = 0; i < (lstVerticalTransitionThickness.Count -2) / 4; i++)
                {
                    doc = new HtmlDocument();
                    doc.LoadHtml(htmlTransition);
                    // The first row of a group carries the condition, pressure, stress,
                    // temperature and corrosion cells with rowspan=4, so the three shorter rows
                    // that follow line up under them in the wind and seismic columns.
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                            <td align=LEFT rowspan=4 bgcolor=#F5F6CE>
                                                <small>%Condition%</small></td>
                                            <td align=CENTER rowspan=4><small>%P%</small></td>
                                            <td align=CENTER rowspan=4><small>%[St]%</small></td>
                                            <td align=CENTER rowspan=4><small>%[Sc]%</small></td>
                                            <td align=CENTER rowspan=4><small>%[IDT_tmp]%</small></td>
                                            <td align=CENTER rowspan=4><small>%totalCor_len%</small></td>
                                            <td align=CENTER><small>Top</small></td>
                                            <td><small>Wind</small></td>
                                            <td align=CENTER><small>%tt_wind%</small></td>
                                            <td align=CENTER><small>%tc_wind%</small></td>
                                        </tr>");
                    // The row is appended to the "stress summary" table. SelectSingleNode returns
                    // null when no table has that id, and the AppendChild call would then throw,
                    // so the template must keep this id through every pass.
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    // The offset passed here matches the list entry used below for the same row:
                    // 4*i for wind top, 4*i+2 for wind bottom, 4*i+1 for seismic top and 4*i+3 for
                    // seismic bottom.
                    InsertStressVerificaion(doc, htmTransitionStressSubWind, 4*i);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    // After each insertion, the MAWP and MAEP ids are stripped from every table
                    // already in the text. Only tables brought in by later insertions then carry
                    // those ids.
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    // Each appended row reuses the same placeholder names (%tt_wind%, %Condition%
                    // and so on). They are filled from this row's entry before the next row is
                    // appended, so each copy receives its own entry's values rather than a later
                    // one's.
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4*i], htmlTransition);

                    // Doc is reloaded because the Replace calls and TransferDataHtml changed the
                    // text, not the DOM. Appending to the old tree would drop those edits.
                    doc.LoadHtml(htmlTransition);
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                        <td align=CENTER><small>Bottom</small></td>
                                        <td><small>Wind</small></td>
                                        <td align=CENTER><small>%tt_wind%</small></td>
                                        <td align=CENTER><small>%tc_wind%</small></td>
                                        </tr>");
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    // The wind bottom row takes entry 4*i+2 and skips 4*i+1. The seismic entry in
                    // between is used further down, after both wind rows, so the rows appear as
                    // wind top, wind bottom, seismic top, seismic bottom.
                    InsertStressVerificaion(doc, htmTransitionStressSubWind, 4 * i+2);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4 * i+2], htmlTransition);

                    doc.LoadHtml(htmlTransition);
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                        <td align=CENTER><small>Top</small></td>
                                        <td><small>Seismic</small></td>
                                        <td align=CENTER><small>%tt_seismic%</small></td>
                                        <td align=CENTER><small>%tc_seismic%</small></td>
                                        </tr>");
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    // The seismic rows use the seismic stress sub-template field and the odd
                    // entries 4*i+1 and 4*i+3.
                    InsertStressVerificaion(doc, htmTransitionStressSubSeismic, 4 * i+1);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4 * i+1], htmlTransition);

                    doc.LoadHtml(htmlTransition);
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                        <td align=CENTER><small>Bottom</small></td>
                                        <td><small>Seismic</small></td>
                                        <td align=CENTER><small>%tt_seismic%</small></td>
                                        <td align=CENTER><small>%tc_seismic%</small></td>
                                        </tr>");
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    InsertStressVerificaion(doc, htmTransitionStressSubSeismic, 4 * i+3);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4 * i + 3], htmlTransition);
                }
            }
            else
            {
                // Without a seismic code, the same grouping of four is kept, but only the even
                // offsets 4*i and 4*i+2 are rendered. The odd, seismic entries in each group are
                // skipped.
                for (int i = 0; i < (lstVerticalTransitionThickness.Count - 2) / 4; i++)
                {
                    doc = new HtmlDocument();
                    doc.LoadHtml(htmlTransition);
                    // Here the leading cells span two rows, because each condition only gets a
                    // wind top row and a wind bottom row.
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                            <td align=LEFT rowspan=2 bgcolor=#F5F6CE>
                                                <small>%Condition%</small></td>
                                            <td align=CENTER rowspan=2><small>%P%</small></td>
                                            <td align=CENTER rowspan=2><small>%[St]%</small></td>
                                            <td align=CENTER rowspan=2><small>%[Sc]%</small></td>
                                            <td align=CENTER rowspan=2><small>%[IDT_tmp]%</small></td>
                                            <td align=CENTER rowspan=2><small>%totalCor_len%</small></td>
                                            <td align=CENTER><small>Top</small></td>
                                            <td><small>Wind</small></td>
                                            <td align=CENTER><small>%tt_wind%</small></td>
                                            <td align=CENTER><small>%tc_wind%</small></td>
                                        </tr>");
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    InsertStressVerificaion(doc, htmTransitionStressSubWind, 4 * i);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4 * i], htmlTransition);

                    doc.LoadHtml(htmlTransition);
                    htmlNode = HtmlNode.CreateNode(@"<tr>
                                        <td align=CENTER><small>Bottom</small></td>
                                        <td><small>Wind</small></td>
                                        <td align=CENTER><small>%tt_wind%</small></td>
                                        <td align=CENTER><small>%tc_wind%</small></td>
                                        </tr>");
                    doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
                    InsertStressVerificaion(doc, htmTransitionStressSubWind, 4 * i + 2);
                    htmlTransition = doc.DocumentNode.OuterHtml;
                    htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
                    htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
                    htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[4 * i + 2], htmlTransition);
                }               
                // The template still holds the paragraphs for the seismic load cases. They are
                // removed here by their exact titles, all 14 of them, covering the above and below
                // positions of each operating, shutdown, empty and vacuum condition.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Operating, Hot & Corroded, Seismic, Above Support Point");
                RemoveParagraph(doc, "Operating, Hot Corroded, Seismic, Below Support Point");
                RemoveParagraph(doc, "Operating, Hot & New, Seismic, Above Support Point");
                RemoveParagraph(doc, "Operating, Hot New, Seismic, Below Support Point");
                RemoveParagraph(doc, "Hot Shut Down, Corroded, Seismic, Above Support Point");
                RemoveParagraph(doc, "Hot Shut Down, Corroded, Seismic, Below Support Point");
                RemoveParagraph(doc, "Hot Shut Down, New, Seismic, Above Support Point");
                RemoveParagraph(doc, "Hot Shut Down, New, Seismic, Below Support Point");
                RemoveParagraph(doc, "Empty, Corroded, Seismic, Above Support Point");
                RemoveParagraph(doc, "Empty, Corroded, Seismic, Below Support Point");
                RemoveParagraph(doc, "Empty, New, Seismic, Above Support Point");
                RemoveParagraph(doc, "Empty, New, Seismic, Below Support Point");
                RemoveParagraph(doc, "Vacuum, Seismic, Above Support Point");
                RemoveParagraph(doc, "Vacuum, Seismic, Below Support Point");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }
            // The final two entries, 28 and 29, are always rendered as a two-row pair (rowspan=2,
            // wind Top and Bottom), whether or not a seismic code is selected. Each is paired with
            // the seismic stress sub-template field and the fixed offsets 28 and 29.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                                            <td align=LEFT rowspan=2 bgcolor=#F5F6CE><small>%Condition%</small></td>
                                            <td align=CENTER rowspan=2><small>%P%</small></td>
                                            <td align=CENTER rowspan=2><small>%[St]%</small></td>
                                            <td align=CENTER rowspan=2><small>%[Sc]%</small></td>
                                            <td align=CENTER rowspan=2><small>%[IDT_tmp]%</small></td>
                                            <td align=CENTER rowspan=2><small>%totalCor_len%</small></td>
                                            <td align=CENTER><small>Top</small></td>
                                            <td><small>Wind</small></td>
                                            <td align=CENTER><small>%tt_wind%</small></td>
                                            <td align=CENTER><small>%tc_wind%</small></td>
                                        </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
            // The offset 28 passed here must match the list index used in TransferDataHtml just
            // below.
            InsertStressVerificaion(doc, htmTransitionStressSubSeismic, 28);
            htmlTransition = doc.DocumentNode.OuterHtml;
            htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
            htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
            htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[28], htmlTransition);
            // deal with last page
            doc.LoadHtml(htmlTransition);
            // This is the bottom row of the last pair. It follows the same append, insert,
            // strip-ids and fill cycle as every other row.
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td align=CENTER><small>Bottom</small></td>
                            <td><small>Wind</small></td>
                            <td align=CENTER><small>%tt_wind%</small></td>
                            <td align=CENTER><small>%tc_wind%</small></td>
                            </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='stress summary']").AppendChild(htmlNode);
            InsertStressVerificaion(doc, htmTransitionStressSubSeismic, 29);
            htmlTransition = doc.DocumentNode.OuterHtml;
            htmlTransition = htmlTransition.Replace("table id=\"MAWP\"", "table");
            htmlTransition = htmlTransition.Replace("table id=\"MAEP\"", "table");
            htmlTransition = TransferDataHtml(lstVerticalTransitionThickness[29], htmlTransition);


            #region Reinforcement
            // Reinforcement blocks use lstConeEndReinforcement with a fixed layout: 0 to 3 for
            // MAWP, 4 to 7 for MAEP and 8 to 11 for MAP. Within each group of four, the large-end
            // wind, large-end seismic, small-end wind and small-end seismic entries come in that
            // order. Even indices are wind cases and are always rendered; odd indices are seismic
            // cases and are rendered only with a seismic code.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            // This summary row for the Large End MAWP table is appended before the sub-template is
            // inserted, and it is filled by the same TransferDataHtml call as the sub-template.
            htmlNode = HtmlNode.CreateNode(@"<tr>
                                    <td>Wind, Corroded</td>
                                    <td>%isCheckRequired%</td>
                                    <td>%isU2gRequired%</td>
                                    <td>%f%</td>
                                    <td>%Q%</td>
                                    <td>%Ar%</td>
                                    <td>%Ae%</td>
                                    <td>%As%</td>
                                    <td>%AreaStatus%</td>
                                    </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAWP']").AppendChild(htmlNode);
            // InsertHTMLNodeP brings in the large-end sub-template using this title text. The
            // seismic variant's title is the one RemoveParagraph targets when no seismic code is
            // selected, so these strings must match the template exactly.
            InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-5(d)(1), wind + MAWP, corroded");
            // The inserted sub-template holds both wind and seismic variants. Removing
            // "seismic_f1" keeps the wind formula. MAWP is an internal-pressure case, so "Large
            // End External" is always removed.
            RemoveTable(doc, "seismic_f1");
            RemoveTable(doc, "Large End External");
            // The sign of f picks which of the two formula rows stays. For example, with f = -2.5,
            // the "f1>=0" row is removed and the "f1<0" row is kept. With f = 0, the "f1>=0" row
            // is kept.
            if (lstConeEndReinforcement[0].f >= 0)
            {
                RemoveRowInTable(doc, "f1<0");
            }
            else
            {
                RemoveRowInTable(doc, "f1>=0");
            }
            // When |delta| reaches alpha, the QL and Internal tables are dropped. For example,
            // delta = -30 and alpha = 30 gives 30 >= 30, so both go. With delta = 20, they stay.
            if (Math.Abs(lstConeEndReinforcement[0].delta) >= lstConeEndReinforcement[0].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Large End Internal");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            // NoReinforcementVerificaion runs on the entry before its values are written into the
            // text, so anything it sets on the entry is present when the placeholders are filled.
            NoReinforcementVerificaion(lstConeEndReinforcement[0]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[0], htmlTransition);
            // CleanIDs takes no arguments and runs after htmlTransition holds the filled section,
            // before the next block reloads the text. The next block's RemoveTable calls use the
            // same ids ("QL", "seismic_f1" and others) on a freshly inserted copy.
            CleanIDs();
            // This is the seismic MAWP large-end case, entry 1. It mirrors the wind case but
            // removes "wind_f1" instead of "seismic_f1", and it labels its row "Seismic,
            // Corroded".
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                                    <td>Seismic, Corroded</td>
                                    <td>%isCheckRequired%</td>
                                    <td>%isU2gRequired%</td>
                                    <td>%f%</td>
                                    <td>%Q%</td>
                                    <td>%Ar%</td>
                                    <td>%Ae%</td>
                                    <td>%As%</td>
                                    <td>%AreaStatus%</td>
                                    </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAWP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-5(d)(1), seismic + MAWP, corroded");
                RemoveTable(doc, "wind_f1");
                RemoveTable(doc, "Large End External");
                if (lstConeEndReinforcement[1].f >= 0)
                {
                    RemoveRowInTable(doc, "f1<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f1>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[1].delta) >= lstConeEndReinforcement[1].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Large End Internal");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[1]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[1], htmlTransition);
                CleanIDs();
            }
            else
            {
                // Without a seismic code, the template paragraph reserved for the seismic MAWP
                // large-end calculation is removed, so no empty heading is left.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone large end calculations per Appendix 1-5(d)(1), seismic + MAWP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }

            // The small-end MAWP blocks use the "Small End MAWP" table, the small-end sub-template
            // and entries 2 (wind) and 3 (seismic), with f2 keys in place of f1.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Wind, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAWP']").AppendChild(htmlNode);
            InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-5(e)(1), wind + MAWP, corroded");
            RemoveTable(doc, "seismic_f2");
            RemoveTable(doc, "Small End External");
            // The same sign rule applies with the f2 row keys. For example, f = 1.2 keeps the
            // "f2>=0" row.
            if (lstConeEndReinforcement[2].f >= 0)
            {
                RemoveRowInTable(doc, "f2<0");
            }
            else
            {
                RemoveRowInTable(doc, "f2>=0");
            }
            // When |delta| >= alpha, QL and "Small End Internal" are removed, just as they are for
            // the large end.
            if (Math.Abs(lstConeEndReinforcement[2].delta) >= lstConeEndReinforcement[2].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Small End Internal");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            NoReinforcementVerificaion(lstConeEndReinforcement[2]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[2], htmlTransition);
            CleanIDs();
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                                    <td>Seismic, Corroded</td>
                                    <td>%isCheckRequired%</td>
                                    <td>%isU2gRequired%</td>
                                    <td>%f%</td>
                                    <td>%Q%</td>
                                    <td>%Ar%</td>
                                    <td>%Ae%</td>
                                    <td>%As%</td>
                                    <td>%AreaStatus%</td>
                                    </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAWP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-5(e)(1), seismic + MAWP, corroded");
                RemoveTable(doc, "wind_f2");
                RemoveTable(doc, "Small End External");
                if (lstConeEndReinforcement[3].f >= 0)
                {
                    RemoveRowInTable(doc, "f2<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f2>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[3].delta) >= lstConeEndReinforcement[3].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Small End Internal");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[3]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[3], htmlTransition);
                CleanIDs();
            }
            else
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone small end calculations per Appendix 1-5(e)(1), seismic + MAWP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }
            
            // The MAEP blocks cover external pressure. Their summary rows have three extra cells
            // (%Is_%, %I_% and %I_status%), and each case inserts two sub-templates: the 1-8(b)(1)
            // calculation and the 1-8(b)(3) calculation.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Wind, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            <td>%Is_%</td>
                            <td>%I_%</td>
                            <td>%I_status%</td>
                            </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAEP']").AppendChild(htmlNode);
            InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-8(b)(1), wind + MAEP, corroded");
            // The second sub-template comes in right after the first and is placed by its own
            // title. Both titles are removed together when seismic is off.
            InsertHTMLNodeP(doc, htmlTransitionLargeEnd1_8b_3, "Cone large end calculations per Appendix 1-8(b)(3), wind + MAEP, corroded");
            // For external pressure, the Internal table is always removed and the External table
            // becomes the conditional one, the reverse of the MAWP and MAP blocks.
            RemoveTable(doc, "seismic_f1");
            RemoveTable(doc, "Large End Internal");
            if (lstConeEndReinforcement[4].f >= 0)
            {
                RemoveRowInTable(doc, "f1<0");
            }
            else
            {
                RemoveRowInTable(doc, "f1>=0");
            }
            // For example, with |delta| = 35 and alpha = 30, QL and "Large End External" are
            // removed, leaving only the 1-8(b) material that does not depend on QL.
            if (Math.Abs(lstConeEndReinforcement[4].delta) >= lstConeEndReinforcement[4].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Large End External");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            NoReinforcementVerificaion(lstConeEndReinforcement[4]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[4], htmlTransition);
            CleanIDs();
            // This is the seismic MAEP large-end case, entry 5. It inserts both seismic
            // sub-templates and removes the wind_f1 formula.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Seismic, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            <td>%Is_%</td>
                            <td>%I_%</td>
                            <td>%I_status%</td>
                            </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAEP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-8(b)(1), seismic + MAEP, corroded");
                InsertHTMLNodeP(doc, htmlTransitionLargeEnd1_8b_3, "Cone large end calculations per Appendix 1-8(b)(3), seismic + MAEP, corroded");
                RemoveTable(doc, "wind_f1");
                RemoveTable(doc, "Large End Internal");
                if (lstConeEndReinforcement[5].f >= 0)
                {
                    RemoveRowInTable(doc, "f1<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f1>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[5].delta) >= lstConeEndReinforcement[5].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Large End External");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[5]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[5], htmlTransition);
                CleanIDs();
            }
            else
            {
                // When seismic is off, both seismic MAEP large-end paragraphs (1-8(b)(1) and
                // 1-8(b)(3)) are removed, because each MAEP case owns two titled paragraphs.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone large end calculations per Appendix 1-8(b)(1), seismic + MAEP, corroded");
                RemoveParagraph(doc, "Cone large end calculations per Appendix 1-8(b)(3), seismic + MAEP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }

            // The small-end MAEP blocks use entries 6 and 7, the "Small End MAEP" table and the
            // 1-8(c) sub-templates.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Wind, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            <td>%Is_%</td>
                            <td>%I_%</td>
                            <td>%I_status%</td>
                            </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAEP']").AppendChild(htmlNode);
            InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-8(c)(1), wind + MAEP, corroded");
            // This inserts the 1-8(c)(3) small-end sub-template, the counterpart of the 1-8(b)(3)
            // large-end one.
            InsertHTMLNodeP(doc, htmlTransitionSmallEnd1_8c_3, "Cone small end calculations per Appendix 1-8(c)(3), wind + MAEP, corroded");
            RemoveTable(doc, "seismic_f2");
            RemoveTable(doc, "Small End Internal");
            if (lstConeEndReinforcement[6].f >= 0)
            {
                RemoveRowInTable(doc, "f2<0");
            }
            else
            {
                RemoveRowInTable(doc, "f2>=0");
            }
            // For example, |delta| = 10 with alpha = 30 keeps both QL and "Small End External".
            if (Math.Abs(lstConeEndReinforcement[6].delta) >= lstConeEndReinforcement[6].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Small End External");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            NoReinforcementVerificaion(lstConeEndReinforcement[6]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[6], htmlTransition);
            CleanIDs();
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Seismic, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            <td>%Is_%</td>
                            <td>%I_%</td>
                            <td>%I_status%</td>
                            </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAEP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-8(c)(1), seismic + MAEP, corroded");
                InsertHTMLNodeP(doc, htmlTransitionSmallEnd1_8c_3, "Cone small end calculations per Appendix 1-8(c)(3), seismic + MAEP, corroded");
                RemoveTable(doc, "wind_f2");
                RemoveTable(doc, "Small End Internal");
                if (lstConeEndReinforcement[7].f >= 0)
                {
                    RemoveRowInTable(doc, "f2<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f2>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[7].delta) >= lstConeEndReinforcement[7].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Small End External");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[7]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[7], htmlTransition);
                CleanIDs();

            }
            else
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone small end calculations per Appendix 1-8(c)(1), seismic + MAEP, corroded");
                RemoveParagraph(doc, "Cone small end calculations per Appendix 1-8(c)(3), seismic + MAEP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }

            // The MAP blocks repeat the MAWP pattern (External removed, Internal conditional)
            // against the "Large End MAP" and "Small End MAP" tables, using entries 8 to 11.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Wind, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            </tr>");
            // The "Large End MAP" table must exist in the template, or SelectSingleNode returns
            // null and the append throws.
            doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAP']").AppendChild(htmlNode);
            InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-5(d)(1), wind + MAP, corroded");
            RemoveTable(doc, "seismic_f1");
            RemoveTable(doc, "Large End External");
            if (lstConeEndReinforcement[8].f >= 0)
            {
                RemoveRowInTable(doc, "f1<0");
            }
            else
            {
                RemoveRowInTable(doc, "f1>=0");
            }
            // This applies the same |delta| >= alpha rule to entry 8 and removes QL and "Large End
            // Internal" when it holds.
            if (Math.Abs(lstConeEndReinforcement[8].delta) >= lstConeEndReinforcement[8].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Large End Internal");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            NoReinforcementVerificaion(lstConeEndReinforcement[8]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[8], htmlTransition);
            CleanIDs();
            // This is the seismic MAP large-end case, entry 9, rendered only when a seismic code
            // is selected.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Seismic, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Large End MAP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlLargeEnd, "Cone large end calculations per Appendix 1-5(d)(1), seismic + MAP, corroded");
                RemoveTable(doc, "wind_f1");
                RemoveTable(doc, "Large End External");
                if (lstConeEndReinforcement[9].f >= 0)
                {
                    RemoveRowInTable(doc, "f1<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f1>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[9].delta) >= lstConeEndReinforcement[9].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Large End Internal");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[9]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[9], htmlTransition);
                CleanIDs();
            }
            else
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone large end calculations per Appendix 1-5(d)(1), seismic + MAP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }

            // The small-end MAP wind case, entry 10, is the last block that is always rendered.
            doc = new HtmlDocument();
            doc.LoadHtml(htmlTransition);
            htmlNode = HtmlNode.CreateNode(@"<tr>
                            <td>Wind, Corroded</td>
                            <td>%isCheckRequired%</td>
                            <td>%isU2gRequired%</td>
                            <td>%f%</td>
                            <td>%Q%</td>
                            <td>%Ar%</td>
                            <td>%Ae%</td>
                            <td>%As%</td>
                            <td>%AreaStatus%</td>
                            </tr>");
            doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAP']").AppendChild(htmlNode);
            InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-5(e)(1), wind + MAP, corroded");
            RemoveTable(doc, "seismic_f2");
            RemoveTable(doc, "Small End External");
            if (lstConeEndReinforcement[10].f >= 0)
            {
                RemoveRowInTable(doc, "f2<0");
            }
            else
            {
                RemoveRowInTable(doc, "f2>=0");
            }
            // For example, with delta = 45 and alpha = 30, |45| >= 30 removes QL and "Small End
            // Internal" for the MAP small end.
            if (Math.Abs(lstConeEndReinforcement[10].delta) >= lstConeEndReinforcement[10].alpha)
            {
                RemoveTable(doc, "QL");
                RemoveTable(doc, "Small End Internal");
            }
            htmlTransition = doc.DocumentNode.OuterHtml;
            NoReinforcementVerificaion(lstConeEndReinforcement[10]);
            htmlTransition = TransferDataHtml(lstConeEndReinforcement[10], htmlTransition);
            CleanIDs();
            // The seismic MAP small-end case, entry 11, is the last reinforcement block. Without a
            // seismic code, index 11 is never read.
            if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
            {
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                htmlNode = HtmlNode.CreateNode(@"<tr>
                                    <td>Seismic, Corroded</td>
                                    <td>%isCheckRequired%</td>
                                    <td>%isU2gRequired%</td>
                                    <td>%f%</td>
                                    <td>%Q%</td>
                                    <td>%Ar%</td>
                                    <td>%Ae%</td>
                                    <td>%As%</td>
                                    <td>%AreaStatus%</td>
                                    </tr>");
                doc.DocumentNode.SelectSingleNode("//table[@id='Small End MAP']").AppendChild(htmlNode);
                InsertHTMLNodeP(doc, htmlSmallEnd, "Cone small end calculations per Appendix 1-5(e)(1), seismic + MAP, corroded");
                RemoveTable(doc, "wind_f2");
                RemoveTable(doc, "Small End External");
                if (lstConeEndReinforcement[11].f >= 0)
                {
                    RemoveRowInTable(doc, "f2<0");
                }
                else
                {
                    RemoveRowInTable(doc, "f2>=0");
                }
                if (Math.Abs(lstConeEndReinforcement[11].delta) >= lstConeEndReinforcement[11].alpha)
                {
                    RemoveTable(doc, "QL");
                    RemoveTable(doc, "Small End Internal");
                }
                htmlTransition = doc.DocumentNode.OuterHtml;
                NoReinforcementVerificaion(lstConeEndReinforcement[11]);
                htmlTransition = TransferDataHtml(lstConeEndReinforcement[11], htmlTransition);
                CleanIDs();

            }
            else
            {
                // This removes the final seismic paragraph when no seismic code is selected. After
                // this, htmlTransition holds the finished transition section.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTransition);
                RemoveParagraph(doc, "Cone small end calculations per Appendix 1-5(e)(1), seismic + MAP, corroded");
                htmlTransition = doc.DocumentNode.OuterHtml;
            }
            #endregion Reinforcement
        }
        #endregion Transition
    }
}
