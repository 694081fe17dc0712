/*
 * Builds one HTML report section per nozzle in lstNozzleCalcsReport and appends each to
 * lstNozzleHTML in list order. For each nozzle it picks English or Chinese templates from the
 * resources and runs them through TransferDataHtml with the matching calculation record. It then
 * prunes the parsed HtmlAgilityPack trees with RemoveTable, RemoveRowInTable and RemoveParagraph,
 * keeping only the flange, pad-split, nozzle-type and pressure-case content that applies.
 * Reinforcement sub-sections are filled separately and spliced into the main document by
 * InsertHTMLNodeP, and WRC537 sections are added when any WRC record exists. Last, it renders a 2D
 * drawing of the matching model nozzle to a GIF and points the image reference at it. The fields
 * html, doc, htmlWRC537 and htmlPadCase are overwritten on every pass, and the other lists read
 * with index i must hold an entry for that index.
 */
using HtmlAgilityPack;

namespace SubWindows
{
    public partial class CalculationReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks lstNozzleCalcsReport by index and appends exactly one finished HTML string per
        /// entry to lstNozzleHTML, so the output list grows in step with the input. Index i is also
        /// used for lstNozzleReinforcementMAWP, MAP, Dp, ChamberMAWP, EP, MAEP and the four WRC
        /// lists. Each of those lists must therefore be at least as long as lstNozzleCalcsReport,
        /// or the read throws ArgumentOutOfRangeException. The method adds to lstNozzleHTML without
        /// clearing it, so a second call appends after whatever the first call left there.
        /// </summary>
        private void PreNozzles()
        {
            // Each pass starts from fresh resource templates, so nothing pruned or filled for one
            // nozzle carries over into the next. The fields html and doc are reassigned at the top
            // of every pass, which discards whatever the previous nozzle left in them.
            for (int i = 0; i < lstNozzleCalcsReport.Count; i++)
            {
                // These two locals hold the reinforcement sub-template (htmlRF) and the
                // external-pressure sub-template (htmlEPSub). Each is first assigned as raw
                // resource text, then overwritten with the pruned and re-serialized markup, and in
                // some pressure branches overwritten again.
                string htmlRF;
                string htmlEPSub;

                // The main template depends on two flags: report language, and whether the record
                // is a nozzle-to-nozzle case. That gives four possible resources, and only the one
                // chosen here becomes the base document for this nozzle.
                if (uc1.isChineseReport)
                {
                    if (lstNozzleCalcsReport[i].IsNozzle2Nozzle)
                        html = Properties.Resources.Nozzle2Nozzle_CN;
                    else
                        html = Properties.Resources.Nozzle_CN;
                }
                else
                {
                    if (lstNozzleCalcsReport[i].IsNozzle2Nozzle)
                        html = Properties.Resources.Nozzle2Nozzle;
                    else
                        html = Properties.Resources.Nozzle;
                }

                // The nozzle's own record fills the main template before it is parsed. Every later
                // step therefore works on markup that already carries this nozzle's values.
                html = TransferDataHtml(lstNozzleCalcsReport[i], html, null);

                // doc is a class field, replaced here with a new HtmlDocument for each nozzle.
                // Helpers such as RemoveTable and InsertHTMLNodeP receive it explicitly and act on
                // this parsed tree.
                doc = new HtmlDocument();
                doc.LoadHtml(html);

                // The flange table is dropped when the description is empty or is one of the two
                // no-flange texts, one English and one Chinese. A null description fails all three
                // == tests, because string equality with null is false, so the flange table stays
                // in that case.
                if (lstNozzleCalcsReport[i].FlangeDescription == ""
                    || lstNozzleCalcsReport[i].FlangeDescription == "No flange"
                    || lstNozzleCalcsReport[i].FlangeDescription == "无法兰" )
                {
                    RemoveTable(doc, "ASME B16.5/B16.47 Flange");
                }

                // The sub-templates also come in exempt and non-exempt forms, chosen by
                // exmptReinfr, and in English and Chinese forms. The same four-way choice
                // reappears later wherever a sub-template has to be read again from the resources.
                if (uc1.isChineseReport)
                {
                    if (lstNozzleCalcsReport[i].exmptReinfr)
                    {
                        htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt_CN;
                        htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt_CN;
                    }
                    else
                    {
                        htmlRF = Properties.Resources.NozzleReinforcSub_CN;
                        htmlEPSub = Properties.Resources.NozzleEPSub_CN;
                    }
                }
                else
                {
                    if (lstNozzleCalcsReport[i].exmptReinfr)
                    {
                        htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt;
                        htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt;
                    }
                    else
                    {
                        htmlRF = Properties.Resources.NozzleReinforcSub;
                        htmlEPSub = Properties.Resources.NozzleEPSub;
                    }
                }
                // Each sub-template is parsed into its own HtmlDocument so its rows and paragraphs
                // can be pruned before it is inserted into doc. doc2 holds the reinforcement part
                // and doc3 the external-pressure part.
                HtmlDocument doc2 = new HtmlDocument();
                doc2.LoadHtml(htmlRF);
                HtmlDocument doc3 = new HtmlDocument();
                doc3.LoadHtml(htmlEPSub);

                // The pad-split flag decides which set of marked rows survives. When IsPadSplit
                // equals no, the split rows are removed from the main document and from both
                // sub-documents. Otherwise only the Nosplit rows are removed, and only from the
                // two sub-documents, so doc keeps its split rows in that case.
                if (lstNozzleCalcsReport[i].IsPadSplit == no)
                {
                    RemoveRowInTable(doc, "split1");
                    RemoveRowInTable(doc, "split2");
                    RemoveRowInTable(doc, "split3");
                    RemoveRowInTable(doc2, "split1");
                    RemoveRowInTable(doc2, "split2");
                    RemoveRowInTable(doc3, "split1");
                    RemoveRowInTable(doc3, "split2");
                }
                else
                {
                    RemoveRowInTable(doc2, "Nosplit1");
                    RemoveRowInTable(doc2, "Nosplit2");
                    RemoveRowInTable(doc3, "Nosplit1");
                    RemoveRowInTable(doc3, "Nosplit2");
                }

                // htmlEPSub is taken from doc3 here, after the split pruning. Nozzle-type pruning
                // below touches only doc2, so the external-pressure markup is already final at
                // this point.
                htmlEPSub = doc3.DocumentNode.OuterHtml;

                // In each nozzleType branch, every "type N" paragraph is removed except the one
                // for this nozzle's type. For types that have full and partial forms,
                // isFullPenetration picks which of the two survives. Five weld rows (Leg42, Leg43,
                // t1plust2, UpperGrv, LowerGrv) are then trimmed per case. If nozzleType matches
                // none of the twelve strings, doc2 keeps every type paragraph and all five rows.
                if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType1")
                {
                    // Type 1 full penetration keeps the "type 1 full" paragraph and removes all
                    // five weld rows.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 1 partial penetration keeps "type 1 partial" and removes Leg42,
                        // Leg43 and UpperGrv, so the t1plust2 and LowerGrv rows stay.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType2")
                {
                    // Type 2 full penetration keeps "type 2 full". Of the weld rows, only Leg42
                    // survives.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 2 partial penetration keeps "type 2 partial" and removes only Leg43
                        // and t1plust2. The Leg42, UpperGrv and LowerGrv rows remain; this is the
                        // only branch that keeps UpperGrv.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType3")
                {
                    // Type 3 full penetration keeps "type 3 full" and removes all five weld rows.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 3 partial penetration keeps "type 3 partial" and removes Leg42 and
                        // UpperGrv, leaving the Leg43, t1plust2 and LowerGrv rows.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType4")
                {
                    // Type 4 full penetration keeps "type 4 full". Leg42 is the only weld row
                    // left.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 4 partial penetration keeps "type 4 partial" and removes t1plust2
                        // and UpperGrv, leaving Leg42, Leg43 and LowerGrv.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType5")
                {
                    // Type 5 has no full or partial variant, so isFullPenetration is not read
                    // here. Only the "type 5" paragraph stays, and all five weld rows are removed.
                    RemoveParagraph(doc2, "type 1 full");
                    RemoveParagraph(doc2, "type 1 partial");
                    RemoveParagraph(doc2, "type 2 full");
                    RemoveParagraph(doc2, "type 2 partial");
                    RemoveParagraph(doc2, "type 3 full");
                    RemoveParagraph(doc2, "type 3 partial");
                    RemoveParagraph(doc2, "type 4 full");
                    RemoveParagraph(doc2, "type 4 partial");
                    RemoveParagraph(doc2, "type 6");
                    RemoveParagraph(doc2, "type 7");
                    RemoveParagraph(doc2, "type 8");
                    RemoveParagraph(doc2, "type 9 full");
                    RemoveParagraph(doc2, "type 9 partial");
                    RemoveParagraph(doc2, "type 10 full");
                    RemoveParagraph(doc2, "type 10 partial");
                    RemoveParagraph(doc2, "type 11");
                    RemoveParagraph(doc2, "type 12 full");
                    RemoveParagraph(doc2, "type 12 partial");
                    RemoveRowInTable(doc2, "Leg42");
                    RemoveRowInTable(doc2, "Leg43");
                    RemoveRowInTable(doc2, "t1plust2");
                    RemoveRowInTable(doc2, "UpperGrv");
                    RemoveRowInTable(doc2, "LowerGrv");
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType6")
                {
                    // Type 6 keeps only the "type 6" paragraph. Of the weld rows, only LowerGrv
                    // stays.
                    RemoveParagraph(doc2, "type 1 full");
                    RemoveParagraph(doc2, "type 1 partial");
                    RemoveParagraph(doc2, "type 2 full");
                    RemoveParagraph(doc2, "type 2 partial");
                    RemoveParagraph(doc2, "type 3 full");
                    RemoveParagraph(doc2, "type 3 partial");
                    RemoveParagraph(doc2, "type 4 full");
                    RemoveParagraph(doc2, "type 4 partial");
                    RemoveParagraph(doc2, "type 5");
                    RemoveParagraph(doc2, "type 7");
                    RemoveParagraph(doc2, "type 8");
                    RemoveParagraph(doc2, "type 9 full");
                    RemoveParagraph(doc2, "type 9 partial");
                    RemoveParagraph(doc2, "type 10 full");
                    RemoveParagraph(doc2, "type 10 partial");
                    RemoveParagraph(doc2, "type 11");
                    RemoveParagraph(doc2, "type 12 full");
                    RemoveParagraph(doc2, "type 12 partial");
                    RemoveRowInTable(doc2, "Leg42");
                    RemoveRowInTable(doc2, "Leg43");
                    RemoveRowInTable(doc2, "t1plust2");
                    RemoveRowInTable(doc2, "UpperGrv");
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType7")
                {
                    // Type 7 keeps only the "type 7" paragraph and removes all five weld rows.
                    RemoveParagraph(doc2, "type 1 full");
                    RemoveParagraph(doc2, "type 1 partial");
                    RemoveParagraph(doc2, "type 2 full");
                    RemoveParagraph(doc2, "type 2 partial");
                    RemoveParagraph(doc2, "type 3 full");
                    RemoveParagraph(doc2, "type 3 partial");
                    RemoveParagraph(doc2, "type 4 full");
                    RemoveParagraph(doc2, "type 4 partial");
                    RemoveParagraph(doc2, "type 5");
                    RemoveParagraph(doc2, "type 6");
                    RemoveParagraph(doc2, "type 8");
                    RemoveParagraph(doc2, "type 9 full");
                    RemoveParagraph(doc2, "type 9 partial");
                    RemoveParagraph(doc2, "type 10 full");
                    RemoveParagraph(doc2, "type 10 partial");
                    RemoveParagraph(doc2, "type 11");
                    RemoveParagraph(doc2, "type 12 full");
                    RemoveParagraph(doc2, "type 12 partial");
                    RemoveRowInTable(doc2, "Leg42");
                    RemoveRowInTable(doc2, "Leg43");
                    RemoveRowInTable(doc2, "t1plust2");
                    RemoveRowInTable(doc2, "UpperGrv");
                    RemoveRowInTable(doc2, "LowerGrv");
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType8")
                {
                    // Type 8 keeps only the "type 8" paragraph. Of the weld rows, only Leg42
                    // remains.
                    RemoveParagraph(doc2, "type 1 full");
                    RemoveParagraph(doc2, "type 1 partial");
                    RemoveParagraph(doc2, "type 2 full");
                    RemoveParagraph(doc2, "type 2 partial");
                    RemoveParagraph(doc2, "type 3 full");
                    RemoveParagraph(doc2, "type 3 partial");
                    RemoveParagraph(doc2, "type 4 full");
                    RemoveParagraph(doc2, "type 4 partial");
                    RemoveParagraph(doc2, "type 5");
                    RemoveParagraph(doc2, "type 6");
                    RemoveParagraph(doc2, "type 7");
                    RemoveParagraph(doc2, "type 9 full");
                    RemoveParagraph(doc2, "type 9 partial");
                    RemoveParagraph(doc2, "type 10 full");
                    RemoveParagraph(doc2, "type 10 partial");
                    RemoveParagraph(doc2, "type 11");
                    RemoveParagraph(doc2, "type 12 full");
                    RemoveParagraph(doc2, "type 12 partial");
                    RemoveRowInTable(doc2, "Leg43");
                    RemoveRowInTable(doc2, "t1plust2");
                    RemoveRowInTable(doc2, "UpperGrv");
                    RemoveRowInTable(doc2, "LowerGrv");
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType9")
                {
                    // Type 9 full penetration keeps "type 9 full" and removes all five weld rows.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 9 partial penetration keeps "type 9 partial" and removes Leg42,
                        // Leg43 and UpperGrv. The row set left behind (t1plust2 and LowerGrv)
                        // matches the type 1 partial case.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType10")
                {
                    // Type 10 full penetration keeps "type 10 full" and removes all five weld
                    // rows.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 10 partial penetration keeps "type 10 partial" and removes Leg42
                        // and UpperGrv, leaving Leg43, t1plust2 and LowerGrv, the same set as type
                        // 3 partial.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType11")
                {
                    // Type 11 has a single paragraph. Leg43 is the only weld row it keeps.
                    RemoveParagraph(doc2, "type 1 full");
                    RemoveParagraph(doc2, "type 1 partial");
                    RemoveParagraph(doc2, "type 2 full");
                    RemoveParagraph(doc2, "type 2 partial");
                    RemoveParagraph(doc2, "type 3 full");
                    RemoveParagraph(doc2, "type 3 partial");
                    RemoveParagraph(doc2, "type 4 full");
                    RemoveParagraph(doc2, "type 4 partial");
                    RemoveParagraph(doc2, "type 5");
                    RemoveParagraph(doc2, "type 6");
                    RemoveParagraph(doc2, "type 7");
                    RemoveParagraph(doc2, "type 8");
                    RemoveParagraph(doc2, "type 9 full");
                    RemoveParagraph(doc2, "type 9 partial");
                    RemoveParagraph(doc2, "type 10 full");
                    RemoveParagraph(doc2, "type 10 partial");
                    RemoveParagraph(doc2, "type 12 full");
                    RemoveParagraph(doc2, "type 12 partial");
                    RemoveRowInTable(doc2, "Leg42");
                    RemoveRowInTable(doc2, "t1plust2");
                    RemoveRowInTable(doc2, "UpperGrv");
                    RemoveRowInTable(doc2, "LowerGrv");
                }
                else if (lstNozzleCalcsReport[i].nozzleType == "rdBtnNozzleType12")
                {
                    // Type 12 full penetration keeps "type 12 full" and removes all five weld
                    // rows.
                    if (lstNozzleCalcsReport[i].isFullPenetration)
                    {
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 partial");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "t1plust2");
                        RemoveRowInTable(doc2, "UpperGrv");
                        RemoveRowInTable(doc2, "LowerGrv");
                    }
                    else
                    {
                        // Type 12 partial penetration keeps "type 12 partial" and removes Leg42,
                        // Leg43 and UpperGrv, leaving t1plust2 and LowerGrv.
                        RemoveParagraph(doc2, "type 1 full");
                        RemoveParagraph(doc2, "type 1 partial");
                        RemoveParagraph(doc2, "type 2 full");
                        RemoveParagraph(doc2, "type 2 partial");
                        RemoveParagraph(doc2, "type 3 full");
                        RemoveParagraph(doc2, "type 3 partial");
                        RemoveParagraph(doc2, "type 4 full");
                        RemoveParagraph(doc2, "type 4 partial");
                        RemoveParagraph(doc2, "type 5");
                        RemoveParagraph(doc2, "type 6");
                        RemoveParagraph(doc2, "type 7");
                        RemoveParagraph(doc2, "type 8");
                        RemoveParagraph(doc2, "type 9 full");
                        RemoveParagraph(doc2, "type 9 partial");
                        RemoveParagraph(doc2, "type 10 full");
                        RemoveParagraph(doc2, "type 10 partial");
                        RemoveParagraph(doc2, "type 11");
                        RemoveParagraph(doc2, "type 12 full");
                        RemoveRowInTable(doc2, "Leg42");
                        RemoveRowInTable(doc2, "Leg43");
                        RemoveRowInTable(doc2, "UpperGrv");
                    }
                }

                // htmlRF now holds the reinforcement markup after both the split pruning and the
                // type pruning. It is the copy used for the first reinforcement insertion in each
                // pressure branch below.
                htmlRF = doc2.DocumentNode.OuterHtml;
                // The branches below test for exactly 0d. Any non-zero value, including a negative
                // one, takes the external-pressure path.
                double designPressureEx = lstNozzleCalcsReport[i].DesignPressureEx;

                // Six branches come from cmbDesignNozzleFor (0, 1 or 2) combined with
                // designPressureEx being zero or not. Each branch inserts the headings for its
                // cases and removes the reinforcement headings it did not fill. For any other
                // cmbDesignNozzleFor value, nothing is inserted and no reinforcement heading is
                // removed.
                if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0 && designPressureEx == 0d)
                {
                    // Mode 0 with no external pressure produces two internal-pressure sections.
                    // The pruned template is passed through TransferDataHtml with the MAWP record
                    // and placed at the "Reinforcement Calculations for MAWP" heading.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementMAWP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for MAWP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    // Serializing doc and loading the string back rebuilds the tree from the
                    // merged markup. Later RemoveParagraph and InsertHTMLNodeP calls then search a
                    // tree that includes the inserted section.
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    // htmlRF no longer holds the unfilled template after the MAWP pass, so the
                    // sub-template is read again from the resources before the MAP record is
                    // applied. The same language and exempt choice as before is used.
                    if (uc1.isChineseReport)
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt_CN;
                        else
                            htmlRF = Properties.Resources.NozzleReinforcSub_CN;
                    }
                    else
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt;
                        else
                            htmlRF = Properties.Resources.NozzleReinforcSub;
                    }

                    // The second copy is filled from the MAP record and inserted at its own
                    // heading. The nozzle nodes are hidden again after this insertion, just as
                    // they were after the MAWP one.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementMAP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for MAP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);
                    // Only MAWP and MAP were filled in this branch. The other four reinforcement
                    // headings are removed so they do not show up empty in the report.
                    RemoveParagraph(doc, "Reinforcement Calculations for Design Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for Chamber MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for External Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAEP");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 0 && designPressureEx != 0d)
                {
                    // Mode 0 with external pressure fills four sections in this order: MAWP, MAP,
                    // External Pressure, MAEP. Each insertion is followed by a hide-nodes call and
                    // a serialize-and-reload of doc.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementMAWP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for MAWP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    if (uc1.isChineseReport)
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt_CN;
                        else
                            htmlRF = Properties.Resources.NozzleReinforcSub_CN;
                    }
                    else
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlRF = Properties.Resources.NozzleReinforcSub_Exmpt;
                        else
                            htmlRF = Properties.Resources.NozzleReinforcSub;
                    }

                    // After the MAWP pass the MAP pass again works from a freshly loaded resource
                    // template. In this branch its Appendix1_7 call receives the MAP record.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementMAP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for MAP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    // The first external-pressure pass uses htmlEPSub as captured from doc3 after
                    // split pruning, filled from the EP record.
                    htmlEPSub = TransferDataHtml(lstNozzleReinforcementEP[i], htmlEPSub, null);
                    InsertHTMLNodeP(doc, htmlEPSub, "Reinforcement Calculations for External Pressure");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    // htmlEPSub was consumed by the EP pass, so the external-pressure template is
                    // read from the resources again, with the same language and exempt choice,
                    // before the MAEP record is applied.
                    if (uc1.isChineseReport)
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt_CN;
                        else
                            htmlEPSub = Properties.Resources.NozzleEPSub_CN;
                    }
                    else
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt;
                        else
                            htmlEPSub = Properties.Resources.NozzleEPSub;
                    }

                    htmlEPSub = TransferDataHtml(lstNozzleReinforcementMAEP[i], htmlEPSub, null);
                    InsertHTMLNodeP(doc, htmlEPSub, "Reinforcement Calculations for MAEP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);
                    // All four of MAWP, MAP, External Pressure and MAEP are present in this
                    // branch, so only the Design Pressure and Chamber MAWP headings are removed.
                    RemoveParagraph(doc, "Reinforcement Calculations for Design Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for Chamber MAWP");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1 && designPressureEx == 0d)
                {
                    // Mode 1 with no external pressure fills a single section from the Dp record
                    // under the Design Pressure heading. The other five reinforcement headings are
                    // then removed.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementDp[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for Design Pressure");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);
                    RemoveParagraph(doc, "Reinforcement Calculations for MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for Chamber MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAP");
                    RemoveParagraph(doc, "Reinforcement Calculations for External Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAEP");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1 && designPressureEx != 0d)
                {
                    // Mode 1 with external pressure fills Design Pressure from the Dp record and
                    // External Pressure from the EP record, then removes the MAWP, Chamber MAWP,
                    // MAP and MAEP headings. Unlike the other branches, doc is not reloaded
                    // between the two insertions here.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementDp[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for Design Pressure");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    htmlEPSub = TransferDataHtml(lstNozzleReinforcementEP[i], htmlEPSub, null);
                    InsertHTMLNodeP(doc, htmlEPSub, "Reinforcement Calculations for External Pressure");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    RemoveParagraph(doc, "Reinforcement Calculations for MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for Chamber MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAP");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAEP");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 2 && designPressureEx == 0d)
                {
                    // Mode 2 with no external pressure fills only the Chamber MAWP section, using
                    // the ChamberMAWP record. The other five headings are removed.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementChamberMAWP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for Chamber MAWP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);
                    RemoveParagraph(doc, "Reinforcement Calculations for Design Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAP");
                    RemoveParagraph(doc, "Reinforcement Calculations for External Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAEP");
                }
                else if (uc1.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 2 && designPressureEx != 0d)
                {
                    // Mode 2 with external pressure fills Chamber MAWP, External Pressure and
                    // MAEP, reading the external-pressure template from the resources again before
                    // the MAEP pass.
                    htmlRF = TransferDataHtml(lstNozzleReinforcementChamberMAWP[i], htmlRF, null);
                    InsertHTMLNodeP(doc, htmlRF, "Reinforcement Calculations for Chamber MAWP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    Appendix1_7(lstNozzleReinforcementMAWP[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    htmlEPSub = TransferDataHtml(lstNozzleReinforcementEP[i], htmlEPSub, null);
                    InsertHTMLNodeP(doc, htmlEPSub, "Reinforcement Calculations for External Pressure");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);

                    if (uc1.isChineseReport)
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt_CN;
                        else
                            htmlEPSub = Properties.Resources.NozzleEPSub_CN;
                    }
                    else
                    {
                        if (lstNozzleCalcsReport[i].exmptReinfr)
                            htmlEPSub = Properties.Resources.NozzleEPSub_Exmpt;
                        else
                            htmlEPSub = Properties.Resources.NozzleEPSub;
                    }

                    htmlEPSub = TransferDataHtml(lstNozzleReinforcementMAEP[i], htmlEPSub, null);
                    InsertHTMLNodeP(doc, htmlEPSub, "Reinforcement Calculations for MAEP");
                    HtmlHideNozzleNodes(doc, lstNozzleCalcsReport[i]);
                    html = doc.DocumentNode.OuterHtml;
                    doc.LoadHtml(html);
                    // Chamber MAWP, External Pressure and MAEP were filled in this branch, so the
                    // Design Pressure, MAWP and MAP headings are removed.
                    RemoveParagraph(doc, "Reinforcement Calculations for Design Pressure");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAWP");
                    RemoveParagraph(doc, "Reinforcement Calculations for MAP");
                }

                // The WRC537 block runs if any one of the four WRC records for this nozzle is
                // non-null. Inside the block, lstNozzleWRC[i].U is read to choose the template, so
                // that record must be non-null whenever the block is entered.
                if (lstNozzleWRC[i] != null || lstNozzlePadWRC[i] != null || lstNozzleWRCHotDown[i] != null || lstNozzlePadWRCHotDown[i] != null)
                {
                    if (uc1.isChineseReport)
                    {
                        // A non-zero U selects the OnHead variant of the WRC537 template. When U
                        // is exactly 0 the standard variant is used.
                        if (lstNozzleWRC[i].U != 0d)
                            htmlWRC537 = Properties.Resources.NozzleWRC537OnHead_CN;
                        else
                            htmlWRC537 = Properties.Resources.NozzleWRC537_CN;
                    }
                    else
                    {
                        if (lstNozzleWRC[i].U != 0d)
                            htmlWRC537 = Properties.Resources.NozzleWRC537OnHead;
                        else
                            htmlWRC537 = Properties.Resources.NozzleWRC537;
                    }

                    // The chosen WRC537 template is inserted at the "WRC537" heading before any
                    // values are filled. The whole document is then serialized, so the fill below
                    // runs over the full report and not just the inserted fragment.
                    InsertHTMLNodeP(doc, htmlWRC537, "WRC537");
                    html = doc.DocumentNode.OuterHtml;

                    // With a repad, the pad-edge record fills the WRC section and the location
                    // wording is swapped. For example, in an English report "at the nozzle OD"
                    // becomes "at the pad edge in operating"; a Chinese report gets the same swap
                    // in Chinese. Without a repad, the plain WRC record is used and the wording is
                    // left as it is.
                    if (lstNozzleCalcsReport[i].HasRepad == lstNozzleCalcsReport[i].yes)
                    {
                        html = TransferDataHtml(lstNozzlePadWRC[i], html, null);
                        if (uc1.ud.isChineseReport)
                            html = html.Replace("在接管外径处", "补强板边缘在操作工况");
                        else
                            html = html.Replace("at the nozzle OD", "at the pad edge in operating");
                    }
                    else
                    {
                        html = TransferDataHtml(lstNozzleWRC[i], html, null);
                    }
                    // The filled markup is parsed back into doc before the "Pad Edge" paragraph is
                    // removed. That paragraph is removed in both the repad and no-repad cases.
                    doc.LoadHtml(html);
                    RemoveParagraph(doc, "Pad Edge");

                    // This hand-built summary row carries the same %{...}% and %[...]% markers as
                    // the template. It is appended first, and the whole document is then passed
                    // through TransferDataHtml with a hot-shut-down record. In a Chinese report
                    // the "Hot Shut Down" label is replaced with Chinese text.
                    string hotShutDownRow = "<tr>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>Hot Shut Down</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>0</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{Pr}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{Mc}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{Vc}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{ML}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{VL}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%{Mt}%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%[Pl_Pb_Q]%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%[Smax]%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%[Pl]%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%[Sl_max]%</small></td>\r\n                                        <td align='CENTER' style='padding: 3.0pt 3.0pt 3.0pt 3.0pt'><small>%IsOverStressed%</small></td>\r\n                                        </tr>";
                    if (uc1.ud.isChineseReport)
                        hotShutDownRow = hotShutDownRow.Replace("Hot Shut Down", "热关闭");

                    // The row is appended to the table whose id is 'WRC537 Summary'. The inserted
                    // template must contain that table, because SelectSingleNode returns null when
                    // nothing matches, and the AppendChild call would then throw.
                    HtmlNode hotShutDownNode = HtmlNode.CreateNode(hotShutDownRow);
                    doc.DocumentNode.SelectSingleNode("//table[@id='WRC537 Summary']").AppendChild(hotShutDownNode);
                    html = doc.DocumentNode.OuterHtml;

                    // The same repad test as before decides whether the pad or the plain
                    // hot-shut-down record fills the new row's markers.
                    if (lstNozzleCalcsReport[i].HasRepad == lstNozzleCalcsReport[i].yes)
                        html = TransferDataHtml(lstNozzlePadWRCHotDown[i], html, null);
                    else
                        html = TransferDataHtml(lstNozzleWRCHotDown[i], html, null);
                    doc.LoadHtml(html);

                    // A second WRC537 maximum-stress section is built for the hot-shut-down case.
                    // The OnHead or standard variant is again chosen from lstNozzleWRC[i].U.
                    if (lstNozzleCalcsReport[i].HasRepad == lstNozzleCalcsReport[i].yes)
                    {
                        if (uc1.isChineseReport)
                        {
                            if (lstNozzleWRC[i].U != 0d)
                                htmlPadCase = Properties.Resources.NozzleWRC537MaxOnHead_CN;
                            else
                                htmlPadCase = Properties.Resources.NozzleWRC537Max_CN;
                        }
                        else
                        {
                            if (lstNozzleWRC[i].U != 0d)
                                htmlPadCase = Properties.Resources.NozzleWRC537MaxOnHead;
                            else
                                htmlPadCase = Properties.Resources.NozzleWRC537Max;
                        }

                        // The heading text is rewritten so this copy reads as the hot-shut-down
                        // case. In an English report, "at the pad edge (includes pressure)"
                        // becomes "at the pad edge under hot shut down".
                        if (uc1.ud.isChineseReport)
                            htmlPadCase = htmlPadCase.Replace("补强板边缘处施加的载荷(包括压力)而产生的最大应力", "在热关闭下由于在补强板边缘施加的负载而产生的最大应力");
                        else
                            htmlPadCase = htmlPadCase.Replace("at the pad edge (includes pressure)", "at the pad edge under hot shut down");

                        // The rewritten section is inserted at "Pad Case WRC537", and the document
                        // is filled from the pad hot-shut-down record and then reparsed.
                        InsertHTMLNodeP(doc, htmlPadCase, "Pad Case WRC537");
                        html = doc.DocumentNode.OuterHtml;
                        html = TransferDataHtml(lstNozzlePadWRCHotDown[i], html, null);
                        doc.LoadHtml(html);
                    }
                    else
                    {
                        // With no repad, the same maximum-stress template is used, but it is
                        // filled from the plain hot-shut-down record.
                        if (uc1.isChineseReport)
                        {
                            if (lstNozzleWRC[i].U != 0d)
                                htmlPadCase = Properties.Resources.NozzleWRC537MaxOnHead_CN;
                            else
                                htmlPadCase = Properties.Resources.NozzleWRC537Max_CN;
                        }
                        else
                        {
                            if (lstNozzleWRC[i].U != 0d)
                                htmlPadCase = Properties.Resources.NozzleWRC537MaxOnHead;
                            else
                                htmlPadCase = Properties.Resources.NozzleWRC537Max;
                        }

                        // In an English report the replacement here names the nozzle OD: "at the
                        // pad edge (includes pressure)" becomes "at OD under hot shut down".
                        if (uc1.ud.isChineseReport)
                            htmlPadCase = htmlPadCase.Replace("由于补强板边缘施加的载荷(包括压力)而产生的最大应力", "在热关闭下由于在接管外径处施加的负载而产生的最大应力");
                        else
                            htmlPadCase = htmlPadCase.Replace("at the pad edge (includes pressure)", "at OD under hot shut down");

                        InsertHTMLNodeP(doc, htmlPadCase, "Pad Case WRC537");
                        html = doc.DocumentNode.OuterHtml;
                        html = TransferDataHtml(lstNozzleWRCHotDown[i], html, null);
                        doc.LoadHtml(html);
                    }
                }

                // Both WRC537 heading paragraphs are removed whether or not the WRC block above
                // ran. They are therefore never left in the finished section.
                RemoveParagraph(doc, "Pad Case WRC537");
                RemoveParagraph(doc, "WRC537");

                // The material family decides which set of material tables is dropped. Aluminum or
                // high-alloy nozzles lose the four carbon-steel tables (three UCS-66 tables and CS
                // Flange). All other nozzles lose the three High Alloy tables.
                if (lstNozzleCalcsReport[i].isAluminumAlloy || lstNozzleCalcsReport[i].isHighAlloy)
                {
                    RemoveTable(doc, "UCS-66 nozzle at intersection");
                    RemoveTable(doc, "UCS-66 nozzle at nozzle");
                    RemoveTable(doc, "UCS-66 pad");
                    RemoveTable(doc, "CS Flange");
                }
                else
                {
                    RemoveTable(doc, "High Alloy Flange");
                    RemoveTable(doc, "High Alloy Material to Nozzle");
                    RemoveTable(doc, "High Alloy Material to Pad");
                }
                // html now holds the completed text section for this nozzle. The loop below only
                // changes the image reference within it.
                html = doc.DocumentNode.OuterHtml;

                // The loop searches the model's children for the NozzleASME whose identifier
                // matches this report entry. Children that are not NozzleASME become null through
                // the as cast and are skipped.
                foreach (object child in uc1.SolidModels.Children)
                {
                    NozzleASME nozzle = child as NozzleASME;
                    // The match key is the mark, then the identifier in parentheses, with no
                    // spaces; for example mark "N1" and identifier "A" give "N1(A)". That string
                    // must equal PartIdentifier exactly. If no child matches, html keeps its
                    // original "_nozzle.gif" reference.
                    if (nozzle != null && nozzle.frmNozzleTypesWin.txtNozzleMark.Text + "(" + nozzle.frmNozzleTypesWin.txtNozzleIdentifer.Text + ")" == lstNozzleCalcsReport[i].PartIdentifier)
                    {
                        // The file name is tied to the loop index. For example, the nozzle at i =
                        // 3 gets "nozzle3.gif", so each nozzle's picture gets its own file within
                        // one run.
                        string fileName = "nozzle" + i.ToString() + ".gif";
                        // A separate NozzleDetailsWin is built for rendering so the existing
                        // nozzle window is not redrawn. It is given the type window and the flange
                        // type, flange class and nozzle type taken from the existing nozzle's
                        // details window.
                        NozzleDetailsWin frmNozzleDetails = new NozzleDetailsWin();
                        frmNozzleDetails.uc2 = uc1;
                        frmNozzleDetails.RefToNozzleTypesWin = nozzle.frmNozzleTypesWin;
                        frmNozzleDetails.flangeType = nozzle.frmNozzleDetailsWin.flangeType;
                        frmNozzleDetails.flangeClass = nozzle.frmNozzleDetailsWin.flangeClass;
                        frmNozzleDetails.nozzleType = nozzle.frmNozzleDetailsWin.nozzleType;
                        // The load handler is called directly with null sender and null arguments.
                        // If that creates a results window, the window is closed straight away.
                        frmNozzleDetails.NozzleDetailsWin_Load(null, null);
                        if (frmNozzleDetails.frmNozzleResults != null)
                            frmNozzleDetails.frmNozzleResults.Close();

                        // Exactly one copy routine runs, picked by whichever type radio button is
                        // checked on the nozzle's type window. Types 11 and 12 also receive uc1.
                        // If no button is checked, nothing is copied.
                        if (nozzle.frmNozzleTypesWin.rdBtnNozzleType1.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType1(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType2.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType2(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType3.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType3(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType4.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType4(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType5.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType5(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType6.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType6(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType7.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType7(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType8.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType8(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType9.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType9(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType10.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType10(frmNozzleDetails, nozzle.frmNozzleDetailsWin);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType11.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType11(frmNozzleDetails, nozzle.frmNozzleDetailsWin, uc1);
                        else if (nozzle.frmNozzleTypesWin.rdBtnNozzleType12.Checked)
                            CopyNozzleDetailsWin.CopyNozzleType12(frmNozzleDetails, nozzle.frmNozzleDetailsWin, uc1);

                        // After the drawing is redrawn, the canvas is measured with unlimited size
                        // and arranged at its desired size. This gives it a laid-out size before
                        // SnapshotView captures it, since the canvas is not shown on screen.
                        frmNozzleDetails.ClearAndRedrawingNozzleConfiguration2D();
                        frmNozzleDetails.userControl2D1.plotCanvas.UpdateLayout();
                        frmNozzleDetails.userControl2D1.plotCanvas.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                        frmNozzleDetails.userControl2D1.plotCanvas.Arrange(new System.Windows.Rect(frmNozzleDetails.userControl2D1.plotCanvas.DesiredSize));
                        // The snapshot is taken under fileName, and the rendering window is then
                        // closed.
                        new SnapshotView(frmNozzleDetails.userControl2D1.plotCanvas, fileName);
                        frmNozzleDetails.Close();

                        // The path is built from the system temp folder and the same fileName
                        // given to SnapshotView. Every "_nozzle.gif" occurrence in html is
                        // replaced with that full path.
                        string tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fileName);
                        html = html.Replace("_nozzle.gif", tempPath);
                        // The search stops at the first matching nozzle, so a duplicate identifier
                        // later in Children is never rendered.
                        break;
                    }
                }

                // The finished section is added after the image step, whether or not a matching
                // nozzle was found, so lstNozzleHTML receives exactly one entry per report item.
                lstNozzleHTML.Add(html);
            }
        }
    }
}
