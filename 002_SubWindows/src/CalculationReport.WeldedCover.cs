/*
 * Builds the welded-cover and transition sections of the calculation report and picks lifting-lug
 * images, all working on fields shared across this partial form. PreWeldedCover walks the child
 * models of uc1.SolidModels. For each WeldedCoverASME it builds a report object, loads the English
 * or Chinese HTML template, removes the sketch tables that do not match the checked sketch radio
 * button, and fills the result through TransferDataHtml. LiftingEarShowPictures turns five
 * checkbox states of a lug window into an image path. NoReinforcementVerificaion and CleanIDs
 * rewrite the shared htmlTransition string in place, so they only act on whatever text that field
 * holds when they are called.
 */
using System;
using System.Windows.Forms;


using HtmlAgilityPack;
using Common;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;
using PdfSharp.Pdf.IO;
using Convert = System.Convert;
using Control = System.Windows.Controls.Control;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows {
    public partial class CalculationReport : Form {

        /// <summary>
        /// Each WeldedCoverASME child adds exactly one item to lstWeldedCoverCalcsReport and one to
        /// lstWeldedCoverHTML, so the two lists stay paired by index. Neither list is cleared here,
        /// so a second call appends a second set of entries after the first.
        /// </summary>
        private void PreWeldedCover() {
            foreach (var o in uc1.SolidModels.Children) {
                // This is an exact type comparison, so an object of a class derived from
                // WeldedCoverASME does not match and is skipped, unlike with an "is" test.
                if (o.GetType() == typeof(WeldedCoverASME)) {
                    var objWeldedCoverCalcsReport = new WeldedCoverCalcsReport((WeldedCoverASME)o, uc1);
                    // objTranslationToChinese is a single field, so each welded cover replaces the
                    // previous instance and only the one built for the last cover remains after
                    // the loop.
                    if (uc1.isChineseReport) {
                        objTranslationToChinese = new TranslationToChinese(objWeldedCoverCalcsReport);
                    }
                    lstWeldedCoverCalcsReport.Add(objWeldedCoverCalcsReport);

                    // The Chinese and English templates are expected to carry the same table
                    // captions, because the same RemoveTable captions are applied to whichever
                    // template is loaded.
                    if (uc1.isChineseReport) {
                        htmlWeldedCover = Properties.Resources.CoverWelded_CN;
                    } else {
                        htmlWeldedCover = Properties.Resources.CoverWelded;
                    }

                    // A new HtmlDocument is created for every cover, so tables removed for one
                    // cover never affect the template used for the next.
                    doc = new HtmlDocument();
                    doc.LoadHtml(htmlWeldedCover);

                    // The UW-13.2 weld sizing table is kept only for sketch (h) or (i). For
                    // example, with sketch (a) checked both conditions are true and the table is
                    // removed.
                    if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchH.Checked == false && ((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchI.Checked == false) {
                        RemoveTable(doc, "Figure UW-13.2 Weld Sizing");
                    }

                    // The branches are tested in order and only the first checked radio button
                    // counts. Each branch removes every sketch table except the selected one. If
                    // no sketch button is checked, no branch runs and every sketch table stays in
                    // the report.
                    if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchA.Checked) {
                        // Sketch (a) drops both "C for MAWP" and "C for MAP" along with the other
                        // sketches.
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                        RemoveTable(doc, "C for MAWP");
                        RemoveTable(doc, "C for MAP");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchB1.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                        RemoveTable(doc, "C for MAWP");
                        RemoveTable(doc, "C for MAP");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchB2.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchC.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                        RemoveTable(doc, "C for MAWP");
                        RemoveTable(doc, "C for MAP");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchD.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                        RemoveTable(doc, "C for MAWP");
                        RemoveTable(doc, "C for MAP");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchE.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchF.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchG.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (h)");
                        RemoveTable(doc, "Sketch (i)");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchH.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (i)");
                        RemoveTable(doc, "C for MAWP");
                        RemoveTable(doc, "C for MAP");
                    } else if (((WeldedCoverASME)o).frmWeldedCoverDetailsWin.rdSketchI.Checked) {
                        RemoveTable(doc, "Sketch (a)");
                        RemoveTable(doc, "Sketch (b-1)");
                        RemoveTable(doc, "Sketch (b-2)");
                        RemoveTable(doc, "Sketch (c)");
                        RemoveTable(doc, "Sketch (d)");
                        RemoveTable(doc, "Sketch (e)");
                        RemoveTable(doc, "Sketch (f)");
                        RemoveTable(doc, "Sketch (g)");
                        RemoveTable(doc, "Sketch (h)");
                    }

                    // The pruned DOM is written back over htmlWeldedCover, so the string passed on
                    // no longer contains the removed tables.
                    htmlWeldedCover = doc.DocumentNode.OuterHtml;

                    // The filled HTML is added at the same index as the report object that was
                    // added to lstWeldedCoverCalcsReport earlier in this iteration.
                    lstWeldedCoverHTML.Add(TransferDataHtml(objWeldedCoverCalcsReport, htmlWeldedCover, null));
                }
            }
        }

        /// <summary>
        /// The collar and pad flags choose the family: both give EarLug3, collar only gives
        /// EarLug4, pad only gives EarLug2, and neither gives EarLug1. The hollow-bar flag is read
        /// only when the collar is checked. A "_bracing" suffix is added whenever bracing is
        /// checked. The path is built on Environment.CurrentDirectory, so it depends on the process
        /// working directory, and the file's existence is not checked.
        /// </summary>
        private String LiftingEarShowPictures(EarTypeLiftLugs frmEarTypeLiftLugs) {
            string path;
            // Inside the collar-and-pad family, an external weld area gives 3_1 for a hollow bar
            // and 3_3 for a solid bar. Without it, the result is 3 for a hollow bar and 3_2 for a
            // solid bar.
            if (frmEarTypeLiftLugs.chHasCollar.Checked && frmEarTypeLiftLugs.chHasPad.Checked) {
                if (frmEarTypeLiftLugs.chHasExtWeldArea.Checked) {
                    if (frmEarTypeLiftLugs.chIsHollowBar.Checked) {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_1_bracing.png"; //Bracing lifting lug - HollowBar - HasExtWeldArea - HasCollar - HasPad
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_1.png"; //Lifting lug - HollowBar - HasExtWeldArea - HasCollar - HasPad
                        }
                    } else {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_3_bracing.png"; //Bracing lifting lug - Solid Bar - HasExtWeldArea - HasCollar - HasPad
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_3.png"; //Lifting lug - Solid Bar - HasExtWeldArea - HasCollar - HasPad
                        }
                    }
                } else {
                    if (frmEarTypeLiftLugs.chIsHollowBar.Checked) {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_bracing.png"; //Bracing lifting lug - HollowBar - HasCollar - HasPad
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3.png"; //Lifting lug - HollowBar - HasCollar - HasPad
                        }
                    } else {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_2_bracing.png"; //Bracing lifting lug - Solid Bar - HasCollar - HasPad
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug3_2.png"; //Lifting lug - Solid Bar - HasCollar - HasPad
                        }
                    }
                }
            } else {
                // This branch is reached only when collar and pad are not both checked. It handles
                // collar without pad and uses the same suffix pattern as the EarLug3 family.
                if (frmEarTypeLiftLugs.chHasCollar.Checked && !frmEarTypeLiftLugs.chHasPad.Checked) {
                    if (frmEarTypeLiftLugs.chHasExtWeldArea.Checked) {
                        if (frmEarTypeLiftLugs.chIsHollowBar.Checked) {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_1_bracing.png"; //Bracing lifting lug - HollowBar - HasExtWeldArea - HasCollar
                            } else {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_1.png"; //Lifting lug - HollowBar - HasExtWeldArea - HasCollar
                            }
                        } else {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_3_bracing.png"; //Bracing lifting lug - Solid Bar - HasExtWeldArea - HasCollar
                            } else {
                                // Traced example: collar on, pad off, external weld area on,
                                // hollow bar off and bracing off give EarLug4_3.png. Turning
                                // bracing on gives EarLug4_3_bracing.png.
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_3.png"; //Lifting lug - Solid Bar - HasExtWeldArea - HasCollar
                            }
                        }
                    } else {
                        if (frmEarTypeLiftLugs.chIsHollowBar.Checked) {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_bracing.png"; //Bracing lifting lug - HollowBar - HasCollar
                            } else {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4.png"; //Lifting lug - HollowBar - HasCollar
                            }
                        } else {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_2_bracing.png"; //Bracing lifting lug - Solid Bar - HasCollar
                            } else {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug4_2.png"; //Lifting lug - Solid Bar - HasCollar
                            }
                        }
                    }
                } else {
                    // Pad without collar: the hollow-bar flag is not consulted, so only the
                    // external weld area adds the "_1" suffix.
                    if (!frmEarTypeLiftLugs.chHasCollar.Checked && frmEarTypeLiftLugs.chHasPad.Checked) {
                        if (frmEarTypeLiftLugs.chHasExtWeldArea.Checked) {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug2_1_bracing.png"; //Bracing lifting lug - HasExtWeldArea - HasPad
                            } else {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug2_1.png"; //Lifting lug - HasExtWeldArea - HasPad
                            }
                        } else {
                            if (frmEarTypeLiftLugs.chBracing.Checked) {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug2_bracing.png"; //Bracing lifting lug - HasPad
                            } else {
                                path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug2.png"; //Lifting lug - HasPad
                            }
                        }
                    } else if (frmEarTypeLiftLugs.chHasExtWeldArea.Checked) {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug1_1_bracing.png"; //Bracing lifting lug - HasExtWeldArea
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug1_1.png"; //Lifting lug - HasExtWeldArea
                        }
                    } else {
                        if (frmEarTypeLiftLugs.chBracing.Checked) {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug1_bracing.png"; //Bracing lifting lug
                        } else {
                            path = Environment.CurrentDirectory + "\\CalculationReports\\EarLug1.png"; //Lifting lug
                        }
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// The placeholders are blanked only when isCheckRequired equals "No" exactly, since the
        /// comparison is an ordinal, case-sensitive string match. Any other value leaves them for
        /// later filling. Once other code has replaced these placeholders, this call changes
        /// nothing.
        /// </summary>
        private void NoReinforcementVerificaion(ConeEndReinforcement objConeEndReinforcement) {
            if (objConeEndReinforcement.isCheckRequired == "No") {
                // Each Replace replaces every occurrence, so a placeholder that appears several
                // times in the template becomes "--" everywhere.
                htmlTransition = htmlTransition.Replace("%Q%", "--");
                htmlTransition = htmlTransition.Replace("%Ar%", "--");
                htmlTransition = htmlTransition.Replace("%Ae%", "--");
                htmlTransition = htmlTransition.Replace("%As%", "--");
                htmlTransition = htmlTransition.Replace("%AreaStatus%", "--");
            }
        }

        /// <summary>
        /// Only id attributes written exactly as a leading space, id=, and a double-quoted value
        /// are removed. The same id written with single quotes or different spacing stays in
        /// htmlTransition.
        /// </summary>
        private void CleanIDs() {
            htmlTransition = htmlTransition.Replace(" id=\"wind_f1\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"seismic_f1\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"QL\"", "");
            // Ids containing spaces are matched as literal text, so the template must spell them
            // the same way, including case.
            htmlTransition = htmlTransition.Replace(" id=\"Large End Internal\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"Large End External\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"wind_f2\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"seismic_f2\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"Qs\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"Small End Internal\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"Small End External\"", "");
            // The comparison characters in these ids are matched literally as they appear in the
            // template text. Unlike the other ids, these four cover both signs of f1 and f2.
            htmlTransition = htmlTransition.Replace(" id=\"f1>=0\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"f1<0\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"f2>=0\"", "");
            htmlTransition = htmlTransition.Replace(" id=\"f2<0\"", "");
        }
    }
}
