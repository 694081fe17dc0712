/*
 * Builds the base-ring and lifting-lug sections of the calculation report as HTML strings held in
 * fields of the form. PreBaseRing picks the English or Chinese base-ring template and removes
 * paragraphs for load cases that will not be reported. It then passes the page through
 * BaseRingWind and BaseRingSeismic once per load case; each call inserts a configuration-specific
 * sub-template and a summary row and fills them from one SkirtBaseRingCalcs entry. PreLiftingLug
 * finds the LiftingLug objects in the model and builds one report object and one filled page for
 * each matched lug, handing WRC 537 lugs to WRCLiftingLug for their stress tables. The doc field
 * is shared by every method here, so each step loads the current text, edits the tree and writes
 * OuterHtml back before the next step loads again.
 */
using HtmlAgilityPack;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Leaves the finished base-ring page in htmlBaseRing. The page is built in place: each
        /// load-case call reads htmlBaseRing, adds its section and writes the field back. The calls
        /// below therefore chain in the order written, and each one builds on the output of the
        /// previous one.
        /// </summary>
        private void PreBaseRing()
        {
            // The language flag picks the resource set. Each English template used here has a
            // Chinese counterpart with the _CN suffix, and the sub-templates loaded below follow
            // the same flag.
            if (uc1.isChineseReport)
            {
                htmlBaseRing = SubWindows.Properties.Resources.Base_ring_CN;
            }
            else
            {
                htmlBaseRing = SubWindows.Properties.Resources.Base_ring;
            }

            // A new document is created here, and BaseRingWind and BaseRingSeismic reuse it. They
            // reload it from htmlBaseRing on every call instead of creating their own.
            doc = new HtmlDocument();
            // With field test off there are no test cases, so both test paragraphs are cut from
            // the template before any case is inserted. No test case is added below in that mode.
            if (!uc1.ud.frmSetDesignModeWinData.chFieldTestNew)
            {
                doc.LoadHtml(htmlBaseRing);
                RemoveParagraph(doc, "test, new + Seismic");
                RemoveParagraph(doc, "test, new + Wind");
                // The edited tree is serialized back so that the removal survives in the string
                // the later steps start from.
                htmlBaseRing = doc.DocumentNode.OuterHtml;
            }
            // An empty list leaves the template with no results and only the test paragraphs
            // removed. A non-empty list is read by fixed index: wind cases at 0 to 4, the test
            // wind case at 5, seismic cases at 6 to 10 and the test seismic case at 11. So at
            // least 5 entries are needed here, or 6 with field test on. With field test off,
            // indices 5 and 11 are skipped, not shifted.
            if (lstSkirtBaseRingCalcs.Count != 0)
            {
                // There are four wind sub-templates, one per base configuration. BaseRingWind
                // inserts only the one that matches the case's BaseConfiguration: 11 for single
                // base plate, 21 for external chairs, 31 for double base plate and 41 for centered
                // bolt chair.
                if (uc1.isChineseReport)
                {

                    htmlBaseRing11 = SubWindows.Properties.Resources.skirt_base_ring_sub11_CN;
                    htmlBaseRing21 = SubWindows.Properties.Resources.skirt_base_ring_sub21_CN;
                    htmlBaseRing31 = SubWindows.Properties.Resources.skirt_base_ring_sub31_CN;
                    htmlBaseRing41 = SubWindows.Properties.Resources.skirt_base_ring_sub41_CN;
                }
                else
                {
                    htmlBaseRing11 = SubWindows.Properties.Resources.skirt_base_ring_sub11;
                    htmlBaseRing21 = SubWindows.Properties.Resources.skirt_base_ring_sub21;
                    htmlBaseRing31 = SubWindows.Properties.Resources.skirt_base_ring_sub31;
                    htmlBaseRing41 = SubWindows.Properties.Resources.skirt_base_ring_sub41;
                }
                // insertCase is the paragraph text under which the case's sub-template is
                // inserted. It must match the text in the base template exactly, in the same way
                // as the RemoveParagraph keys.
                string insertCase;
                // The order of cases is fixed by index: 0 operating corroded, 1 operating new, 2
                // empty corroded, 3 empty new, 4 vacuum corroded.
                insertCase = "operating, corroded + Wind";
                // Each call returns the whole updated page, which the call itself has also already
                // stored in htmlBaseRing, so this assignment keeps the same text.
                htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[0], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                insertCase = "operating, new + Wind";
                htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[1], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                insertCase = "empty, corroded + Wind";
                htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[2], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                insertCase = "empty, new + Wind";
                htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[3], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                insertCase = "vacuum, corroded + Wind";
                htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[4], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                // The test case is added only when field test is on, which matches the paragraph
                // removal above.
                if (uc1.ud.frmSetDesignModeWinData.chFieldTestNew)
                {
                    insertCase = "test, new + Wind";
                    htmlBaseRing = BaseRingWind(lstSkirtBaseRingCalcs[5], htmlBaseRing11, htmlBaseRing21, htmlBaseRing31, htmlBaseRing41, insertCase);
                }

                // Seismic sections need both more than 6 entries and a seismic code other than
                // "None". With field test off, indices 6 to 10 are read, which needs 11 entries;
                // with field test on, index 11 is also read, which needs 12.
                if (lstSkirtBaseRingCalcs.Count > 6 && uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem != "None")
                {
                    // The seismic sub-templates play the same role as the wind ones, one per base
                    // configuration, and carry the suffix 2 instead of 1.
                    if (uc1.isChineseReport)
                    {

                        htmlBaseRing12 = SubWindows.Properties.Resources.skirt_base_ring_sub12_CN;
                        htmlBaseRing22 = SubWindows.Properties.Resources.skirt_base_ring_sub22_CN;
                        htmlBaseRing32 = SubWindows.Properties.Resources.skirt_base_ring_sub32_CN;
                        htmlBaseRing42 = SubWindows.Properties.Resources.skirt_base_ring_sub42_CN;
                    }
                    else
                    {
                        htmlBaseRing12 = SubWindows.Properties.Resources.skirt_base_ring_sub12;
                        htmlBaseRing22 = SubWindows.Properties.Resources.skirt_base_ring_sub22;
                        htmlBaseRing32 = SubWindows.Properties.Resources.skirt_base_ring_sub32;
                        htmlBaseRing42 = SubWindows.Properties.Resources.skirt_base_ring_sub42;
                    }
                    // The seismic cases use the same order as the wind cases, offset by 6: 6
                    // operating corroded to 10 vacuum corroded, and 11 test new.
                    insertCase = "operating, corroded + Seismic";
                    htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[6], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    insertCase = "operating, new + Seismic";
                    htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[7], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    insertCase = "empty, corroded + Seismic";
                    htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[8], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    insertCase = "empty, new + Seismic";
                    htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[9], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    insertCase = "vacuum, corroded + Seismic";
                    htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[10], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    if (uc1.ud.frmSetDesignModeWinData.chFieldTestNew)
                    {
                        insertCase = "test, new + Seismic";
                        htmlBaseRing = BaseRingSeismic(lstSkirtBaseRingCalcs[11], htmlBaseRing12, htmlBaseRing22, htmlBaseRing32, htmlBaseRing42, insertCase);
                    }

                }
                else
                {
                    // Without seismic results, every seismic case paragraph is removed so that the
                    // page keeps no seismic headings. This reuses the doc created above, reloaded
                    // from the page as it stands after all wind cases.
                    doc.LoadHtml(htmlBaseRing);
                    RemoveParagraph(doc, "operating, corroded + Seismic");
                    RemoveParagraph(doc, "operating, new + Seismic");
                    RemoveParagraph(doc, "empty, corroded + Seismic");
                    RemoveParagraph(doc, "empty, new + Seismic");
                    RemoveParagraph(doc, "vacuum, corroded + Seismic");
                    RemoveParagraph(doc, "test, new + Seismic");

                    htmlBaseRing = doc.DocumentNode.OuterHtml;
                }
            }
        }
        /// <summary>
        /// Adds one wind load case to the page and returns the new page. The text comes from the
        /// htmlBaseRing field, not from a parameter, so each call continues from the previous one.
        /// The four htmlBaseRingN1 parameters are the per-configuration sub-templates, and at most
        /// one of them is used per call.
        /// </summary>
        private string BaseRingWind(SkirtBaseRingCalcs skirtBaseRingCalcs, string htmlBaseRing11, string htmlBaseRing21, string htmlBaseRing31, string htmlBaseRing41, string insertCase)
        {
            // Reloading the shared doc discards any tree left from earlier edits; only the text in
            // htmlBaseRing carries over.
            doc.LoadHtml(htmlBaseRing);
            //Insert table="Results Summary NoGusset" or  table="Results Summary Gusset"
            if (skirtBaseRingCalcs.BaseConfiguration == "Single Base Plate")
            {
                // A single base plate reports into one of the two gusset summary tables, so the
                // general "Results Summary" table is dropped and the gusset flag decides which of
                // the other two survives. After the first call the unused tables are gone from
                // htmlBaseRing. Every later case with the same configuration then adds its row to
                // the one table that is kept.
                RemoveTable(doc, "Results Summary");
                // Without gussets the row has 8 cells and no %tgr% column; the gusset branch adds
                // a ninth %tgr% cell. The shape of the row follows the table that is kept.
                if (skirtBaseRingCalcs.noGassets)
                {
                    // The gusset table goes first, so only the no-gusset table remains for the
                    // append below.
                    RemoveTable(doc, "Results Summary Gusset");
                    // Insert htmlBaseRing11.
                    InsertHTMLNodeP(doc, htmlBaseRing11, insertCase);
                    // Create the new node's outer HTML.
                    nodeString = "<tr style='height:32px'>\r\n" +
                        "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                        "                                <td>%condition%</td>\r\n" +
                        "                                <td>%[V]%</td>\r\n" +
                        "                                <td>%[M_tble]%</td>\r\n" +
                        "                                <td>%[W_tble]%</td>\r\n" +
                        "                                <td>%Abr%</td>\r\n" +
                        "                                <td>%tr%</td>\r\n" +
                        "                                <td>%fc%</td>\r\n" +
                        "                                </tr>";

                    // Create a new node.
                    HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                    // The row carries %name% tokens, not values. They are filled by the
                    // TransferDataHtml call at the end, which gets this case's object and the
                    // whole page, including the inserted sub-template. If the table id is missing,
                    // SelectSingleNode returns null and AppendChild throws.
                    doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary NoGusset']").AppendChild(newNode);
                }
                else
                {
                    // With gussets, the table that has the extra %tgr% column is kept and the
                    // no-gusset table is dropped.
                    RemoveTable(doc, "Results Summary NoGusset");
                    // Insert htmlBaseRing11.
                    InsertHTMLNodeP(doc, htmlBaseRing11, insertCase);
                    // Create the new node's outer HTML.
                    nodeString = "<tr style='height:32px'>\r\n" +
                        "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                        "                                <td>%condition%</td>\r\n" +
                        "                                <td>%[V]%</td>\r\n" +
                        "                                <td>%[M_tble]%</td>\r\n" +
                        "                                <td>%[W_tble]%</td>\r\n" +
                        "                                <td>%Abr%</td>\r\n" +
                        "                                <td>%tr%</td>\r\n" +
                        "                                <td>%fc%</td>\r\n" +
                        "                                <td>%tgr%</td>\r\n" +
                        "                                </tr>";

                    // Create a new node.
                    HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                    // Appends the 9-cell row to the gusset table, which is now the only
                    // gusset-related table left on the page.
                    doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary Gusset']").AppendChild(newNode);

                }

            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "External Chairs")
            {
                // External chairs, double base plate and centered bolt chair all report into the
                // general "Results Summary" table, so both gusset tables are dropped. Their rows
                // add %tcr% and %tgr%, which gives 10 cells.
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing21.
                InsertHTMLNodeP(doc, htmlBaseRing21, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                // The 10-cell row goes into "Results Summary", which the single-base-plate branch
                // would have removed. So every case on one page has to reach the same branch for
                // this lookup to find the table.
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "Double Base Plate")
            {
                // This is the same as external chairs, with the same tables and the same 10-cell
                // row; only the sub-template differs, htmlBaseRing31.
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing31.
                InsertHTMLNodeP(doc, htmlBaseRing31, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "Centered Bolt Chair")
            {
                // The table and row are the same as in the two branches above; only the
                // sub-template differs, htmlBaseRing41.
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing41.
                InsertHTMLNodeP(doc, htmlBaseRing41, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }

            // A BaseConfiguration text that matches none of the four branches removes no table,
            // inserts nothing and adds no row; only the token filling below runs. The edited tree
            // is written back to the field first so that the fill works on text that already has
            // the new row.
            htmlBaseRing = doc.DocumentNode.OuterHtml;
            // The table columns show scaled copies of M and W. They are set before
            // TransferDataHtml so that the %[M_tble]% and %[W_tble]% tokens receive these values.
            // For example, M = 250000 gives M_tble = 250, and W = 4900 gives W_tble = 500. The
            // assignments change the object that was passed in, so the list entry keeps the scaled
            // values.
            skirtBaseRingCalcs.M_tble = skirtBaseRingCalcs.M / 1000.0;
            skirtBaseRingCalcs.W_tble = skirtBaseRingCalcs.W / 9.8;
            // Fills this case's tokens across the whole page. The result is stored in the field
            // and also returned, so the caller's reassignment keeps the same text.
            htmlBaseRing = TransferDataHtml(skirtBaseRingCalcs, htmlBaseRing);
            return htmlBaseRing;
        }
        /// <summary>
        /// The seismic counterpart of BaseRingWind uses the same table choice, rows and scaling,
        /// with the 12/22/32/42 sub-templates inserted under the seismic case paragraph. Both
        /// methods append to the same summary table ids, so a change to the row layout or to the
        /// table removal has to be made in both to keep wind and seismic rows consistent.
        /// </summary>
        private string BaseRingSeismic(SkirtBaseRingCalcs skirtBaseRingCalcs, string htmlBaseRing12, string htmlBaseRing22, string htmlBaseRing32, string htmlBaseRing42, string insertCase)
        {
            // This reloads from the field after all the wind cases, so their rows and sections are
            // already in the text.
            doc.LoadHtml(htmlBaseRing);
            //Insert table="Results Summary NoGusset" or  table="Results Summary Gusset"
            if (skirtBaseRingCalcs.BaseConfiguration == "Single Base Plate")
            {
                // The table removal is the same as for wind. On a page that already went through
                // the wind cases, the unused tables are normally gone before this point.
                RemoveTable(doc, "Results Summary");
                if (skirtBaseRingCalcs.noGassets)
                {
                    RemoveTable(doc, "Results Summary Gusset");
                    // Insert htmlBaseRing12.
                    InsertHTMLNodeP(doc, htmlBaseRing12, insertCase);
                    // Create the new node's outer HTML.
                    nodeString = "<tr style='height:32px'>\r\n" +
                                                       "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                                                       "                                <td>%condition%</td>\r\n" +
                                                       "                                <td>%[V]%</td>\r\n" +
                                                       "                                <td>%[M_tble]%</td>\r\n" +
                                                       "                                <td>%[W_tble]%</td>\r\n" +
                                                       "                                <td>%Abr%</td>\r\n" +
                                                       "                                <td>%tr%</td>\r\n" +
                                                       "                                <td>%fc%</td>\r\n" +
                                                       "                                </tr>";

                    // Create a new node.
                    HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                    // The 8-cell row is added to the no-gusset table and is filled by the
                    // TransferDataHtml call at the end with this seismic case's object.
                    doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary NoGusset']").AppendChild(newNode);
                }
                else
                {
                    RemoveTable(doc, "Results Summary NoGusset");
                    // Insert htmlBaseRing12.
                    InsertHTMLNodeP(doc, htmlBaseRing12, insertCase);
                    // Create the new node's outer HTML.
                    nodeString = "<tr style='height:32px'>\r\n" +
                        "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                        "                                <td>%condition%</td>\r\n" +
                        "                                <td>%[V]%</td>\r\n" +
                        "                                <td>%[M_tble]%</td>\r\n" +
                        "                                <td>%[W_tble]%</td>\r\n" +
                        "                                <td>%Abr%</td>\r\n" +
                        "                                <td>%tr%</td>\r\n" +
                        "                                <td>%fc%</td>\r\n" +
                        "                                <td>%tgr%</td>\r\n" +
                        "                                </tr>";

                    // Create a new node.
                    HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                    // The 9-cell row, including %tgr%, is added to the gusset table.
                    doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary Gusset']").AppendChild(newNode);

                }
            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "External Chairs")
            {
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing22.
                InsertHTMLNodeP(doc, htmlBaseRing22, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                // The 10-cell row goes into "Results Summary", after any wind rows added earlier.
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "Double Base Plate")
            {
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing32.
                InsertHTMLNodeP(doc, htmlBaseRing32, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }
            else if (skirtBaseRingCalcs.BaseConfiguration == "Centered Bolt Chair")
            {
                RemoveTable(doc, "Results Summary Gusset");
                RemoveTable(doc, "Results Summary NoGusset");
                // Insert htmlBaseRing42.
                InsertHTMLNodeP(doc, htmlBaseRing42, insertCase);
                // Create the new node's outer HTML.
                nodeString = "<tr style='height:32px'>\r\n" +
                    "                                <td style='background: #F5F6CE'>%load%</td>\r\n" +
                    "                                <td>%condition%</td>\r\n" +
                    "                                <td>%[V]%</td>\r\n" +
                    "                                <td>%[M_tble]%</td>\r\n" +
                    "                                <td>%[W_tble]%</td>\r\n" +
                    "                                <td>%Abr%</td>\r\n" +
                    "                                <td>%tr%</td>\r\n" +
                    "                                <td>%fc%</td>\r\n" +
                    "                                <td>%tcr%</td>\r\n" +
                    "                                <td>%tgr%</td>\r\n" +
                    "                                </tr>";

                // Create a new node.
                HtmlNode newNode = HtmlNode.CreateNode(nodeString);
                doc.DocumentNode.SelectSingleNode("//table[@id='Results Summary']").AppendChild(newNode);
            }

            // Writes the edited tree back before the scaled values are set and the tokens are
            // filled, as in the wind method.
            htmlBaseRing = doc.DocumentNode.OuterHtml;
            // The scaling is the same as for wind: M divided by 1000 and W divided by 9.8, written
            // onto the passed object.
            skirtBaseRingCalcs.M_tble = skirtBaseRingCalcs.M / 1000.0;
            skirtBaseRingCalcs.W_tble = skirtBaseRingCalcs.W / 9.8;
            htmlBaseRing = TransferDataHtml(skirtBaseRingCalcs, htmlBaseRing);
            return htmlBaseRing;
        }

        /// <summary>
        /// Builds one report object and one HTML page per matched lifting lug and adds them to
        /// lstLiftingLugCalcsReport and lstLiftingLugHTML. Each branch adds to both lists, so their
        /// entries stay index-aligned. A first pass records the first two lug offsets and counts
        /// the lugs; a second pass builds the reports and gives each lug the offset of its partner.
        /// </summary>
        private void PreLiftingLug()
        {
            // i tracks which lug is being seen: 1 before the first lug, 2 before the second. Only
            // the first two lugs in Children order give offsets, while later lugs are still
            // counted in lugsNo. The type test is exact, so subclasses of LiftingLug are neither
            // counted nor reported.
            int i = 1;
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item.GetType() == typeof(LiftingLug) && i == 1)
                {
                    lugOffset1 = Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text);
                    i++;
                }
                else if (item.GetType() == typeof(LiftingLug) && i == 2)
                {
                    lugOffset2 = Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text);
                    i++;
                }
                if (item.GetType() == typeof(LiftingLug))
                {
                    // lugsNo is increased from its current field value and is not reset here, so
                    // it equals the number of lugs only when it starts at zero.
                    lugsNo += 1;
                }

            }
            // A lug is matched to a branch by its offset, not by its position. A lug whose offset
            // equals lugOffset1 takes the first branch with lugOffset2 as its partner, and one
            // equal to lugOffset2 takes the second branch with lugOffset1. For example, offsets
            // 1200 and 3500 give two reports with partners 3500 and 1200. If both lugs share one
            // offset, both take the first branch, and a third lug with a different offset gets no
            // report. With a single lug, lugOffset2 keeps whatever the field held before.
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item.GetType() == typeof(LiftingLug) && Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text) == lugOffset1)
                {
                    // The report starts from the lug's window and uc1. It then takes the shared
                    // empty weight, the lug count, the centre of gravity, the partner offset and
                    // the window's st, ss, sp, sb, sws and sy values. All of these are set before
                    // LiftingLugCalcs runs below.
                    LiftingLugCalcsReport objLiftingLugCalcsReport = new LiftingLugCalcsReport(((LiftingLug)item).frmLiftingLugsWin, uc1);
                    objLiftingLugCalcsReport.W = emptyWeightNew;
                    objLiftingLugCalcsReport.lugsNo = lugsNo;
                    objLiftingLugCalcsReport.COG = centerOfGravity;
                    objLiftingLugCalcsReport.secondLugOffset = lugOffset2;
                    objLiftingLugCalcsReport.st = ((LiftingLug)item).frmLiftingLugsWin.st;
                    objLiftingLugCalcsReport.ss = ((LiftingLug)item).frmLiftingLugsWin.ss;
                    objLiftingLugCalcsReport.sp = ((LiftingLug)item).frmLiftingLugsWin.sp;
                    objLiftingLugCalcsReport.sb = ((LiftingLug)item).frmLiftingLugsWin.sb;
                    objLiftingLugCalcsReport.sws = ((LiftingLug)item).frmLiftingLugsWin.sws;
                    objLiftingLugCalcsReport.sy = ((LiftingLug)item).frmLiftingLugsWin.sy;

                    // LiftingLugCalcs runs in both languages once every input is set. The Chinese
                    // path then builds a TranslationToChinese from the computed report and picks
                    // the Chinese template.
                    if (uc1.ud.isChineseReport)
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();

                        objTranslationToChinese = new Common.TranslationToChinese(objLiftingLugCalcsReport);
                        htmlLiftingLug = SubWindows.Properties.Resources.LiftingLug_CN;
                    }
                    else
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();
                        htmlLiftingLug = SubWindows.Properties.Resources.LiftingLug;
                    }
                    // Pad and collar tables are removed before the tokens are filled, so a lug
                    // without a pad or collar shows none of those sections. Each removal reparses
                    // the current text into a new document and writes it back.
                    if (!((LiftingLug)item).frmLiftingLugsWin.chHasPad.Checked)
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveTable(doc, "Pad Weld Stress, tensile, bending and shear during lift");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    if (!((LiftingLug)item).frmLiftingLugsWin.chHasCollar.Checked)
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveTable(doc, "Collar required thickness 1");
                        RemoveTable(doc, "Collar required thickness 2");
                        RemoveTable(doc, "Collar");
                        RemoveTable(doc, "Collar Weld Stress");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    // The report is stored here, before its page is finished, so this list gains
                    // an entry even if a later step in this branch throws.
                    lstLiftingLugCalcsReport.Add(objLiftingLugCalcsReport);
                    // ShowPictures returns an image path for this lug. That path and the Ear.png
                    // path replace plain-text markers in the template. Ear.png is resolved from
                    // Environment.CurrentDirectory at this moment, so it depends on the process's
                    // working directory.
                    string outFile = ShowPictures(((LiftingLug)item).frmLiftingLugsWin);
                    string earImagePath = Environment.CurrentDirectory + "\\CalculationReports\\" + "Ear.png";
                    htmlLiftingLug = htmlLiftingLug.Replace("EarImagePath", earImagePath);
                    htmlLiftingLug = htmlLiftingLug.Replace("liftingLug_file_path", outFile);

                    // Fills the report's tokens into the page. The result stays in the
                    // htmlLiftingLug field, which WRCLiftingLug then reads and rewrites.
                    htmlLiftingLug = TransferDataHtml(objLiftingLugCalcsReport, htmlLiftingLug);

                    // WRC 537 lugs get their stress tables inserted under the two edge paragraphs.
                    // Otherwise those paragraphs, the WRC heading and the geometry and repad
                    // tables are removed.
                    if (((LiftingLug)item).frmLiftingLugsWin.rdWRC537.Checked == true)
                    {
                        WRCLiftingLug(objLiftingLugCalcsReport, (LiftingLug)item);
                    }
                    else
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveParagraph(doc, "at Edge of Attachment");
                        RemoveParagraph(doc, "at Edge of Pad");
                        RemoveParagraph(doc, "WRC 537 Analysis");
                        RemoveTable(doc, "Geometry Table");
                        RemoveTable(doc, "Repad Table");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    // The page is added after WRCLiftingLug has updated the field, so the stored
                    // page includes the WRC tables.
                    lstLiftingLugHTML.Add(htmlLiftingLug);


                }
                else if (item.GetType() == typeof(LiftingLug) && Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text) == lugOffset2)
                {

                    // This branch repeats the one above with lugOffset1 as the partner offset. It
                    // also removes the "Repad" table when there is no pad, and it reads the
                    // language flag from uc1 rather than uc1.ud.
                    LiftingLugCalcsReport objLiftingLugCalcsReport = new LiftingLugCalcsReport(((LiftingLug)item).frmLiftingLugsWin, uc1);
                    objLiftingLugCalcsReport.W = emptyWeightNew;
                    objLiftingLugCalcsReport.lugsNo = lugsNo;
                    objLiftingLugCalcsReport.COG = centerOfGravity;
                    objLiftingLugCalcsReport.secondLugOffset = lugOffset1;
                    objLiftingLugCalcsReport.st = ((LiftingLug)item).frmLiftingLugsWin.st;
                    objLiftingLugCalcsReport.ss = ((LiftingLug)item).frmLiftingLugsWin.ss;
                    objLiftingLugCalcsReport.sp = ((LiftingLug)item).frmLiftingLugsWin.sp;
                    objLiftingLugCalcsReport.sb = ((LiftingLug)item).frmLiftingLugsWin.sb;
                    objLiftingLugCalcsReport.sws = ((LiftingLug)item).frmLiftingLugsWin.sws;
                    objLiftingLugCalcsReport.sy = ((LiftingLug)item).frmLiftingLugsWin.sy;
                    if (uc1.isChineseReport)
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();

                        objTranslationToChinese = new Common.TranslationToChinese(objLiftingLugCalcsReport);
                        htmlLiftingLug = SubWindows.Properties.Resources.LiftingLug_CN;
                    }
                    else
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();
                        htmlLiftingLug = SubWindows.Properties.Resources.LiftingLug;
                    }
                    // Without a pad, this branch removes both the pad weld table and the "Repad"
                    // table.
                    if (!((LiftingLug)item).frmLiftingLugsWin.chHasPad.Checked)
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveTable(doc, "Pad Weld Stress, tensile, bending and shear during lift");
                        RemoveTable(doc, "Repad");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    if (!((LiftingLug)item).frmLiftingLugsWin.chHasCollar.Checked)
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveTable(doc, "Collar required thickness 1");
                        RemoveTable(doc, "Collar required thickness 2");
                        RemoveTable(doc, "Collar");
                        RemoveTable(doc, "Collar Weld Stress");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    lstLiftingLugCalcsReport.Add(objLiftingLugCalcsReport);
                    string outFile = ShowPictures(((LiftingLug)item).frmLiftingLugsWin);
                    string earImagePath = Environment.CurrentDirectory + "\\CalculationReports\\" + "Ear.png";
                    htmlLiftingLug = htmlLiftingLug.Replace("EarImagePath", earImagePath);
                    htmlLiftingLug = htmlLiftingLug.Replace("liftingLug_file_path", outFile);

                    htmlLiftingLug = TransferDataHtml(objLiftingLugCalcsReport, htmlLiftingLug);
                    // The WRC choice is made per lug, so the two lugs on one vessel can produce
                    // pages in different forms.
                    if (((LiftingLug)item).frmLiftingLugsWin.rdWRC537.Checked == true)
                    {
                        WRCLiftingLug(objLiftingLugCalcsReport, (LiftingLug)item);
                    }
                    else
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingLug);
                        RemoveParagraph(doc, "at Edge of Attachment");
                        RemoveParagraph(doc, "at Edge of Pad");
                        RemoveParagraph(doc, "WRC 537 Analysis");
                        RemoveTable(doc, "Geometry Table");
                        RemoveTable(doc, "Repad Table");
                        htmlLiftingLug = doc.DocumentNode.OuterHtml;
                    }
                    lstLiftingLugHTML.Add(htmlLiftingLug);
                }

            }
        }
        /// <summary>
        /// Inserts filled WRC 537 tables into htmlLiftingLug. With a pad there are two tables, one
        /// at the lug-to-pad edge and one at the pad-to-shell edge; without a pad there is one, at
        /// the lug-to-shell edge. lstWRC must hold at least two entries with a pad and one without,
        /// where entry 0 is the attachment edge and entry 1 is the pad edge. The method changes
        /// htmlLiftingLug in place and returns nothing.
        /// </summary>
        private void WRCLiftingLug(LiftingLugCalcsReport objLiftingLugCalcsReport, LiftingLug item)
        {

            List<WRC> objLstWRC = objLiftingLugCalcsReport.lstWRC;
            if (((LiftingLug)item).frmLiftingLugsWin.chHasPad.Checked == true)
            {
                // The location label is set before the fill below, so the inserted table names the
                // edge it covers in the report language.
                if (uc1.ud.isChineseReport)
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug_CN;
                    objLstWRC[0].WRC537obj.location = "在吊耳到补强板边缘";
                }
                else
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug;
                    objLstWRC[0].WRC537obj.location = "at edge of lug to pad";
                }
                // The table goes under the attachment-edge paragraph and is filled from entry 0
                // right away. This happens before a second copy of the same template goes under
                // the pad-edge paragraph and is filled from entry 1.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlLiftingLug);
                InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                htmlLiftingLug = doc.DocumentNode.OuterHtml;
                // Entry 0's object fills the page as it stands now, before the second copy exists.
                htmlLiftingLug = TransferDataHtml_1(objLstWRC[0].WRC537obj, htmlLiftingLug);

                if (uc1.ud.isChineseReport)
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug_CN;
                    objLstWRC[1].WRC537obj.location = "在补强板到壳体边缘";
                }
                else
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug;
                    objLstWRC[1].WRC537obj.location = "at edge of pad to shell";
                }
                // The second copy is loaded from the text that already has the first table filled
                // in.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlLiftingLug);
                InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Pad");
                htmlLiftingLug = doc.DocumentNode.OuterHtml;
                htmlLiftingLug = TransferDataHtml_1(objLstWRC[1].WRC537obj, htmlLiftingLug);
            }
            else
            {
                // Without a pad there is only one edge. The pad-edge paragraph and both repad
                // tables are removed, and only entry 0 is used.
                if (uc1.ud.isChineseReport)
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug_CN;
                    objLstWRC[0].WRC537obj.location = "在凸耳到壳体边缘";
                }
                else
                {
                    htmlWRCTable = SubWindows.Properties.Resources.WRC537TableLiftingLug;
                    objLstWRC[0].WRC537obj.location = "at edge of lug to shell";
                }
                doc = new HtmlDocument();
                doc.LoadHtml(htmlLiftingLug);
                RemoveParagraph(doc, "at Edge of Pad");
                InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                RemoveTable(doc, "Repad Table");
                RemoveTable(doc, "Repad");
                htmlLiftingLug = doc.DocumentNode.OuterHtml;
                htmlLiftingLug = TransferDataHtml_1(objLstWRC[0].WRC537obj, htmlLiftingLug);
            }
            // After the per-edge tables are filled, the rest of the page's tokens are filled from
            // the report object itself. Units then runs on the whole text as the last step.
            htmlLiftingLug = TransferDataHtml_1(objLiftingLugCalcsReport, htmlLiftingLug);
            htmlLiftingLug = Units(htmlLiftingLug);
        }
    }
}
