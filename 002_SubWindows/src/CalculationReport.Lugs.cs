/*
 * Builds the support-lug section of the calculation report as an HTML string in htmlLugs, using
 * the first SupportLugsASME found among the model's children. Two layouts exist: lugs with girder
 * rings, and lugs without rings. Each path picks Chinese or English templates, computes values
 * through LugsCalcsReport, and strips paragraphs and spans for the unit system and load case not
 * in use. It then fills placeholders through TransferDataHtml or TransferDataHtml_1. Results are
 * left in fields such as htmlLugs, objLugsCalcsReport and lstSupportLugsCal rather than returned.
 */
using Common;
using HtmlAgilityPack;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

namespace SubWindows
{
    public partial class CalculationReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles at most one lug model: both branches return once a SupportLugsASME is processed,
        /// so later lug models in Children are ignored. If none is present, the lug fields keep
        /// whatever values they held before the call.
        /// </summary>
        private void PreLugs()
        {
            // Children holds mixed model types, so each item is tested for the lug type before any
            // cast.
            foreach (Object obj in this.uc1.SolidModels.Children)
            {
                // The GetType comparison matches SupportLugsASME exactly, so a subclass would
                // match neither branch. The girder-support checkbox selects the ring-based layout
                // here; the unchecked case falls to the no-ring branch below.
                if (obj.GetType() == typeof(SupportLugsASME) && ((SupportLugsASME)obj).frmSupportLugsWin.chGirderSupport.Checked)
                {
                    // Four templates are chosen together so the main page and its stress fragments
                    // always share one language.
                    if (uc1.isChineseReport)
                    {
                        htmlLugStressBolting = Properties.Resources.LugBoltingStress_CN;
                        htmlLugs = Properties.Resources.Support_Lugs_CN;
                        htmlLugStressAtSupport = Properties.Resources.LugStressAtSupport_CN;
                        htmlLugStressBetweenSupport = Properties.Resources.LugStressBetweenSupport_CN;
                    }
                    else
                    {
                        htmlLugStressBolting = Properties.Resources.LugBoltingStress;
                        htmlLugs = Properties.Resources.Support_Lugs;
                        htmlLugStressAtSupport = Properties.Resources.LugStressAtSupport;
                        htmlLugStressBetweenSupport = Properties.Resources.LugStressBetweenSupport;
                    }
                    // The calculation object is built before any HTML work because every fill and
                    // branch below reads its results, such as isWind, R and lstSupportLugsCal.
                    objLugsCalcsReport = new LugsCalcsReport((SupportLugsASME)obj, uc1, oprWeightCor, oprWeightNew, emptyWeightNew, testWeightNew, oprWeightCor);
                    lstSupportLugsCal = objLugsCalcsReport.lstSupportLugsCal;
                    // A fresh document is used for each template so that edits to one never leak
                    // into another.
                    doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlLugs);
                    // The bolting-stress template is placed at the paragraph keyed "Stress at the
                    // supports bolting". That anchor paragraph is removed only after this
                    // insertion, since the insertion is keyed to it.
                    InsertHTMLNodeP(doc, htmlLugStressBolting, "Stress at the supports bolting");
                    // Any units value other than "SI" is handled as US units, so exactly one of
                    // the two "tb" spans survives.
                    if (uc1.ud.units == "SI")
                    {
                        RemoveSpan(doc, "tb in US unit");
                    }
                    else
                    {
                        RemoveSpan(doc, "tb in SI unit");
                    }
                    // Drops the anchor paragraph now that the bolting content sits beside it.
                    RemoveParagraph(doc, "Stress at the supports bolting");
                    // Keeps only the governing load case in the chosen units. For example, with
                    // isWind true and SI units, "wind SI Unit" stays while "wind US Unit" and both
                    // seismic paragraphs go.
                    if (objLugsCalcsReport.isWind)
                    {
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "wind US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "wind SI Unit");
                        }
                        RemoveParagraph(doc, "seismic US Unit");
                        RemoveParagraph(doc, "seismic SI Unit");
                    }
                    else
                    {
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "seismic SI Unit");
                        }
                        RemoveParagraph(doc, "wind US Unit");
                        RemoveParagraph(doc, "wind SI Unit");
                    }
                    // With no seismic code selected, the general "seismic" paragraph is removed
                    // regardless of the wind/seismic choice above.
                    if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                    {
                        RemoveParagraph(doc, "seismic");
                    }
                    // R decides which bolt-area statement appears. R = 0 or a negative R keeps "no
                    // bolt area required", and any positive R keeps "bolt area required".
                    if (objLugsCalcsReport.R <= 0)
                    {
                        RemoveParagraph(doc, "bolt area required");
                    }
                    else
                    {
                        RemoveParagraph(doc, "no bolt area required");
                    }
                    // Serialises the pruned page back to a string so TransferDataHtml can fill it
                    // from the calculation results.
                    htmlLugs = doc.DocumentNode.OuterHtml;
                    htmlLugs = TransferDataHtml(objLugsCalcsReport, htmlLugs, null);
                    // Four wind fragments are cut from two templates. Each fragment drops the
                    // seismic paragraphs and the wrong-unit wind paragraph, then drops one ring's
                    // paragraphs so that it describes the other ring only.
                    doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlLugStressAtSupport);
                    RemoveParagraph(doc, "Seismic US Unit");
                    RemoveParagraph(doc, "Seismic SI Unit");
                    if (uc1.ud.units == "SI")
                    {
                        RemoveParagraph(doc, "Wind US Unit");
                    }
                    else
                    {
                        RemoveParagraph(doc, "Wind SI Unit");
                    }
                    // Removing the base-ring paragraphs leaves the top-ring ones, so baseData is
                    // the fragment that goes under the "top ring" headings below.
                    RemoveParagraph(doc, "Stress in the shell (base ring)");
                    RemoveParagraph(doc, "Stress in the ring (base ring)");
                    // Captured as a string so the same fragment can be inserted under several load
                    // cases.
                    string baseData = doc.DocumentNode.OuterHtml;
                    doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlLugStressAtSupport);
                    RemoveParagraph(doc, "Seismic US Unit");
                    RemoveParagraph(doc, "Seismic SI Unit");
                    if (uc1.ud.units == "SI")
                    {
                        RemoveParagraph(doc, "Wind US Unit");
                    }
                    else
                    {
                        RemoveParagraph(doc, "Wind SI Unit");
                    }
                    // Removing the top-ring paragraphs leaves the base-ring content in topData,
                    // which is used under the "base ring" headings.
                    RemoveParagraph(doc, "Stress in the shell (top ring)");
                    RemoveParagraph(doc, "Stress in the ring (top ring)");
                    string topData = doc.DocumentNode.OuterHtml;
                    doc = new HtmlAgilityPack.HtmlDocument();
                    // Same pruning as above, but from the between-supports template, giving
                    // baseData1 (top-ring content) and topData1 (base-ring content).
                    doc.LoadHtml(htmlLugStressBetweenSupport);
                    RemoveParagraph(doc, "Seismic US Unit");
                    RemoveParagraph(doc, "Seismic SI Unit");
                    if (uc1.ud.units == "SI")
                    {
                        RemoveParagraph(doc, "Wind US Unit");
                    }
                    else
                    {
                        RemoveParagraph(doc, "Wind SI Unit");
                    }
                    RemoveParagraph(doc, "Stress in the shell (base ring)");
                    RemoveParagraph(doc, "Stress in the ring (base ring)");
                    string baseData1 = doc.DocumentNode.OuterHtml;
                    doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlLugStressBetweenSupport);
                    RemoveParagraph(doc, "Seismic US Unit");
                    RemoveParagraph(doc, "Seismic SI Unit");
                    if (uc1.ud.units == "SI")
                    {
                        RemoveParagraph(doc, "Wind US Unit");
                    }
                    else
                    {
                        RemoveParagraph(doc, "Wind SI Unit");
                    }
                    RemoveParagraph(doc, "Stress in the shell (top ring)");
                    RemoveParagraph(doc, "Stress in the ring (top ring)");
                    string topData1 = doc.DocumentNode.OuterHtml;
                    // From here doc only serves as a working document handed to
                    // HTMLLugStressAtSupport; htmlLugs carries the page between calls.
                    doc = new HtmlAgilityPack.HtmlDocument();
                    // Each call places one fragment under the heading given by the text and passes
                    // a distinct index from 0 to 31. Wind uses 0–19 in groups of four:
                    // support/top, support/base, between/top and between/base.
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData, "Stress at the support, at the top ring due to wind (operating)", 0);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData, "Stress at the support, at the base ring due to wind (operating)", 1);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData1, "Stress between supports, at the top ring due to wind (operating)", 2);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData1, "Stress between supports, at the base ring due to wind (operating)", 3);
                    // Indices 4–7 repeat the same four fragments for the operating, new condition.
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData, "Stress at the support, at the top ring due to wind (operating, new)", 4);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData, "Stress at the support, at the base ring due to wind (operating, new)", 5);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData1, "Stress between supports, at the top ring due to wind (operating, new)", 6);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData1, "Stress between supports, at the base ring due to wind (operating, new)", 7);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData, "Stress at the support, at the top ring due to wind (Empty, new)", 8);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData, "Stress at the support, at the base ring due to wind (Empty, new)", 9);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData1, "Stress between supports, at the top ring due to wind (Empty, new)", 10);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData1, "Stress between supports, at the base ring due to wind (Empty, new)", 11);
                    // The Test condition (12–15) appears only for wind; the seismic block below
                    // has no Test group.
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData, "Stress at the support, at the top ring due to wind (Test, new)", 12);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData, "Stress at the support, at the base ring due to wind (Test, new)", 13);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData1, "Stress between supports, at the top ring due to wind (Test, new)", 14);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData1, "Stress between supports, at the base ring due to wind (Test, new)", 15);
                    // Vacuum closes the wind groups at 16–19, so seismic indices start at 20.
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData, "Stress at the support, at the top ring due to wind (Vacuum)", 16);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData, "Stress at the support, at the base ring due to wind (Vacuum)", 17);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData1, "Stress between supports, at the top ring due to wind (Vacuum)", 18);
                    htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData1, "Stress between supports, at the base ring due to wind (Vacuum)", 19);
                    // With no seismic code, the seismic headings and table rows are deleted
                    // instead of filled.
                    if (uc1.ud.frmSeismicCodeWinData.cmbSeismicCodeSelectedItem == "None")
                    {
                        // Reloads the page, which by now includes every wind insertion, so the
                        // removals act on the finished page.
                        doc.LoadHtml(htmlLugs);
                        RemoveParagraph(doc, "Stress at the support, at the top ring due to seismic (operating, new)");
                        RemoveParagraph(doc, "Stress at the support, at the base ring due to seismic (operating, new)");
                        RemoveParagraph(doc, "Stress between supports, at the top ring due to seismic (operating, new)");
                        RemoveParagraph(doc, "Stress between supports, at the base ring due to seismic (operating, new)");
                        RemoveParagraph(doc, "Stress at the support, at the top ring due to seismic (Empty, new)");
                        RemoveParagraph(doc, "Stress at the support, at the base ring due to seismic (Empty, new)");
                        RemoveParagraph(doc, "Stress between supports, at the top ring due to seismic (Empty, new)");
                        RemoveParagraph(doc, "Stress between supports, at the base ring due to seismic (Empty, new)");
                        RemoveParagraph(doc, "Stress at the support, at the top ring due to seismic (Vacuum)");
                        RemoveParagraph(doc, "Stress at the support, at the base ring due to seismic (Vacuum)");
                        RemoveParagraph(doc, "Stress between supports, at the top ring due to seismic (Vacuum)");
                        RemoveParagraph(doc, "Stress between supports, at the base ring due to seismic (Vacuum)");

                        // Removes the seismic rows of the page's tables, keyed "seismic1" to
                        // "seismic3", so no empty seismic rows remain.
                        RemoveRowInTable(doc, "seismic1");
                        RemoveRowInTable(doc, "seismic2");
                        RemoveRowInTable(doc, "seismic3");

                        // Only this branch writes the pruned page back; in the other branch,
                        // htmlLugs is updated by each insertion call.
                        htmlLugs = doc.DocumentNode.OuterHtml;
                    }
                    else
                    {
                        // The seismic fragments mirror the wind ones with the roles swapped: both
                        // wind paragraphs go and only the wrong-unit seismic paragraph is removed.
                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugStressAtSupport);

                        RemoveParagraph(doc, "Wind US Unit");
                        RemoveParagraph(doc, "Wind SI Unit");
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "Seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "Seismic SI Unit");
                        }
                        RemoveParagraph(doc, "Stress in the shell (base ring)");
                        RemoveParagraph(doc, "Stress in the ring (base ring)");

                        // baseData2 keeps the top-ring seismic content after the base-ring
                        // paragraphs are removed.
                        string baseData2 = doc.DocumentNode.OuterHtml;

                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugStressAtSupport);

                        RemoveParagraph(doc, "Wind US Unit");
                        RemoveParagraph(doc, "Wind SI Unit");
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "Seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "Seismic SI Unit");
                        }

                        RemoveParagraph(doc, "Stress in the shell (top ring)");
                        RemoveParagraph(doc, "Stress in the ring (top ring)");

                        // topData2 keeps the base-ring seismic content.
                        string topData2 = doc.DocumentNode.OuterHtml;

                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugStressBetweenSupport);

                        RemoveParagraph(doc, "Wind US Unit");
                        RemoveParagraph(doc, "Wind SI Unit");
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "Seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "Seismic SI Unit");
                        }
                        RemoveParagraph(doc, "Stress in the shell (base ring)");
                        RemoveParagraph(doc, "Stress in the ring (base ring)");

                        // baseData3 and topData3 are the between-supports counterparts of
                        // baseData2 and topData2.
                        string baseData3 = doc.DocumentNode.OuterHtml;

                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugStressBetweenSupport);

                        RemoveParagraph(doc, "Wind US Unit");
                        RemoveParagraph(doc, "Wind SI Unit");
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "Seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "Seismic SI Unit");
                        }
                        RemoveParagraph(doc, "Stress in the shell (top ring)");
                        RemoveParagraph(doc, "Stress in the ring (top ring)");

                        string topData3 = doc.DocumentNode.OuterHtml;

                        // Seismic insertions continue the numbering at 20–31 in the same
                        // four-fragment order as wind, covering operating/new, empty/new and
                        // vacuum.
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData2, "Stress at the support, at the top ring due to seismic (operating, new)", 20);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData2, "Stress at the support, at the base ring due to seismic (operating, new)", 21);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData3, "Stress between supports, at the top ring due to seismic (operating, new)", 22);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData3, "Stress between supports, at the base ring due to seismic (operating, new)", 23);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData2, "Stress at the support, at the top ring due to seismic (Empty, new)", 24);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData2, "Stress at the support, at the base ring due to seismic (Empty, new)", 25);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData3, "Stress between supports, at the top ring due to seismic (Empty, new)", 26);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData3, "Stress between supports, at the base ring due to seismic (Empty, new)", 27);
                        // Vacuum seismic cases use indices 28–31, the last of the 32.
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData2, "Stress at the support, at the top ring due to seismic (Vacuum)", 28);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData2, "Stress at the support, at the base ring due to seismic (Vacuum)", 29);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, baseData3, "Stress between supports, at the top ring due to seismic (Vacuum)", 30);
                        htmlLugs = HTMLLugStressAtSupport(htmlLugs, doc, topData3, "Stress between supports, at the base ring due to seismic (Vacuum)", 31);
                    }
                    // Stops after the first girder-supported lug model, so lugs further down
                    // Children are not reported.
                    return;
                }
                else if (obj.GetType() == typeof(SupportLugsASME) && !((SupportLugsASME)obj).frmSupportLugsWin.chGirderSupport.Checked)
                {
                    // Without girder rings, a single no-ring template is used, and loads pass
                    // through the lug into the shell, checked with WRC 537 tables.
                    if (uc1.isChineseReport)
                    {
                        htmlLugs = Properties.Resources.Support_LugsNoRing_CN;
                    }
                    else
                    {
                        htmlLugs = Properties.Resources.Support_LugsNoRing;
                    }
                    // Built with the same arguments as in the girder branch, so both layouts
                    // report against the same weights.
                    objLugsCalcsReport = new LugsCalcsReport((SupportLugsASME)obj, uc1, oprWeightCor, oprWeightNew, emptyWeightNew, testWeightNew, oprWeightCor);
                    lstSupportLugsCal = objLugsCalcsReport.lstSupportLugsCal;
                    doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlLugs);
                    // Unit pruning here also removes the gusset paragraph for the other unit
                    // system besides the "tb" span.
                    if (uc1.ud.units == "SI")
                    {
                        RemoveSpan(doc, "tb in US unit");
                        RemoveParagraph(doc, "Gusset US Unit");
                    }
                    else
                    {
                        RemoveSpan(doc, "tb in SI unit");
                        RemoveParagraph(doc, "Gusset SI Unit");
                    }
                    // Same wind/seismic selection as the girder branch. For example, US units with
                    // seismic governing keep only "seismic US Unit".
                    if (objLugsCalcsReport.isWind)
                    {
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "wind US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "wind SI Unit");
                        }
                        RemoveParagraph(doc, "seismic US Unit");
                        RemoveParagraph(doc, "seismic SI Unit");
                    }
                    else
                    {
                        if (uc1.ud.units == "SI")
                        {
                            RemoveParagraph(doc, "seismic US Unit");
                        }
                        else
                        {
                            RemoveParagraph(doc, "seismic SI Unit");
                        }
                        RemoveParagraph(doc, "wind US Unit");
                        RemoveParagraph(doc, "wind SI Unit");
                    }
                    // Serialised before the location labels are set, because the labels are filled
                    // into the string by TransferDataHtml_1.
                    htmlLugs = doc.DocumentNode.OuterHtml;
                    // The edge labels are language-specific text read from objLugsCalcsReport
                    // during the fill below.
                    if (uc1.ud.isChineseReport)
                    {
                        objLugsCalcsReport.EdgeofAttachment = "在附件边缘";
                        objLugsCalcsReport.EdgeofPad = "在补强板边缘";
                    }
                    else
                    {
                        objLugsCalcsReport.EdgeofAttachment = "at Edge of Attachment";
                        objLugsCalcsReport.EdgeofPad = "at Edge of Pad";
                    }
                    // Fills from the calculation object first, then from the first WRC result, so
                    // both sets of values reach the page.
                    htmlLugs = TransferDataHtml_1(objLugsCalcsReport, htmlLugs, null);
                    // The indexing below needs lstWRC to hold at least one entry, or two when a
                    // pad is present.
                    List<WRC> lstWRC = objLugsCalcsReport.lstWRC;
                    // lstWRC[0] fills the main page; its WRC537obj is used again later for the
                    // table nearest the shell.
                    htmlLugs = TransferDataHtml_1(lstWRC[0], htmlLugs, null);
                    // A pad adds a second check location, so two WRC 537 tables are inserted, one
                    // at each edge.
                    if (((SupportLugsASME)obj).frmSupportLugsWin.chHasPad.Checked)
                    {
                        if(uc1.ud.isChineseReport)
                        {
                            // Location text is stored on objLugsCalcsReport so that the next fill
                            // writes it into the table just inserted.
                            htmlWRCTable = Properties.Resources.WRC537Table_CN;
                            objLugsCalcsReport.location = "在凸耳到补强板边缘";
                        }
                        else
                        {
                            htmlWRCTable = Properties.Resources.WRC537Table;
                            objLugsCalcsReport.location = "at edge of lug to pad";
                        }
                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugs);
                        // The first table goes under the "at Edge of Attachment" paragraph, which
                        // stays in the page because a pad is present.
                        InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                        htmlLugs = doc.DocumentNode.OuterHtml;
                        // Filling right after this insertion, before the second copy of the same
                        // template goes in, ties this copy to the current location text.
                        htmlLugs = TransferDataHtml_1(objLugsCalcsReport, htmlLugs, null);
                        // The lug-to-pad table takes its values from lstWRC[1].
                        htmlLugs = TransferDataHtml_1(lstWRC[1].WRC537obj, htmlLugs, null);

                        // The location is switched before the second copy is inserted, so the next
                        // fill writes the pad-to-shell label.
                        if (uc1.ud.isChineseReport)
                        {
                            htmlWRCTable = Properties.Resources.WRC537Table_CN;
                            objLugsCalcsReport.location = "在补强板到壳体边缘";
                        }
                        else
                        {
                            htmlWRCTable = Properties.Resources.WRC537Table;
                            objLugsCalcsReport.location = "at edge of pad to shell";
                        }
                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugs);
                        // The second table sits under "at Edge of Pad", after the first one has
                        // been filled.
                        InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Pad");
                        htmlLugs = doc.DocumentNode.OuterHtml;
                        htmlLugs = TransferDataHtml_1(objLugsCalcsReport, htmlLugs, null);
                        // The pad-to-shell table uses lstWRC[0], the same entry that filled the
                        // main page.
                        htmlLugs = TransferDataHtml_1(lstWRC[0].WRC537obj, htmlLugs, null);
                    }
                    else
                    {
                        // Without a pad there is only one interface, from lug to shell.
                        if (uc1.ud.isChineseReport)
                        {
                            htmlWRCTable = Properties.Resources.WRC537Table_CN;
                            objLugsCalcsReport.location = "在凸耳到壳体边缘";
                        }
                        else
                        {
                            htmlWRCTable = Properties.Resources.WRC537Table;
                            objLugsCalcsReport.location = "at edge of lug to shell";
                        }
                        doc = new HtmlAgilityPack.HtmlDocument();
                        doc.LoadHtml(htmlLugs);
                        // The pad-edge paragraph is removed before insertion because it has no
                        // content without a pad.
                        RemoveParagraph(doc, "at Edge of Pad");
                        // The single table is still anchored at "at Edge of Attachment", as in the
                        // pad case.
                        InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                        htmlLugs = doc.DocumentNode.OuterHtml;
                        htmlLugs = TransferDataHtml_1(objLugsCalcsReport, htmlLugs, null);
                        htmlLugs = TransferDataHtml_1(lstWRC[0].WRC537obj, htmlLugs, null);
                    }
                    // Units runs last, on the fully filled page.
                    htmlLugs = Units(htmlLugs);
                    // Stops after the first ring-less lug model, matching the girder branch.
                    return;
                }
            }
        }
    }
}
