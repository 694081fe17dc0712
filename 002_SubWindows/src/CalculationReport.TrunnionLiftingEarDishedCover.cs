/*
 * Builds the HTML sections of the calculation report for lifting trunnions, lifting ears with
 * their paired lifting lugs, and dished covers. Each Pre* method walks uc1.SolidModels.Children
 * and builds a calcs-report object from the matching model's window data, then appends that object
 * to a list. It loads a Chinese or English HTML template from resources, strips the tables that do
 * not apply, swaps image placeholders for file paths, fills values with TransferDataHtml and
 * appends the result to a per-type HTML list. All editing goes through the shared doc field and
 * the htmlTrunnion, htmlLiftingEar, htmlLiftingLug and htmlDishedCover string fields, so each step
 * reads the text the previous step wrote back. WRCLiftingTrunnion is called by PreTrunnion after
 * the trunnion template has been filled, and it edits htmlTrunnion in place.
 */
using HtmlAgilityPack;
using System;
using System.Windows.Forms;
using Common;
using PdfSharp.Fonts;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        //-------------------------------------------------------------------
        #region --- Models ---
        //-------------------------------------------------------------------
        private void WRCLiftingTrunnion(TrunnionCalcsReport objTrunnionCalcsReport, TrunnionASME item)
        {
            //-------------------------------------------------------------------------
            // WRC537
            //-------------------------------------------------------------------------
            if (item.frmTrunnionLiftLugs.chHasCollar.Checked == false) //No Collar
            {
                doc.LoadHtml(htmlTrunnion);
                doc = new HtmlDocument();
                RemoveTable(doc, "Collar");
                RemoveTable(doc, "Collar required thickness 1");
                RemoveTable(doc, "Collar required thickness 2");
                RemoveTable(doc, "Collar Weld Stress");
                doc.LoadHtml(htmlTrunnion);
            }

            // Adds the WRC 537 local-stress tables to the shared htmlTrunnion. lstWRC[0] fills its
            // values first. With a pad, two tables are inserted: trunnion-to-pad from lstWRC[0]
            // and pad-to-shell from lstWRC[1]. Without a pad, a single trunnion-to-shell table
            // comes from lstWRC[0]. lstWRC therefore needs at least one entry, and two when
            // chHasPad is checked.
            var lstWRC = objTrunnionCalcsReport.lstWRC;
            htmlTrunnion = TransferDataHtml(lstWRC[0], htmlTrunnion);

            //------------------------------------------------------------
            if (item.frmTrunnionLiftLugs.chHasPad.Checked == true)
            {
                // The table template and the location label follow uc1.ud.isChineseReport. The
                // Chinese branch sets the Chinese counterpart of the English label used in the
                // other branch.
                if (uc1.ud.isChineseReport == true)
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion_CN;
                    lstWRC[0].WRC537obj.location = "在耳轴到补强板边缘";
                }
                else
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion;
                    // location is set here, before the transfer below, so the label is already on
                    // the WRC object when TransferDataHtml reads it for the inserted table.
                    lstWRC[0].WRC537obj.location = "at edge of trunnion to pad";
                }

                // Parse, edit, serialize: the current text is parsed into a fresh doc. The WRC
                // table markup is inserted at the "at Edge of Attachment" marker, and the document
                // is written back to htmlTrunnion before any values are filled.
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTrunnion);
                this.InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                htmlTrunnion = doc.DocumentNode.OuterHtml;
                // The first table is filled before a second copy of the same template is inserted.
                // This keeps lstWRC[0] values with the trunnion-to-pad table and leaves the next
                // copy for lstWRC[1].
                htmlTrunnion = TransferDataHtml(lstWRC[0].WRC537obj, htmlTrunnion);

                if (uc1.ud.isChineseReport == true)
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion_CN;
                    lstWRC[1].WRC537obj.location = "在补强板到壳体边缘";
                }
                else
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion;
                    lstWRC[1].WRC537obj.location = "at edge of pad to shell";
                }
                // Second round on the updated text: the pad-to-shell table goes at the "at Edge of
                // Pad" marker and is then filled from lstWRC[1].
                doc = new HtmlDocument();
                doc.LoadHtml(htmlTrunnion);
                this.InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Pad");
                htmlTrunnion = doc.DocumentNode.OuterHtml;
                htmlTrunnion = TransferDataHtml(lstWRC[1].WRC537obj, htmlTrunnion);
            }
            else
            {
                // No-pad case: only lstWRC[0] is used, labelled as the trunnion-to-shell edge.
                if (uc1.ud.isChineseReport == true)
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion_CN;
                    lstWRC[0].WRC537obj.location = "在耳轴到壳体边缘";
                }
                else
                {
                    htmlWRCTable = Properties.Resources.WRC537TableTrunnion;
                    lstWRC[0].WRC537obj.location = "at edge of trunnion to shell";
                }

                doc = new HtmlDocument();
                doc.LoadHtml(htmlTrunnion);
                // Without a pad, the pad-edge marker paragraph and both repad tables are dropped,
                // leaving one WRC table at the attachment edge. All four edits act on the same doc
                // before the single serialize below.
                RemoveParagraph(doc, "at Edge of Pad");
                this.InsertHTMLNodeP(doc, htmlWRCTable, "at Edge of Attachment");
                RemoveTable(doc, "Repad Table");
                RemoveTable(doc, "Repad");
                htmlTrunnion = doc.DocumentNode.OuterHtml;
                htmlTrunnion = TransferDataHtml(lstWRC[0].WRC537obj, htmlTrunnion);
            }
            // Units runs last, after the WRC tables are already part of htmlTrunnion, so its pass
            // covers the inserted tables as well as the original template.
            htmlTrunnion = Units(htmlTrunnion);
        }

        //-------------------------------------------------------------------
        private string ShowPictures(LiftingLugsWin frmLiftingLugsWin)
        {
            // Picks one of six lifting-lug images from the collar and pad boxes. For example,
            // collar checked, pad unchecked and hollow bar unchecked gives LiftingLugPad3_1.png,
            // while no collar and no pad gives LiftingLugPad1.png.
            string file_path;

            // The four collar/pad combinations are exhaustive, so file_path is always assigned.
            // Paths are built from Environment.CurrentDirectory, so the result depends on the
            // process working directory, and the file's existence is not checked here.
            if (frmLiftingLugsWin.chHasCollar.Checked == true &&
                frmLiftingLugsWin.chHasPad.Checked == true)
            {
                // The hollow-bar box is read only when a collar is present; the pad-only and bare
                // cases each have a single image.
                if (frmLiftingLugsWin.chCollarIsHollowBar.Checked == true)
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad4.png";
                else
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad4_1.png";
            }
            else if (frmLiftingLugsWin.chHasCollar.Checked == true &&
                     frmLiftingLugsWin.chHasPad.Checked == false)
            {
                if (frmLiftingLugsWin.chCollarIsHollowBar.Checked == true)
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad3.png";
                else
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad3_1.png";
            }
            else if (frmLiftingLugsWin.chHasCollar.Checked == false &&
                     frmLiftingLugsWin.chHasPad.Checked == true)
                file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad2.png";
            else
                file_path = Environment.CurrentDirectory + "\\CalculationReports\\LiftingLugPad1.png";

            return file_path;
        }

        //-------------------------------------------------------------------
        // LIFTING TRUNNION
        //-------------------------------------------------------------------
        ///
        /// Preprocesing for Trunnion calcs
        ///
        private void PreTrunnion()
        {
            var itemCount = 1;
            foreach (var compit in uc1.SolidModels.Children)
            {
                if (compit.GetType() == typeof(TrunnionASME) && (itemCount == 1))
                {
                    lugOffset1 = Convert.ToDouble(((TrunnionASME)compit).frmTrunnionLiftLugs.txtOffset_L.Text);
                    itemCount++;
                }
            }

            //---------------------------------------------------------------
            //--Calc each Trunnion--
            foreach (var item in uc1.SolidModels.Children)
            {
                // Only trunnions whose offset text parses to exactly lugOffset1 get a section. For
                // example, with offsets 500, 500 and 1200 in that order, the first two are
                // reported and the third is skipped.
                if (item.GetType() == typeof(TrunnionASME))
                    if (Convert.ToDouble(((TrunnionASME)item).frmTrunnionLiftLugs.txtOffset_L.Text) == lugOffset1)
                    {
                        // The report receives the vessel weight, centre of gravity, second lug
                        // offset and the allowable stresses from the trunnion window. Rm is half
                        // the shell outside diameter, so ShellOD 1000 gives Rm 500.
                        var objTrunnionCalcsReport = new TrunnionCalcsReport(((TrunnionASME)item).frmTrunnionLiftLugs, uc1);
                        objTrunnionCalcsReport.W = emptyWeightNew;
                        objTrunnionCalcsReport.COG = centerOfGravity;
                        objTrunnionCalcsReport.secondLugOffset = lugOffset2;
                        objTrunnionCalcsReport.St = ((TrunnionASME)item).frmTrunnionLiftLugs.st;
                        objTrunnionCalcsReport.Ssa = ((TrunnionASME)item).frmTrunnionLiftLugs.ss;
                        objTrunnionCalcsReport.Sp = ((TrunnionASME)item).frmTrunnionLiftLugs.sp;
                        objTrunnionCalcsReport.Sb = ((TrunnionASME)item).frmTrunnionLiftLugs.sb;
                        objTrunnionCalcsReport.Sws = ((TrunnionASME)item).frmTrunnionLiftLugs.sws;
                        objTrunnionCalcsReport.Sy = ((TrunnionASME)item).frmTrunnionLiftLugs.sy;
                        objTrunnionCalcsReport.ShellOD = ((TrunnionASME)item).ShellOD;
                        objTrunnionCalcsReport.Rm = ((TrunnionASME)item).ShellOD / 2.0;
                        // The calculation variant follows uc1.ud.isChineseReport, while the
                        // translation and the template choice below read uc1.isChineseReport.
                        if (uc1.ud.isChineseReport == true)
                            objTrunnionCalcsReport.TrunnionCalcs_CN();
                        else
                            objTrunnionCalcsReport.TrunnionCalcs_EN();

                        //-------------------------------------------------------
                        // translate to Chinese
                        if (uc1.isChineseReport == true)
                            objTranslationToChinese = new TranslationToChinese(objTrunnionCalcsReport);
                        // The report object is stored before its HTML is built. The same object
                        // later feeds TransferDataHtml and WRCLiftingTrunnion.
                        lstTrunnionCalcsReport.Add(objTrunnionCalcsReport);

                        //---------------------------------------------------------------
                        //--Calc each Trunnion--
                        if (uc1.isChineseReport == true)
                            htmlTrunnion = Properties.Resources.TrunnioFixed_CN;
                        else
                            htmlTrunnion = Properties.Resources.TrunnioFixed;

                        // Collar and pad tables are stripped in separate parse/serialize rounds.
                        // Each round starts from the text the previous round wrote back to
                        // htmlTrunnion.
                        if (((TrunnionASME)item).frmTrunnionLiftLugs.chHasCollar.Checked == false) //No Collar
                        {
                            doc = new HtmlDocument();
                            doc.LoadHtml(htmlTrunnion);
                            RemoveTable(doc, "Collar");
                            RemoveTable(doc, "Collar required thickness 1");
                            RemoveTable(doc, "Collar required thickness 2");
                            RemoveTable(doc, "Collar Weld Stress");
                            htmlTrunnion = doc.DocumentNode.OuterHtml;
                        }

                        // With no pad, the pad geometry, pad weld and WRC pad tables are removed.
                        if (((TrunnionASME)item).frmTrunnionLiftLugs.chHasPad.Checked == false) //No Pad
                        {
                            doc = new HtmlDocument();
                            doc.LoadHtml(htmlTrunnion);
                            RemoveTable(doc, "Reinforcement Pad");
                            RemoveTable(doc, "Pad Weld Stress");
                            RemoveTable(doc, "WRC 537 Reinforcement Pad");
                            htmlTrunnion = doc.DocumentNode.OuterHtml;
                        }
                        //-------------------------------------------------------
                        // Show Trunnion file name    
                        //-------------------------------------------------------
                        var file_path = TrunShowPictures(((TrunnionASME)item).frmTrunnionLiftLugs);

                        //Ear.png
                        var file_path2 = Environment.CurrentDirectory + "\\CalculationReports\\Ear.png";

                        //imgBendingStress.png
                        var file_path3 = Environment.CurrentDirectory + "\\CalculationReports\\imgBendingStress.png";

                        // String.Replace is ordinal and swaps every occurrence of each placeholder
                        // name for an absolute image path, so any other template text equal to a
                        // placeholder name would change too.
                        htmlTrunnion = htmlTrunnion.Replace("EarImagePath", file_path2);
                        htmlTrunnion = htmlTrunnion.Replace("liftingLug_file_path", file_path);
                        htmlTrunnion = htmlTrunnion.Replace("imgBendingStress", file_path3);
                        // Order matters here. Trunnion values are filled first, then
                        // WRCLiftingTrunnion inserts and fills the WRC tables in the shared
                        // htmlTrunnion. The whole text goes through TransferDataHtml once more
                        // before it is stored.
                        htmlTrunnion = TransferDataHtml(objTrunnionCalcsReport, htmlTrunnion);
                        WRCLiftingTrunnion(objTrunnionCalcsReport, (TrunnionASME)item);
                        lstTrunnionHTML.Add(TransferDataHtml(objTrunnionCalcsReport, htmlTrunnion));
                    }
            }
        }
        //-------------------------------------------------------------------
        private string TrunShowPictures(TrunnionLiftLugs frmTrunnionLiftLugs)
        {
            // Chooses among twelve trunnion images. Collar and pad pick family 1 to 4, and the
            // hollow-bar box picks the plain or _1 name only when a collar is present. rdFixedPlt
            // picks the plain name over the _turning variant. For example, collar and pad with
            // hollow bar and fixed plate both unchecked gives Trunnion4_1_turning.png.
            string file_path;

            if (frmTrunnionLiftLugs.chHasCollar.Checked == true &&
                frmTrunnionLiftLugs.chHasPad.Checked == true)
            {
                // Unlike ShowPictures, this reads chIsHollowBar, and every branch also splits on
                // rdFixedPlt, so the collar branches have four outcomes each.
                if (frmTrunnionLiftLugs.chIsHollowBar.Checked == true)
                {
                    if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion4.png";
                    else
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion4_turning.png";
                }
                else
                {
                    if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion4_1.png";
                    else
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion4_1_turning.png";
                }
            }
            else if (frmTrunnionLiftLugs.chHasCollar.Checked == true &&
                     frmTrunnionLiftLugs.chHasPad.Checked == false)
            {
                if (frmTrunnionLiftLugs.chIsHollowBar.Checked == true)
                {
                    if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion3.png";
                    else
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion3_turning.png";
                }
                else
                {
                    if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion3_1.png";
                    else
                        file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion3_1_turning.png";
                }
            }
            else if (frmTrunnionLiftLugs.chHasCollar.Checked == false &&
                     frmTrunnionLiftLugs.chHasPad.Checked == true)
            {
                // Pad-only and bare trunnions ignore the hollow-bar box and split only on the
                // fixed-plate choice.
                if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion2.png";
                else
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion2_turning.png";
            }
            else
            {
                if (frmTrunnionLiftLugs.rdFixedPlt.Checked == true)
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion1.png";
                else
                    file_path = Environment.CurrentDirectory + "\\CalculationReports\\Trunnion1_turning.png";
            }

            return file_path;
        }
        //-------------------------------------------------------------------
        // LIFTING EAR
        //-------------------------------------------------------------------
        ///
        /// Preprocesing for lifting ear calcs
        ///
        private void PreLiftingEar()
        {
            // First pass: the first EarLiftingLugASME sets lugOffset1 and moves itemCount to 2.
            // Only after that can a LiftingLug set lugOffset2, which moves itemCount to 3 and
            // closes both branches. For children [lug A, ear E, lug B], lugOffset1 is E.LugToDatum
            // and lugOffset2 is B's offset; A is skipped because itemCount was still 1 when it was
            // reached.
            var itemCount = 1;
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item.GetType() == typeof(EarLiftingLugASME) && (itemCount == 1))
                {
                    lugOffset1 = ((EarLiftingLugASME)item).LugToDatum;
                    itemCount++;
                }
                else if (item.GetType() == typeof(LiftingLug) && (itemCount == 2))
                {
                    lugOffset2 = Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text);
                    itemCount++;
                }
            }

            //---------------------------------------------------------------
            //--Calc each Lifting Ear--
            foreach (var item in uc1.SolidModels.Children)
            {
                // Every ear is reported with no offset filter, unlike the trunnions and the
                // lifting lugs.
                if (item.GetType() == typeof(EarLiftingLugASME))
                {
                    // The ear report gets lugOffset2 as its second offset and its own LugToDatum
                    // as the distance to datum. Rm is half ShellOD, as for trunnions.
                    var objLiftingEarCalcsReport = new LiftingEarCalcsReport(((EarLiftingLugASME)item).frmEarTypeLiftLugs, uc1);
                    objLiftingEarCalcsReport.W = emptyWeightNew;
                    objLiftingEarCalcsReport.COG = centerOfGravity;
                    objLiftingEarCalcsReport.secondLugOffset = lugOffset2;
                    objLiftingEarCalcsReport.St = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.st;
                    objLiftingEarCalcsReport.Ssa = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.ss;
                    objLiftingEarCalcsReport.Sp = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.sp;
                    objLiftingEarCalcsReport.Sb = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.sb;
                    objLiftingEarCalcsReport.Sws = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.sws;
                    objLiftingEarCalcsReport.Sy = ((EarLiftingLugASME)item).frmEarTypeLiftLugs.sy;
                    objLiftingEarCalcsReport.ShellOD = ((EarLiftingLugASME)item).ShellOD;
                    objLiftingEarCalcsReport.Rm = ((EarLiftingLugASME)item).ShellOD / 2.0;
                    objLiftingEarCalcsReport.AttachedTo = ((EarLiftingLugASME)item).AttachedTo;
                    objLiftingEarCalcsReport.DistanceToDatum = ((EarLiftingLugASME)item).LugToDatum;
                    if (uc1.ud.isChineseReport == true)
                        objLiftingEarCalcsReport.LiftingEarCalcs_CN();
                    else
                        objLiftingEarCalcsReport.LiftingEarCalcs_EN();

                    //-------------------------------------------------------
                    // translate to Chinese
                    if (uc1.isChineseReport == true)
                        objTranslationToChinese = new TranslationToChinese(objLiftingEarCalcsReport);
                    lstLiftingEarCalcsReport.Add(objLiftingEarCalcsReport);

                    //---------------------------------------------------------------
                    //--Calc each Lifting Ear--
                    if (uc1.isChineseReport == true)
                        htmlLiftingEar = Properties.Resources.LiftingEar_CN;
                    else
                        htmlLiftingEar = Properties.Resources.LiftingEar;

                    // HasCollar holds language-dependent text, so both the Chinese and English
                    // negative values are tested. Any other value keeps the collar tables.
                    if (objLiftingEarCalcsReport.HasCollar == "不是" || objLiftingEarCalcsReport.HasCollar == "No")
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingEar);
                        RemoveTable(doc, "Collar");
                        RemoveTable(doc, "Collar required thickness 1");
                        RemoveTable(doc, "Collar required thickness 2");
                        RemoveTable(doc, "Collar Weld Stress");
                        htmlLiftingEar = doc.DocumentNode.OuterHtml;
                    }

                    // HasPad uses the same two-language test. When a pad exists, its weld image
                    // placeholder is filled instead.
                    if (objLiftingEarCalcsReport.HasPad == "不是" || objLiftingEarCalcsReport.HasPad == "No")
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingEar);
                        RemoveTable(doc, "Reinforcement Pad");
                        RemoveTable(doc, "Pad Weld Stress");
                        RemoveTable(doc, "WRC 537 Reinforcement Pad");
                        htmlLiftingEar = doc.DocumentNode.OuterHtml;
                    }
                    else
                    {
                        // The absolute path replaces every "PadWeld" occurrence in the template
                        // text.
                        string file_path16 = Environment.CurrentDirectory + "\\CalculationReports\\WeldPad.png";
                        htmlLiftingEar = htmlLiftingEar.Replace("PadWeld", file_path16);
                    }

                    // Exactly one of the two weld tables survives: the extended-weld table when
                    // ExtWeld reads yes in either language, otherwise the plain weld table. Each
                    // branch fills only the image placeholder of the table it keeps.
                    if (objLiftingEarCalcsReport.ExtWeld == "是" || objLiftingEarCalcsReport.ExtWeld == "Yes")
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingEar);
                        RemoveTable(doc, "No weld extend");
                        htmlLiftingEar = doc.DocumentNode.OuterHtml;
                        string file_path15 = Environment.CurrentDirectory + "\\CalculationReports\\WeldExt.png";
                        htmlLiftingEar = htmlLiftingEar.Replace("WeldExtLug", file_path15);
                    }
                    else
                    {
                        doc = new HtmlDocument();
                        doc.LoadHtml(htmlLiftingEar);
                        RemoveTable(doc, "Weld Extend");
                        htmlLiftingEar = doc.DocumentNode.OuterHtml;
                        string file_path17 = Environment.CurrentDirectory + "\\CalculationReports\\Weld.png";
                        htmlLiftingEar = htmlLiftingEar.Replace("WeldLug", file_path17);
                    }
                    //-------------------------------------------------------
                    // Show Ear file name    
                    //-------------------------------------------------------
                    var file_path = LiftingEarShowPictures(((EarLiftingLugASME)item).frmEarTypeLiftLugs);

                    //Ear.png
                    var file_path2 = Environment.CurrentDirectory + "\\CalculationReports\\Ear.png";

                    //imgBendingStress.png
                    var file_path3 = Environment.CurrentDirectory + "\\CalculationReports\\imgBendingStress.png";

                    htmlLiftingEar = htmlLiftingEar.Replace("EarImagePath", file_path2);
                    htmlLiftingEar = htmlLiftingEar.Replace("liftingLug_file_path", file_path);
                    htmlLiftingEar = htmlLiftingEar.Replace("imgBendingStress", file_path3);
                    // The ear HTML is filled once and stored; no WRC or Units pass is applied to
                    // it in this method.
                    lstLiftingEarHTML.Add(TransferDataHtml(objLiftingEarCalcsReport, htmlLiftingEar));
                }
                else if (item.GetType() == typeof(LiftingLug) && Convert.ToDouble(((LiftingLug)item).frmLiftingLugsWin.txtOffset_L.Text) == lugOffset2)
                {
                    // These stress fields use lower-case names on this report type and are copied
                    // from the lug window in the same order as for the ear.
                    var objLiftingLugCalcsReport = new LiftingLugCalcsReport(((LiftingLug)item).frmLiftingLugsWin, uc1);
                    objLiftingLugCalcsReport.W = emptyWeightNew;
                    objLiftingLugCalcsReport.COG = centerOfGravity;
                    objLiftingLugCalcsReport.secondLugOffset = lugOffset1;
                    objLiftingLugCalcsReport.st = ((LiftingLug)item).frmLiftingLugsWin.st;
                    objLiftingLugCalcsReport.ss = ((LiftingLug)item).frmLiftingLugsWin.ss;
                    objLiftingLugCalcsReport.sp = ((LiftingLug)item).frmLiftingLugsWin.sp;
                    objLiftingLugCalcsReport.sb = ((LiftingLug)item).frmLiftingLugsWin.sb;
                    objLiftingLugCalcsReport.sws = ((LiftingLug)item).frmLiftingLugsWin.sws;
                    objLiftingLugCalcsReport.sy = ((LiftingLug)item).frmLiftingLugsWin.sy;
                    
                    // LiftingLugCalcs is called in both branches; the language flag changes only
                    // the translation and the template.
                    if (uc1.ud.isChineseReport == true)
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();

                        //-------------------------------------------------------
                        // translate to Chinese
                        objTranslationToChinese = new TranslationToChinese(objLiftingLugCalcsReport);

                        //---------------------------------------------------------------
                        //--Calc each Lifting Lug--
                        htmlLiftingLug = Properties.Resources.LiftingLug_CN;
                    }
                    else
                    {
                        objLiftingLugCalcsReport.LiftingLugCalcs();

                        //---------------------------------------------------------------
                        //--Calc each Lifting Lug--
                        htmlLiftingLug = Properties.Resources.LiftingLug;
                    }

                    // The lug report is stored before its HTML is built, as for the other types.
                    lstLiftingLugCalcsReport.Add(objLiftingLugCalcsReport);

                    //-------------------------------------------------------
                    // Show Lifting Lug file name    
                    //-------------------------------------------------------
                    var file_path = ShowPictures(((LiftingLug)item).frmLiftingLugsWin);

                    //Ear.png
                    var file_path2 = Environment.CurrentDirectory + "\\CalculationReports\\Ear.png";
                    // The lug template gets two image paths; unlike the ear and trunnion sections,
                    // no bending-stress image is substituted.
                    htmlLiftingLug = htmlLiftingLug.Replace("EarImagePath", file_path2);
                    htmlLiftingLug = htmlLiftingLug.Replace("liftingLug_file_path", file_path);
                    lstLiftingLugHTML.Add(TransferDataHtml(objLiftingLugCalcsReport, htmlLiftingLug));
                }
            }
        }
        //-------------------------------------------------------------------
        // DISHED COVER
        //-------------------------------------------------------------------
        ///
        /// Preprocesing for Dished cover calcs
        ///
        private void PreDishedCover()
        {
            // Every DishedCoverASME gets a section, with no offset or first-item filtering.
            foreach (var item in uc1.SolidModels.Children)
            {
                if (item.GetType() == typeof(DishedCoverASME))
                {
                    // The report takes the head, cover and Appendix 2 flange windows. No
                    // language-specific calculation call follows, only the optional translation.
                    var obDishedCoverCalcsReport = new DishedCoverCalcsReport(((DishedCoverASME)item).frmDishedHeadWin, ((DishedCoverASME)item).frmDishedCover2Win, ((DishedCoverASME)item).frmAppendix2FlangeTypeWin, uc1);

                    //-------------------------------------------------------
                    // translate to Chinese
                    if (uc1.isChineseReport == true)
                        objTranslationToChinese = new TranslationToChinese(obDishedCoverCalcsReport);
                    // The report object is stored before the template is edited; its flags drive
                    // the table removal below.
                    lstDishedCoverCalcsReport.Add(obDishedCoverCalcsReport);

                    //---------------------------------------------------------------
                    //--Calc each Dished Cover--
                    if (uc1.isChineseReport == true)
                    {
                        // The full-face box selects between two separate templates in each
                        // language, and the appendix removal below depends on the same box.
                        if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == true)
                            htmlDishedCover = Properties.Resources.DishedCoverFullFace_CN;
                        else
                            htmlDishedCover = Properties.Resources.DishedCover_CN;
                    }
                    else
                    {
                        if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == true)
                            htmlDishedCover = Properties.Resources.DishedCoverFullFace;
                        else
                            htmlDishedCover = Properties.Resources.DishedCover;
                    }

                    // A single parse serves every removal for this cover, and the document is
                    // serialized once after the last RemoveTable.
                    doc = new HtmlDocument();
                    doc.LoadHtml(htmlDishedCover);

                    //--------------------------------------------
                    // F - Flange
                    if (obDishedCoverCalcsReport.FlangeNoImpactTest == true)
                    {
                        // The first true flag among no-impact-test, low-stress-ratio and
                        // impact-test keeps its flange table and drops the other two. If none is
                        // true, all three tables stay.
                        RemoveTable(doc, "Flange Low Stress Ratio");
                        RemoveTable(doc, "Flange Impact Test");
                    }
                    else if (obDishedCoverCalcsReport.FlangeLowStressRatio == true)
                    {
                        RemoveTable(doc, "Flange No Impact Test");
                        RemoveTable(doc, "Flange Impact Test");
                    }
                    else if (obDishedCoverCalcsReport.FlangeImpactTest == true)
                    {
                        RemoveTable(doc, "Flange No Impact Test");
                        RemoveTable(doc, "Flange Low Stress Ratio");
                    }

                    //--------------------------------------------
                    // H - Head
                    if (obDishedCoverCalcsReport.HeadNoImpactTest == true)
                    {
                        // Same selection for the head tables, evaluated independently of the
                        // flange result.
                        RemoveTable(doc, "Head Low Stress Ratio");
                        RemoveTable(doc, "Head Impact Test");
                    }
                    else if (obDishedCoverCalcsReport.HeadLowStressRatio == true)
                    {
                        RemoveTable(doc, "Head No Impact Test");
                        RemoveTable(doc, "Head Impact Test");
                    }
                    else if (obDishedCoverCalcsReport.HeadImpactTest == true)
                    {
                        RemoveTable(doc, "Head No Impact Test");
                        RemoveTable(doc, "Head Low Stress Ratio");
                    }

                    //-------------------------------------------------------
                    //---ASME Thickness calcs
                    //-------------------------------------------------------
                    if (((DishedCoverASME)item).frmDishedHeadWin.rdTypeB.Checked == true)
                    {
                        // Type B drops every (f) and (g)(2) table and keeps one (e) table: (e)(3)
                        // for a full-face cover, (e)(2) otherwise.
                        if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == true)
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(4)");
                            RemoveTable(doc, "Appendix 1-6(f)(5)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                        else
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(4)");
                            RemoveTable(doc, "Appendix 1-6(f)(5)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                    }
                    else if (((DishedCoverASME)item).frmDishedHeadWin.rdTypeC.Checked == true)
                    {
                        // Type C keeps one (f) table, and the four branches cover every
                        // full-face/slotted combination. Neither box gives (f)(2), slotted only
                        // gives (f)(3), full face only gives (f)(4), and both give (f)(5).
                        if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == false &&
                            ((DishedCoverASME)item).frmDishedCover2Win.chSlotted.Checked == false)
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(2)");
                            RemoveTable(doc, "Appendix 1-6(e)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(4)");
                            RemoveTable(doc, "Appendix 1-6(f)(5)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                        else if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == false &&
                                 ((DishedCoverASME)item).frmDishedCover2Win.chSlotted.Checked == true)
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(2)");
                            RemoveTable(doc, "Appendix 1-6(e)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(4)");
                            RemoveTable(doc, "Appendix 1-6(f)(5)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                        else if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == true &&
                                 ((DishedCoverASME)item).frmDishedCover2Win.chSlotted.Checked == false)
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(2)");
                            RemoveTable(doc, "Appendix 1-6(e)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(5)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                        else if (((DishedCoverASME)item).frmDishedCover2Win.chFullface.Checked == true &&
                                 ((DishedCoverASME)item).frmDishedCover2Win.chSlotted.Checked == true)
                        {
                            RemoveTable(doc, "Appendix 1-6(e)(2)");
                            RemoveTable(doc, "Appendix 1-6(e)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(2)");
                            RemoveTable(doc, "Appendix 1-6(f)(3)");
                            RemoveTable(doc, "Appendix 1-6(f)(4)");
                            RemoveTable(doc, "Appendix 1-6(g)(2)");
                        }
                    }
                    else if (((DishedCoverASME)item).frmDishedHeadWin.rdTypeD.Checked == true)
                    {
                        // Type D keeps only (g)(2). If none of types B, C or D is checked, no
                        // appendix table is removed.
                        RemoveTable(doc, "Appendix 1-6(e)(2)");
                        RemoveTable(doc, "Appendix 1-6(e)(3)");
                        RemoveTable(doc, "Appendix 1-6(f)(2)");
                        RemoveTable(doc, "Appendix 1-6(f)(3)");
                        RemoveTable(doc, "Appendix 1-6(f)(4)");
                        RemoveTable(doc, "Appendix 1-6(f)(5)");
                    }

                    // The edited document is written back before the values are filled, so removed
                    // tables are never passed to TransferDataHtml.
                    htmlDishedCover = doc.DocumentNode.OuterHtml;

                    lstDishedCoverHTML.Add(TransferDataHtml(obDishedCoverCalcsReport, htmlDishedCover));
                }
            }
        }
        #endregion
    }
}
