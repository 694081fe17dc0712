/*
 * Builds parts of an HTML calculation report. It strips the sketch paragraphs that were not
 * chosen, computes a test pressure from the hydrostatic test list, and adds one templated row to
 * each of the hydrotest, vacuum, wind and seismic tables. Each row method reloads the shared
 * HtmlDocument from the incoming html string and finds its target tables by id. It inserts a row
 * of %Name% tokens after a fixed child index, then re-serializes and passes the string and a data
 * object to TransferDataHtml. Callers must thread the returned string into the next call, because
 * the document is reloaded from html every time.
 */
using Common;
using HtmlAgilityPack;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using Drawing = System.Drawing;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Edits doc in place through RemoveParagraph and returns the same instance, so the return
        /// value and the argument are one object.
        /// </summary>
        private HtmlDocument sketchFilter(string sketch2Keep, HtmlDocument doc)
        {
            // Fourteen fixed sketch labels. A label that appears in the report but is missing from
            // this list is never removed.
            string[] allSketchList = new string[] { "sketch (1a) or (1b)", "sketch (1c) or (1d)", "sketch (2)-I", "sketch (2)-II", "sketch (3)-I", "sketch (3)-II",
                    "sketch (4)-I", "sketch (4)-II", "sketch (5)-I", "sketch (5)-II", "sketch (6)", "sketch (1a) or (1b)-2025", "sketch (1c) or (1d)-2025" , "sketch (2)-2025" };
            foreach (string item in allSketchList)
            {
                // The comparison ignores case, so "SKETCH (6)" keeps the "sketch (6)" paragraph.
                // If sketch2Keep matches no label (for example null or an unknown label), all
                // fourteen are removed.
                if (!string.Equals(item, sketch2Keep, StringComparison.OrdinalIgnoreCase))
                    RemoveParagraph(doc, item);
            }
            return doc;
        }

        /// <summary>
        /// Scans lstHydrostaticTest for the largest LSR and the largest StaticHead. It then writes
        /// uc1.ud.testPressure by the formula that the shop/pneumatic/hydrotest selector picks.
        /// </summary>
        private void TestPressure()
        {
            // The selector's ToString() text is compared against "0" to "3" below. Any other text
            // leaves testPressure at whatever it held before.
            string ShopPneuHydrotest = uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest.ToString();
            // Zero doubles as "not yet set". A running value of 0 is replaced by the next item's
            // value, whatever that value is.
            double globalMinSR = 0;
            double globalMaxSP = 0;
            // With an empty list both trackers stay 0. Mode "0" then gives 0, and mode "1" gives
            // 1.3 * MAP.
            for (int i = 0; i < lstHydrostaticTest.Count; i++)
            {
                if (globalMinSR == 0)
                    globalMinSR = lstHydrostaticTest[i].LSR;
                if (globalMaxSP == 0)
                    globalMaxSP = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
                // Only a larger LSR replaces the held one, so the loop ends with the maximum. For
                // LSR values 1.2, 1.5, 1.0 the trace is 1.2, then 1.5, and it stays at 1.5.
                if (lstHydrostaticTest[i].LSR > globalMinSR)
                {
                    globalMinSR = lstHydrostaticTest[i].LSR;
                }

                // StaticHead is converted on every comparison. The loop keeps the largest value,
                // which mode "1" subtracts.
                if (Convert.ToDouble(lstHydrostaticTest[i].StaticHead) > globalMaxSP)
                {
                    globalMaxSP = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
                }
            }
            // Worked cases with MAWP=100, MAP=150, LSR max 1.5 and StaticHead max 5. "0" gives
            // 1.3*100*1.5=195, "1" gives 1.3*150-5=190, "2" gives 1.1*100*1.5=165, and "3" gives
            // 1.1*150=165.
            if (ShopPneuHydrotest == "0")
                uc1.ud.testPressure = (1.3 * MAWP * globalMinSR);
            else if (ShopPneuHydrotest == "1")
                uc1.ud.testPressure = (1.3 * MAP) - globalMaxSP;
            else if (ShopPneuHydrotest == "2")
                uc1.ud.testPressure = (1.1 * MAWP * globalMinSR);
            else if (ShopPneuHydrotest == "3")
                uc1.ud.testPressure = (1.1 * MAP);
        }


        /// <summary>
        /// Places the lug-stress fragment for one load case, then fills its tokens from
        /// lstSupportLugsCal[i]. i must be a valid index into that list.
        /// </summary>
        private string HTMLLugStressAtSupport(string html, HtmlDocument doc, string htmlLugStressAtSupport, string LoadCase, int i)
        {
            doc.LoadHtml(html);
            // The fragment is inserted before RemoveParagraph runs with the same LoadCase key.
            // Swapping the two calls changes which nodes that key finds.
            InsertHTMLNodeP(doc, htmlLugStressAtSupport, LoadCase);
            RemoveParagraph(doc, LoadCase);
            // Serializes the edited tree so that TransferDataHtml works on text that already
            // contains the inserted fragment.
            html = doc.DocumentNode.OuterHtml;
            html = TransferDataHtml(lstSupportLugsCal[i], html, null);
            return html;
        }

        /// <summary>
        /// Adds one row to the horizontal shop hydrotest table and one to the vertical field
        /// hydrotest table. Both rows are filled from the same HydrostaticTest object.
        /// </summary>
        private string AddHydroTableRows(string html, HtmlDocument doc, HydrostaticTest objHydrostaticTest)
        {
            doc.LoadHtml(html);
            // Eight cells: an identifier, then test values and an exceed flag. The tokens in %...%
            // are left as text for TransferDataHtml.
            HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td align= LEFT bgcolor= #F5F6CE><small>%Identifier%</small></td>\r\n                                        <td align=CENTER><small>%localTestPressure%</small></td>\r\n                                        <td align=CENTER><small>%StaticHead%</small></td>\r\n                                        <td align=CENTER><small>%LSR%</small></td>\r\n                                        <td align=CENTER><small>%PressureFactor%</small></td>\r\n                                        <td align=CENTER><small>%{StressDuringTest}%</small></td>\r\n                                        <td align=CENTER><small>%{AllowableStress}%</small></td>\r\n                                        <td align=CENTER><small>%isStressExceed_h%</small></td>\r\n                                        </tr>");


            // SelectSingleNode returns null when no table carries this id, and the next line then
            // fails on node.ChildNodes.
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//table[@id='Horizontal shop hydrostatic test']");
            // ChildNodes counts whitespace text nodes as well as elements, so index 5 depends on
            // the template's exact layout. A table with six or fewer children makes this index
            // fail.
            HtmlNode htmlNodeeee = node.ChildNodes[5];
            // Nodes up to index 5 are untouched by the insert. If this method is run again on its
            // own output, each new row lands directly after the same child, above the rows added
            // earlier.
            node.InsertAfter(htmlNode, htmlNodeeee);
            html = doc.DocumentNode.OuterHtml;
            html = TransferDataHtml(objHydrostaticTest, html, null);

            // The vertical row uses the Vert-suffixed pressure, head, factor and stress tokens. It
            // shares Identifier, LSR and AllowableStress with the horizontal row and uses its own
            // isStressExceed_v flag.
            htmlNode = HtmlNode.CreateNode("<tr>\r\n                                        <td align=LEFT bgcolor=#F5F6CE><small>%Identifier%</small></td>\r\n                                        <td align=CENTER><small>%localTestPressureVert%</small></td>\r\n                                        <td align=CENTER><small>%StaticHeadVert%</small></td>\r\n                                        <td align=CENTER><small>%LSR%</small></td>\r\n                                        <td align=CENTER><small>%PressureFactorVert%</small></td>\r\n                                        <td align=CENTER><small>%{StressDuringTestVert}%</small></td>\r\n                                        <td align=CENTER><small>%{AllowableStress}%</small></td>\r\n                                        <td align=CENTER><small>%isStressExceed_v%</small></td>\r\n                                        </tr>");
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Vertical field hydrostatic test']");
            htmlNodeeee = node.ChildNodes[5];
            // Inserted into the same doc as the horizontal row, so the serialization below
            // contains both rows.
            node.InsertAfter(htmlNode, htmlNodeeee);
            html = doc.DocumentNode.OuterHtml;
            html = TransferDataHtml(objHydrostaticTest, html, null);
            return html;
        }

        /// <summary>
        /// Adds one four-cell row (component, line of support, elevation, length) to the
        /// largest-unsupported-length table.
        /// </summary>
        private string AddVacuumTableRows(string html, HtmlDocument doc, VacuumSummaryData objVacuumSummaryData)
        {
            doc.LoadHtml(html);
            HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                            <td align=CENTER bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                                            <td align=CENTER bgcolor=#F5F6CE><small>%LineOfSupport%</small></td>\r\n                                            <td align=CENTER><small>%ElevationAboveDatum%</small></td>\r\n                                            <td align=CENTER><small>%Length%</small></td>\r\n                                            </tr>");
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//table[@id='Largest Unsupported Length']");
            // Index 2 again counts text nodes. The row goes after the third child of the table
            // node.
            HtmlNode htmlNodeeee = node.ChildNodes[2];
            node.InsertAfter(htmlNode, htmlNodeeee);
            html = doc.DocumentNode.OuterHtml;
            html = TransferDataHtml(objVacuumSummaryData, html, null);
            return html;
        }


        /// <summary>
        /// Adds one row to each of four wind deflection tables and one to the design wind pressure
        /// table, then fills all five rows in a single TransferDataHtml pass.
        /// </summary>
        private string AddWindCodeTableRows(string html, HtmlDocument doc, WindCodeData objWindCodeData)
        {
            doc.LoadHtml(html);
            // Nine-cell form, which includes the plate wind shear column.
            string row3 = "<tr>\r\n                                <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                                <td align=CENTER><small>%CorOperElevation%</small></td>\r\n                                <td align=CENTER><small>%CorOperEffOD%</small></td>\r\n                                <td align=CENTER><small>%CorOperModulus%</small></td>\r\n                                <td align=CENTER><small>%CorOperInertia%</small></td>\r\n                                <td align=CENTER><small>%CorOperPltWindShear%</small></td>\r\n                                <td align=CENTER><small>%TotalWindShear%</small></td>\r\n                                <td align=CENTER><small>%BendingMomentBottom%</small></td>\r\n                                <td align=CENTER><small>%CorOperDeflectionTop%</small></td>\r\n                                </tr>";
            // The column choice reads lstWindCodeData[0], not objWindCodeData. The list must hold
            // at least one item, and the first item's CorOperPltWindShear decides the layout for
            // all four deflection tables.
            if (lstWindCodeData[0].CorOperPltWindShear == null)
            {
                // Eight-cell form without the plate wind shear cell, so the row matches a table
                // that lacks that column.
                row3 = "<tr>\r\n                                <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                                <td align=CENTER><small>%CorOperElevation%</small></td>\r\n                                <td align=CENTER><small>%CorOperEffOD%</small></td>\r\n                                <td align=CENTER><small>%CorOperModulus%</small></td>\r\n                                <td align=CENTER><small>%CorOperInertia%</small></td>\r\n                                <td align=CENTER><small>%TotalWindShear%</small></td>\r\n                                <td align=CENTER><small>%BendingMomentBottom%</small></td>\r\n                                <td align=CENTER><small>%CorOperDeflectionTop%</small></td>\r\n                                </tr>";
            }

            HtmlNode htmlNode = HtmlNode.CreateNode(row3);
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Operating, Corroded']");
            // All four deflection tables use child index 6, so they must share the same header
            // layout in the template.
            HtmlNode htmlNodeeee = node.ChildNodes[6];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // Empty-corroded row, built with the same nine/eight-cell rule keyed on the operating
            // value.
            row3 = "<tr>\r\n                            <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyElevation%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyEffOD%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyModulus%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyInertia%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyPltWindShear%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyTotalWindShearBtm%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyBendingMomentBtm%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyDeflectionTop%</small></td>\r\n                         </tr>";
            if (lstWindCodeData[0].CorOperPltWindShear == null)
            {
                row3 = "<tr>\r\n                            <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyElevation%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyEffOD%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyModulus%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyInertia%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyTotalWindShearBtm%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyBendingMomentBtm%</small></td>\r\n                            <td align=CENTER><small>%CorEmptyDeflectionTop%</small></td>\r\n                         </tr>";
            }

            htmlNode = HtmlNode.CreateNode(row3);
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Empty, Corroded']");
            htmlNodeeee = node.ChildNodes[6];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // Vacuum-corroded row, built with the same column rule.
            row3 = "<tr>\r\n                        <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%CorVcmElevation%</small></td>\r\n                        <td align=CENTER><small>%CorVcmEffOD%</small></td>\r\n                        <td align=CENTER><small>%CorVcmModulus%</small></td>\r\n                        <td align=CENTER><small>%CorVcmInertia%</small></td>\r\n                        <td align=CENTER><small>%CorVcmPltWindShear%</small></td>\r\n                        <td align=CENTER><small>%CorVcmTotalWindShearBtm%</small></td>\r\n                        <td align=CENTER><small>%CorVcmBendingMomentBtm%</small></td>\r\n                        <td align=CENTER><small>%CorVcmDeflectionTop%</small></td>\r\n                        </tr>";
            if (lstWindCodeData[0].CorOperPltWindShear == null)
            {
                row3 = "<tr>\r\n                        <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%CorVcmElevation%</small></td>\r\n                        <td align=CENTER><small>%CorVcmEffOD%</small></td>\r\n                        <td align=CENTER><small>%CorVcmModulus%</small></td>\r\n                        <td align=CENTER><small>%CorVcmInertia%</small></td>\r\n                        <td align=CENTER><small>%CorVcmTotalWindShearBtm%</small></td>\r\n                        <td align=CENTER><small>%CorVcmBendingMomentBtm%</small></td>\r\n                        <td align=CENTER><small>%CorVcmDeflectionTop%</small></td>\r\n                        </tr>";
            }

            htmlNode = HtmlNode.CreateNode(row3);
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Vacuum, Corroded']");
            htmlNodeeee = node.ChildNodes[6];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // New field hydrotest row, built with the same column rule.
            row3 = "<tr>\r\n                        <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewElevation%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewEffOD%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewModulus%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewInertia%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewPltWindShear%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewTotalWindShearBtm%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewBendingMomentBtm%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewDeflectionTop%</small></td>\r\n                        </tr>";
            if (lstWindCodeData[0].CorOperPltWindShear == null)
            {
                row3 = "<tr>\r\n                        <td align=LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewElevation%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewEffOD%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewModulus%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewInertia%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewTotalWindShearBtm%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewBendingMomentBtm%</small></td>\r\n                        <td align=CENTER><small>%FieldHydroNewDeflectionTop%</small></td>\r\n                        </tr>";
            }

            htmlNode = HtmlNode.CreateNode(row3);
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Wind Deflection Report: Field Hydrotest, New']");
            htmlNodeeee = node.ChildNodes[6];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // Only the exact string "SI" selects the first branch. Any other units value,
            // including a different case of "SI", uses the plain form.
            if (uc1.ud.units == "SI")
            {
                // SI rows use the %{Name}% token form for the seven pressure cells. The other
                // branch uses plain %Name%, and the elevation cell is the same in both.
                row3 = "<tr>\r\n                        <td align=CENTER bgcolor=#F5F6CE><SMALL>%CorEmptyElevation%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{Kz}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{qz}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{WPop}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{WPempt}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{WPhydroNew}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{WPhydroCor}%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%{WPvcm}%</SMALL></td>\r\n                        </tr>";
            }
            else
            {
                row3 = "<tr>\r\n                        <td align=CENTER bgcolor=#F5F6CE><SMALL>%CorEmptyElevation%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%Kz%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%qz%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%WPop%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%WPempt%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%WPhydroNew%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%WPhydroCor%</SMALL></td>\r\n                        <td align=CENTER><SMALL>%WPvcm%</SMALL></td>\r\n                        </tr>";
            }
            htmlNode = HtmlNode.CreateNode(row3);
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Design Wind Pressures']");
            // This table uses child index 8, deeper than the deflection tables, so its header
            // occupies more child nodes.
            htmlNodeeee = node.ChildNodes[8];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // Serialized once after all five inserts. Every table's row is therefore filled by the
            // single call below.
            html = doc.DocumentNode.OuterHtml;
            html = TransferDataHtml(objWindCodeData, html, null);
            return html;
        }
        /// <summary>
        /// Adds one six-cell row (component, elevation, modulus, inertia, shear, moment) to each of
        /// the operating, empty and vacuum corroded seismic shear tables.
        /// </summary>
        private string AddSeismicCodeTableRows(string html, HtmlDocument doc, SeismicShearData objSeismicShearData)
        {
            doc.LoadHtml(html);
            HtmlNode htmlNode = HtmlNode.CreateNode("<tr>\r\n                                <td align= LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                                <td align=CENTER><small>%CorOperElevation%</small></td>\r\n                                <td align=CENTER><small>%CorOperModulus%</small></td>\r\n                                <td align=CENTER><small>%CorOperInertia%</small></td>\r\n                                <td align=CENTER><small>%CorOperTotalSeismicShearBtm%</small></td>\r\n                                <td align=CENTER><small>%CorOperBendingMomentBtm%</small></td>\r\n                                </tr>");
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//table[@id='Seismic Shear Report: Operating, Corroded']");
            // Child index 3 is shared by all three seismic tables, so their templates must keep
            // identical leading children.
            HtmlNode htmlNodeeee = node.ChildNodes[3];
            node.InsertAfter(htmlNode, htmlNodeeee);


            // Empty-corroded row, using the CorEmpty token set in the same six-column order.
            htmlNode = HtmlNode.CreateNode("<tr>\r\n                        <td align= LEFT bgcolor= #F5F6CE ><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%CorEmptyElevation%</small></td>\r\n                        <td align=CENTER><small>%CorEmptyModulus%</small></td>\r\n                        <td align=CENTER><small>%CorEmptyInertia%</small></td>\r\n                        <td align=CENTER><small>%CorEmptyTotalSeismicShearBtm%</small></td>\r\n                        <td align=CENTER><small>%CorEmptyBendingMomentBtm%</small></td>\r\n                        </tr>");
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Seismic Shear Report: Empty, Corroded']");
            htmlNodeeee = node.ChildNodes[3];
            node.InsertAfter(htmlNode, htmlNodeeee);

            // Vacuum-corroded row, using the CorVcm token set in the same six-column order.
            htmlNode = HtmlNode.CreateNode("<tr>\r\n                        <td align= LEFT bgcolor=#F5F6CE><small>%Component%</small></td>\r\n                        <td align=CENTER><small>%CorVcmElevation%</small></td>\r\n                        <td align=CENTER><small>%CorVcmModulus%</small></td>\r\n                        <td align=CENTER><small>%CorVcmInertia%</small></td>\r\n                        <td align=CENTER><small>%CorVcmTotalSeismicShearBtm%</small></td>\r\n                        <td align=CENTER><small>%CorVcmBendingMomentBtm%</small></td>\r\n                        </tr>");
            node = doc.DocumentNode.SelectSingleNode("//table[@id='Seismic Shear Report: Vacuum, Corroded']");
            htmlNodeeee = node.ChildNodes[3];
            node.InsertAfter(htmlNode, htmlNodeeee);

            html = doc.DocumentNode.OuterHtml;
            // One TransferDataHtml pass fills the tokens of all three inserted rows from the same
            // SeismicShearData.
            html = TransferDataHtml(objSeismicShearData, html, null);

            return html;
        }

    }
}
