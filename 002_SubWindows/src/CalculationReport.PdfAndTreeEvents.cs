/*
 * Fills report HTML templates from the properties of result objects, builds a PDF from the checked
 * sections of a section tree, and handles checking, reordering and saving that tree. The tree's
 * first node is the cover page and its last node is the select-all entry, so dragging and
 * selection logic treat both ends specially. Print PDFs runs each checked node through
 * treeIndex_AfterSelect via the nodeChecked field, hands totalHTML and htmlCover to
 * PDFCombination, swaps in the cover page and shows the result. Cover input values are read back
 * from the browser whenever the cover node is left or the form closes. Closing also deletes the
 * temporary diagrams and PDFs and writes the tree order to a JSON file chosen by report language.
 */
using Common;
using HtmlAgilityPack;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SubWindows.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Replaces placeholder tokens in html with values read by reflection from every public
        /// property of lstDataObject, returning the new string. Only double (or nullable double)
        /// and string properties are used, and other types leave their tokens untouched. cs is
        /// appended after each token, so one template can hold several copies told apart by suffix;
        /// when cs is null the concatenation adds nothing and tokens are plain, such as %Name%.
        /// </summary>
        private string TransferDataHtml_1(object lstDataObject, string html, object cs = null)
        {
            foreach (var p in lstDataObject.GetType().GetProperties())
            {
                // Unwrapping Nullable<T> lets a double? property take the same path as a double; a
                // null value then skips the replacement and leaves its tokens in place.
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;

                if (t == typeof(double))
                {
                    var o = p.GetValue(lstDataObject, null);
                    if (o != null)
                    {
                        var v = (double)o;
                        // The 1E+20 value turns the plain token into "N/A". Because the
                        // replacements below look for the same token, they find nothing left to
                        // replace.
                        if (v == 1E+20)
                        {
                            html = html.Replace("%" + p.Name + "%" + cs, "N/A");
                        }
                        // The count of digits in the whole part picks the decimals for the plain
                        // %Name% token, so small numbers keep more precision. Examples: 1234.5 has
                        // 4 digits and gives "1,235"; 12.3456 has 2 and gives "12.35"; -5.2
                        // truncates to -5, is made positive, has 1 digit and gives "-5.200". The
                        // group separator comes from the current culture.
                        var n = Math.Truncate(v);
                        if (n < 0) n = n * (-1);
                        var l = n.ToString().Length;
                        if (l > 2) html = html.Replace("%" + p.Name + "%" + cs, v.ToString("#,#0"));
                        else if (l == 1) html = html.Replace("%" + p.Name + "%" + cs, v.ToString("#,#0.000"));
                        else if (l == 2) html = html.Replace("%" + p.Name + "%" + cs, v.ToString("#,#0.00"));
                        // The parenthesised token is F6 in both unit systems, and only the brace
                        // token changes: four decimals for "SI", a rounded grouped integer
                        // otherwise.
                        if (uc1.ud.units == "SI")
                        {
                            html = html.Replace("%(" + p.Name + ")%" + cs, v.ToString("F6"));
                            html = html.Replace("%{" + p.Name + "}%" + cs, v.ToString("F4"));
                        }
                        else
                        {
                            html = html.Replace("%(" + p.Name + ")%" + cs, v.ToString("F6"));
                            html = html.Replace("%{" + p.Name + "}%" + cs, v.ToString("#,#0"));
                        }
                        // The square bracket tokens are fixed formats: %[Name]% and %Name]% round
                        // to a grouped integer, while %[Name% keeps three decimals. The plain
                        // token was already replaced above, so the last line only catches a token
                        // that the digit-count branches did not reach.
                        html = html.Replace("%[" + p.Name + "]%" + cs, v.ToString("#,#0"));
                        html = html.Replace("%[" + p.Name + "%" + cs, v.ToString("F3"));
                        html = html.Replace("%" + p.Name + "]%" + cs, v.ToString("#,#0"));
                        html = html.Replace("%" + p.Name + "%" + cs, v.ToString("#,#0.000"));
                    }
                }
                else
                {
                    if (t == typeof(string))
                    {
                        // A non-null string fills the plain and both half-bracket tokens. A null
                        // value sets only the plain token to "--" and leaves the bracketed forms
                        // in the template.
                        if (p.GetValue(lstDataObject, null) != null)
                        {
                            html = html.Replace("%" + p.Name + "%" + cs, (string)p.GetValue(lstDataObject, null));
                            html = html.Replace("%[" + p.Name + "%" + cs, (string)p.GetValue(lstDataObject, null));
                            html = html.Replace("%" + p.Name + "]%" + cs, (string)p.GetValue(lstDataObject, null));
                        }
                        else
                        {
                            html = html.Replace("%" + p.Name + "%" + cs, "--");
                        }
                    }
                }
            }
            return html;
        }

        /// <summary>
        /// Writes a heading paragraph for load case i into htmTransitionStressSub and removes the
        /// tables that do not apply to that case from doc. Cases 0 to 7 remove only the MAEP table;
        /// 8 to 23 and 28 to 29 remove both MAWP and MAEP; 24 to 27 remove only MAWP. Any i outside
        /// 0 to 29 changes nothing.
        /// </summary>
        private void InsertStressVerificaion(HtmlDocument doc, string htmTransitionStressSub, int i)
        {
            if (i == 0)
            {
                // Each group of four cases walks through the same pattern: wind above, seismic
                // above, wind below and seismic below the support point.
                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot & Corroded,  Wind, Above Support Point");
                RemoveTable(doc, "MAEP");
            }
            else if (i == 1)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot & Corroded, Seismic, Above Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 2)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot Corroded, Wind, Below Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 3)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot Corroded, Seismic, Below Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 4)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot & New,  Wind, Above Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 5)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot & New, Seismic, Above Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 6)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot New, Wind, Below Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 7)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Operating, Hot New, Seismic, Below Support Point");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 8)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded,  Wind, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 9)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded, Seismic, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 10)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded, Wind, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 11)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded, Seismic, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 12)
            {
                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, New,  Wind, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }

            else if (i == 13)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, New, Seismic, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 14)
            {
                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, New, Wind, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 15)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, New, Seismic, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 16)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, Corroded,  Wind, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 17)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, Corroded, Seismic, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 18)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, Corroded, Wind, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 19)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, Corroded, Seismic, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 20)
            {
                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, New,  Wind, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 21)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, New, Seismic, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 22)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, New, Wind, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 23)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Empty, New, Seismic, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 24)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Vacuum,  Wind, Above Support Point");
                RemoveTable(doc, "MAWP");

            }
            else if (i == 25)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Vacuum, Seismic, Above Support Point");
                RemoveTable(doc, "MAWP");

            }
            else if (i == 26)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Vacuum, Wind, Below Support Point");
                RemoveTable(doc, "MAWP");

            }
            else if (i == 27)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Vacuum, Seismic, Below Support Point");
                RemoveTable(doc, "MAWP");

            }
            else if (i == 28)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded, Weight & Eccentric Moments Only, Above Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
            else if (i == 29)
            {

                InsertHTMLNodeP(doc, htmTransitionStressSub, "Hot Shut Down, Corroded, Weight & Eccentric Moments Only, Below Support Point");
                RemoveTable(doc, "MAWP");
                RemoveTable(doc, "MAEP");

            }
        }

        /// <summary>
        /// The Action test passes only checks made by the user through mouse or keyboard. Checks
        /// set in code arrive as Unknown, so the node-by-node changes made by CheckAllNodes and
        /// UncheckAllNodes do not re-enter this handler.
        /// </summary>
        private void treeIndex_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                // The select-all node is found by its text, so the label checked here has to match
                // the one the tree was built with for the current report language.
                if (uc1.isChineseReport)
                {
                    if (e.Node.Text == "全选/取消全选")
                    {
                        CheckUncheckAllNodes ChkBox = new CheckUncheckAllNodes();
                        var chkNodes = treeIndex.Nodes;
                        if (e.Node.Checked == true)
                        {
                            ChkBox.CheckAllNodes(chkNodes);
                        }
                        else
                        {
                            ChkBox.UncheckAllNodes(chkNodes);
                            // After a full uncheck the first node, the cover page, is checked
                            // again so it stays in the printed report.
                            treeIndex.Nodes[0].Checked = true;
                        }
                        return;
                    }
                }
                else
                {
                    if (e.Node.Text == "Select/Unselect All")
                    {
                        CheckUncheckAllNodes ChkBox = new CheckUncheckAllNodes();
                        var chkNodes = treeIndex.Nodes;
                        if (e.Node.Checked == true)
                        {
                            ChkBox.CheckAllNodes(chkNodes);
                        }
                        else
                        {
                            ChkBox.UncheckAllNodes(chkNodes);
                            treeIndex.Nodes[0].Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works as a toggle. From the text view it renders the checked sections, builds the PDF in
        /// the temp folder and shows it in reportPDF, with the button renamed to Back. From the PDF
        /// view it restores the tree and browser and clears totalHTML, so the next print starts
        /// from empty HTML.
        /// </summary>
        private void btnPrintPDF_Click(object sender, EventArgs e)
        {
            // The wait cursor is used only when the button shows its print text, in either
            // language, and not for the Back action.
            if (btnPrintPDF.Text == "打印 PDFs" || btnPrintPDF.Text == "Print PDFs")
            {
                Cursor.Current = AdvancedCursorsFromEmbededResources.Create(Resources.WaitRedCursorSet);
            }

            isPrintPDF = true;

            if (!isInPDFUI)
            {
                int totalNodeSelected = 0;
                foreach (var node in treeIndex.Nodes)
                {
                    if (((TreeNode)node).Checked) totalNodeSelected += 1;
                }
                // The two extra steps cover PDF building and the cover swap, so the bar stays
                // below 100 while sections render. Example: 3 checked nodes give a total of 5, the
                // loop ends at 60%, the cover step shows 80%, and the end sets 100%.
                totalNodeSelected += 2;

                var count = 0;
                uc1.progressBar.Visible = true;
                // treeIndex_AfterSelect is called with no event arguments, so the node to render
                // is passed through the nodeChecked field, which has to be set before each call.
                foreach (TreeNode node in treeIndex.Nodes)
                {
                    if (node.Checked)
                    {
                        nodeChecked = node;
                        treeIndex_AfterSelect(null, null);
                        count += 1;
                        uc1.progressBar.Value = 100 * count / totalNodeSelected;
                        uc1.lbStatus.Text = (100 * count / totalNodeSelected).ToString() + "%";
                        // The handler runs on the UI thread, so the status strip is redrawn by
                        // hand; otherwise the progress would not show until the loop ends.
                        uc1.statusStrip.Update();
                        uc1.statusStrip.Refresh();
                    }
                }
                string userDocumentsPath = Path.GetTempPath();

                fullPath = uc1.fileName;

                // GetFileName returns null for a null path, which falls back to "Report.pdf".
                // Otherwise the project name gets a .pdf extension, so "Tank1.dat" becomes
                // "Tank1.pdf" in the temp folder.
                fileNameWithExtension = Path.GetFileName(fullPath);
                fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileNameWithExtension);

                if (fileNameWithExtension == null) { fileNameWithExtension = "Report.pdf"; }
                else
                {
                    fileNameWithExtension = fileNameWithoutExtension + ".pdf";
                }

                if (isPrintPDF)
                {
                    objPDFCombination = new PDFCombination(totalHTML, htmlCover, uc1.isChineseReport, Path.Combine(userDocumentsPath, fileNameWithExtension));
                }

                // With the cover node checked, the first page of CoverPage.pdf in the temp folder
                // is inserted at index 0. The page that was first, now at index 1, is removed, so
                // the cover replaces that page instead of adding one. The file is opened in Modify
                // mode so it can be saved back under the same name.
                if (treeIndex.Nodes[0].Checked)
                {
                    PdfDocument inputDocument0 = PdfReader.Open(Path.Combine(userDocumentsPath, fileNameWithExtension), PdfDocumentOpenMode.Modify);
                    PdfDocument inputDocument1 = PdfReader.Open(Path.Combine(userDocumentsPath, "CoverPage.pdf"), PdfDocumentOpenMode.Import);
                    inputDocument0.InsertPage(0, inputDocument1.Pages[0]);
                    inputDocument0.Pages.RemoveAt(1);
                    inputDocument0.Save(Path.Combine(userDocumentsPath, fileNameWithExtension));
                }

                uc1.progressBar.Value = 100 * (count + 1) / totalNodeSelected;
                uc1.lbStatus.Text = (100 * (count + 1) / totalNodeSelected).ToString() + "%";
                uc1.statusStrip.Update();
                uc1.statusStrip.Refresh();

                reportPDF.Visible = true;
                splitContainer.Visible = false;
                reportPDF.LoadFile(Path.Combine(userDocumentsPath, fileNameWithExtension));
                reportPDF.setView("Fit");
                reportPDF.setCurrentPage(1);
                btnPrintPDF.BringToFront();
                if (uc1.ud.isChineseUI) btnPrintPDF.Text = "<<返回文本";
                else btnPrintPDF.Text = "<<Back";
                isInPDFUI = true;


                uc1.progressBar.Value = 100;
                uc1.lbStatus.Text = "100%";
                uc1.statusStrip.Update();
                uc1.statusStrip.Refresh();
                // The one-second pause keeps 100% on screen before the bar is hidden; the UI
                // thread is blocked for that time.
                Thread.Sleep(1000);
                uc1.progressBar.Value = 0;
                uc1.lbStatus.Text = "";
                uc1.progressBar.Visible = false;

            }
            else
            {
                reportPDF.Visible = false;
                splitContainer.Visible = true;
                isInPDFUI = false;
                if (uc1.ud.isChineseUI) btnPrintPDF.Text = "打印 PDFs";
                else btnPrintPDF.Text = "Print PDFs";

                totalHTML = "";
            }

            isPrintPDF = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens Report.pdf with its toolbar turned off in a new browser window, then navigates the
        /// embedded control to a blank page. Each call subscribes another DocumentCompleted handler
        /// that turns off the control's scroll bars once a page has loaded.
        /// </summary>
        private void DisplayPdfInWebBrowser()
        {
            webBrowserContent.Navigate("file:///Report.pdf#toolbar=0", true);
            webBrowserContent.Navigate(new Uri("about:blank")); // Force refresh
            webBrowserContent.DocumentCompleted += (sender, args) =>
            {
                webBrowserContent.ScrollBarsEnabled = false;
            };
        }

        /// <summary>
        /// Launches chrome.exe through the shell with the PDF path as an argument. The path is
        /// quoted so that spaces in it survive. The method is static and uses no form state.
        /// </summary>
        public static void DisplayPDF(string path)
        {
            // start the Chrome process
            Process.Start(new ProcessStartInfo
            {
                FileName = "chrome.exe",
                Arguments = string.Format("--disable-extensions --window-size=800,600 --disable-infobars --new-window --pdf-outlines --bookmarks \"{0}\"", path),
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = true
            });
        }

        private void treeIndex_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // To make sure we cannot select the last node which is "Select/Unselect All"
            if (e.Node.Text == "Select/Unselect All") e.Cancel = true;

            // When leaving the cover node (index 0), the edited cover HTML is read back from the
            // browser and its input values are saved per report language. Inputs with no value
            // attribute are stored as a single space, so each entry keeps its input's position.
            if (treeIndex.SelectedNode != null && treeIndex.SelectedNode.Index == 0)
            {
                // Reads the cover from the live browser document, not the HTML that was loaded, so
                // values the user typed are included. This handler also runs when code sets
                // SelectedNode, as the drag handlers below do.
                var b = webBrowserContent.Document;
                htmlCover = b.Body.OuterHtml;
                doc = new HtmlDocument();
                doc.LoadHtml(htmlCover);
                if (uc1.ud.isChineseReport)
                {
                    uc1.ud.lstCoverCNInputs = new List<string>();
                    foreach (HtmlNode link in doc.DocumentNode.SelectNodes("//input"))
                    {
                        HtmlAttribute att = link.Attributes["value"];
                        if (att != null)
                        {
                            uc1.ud.lstCoverCNInputs.Add(att.Value);
                        }
                        else
                        {
                            uc1.ud.lstCoverCNInputs.Add(" ");
                        }
                    }
                }
                else
                {
                    uc1.ud.lstCoverInputs = new List<string>();
                    foreach (HtmlNode link in doc.DocumentNode.SelectNodes("//input"))
                    {
                        HtmlAttribute att = link.Attributes["value"];
                        if (att != null)
                        {
                            uc1.ud.lstCoverInputs.Add(att.Value);
                        }
                        else
                        {
                            uc1.ud.lstCoverInputs.Add(" ");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Saves the cover inputs in the same way as treeIndex_BeforeSelect when the cover is the
        /// node on screen, deletes the temporary files of this report, and saves the tree state for
        /// the current report language.
        /// </summary>
        private void CalculationReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (treeIndex.SelectedNode != null && treeIndex.SelectedNode.Index == 0)
            {
                var b = webBrowserContent.Document;
                htmlCover = b.Body.OuterHtml;
                doc = new HtmlDocument();
                doc.LoadHtml(htmlCover);
                if (uc1.ud.isChineseReport)
                {
                    uc1.ud.lstCoverCNInputs = new List<string>();
                    foreach (HtmlNode link in doc.DocumentNode.SelectNodes("//input"))
                    {
                        HtmlAttribute att = link.Attributes["value"];
                        if (att != null)
                        {
                            uc1.ud.lstCoverCNInputs.Add(att.Value);
                        }
                        else
                        {
                            uc1.ud.lstCoverCNInputs.Add(" ");
                        }
                    }
                }
                else
                {
                    uc1.ud.lstCoverInputs = new List<string>();
                    foreach (HtmlNode link in doc.DocumentNode.SelectNodes("//input"))
                    {
                        HtmlAttribute att = link.Attributes["value"];
                        if (att != null)
                        {
                            uc1.ud.lstCoverInputs.Add(att.Value);
                        }
                        else
                        {
                            uc1.ud.lstCoverInputs.Add(" ");
                        }
                    }
                }
            }

            // One diagram is removed for each nozzle entry: with three entries the files are
            // nozzle0.gif, nozzle1.gif and nozzle2.gif in the temp folder.
            for (var i = 0; i < lstNozzleCalcsReport.Count; i++)
            {
                var nozzleDiagramFileName = "nozzle" + i.ToString() + ".gif";
                var nozzleDiagram = new FileInfo(Path.Combine(Path.GetTempPath(), nozzleDiagramFileName));
                if (nozzleDiagram.Exists) nozzleDiagram.Delete();
            }

            var flgDiagram = new FileInfo(Path.Combine(Path.GetTempPath(), "Appendix2Flg.gif"));
            if (flgDiagram.Exists) flgDiagram.Delete();

            var mainDiagram = new FileInfo(Path.Combine(Path.GetTempPath(), "Main.gif"));
            if (mainDiagram.Exists) mainDiagram.Delete();

            // fileNameWithExtension is set only by Print PDFs, so without a print there is no
            // generated PDF to delete.
            if (fileNameWithExtension != null)
            {
                var generatedPDF = new FileInfo(Path.Combine(Path.GetTempPath(), fileNameWithExtension));
                if (generatedPDF.Exists) generatedPDF.Delete();
            }

            var WMCoverPagePDF = new FileInfo(Path.Combine(Path.GetTempPath(), "CoverPage.pdf"));
            if (WMCoverPagePDF.Exists) WMCoverPagePDF.Delete();

            if (uc1.ud.isChineseReport)
            {

                // The relative file name resolves against the process's current directory. Chinese
                // and English reports keep separate order and check state.
                SaveTreeState(treeIndex, "treeStateCN.json");
            }
            else
            {
                SaveTreeState(treeIndex, "treeState.json");
            }
        }

        /// <summary>
        /// Only a left-button drag starts a move, and the last node, the select-all entry, cannot
        /// be dragged. draggedNode holds the node until the drop handler reads it.
        /// </summary>
        private void treeIndex_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                draggedNode = (TreeNode)e.Item;
                if (draggedNode == treeIndex.Nodes[treeIndex.Nodes.Count - 1]) return;
                DoDragDrop(draggedNode, DragDropEffects.Move);
            }
        }

        private void treeIndex_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void treeIndex_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates are screen-based and must be made client-relative before GetNodeAt.
            // Selecting the node under the cursor highlights the drop target. Over empty space or
            // the select-all node the drop is refused and the selection cleared.
            Point targetPoint = treeIndex.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeIndex.GetNodeAt(targetPoint);
            TreeNode selectAllNode = treeIndex.Nodes[treeIndex.Nodes.Count - 1];

            if (targetNode == null || targetNode == selectAllNode)
            {
                e.Effect = DragDropEffects.None;
                treeIndex.SelectedNode = null;
                return;
            }

            e.Effect = DragDropEffects.Move;
            treeIndex.SelectedNode = targetNode;
        }

        /// <summary>
        /// Moves the dragged node into the target's position among the top-level nodes. With
        /// [Cover, A, B, C, SelectAll], dropping A on C removes A and inserts it at 3, giving
        /// [Cover, B, C, A, SelectAll]. Dropping C on A inserts at 1, giving [Cover, C, A, B,
        /// SelectAll]. Moving down places the node after the target, and moving up places it
        /// before.
        /// </summary>
        private void treeIndex_DragDrop(object sender, DragEventArgs e)
        {
            Point targetPoint = treeIndex.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeIndex.GetNodeAt(targetPoint);

            if (draggedNode == null || targetNode == null || draggedNode == targetNode) return;

            var lastIndex = treeIndex.Nodes[treeIndex.Nodes.Count - 1];
            if (targetNode == lastIndex) return;

            int index = targetNode.Index;
            // The clamp keeps the insert index before the select-all node, so that entry stays
            // last.
            if (index >= treeIndex.Nodes.Count - 1)
            {
                index = treeIndex.Nodes.Count - 2;
            }

            treeIndex.Nodes.Remove(draggedNode);
            treeIndex.Nodes.Insert(index, draggedNode);
            treeIndex.SelectedNode = draggedNode;
        }

        /// <summary>
        /// Returns true when node1 is an ancestor of node2 at any depth, walking up node2's parents
        /// recursively. A node with no parent gives false, and a node is not counted as its own
        /// ancestor.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2.Parent == null) return false;
            if (node2.Parent.Equals(node1)) return true;
            return ContainsNode(node1, node2.Parent);
        }

        /// <summary>
        /// Reorders the top-level nodes to match the saved file and restores their check marks.
        /// Nodes are matched by Text. A saved entry with no matching node is skipped, and nodes
        /// missing from the file are appended in their current order. A missing file leaves the
        /// tree unchanged.
        /// </summary>
        public void RestoreTreeState(TreeView treeView, string filePath)
        {
            if (!File.Exists(filePath)) return;

            var json = File.ReadAllText(filePath);
            var savedStates = JsonSerializer.Deserialize<List<TreeNodeState>>(json);

            // Save existing nodes (from defaults initialization)
            var existingNodes = treeView.Nodes
                .Cast<TreeNode>()
                .ToList();

            treeView.Nodes.Clear();

            // Re-add nodes in saved order
            foreach (var saved in savedStates)
            {
                // Each match is removed from existingNodes, so repeated texts pair with distinct
                // nodes in order, and only the unmatched nodes remain for the final loop.
                var node = existingNodes.FirstOrDefault(n => n.Text == saved.Text);
                if (node != null)
                {
                    node.Checked = saved.Checked; // Restore checkbox state
                    treeView.Nodes.Add(node);
                    existingNodes.Remove(node); // So we can append new nodes later
                }
            }

            // Add any remaining nodes (new ones not in the saved file)
            foreach (var newNode in existingNodes)
            {
                treeView.Nodes.Add(newNode);
            }
        }

        /// <summary>
        /// Does the same restore with a dictionary keyed by Text. Two existing nodes with the same
        /// text make ToDictionary throw. A node is appended at the end only if no saved entry
        /// carries its text.
        /// </summary>
        public void RestoreTreeState1(TreeView treeView, string filePath)
        {
            if (!File.Exists(filePath)) return;

            var json = File.ReadAllText(filePath);
            var savedStates = JsonSerializer.Deserialize<List<TreeNodeState>>(json);

            // Store existing nodes before clearing
            var existingNodes = treeView.Nodes
                .Cast<TreeNode>()
                .ToDictionary(n => n.Text, n => n);

            treeView.Nodes.Clear();

            // Restore previously saved nodes
            foreach (var saved in savedStates)
            {
                if (existingNodes.TryGetValue(saved.Text, out var node))
                {
                    node.Checked = saved.Checked;
                    treeView.Nodes.Add(node);
                }
            }
            // Add any remaining nodes not in saved state
            foreach (var kvp in existingNodes)
            {
                if (!savedStates.Any(s => s.Text == kvp.Key))
                {
                    treeView.Nodes.Add(kvp.Value);
                }
            }
        
        }

        /// <summary>
        /// Writes only the top-level nodes, in their current order, with each node's text and check
        /// state, as indented JSON. Any earlier file is overwritten. RestoreTreeState reads this
        /// format back.
        /// </summary>
        public void SaveTreeState(TreeView treeView, string filePath)
        {
            var states = treeView.Nodes
                .Cast<TreeNode>()
                .Select(n => new TreeNodeState { Text = n.Text, Checked = n.Checked })
                .ToList();

            var json = JsonSerializer.Serialize(states, new JsonSerializerOptions { WriteIndented = true });
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Standard form disposal: the designer's components container is released only on an
        /// explicit dispose, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
