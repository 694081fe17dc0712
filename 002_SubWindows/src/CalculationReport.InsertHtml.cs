/*
 * Builds parts of an HTML calculation report from component objects and their entry forms, and
 * splices HTML fragments into a parsed report document. AddRowToPressureSummary reads one
 * component's form fields and computed ratings and formats them for the unit system. It then
 * appends one row to the table with id "Pressure Summary" and one to the table with id "Notes for
 * MDMT Rating". The note counter passed by reference links each summary row's note label to its
 * note row, so numbering only runs on across calls when the same counter is passed. InsertHTML and
 * InsertHTMLNodeP place a parsed fragment directly after an h4 or p element found by id.
 */
using Common;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Takes the whole report as a string, parses it, appends two rows, and writes the
        /// re-serialized document back through html, so each call reparses the full report. noteNo
        /// is read for this row's label and then advanced by one in every matched branch.
        /// </summary>
        static void AddRowToPressureSummary(ref string html, ref int noteNo, object item, UserControl1 uc)
        {
            // Every cell value starts empty, so an item matching none of the type checks still
            // appends a row, with blank cells.
            string Identifier = "", DesignP = "", DesignT = "", ExternalTe = "";
            string MDMT = "", MAWP = "", MAEP = "", MAP = "";
            string note="", ImpactTested = "";
            string MDMTExemption="", MDMTDetails="";
            string note1 = "", yes = "", no = "";
            // Ratings use three decimals for SI units and none otherwise: 1.5 prints as "1.500"
            // under SI and as "2" otherwise. MDMT values always use F0 regardless of units.
            string format = uc.ud.units == "SI" ? "F3" : "F0";
            // The note prefix and the impact-test answers are picked once here, so every branch
            // below writes the same labels in the chosen report language.
            if (uc.ud.isChineseReport)
            {
                note1 = "注意 ";
                yes = "是的";
                no = "不是";
            }
            else
            {
                note1 = "Note ";
                yes = "Yes";
                no = "No";
            }

            // Exactly one branch runs per item. The first four each read identifier, design
            // pressure and temperatures from the component's own form, then take the ratings from
            // the component's computed fields.
            if (item is ASMECylinder asmeCyl)
            {
                Identifier = asmeCyl.frmCylinder.txtIdentifier.Text;
                DesignP = asmeCyl.frmCylinder.txtInternal_P.Text;
                DesignT = asmeCyl.frmCylinder.txtInternal_T.Text;
                ExternalTe = asmeCyl.frmCylinder.txtExternal_T.Text;
                MDMT = asmeCyl.chamberMDMT.ToString("F0");
                MAWP = asmeCyl.chamberMAWP.ToString(format);
                MAP = asmeCyl.chamberMAP.ToString(format);
                MAEP = asmeCyl.chamberMAEP.ToString(format);
                // The label uses the counter before the increment below: with noteNo at 3 the cell
                // reads "Note 3" and noteNo leaves as 4.
                note = note1 + noteNo.ToString();
                MDMTExemption = asmeCyl.MDMTExemption;
                MDMTDetails = asmeCyl.MDMTDetails;
                noteNo++;
                if (asmeCyl.frmCylinder.chImpactTested.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;
            }
            else if (item is Ellipsoid asmeEp)
            {
                Identifier = asmeEp.frmEllipsoidal.txtIdentifier.Text;
                DesignP = asmeEp.frmEllipsoidal.txtInternal_P.Text;
                DesignT = asmeEp.frmEllipsoidal.txtInternal_T.Text;
                ExternalTe = asmeEp.frmEllipsoidal.txtExternal_T.Text;
                // When frmHemiHeadDimWin is set, only MDMT is reported. Otherwise the larger of
                // MDMTsf and MDMT is used: MDMTsf -20 and MDMT -29 give "-20".
                if (asmeEp.frmHemiHeadDimWin != null)
                {
                    MDMT = asmeEp.MDMT.ToString("F0");
                }
                else
                    MDMT = Math.Max(asmeEp.MDMTsf,
                                    asmeEp.MDMT).ToString("F0");
                MAWP = asmeEp.chamberMAWP.ToString(format);
                MAP = asmeEp.chamberMAP.ToString(format);
                MAEP = asmeEp.chamberMAEP.ToString(format);
                note = note1 + noteNo.ToString();
                MDMTExemption = asmeEp.MDMTExemption;
                MDMTDetails = asmeEp.MDMTDetails;
                noteNo++;
                if (asmeEp.frmEllipsoidal.chImpactTested.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;
            }
            else if (item is TransitionASME asmeTr)
            {
                Identifier = asmeTr.frmTransitionWin.txtIdentifier.Text;
                DesignP = asmeTr.frmTransitionWin.txtInternal_P.Text;
                DesignT = asmeTr.frmTransitionWin.txtInternal_T.Text;
                ExternalTe = asmeTr.frmTransitionWin.txtExternal_T.Text;
                MDMT = asmeTr.MDMT.ToString("F0");
                MAWP = asmeTr.MAWP.ToString(format);
                MAP = asmeTr.MAP.ToString(format);
                MAEP = asmeTr.MAEP.ToString(format);
                note = note1 + noteNo.ToString();
                MDMTExemption = asmeTr.MDMTExemption;
                MDMTDetails = asmeTr.MDMTDetails;
                noteNo++;
                if (asmeTr.frmTransitionWin.chImpactTested.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;
            }
            else if (item is NozzleASME asmeNozzle)
            {
                // A nozzle has no design fields of its own. They are first taken from the cylinder
                // or ellipsoidal form the nozzle's offset datum resolves to, and the head checks
                // below can overwrite them.
                InfoAttachedTo infoAttachedTo = new InfoAttachedTo(asmeNozzle.NozzleOffsetDatum, uc);
                if (infoAttachedTo.frmCylinderWin != null)
                {
                    DesignP = infoAttachedTo.frmCylinderWin.txtInternal_P.Text;
                    DesignT = infoAttachedTo.frmCylinderWin.txtInternal_T.Text;
                    ExternalTe = infoAttachedTo.frmCylinderWin.txtExternal_T.Text;
                }
                else if (infoAttachedTo.frmEllipsoidalHeadWin !=null)
                {
                    DesignP = infoAttachedTo.frmEllipsoidalHeadWin.txtInternal_P.Text;
                    DesignT = infoAttachedTo.frmEllipsoidalHeadWin.txtInternal_T.Text;
                    ExternalTe = infoAttachedTo.frmEllipsoidalHeadWin.txtExternal_T.Text;
                }
                // A nozzle on the first head that is not flat takes its values from the first seal
                // head's ellipsoidal form, when one is found.
                if (asmeNozzle.IsOnFirstHead && !asmeNozzle.IsOnFlatHead)
                {
                    InfoAttachedTo infoAttachFirstHead = new InfoAttachedTo("firstSealHead", uc);
                    if (infoAttachFirstHead.frmEllipsoidalHeadWin != null)
                    {
                        DesignP = infoAttachFirstHead.frmEllipsoidalHeadWin.txtInternal_P.Text;
                        DesignT = infoAttachFirstHead.frmEllipsoidalHeadWin.txtInternal_T.Text;
                        ExternalTe = infoAttachFirstHead.frmEllipsoidalHeadWin.txtExternal_T.Text;
                    }
                } 
                else if (asmeNozzle.IsOnFlatHead && asmeNozzle.IsOnSecondHead)
                {
                    InfoAttachedTo infoAttachSecondHead = new InfoAttachedTo("secondSealHead", uc);
                    if (infoAttachSecondHead.appendix2BlindFound != null)
                    {
                        DesignP = infoAttachSecondHead.appendix2BlindFound.frmBoltedCoverWin.txtInternal_P.Text;
                        DesignT = infoAttachSecondHead.appendix2BlindFound.frmBoltedCoverWin.txtInternal_T.Text;
                        ExternalTe = infoAttachSecondHead.appendix2BlindFound.frmBoltedCoverWin.txtExternal_T.Text;
                    }
                    else if (infoAttachSecondHead.weldedCoverFound != null)
                    {
                        DesignP = infoAttachSecondHead.frmWeldedCoverWin.txtInternal_P.Text;
                        DesignT = infoAttachSecondHead.frmWeldedCoverWin.txtInternal_T.Text;
                        ExternalTe = infoAttachSecondHead.frmWeldedCoverWin.txtExternal_T.Text;
                    }
                }
                else if (asmeNozzle.IsOnFlatHead && asmeNozzle.IsOnFirstHead)
                {
                    InfoAttachedTo infoAttachFirstHead = new InfoAttachedTo("firstSealHead", uc);
                    if (infoAttachFirstHead.appendix2BlindFound != null)
                    {
                        DesignP = infoAttachFirstHead.appendix2BlindFound.frmBoltedCoverWin.txtInternal_P.Text;
                        DesignT = infoAttachFirstHead.appendix2BlindFound.frmBoltedCoverWin.txtInternal_T.Text;
                        ExternalTe = infoAttachFirstHead.appendix2BlindFound.frmBoltedCoverWin.txtExternal_T.Text;
                    }
                    else if (infoAttachFirstHead.weldedCoverFound != null)
                    {
                        DesignP = infoAttachFirstHead.frmWeldedCoverWin.txtInternal_P.Text;
                        DesignT = infoAttachFirstHead.frmWeldedCoverWin.txtInternal_T.Text;
                        ExternalTe = infoAttachFirstHead.frmWeldedCoverWin.txtExternal_T.Text;
                    }
                }
                else if (infoAttachedTo.frmTransitionWin!=null)
                {
                    DesignP = infoAttachedTo.frmTransitionWin.txtInternal_P.Text;
                    DesignT = infoAttachedTo.frmTransitionWin.txtInternal_T.Text;
                    ExternalTe = infoAttachedTo.frmTransitionWin.txtExternal_T.Text;
                }
                // Nozzles use chImpact on the nozzle form rather than chImpactTested on a
                // component form.
                if (asmeNozzle.frmNozzleTypesWin.chImpact.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;

                Identifier = asmeNozzle.frmNozzleTypesWin.txtNozzleMark.Text;
                MDMT = asmeNozzle.MDMT.ToString("F0");
                // The reported MAWP is the design pressure when cmbDesignNozzleFor is 1, or when
                // chCalculateMAWP is off. Only with another mode and chCalculateMAWP on is the
                // assembly's computed MAWP shown. MAP always comes from the assembly.
                if (uc.ud.frmSetDesignModeWinData.cmbDesignNozzleFor == 1)
                    MAWP = uc.ud.designPressure.ToString(format);
                else
                    if (!uc.ud.frmSetDesignModeWinData.chCalculateMAWP)
                    MAWP = uc.ud.designPressure.ToString(format);
                else
                    MAWP = asmeNozzle.MAWP_NozzleAssembly.ToString(format);

                MAP = asmeNozzle.MAP_NozzleAssembly.ToString(format);
                MAEP = asmeNozzle.MAEP.ToString(format);
                note = note1 + noteNo.ToString();
                MDMTExemption = asmeNozzle.MDMTExemption;
                MDMTDetails = asmeNozzle.MDMTDetails;
                noteNo++;
            }
            else if (item is Appendix2FlangeASME asmeFl && asmeFl.frmASMEB16XFlangeWin == null)
            {
                Identifier = asmeFl.frmAppendix2FlangeWin.txtIdentifier.Text;
                DesignP = asmeFl.frmAppendix2FlangeWin.txtInternal_P.Text;
                DesignT = asmeFl.frmAppendix2FlangeWin.txtInternal_T.Text;
                ExternalTe = asmeFl.frmAppendix2FlangeWin.txtExternal_T.Text;
                MDMT = asmeFl.MDMT_flg.ToString("F0");
                MAWP = asmeFl.MAWP_flg.ToString(format);
                MAP = asmeFl.MAP_flg.ToString(format);
                MAEP = asmeFl.MAEP_flg.ToString(format);
                note = note1 + noteNo.ToString();
                if (asmeFl.frmAppendix2FlangeWin.chImpactTested.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;

                MDMTExemption = asmeFl.MDMTExemption;
                MDMTDetails = asmeFl.MDMTDetails;
                noteNo++;
            }
            else if (item is FlangeDishedHeadASME asmeFlDh)
            {
                Identifier = asmeFlDh.frmEllipsoidal.txtIdentifier.Text;
                DesignP = asmeFlDh.frmEllipsoidal.txtInternal_P.Text;
                DesignT = asmeFlDh.frmEllipsoidal.txtInternal_T.Text;
                ExternalTe = asmeFlDh.frmEllipsoidal.txtExternal_T.Text;
                // Same rule as the ellipsoid without a hemispherical window: the larger of the two
                // MDMT values is reported.
                MDMT = Math.Max(asmeFlDh.MDMTsf,asmeFlDh.MDMT).ToString("F0");
                MAWP = asmeFlDh.chamberMAWP.ToString(format);
                MAP = asmeFlDh.chamberMAP.ToString(format);
                MAEP = asmeFlDh.chamberMAEP.ToString(format);
                note = note1 + noteNo.ToString();
                MDMTExemption = asmeFlDh.MDMTExemption;
                MDMTDetails = asmeFlDh.MDMTDetails;
                noteNo++;
                if (asmeFlDh.frmEllipsoidal.chImpactTested.Checked)
                    ImpactTested = yes;
                else
                    ImpactTested = no;
            }
            HtmlNode htmlNode;
            // Placeholders of the form %Name% are swapped by plain string replacement, and each
            // value is inserted exactly as read. The MDMT cell spans two columns of the summary
            // table.
            string pre_templ = @"<tr>
                        <TD ALIGN=LEFT BGCOLOR=#F5F6CE><SMALL>%Identifier%</SMALL><SMALL></SMALL>
                        </TD>
                        <TD ALIGN=CENTER><SMALL>%DesignP%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%DesignT%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%MAWP%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%MAP%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%MAEP%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%ExternalTe%</SMALL></TD>
                        <TD ALIGN=CENTER COLSPAN=2><SMALL>%MDMT%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%ExemptionNote%</SMALL></TD>
                        <TD ALIGN=CENTER><SMALL>%ImpactTested%</SMALL></TD>
                        </tr>";

            // Three-cell row for the notes table: note number, exemption text and details.
            string note_templ = @"<tr>
                        <TD BGCOLOR=#F5F6CE ALIGN=CENTER><SMALL>%noteNo%</SMALL></TD>
                        <TD ALIGN=LEFT><SMALL>%MDMTExemption%</SMALL></TD>
                        <TD><SMALL>%MDMTDetails%</SMALL></TD>
                        </tr>";

            pre_templ = pre_templ.Replace("%Identifier%", Identifier);
            pre_templ = pre_templ.Replace("%DesignP%", DesignP);
            pre_templ = pre_templ.Replace("%DesignT%", DesignT);
            pre_templ = pre_templ.Replace("%MAWP%", MAWP);
            pre_templ = pre_templ.Replace("%MAP%", MAP);
            pre_templ = pre_templ.Replace("%MAEP%", MAEP);
            pre_templ = pre_templ.Replace("%ExternalTe%", ExternalTe);
            pre_templ = pre_templ.Replace("%MDMT%", MDMT);
            pre_templ = pre_templ.Replace("%ExemptionNote%", note);
            pre_templ = pre_templ.Replace("%ImpactTested%", ImpactTested);

            // Uses noteNo - 1 because the branch above has already advanced the counter. This
            // makes the note row carry the same number as the summary row's label: "Note 3" in the
            // summary matches 3 here. When no branch matched, the counter was not advanced and
            // this shows the previous number.
            note_templ = note_templ.Replace("%noteNo%", (noteNo-1).ToString("F0"));
            note_templ = note_templ.Replace("%MDMTExemption%", MDMTExemption);
            note_templ = note_templ.Replace("%MDMTDetails%", MDMTDetails);


            var htmlDocTemporary = new HtmlDocument();
            // Parses the current report text so the new rows can be added as nodes, not spliced
            // into the string.
            htmlDocTemporary.LoadHtml(html);
            htmlNode = HtmlNode.CreateNode(pre_templ);
            // The tables are located by id anywhere in the document, and each new row becomes that
            // table's last child.
            htmlDocTemporary.DocumentNode.SelectSingleNode("//table[@id='Pressure Summary']")
                .AppendChild(htmlNode);
            htmlNode = HtmlNode.CreateNode(note_templ);
            htmlDocTemporary.DocumentNode.SelectSingleNode("//table[@id='Notes for MDMT Rating']")
                .AppendChild(htmlNode);
            // Writes the whole modified document back to the caller's string, so later calls see
            // the added rows.
            html = htmlDocTemporary.DocumentNode.OuterHtml;


        }


        /// <summary>
        /// Changes docParant in place: the anchor is the first h4 in the document whose id equals
        /// insertAt. When no such element exists the document is left unchanged.
        /// </summary>
        private void InsertHTML(HtmlDocument docParant, String htmlInserted, string insertAt)
        {
            HtmlNode parent = docParant.DocumentNode.SelectSingleNode("//body");
            var elf = parent.SelectSingleNode("//h4[@id='" + insertAt + "']");
            bool cond = elf != null;
            if (cond)
            {

                // Setting InnerHtml on a throwaway element parses a fragment that may hold several
                // top-level nodes, text nodes included, into one child list.
                HtmlDocument docNew = new HtmlDocument();
                HtmlNode tolp = docNew.CreateElement("temp");
                tolp.InnerHtml = htmlInserted;
                var listInsertChild = tolp.ChildNodes;
                var refELF = elf;
                // Each inserted node becomes the reference for the next, so the fragment keeps its
                // order. Inserting "<p>a</p><p>b</p>" yields h4, p a, p b, not the reverse.
                foreach (var sibling in listInsertChild)
                {
                    parent.InsertAfter(sibling, refELF);
                    refELF = sibling;
                }
                tolp.Remove();


            }


        }

        /// <summary>
        /// Same splice as InsertHTML, but the anchor is the first p element whose id equals
        /// insertAt. Nothing is inserted when no such element exists.
        /// </summary>
        private void InsertHTMLNodeP(HtmlDocument docParant, string htmlInserted, string insertAt)
        {
            HtmlNode parent = docParant.DocumentNode.SelectSingleNode("//body");
            var elf = parent.SelectSingleNode("//p[@id='" + insertAt + "']");
            bool cond = elf != null;
            if (cond)
            {

                HtmlDocument docNew = new HtmlDocument();
                HtmlNode tolp = docNew.CreateElement("temp");
                tolp.InnerHtml = htmlInserted;
                var listInsertChild = tolp.ChildNodes;
                var refELF = elf;
                // Advancing the reference node keeps the inserted nodes in their original fragment
                // order after the anchor paragraph.
                foreach (var sibling in listInsertChild)
                {
                    parent.InsertAfter(sibling, refELF);
                    refELF = sibling;
                }
                tolp.Remove();


            }


        }


    }
}
