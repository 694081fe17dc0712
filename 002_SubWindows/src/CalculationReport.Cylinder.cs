/*
 * Builds one HTML calculation section per ASME cylinder for the report form. PreCylinder wraps
 * each cylinder in a CylinderCalcsReport and picks a resource template by report language, vessel
 * orientation and building code. It loads that template into the shared doc field and strips the
 * tables and rows that do not apply. It then fills in the values with TransferDataHtml and appends
 * the result to lstCylinderHTML. Appendix1_7 prunes Appendix 1-7 tables from whatever document doc
 * holds when it is called, so it depends on the caller having loaded the right template first.
 */
using Common;
using HtmlAgilityPack;
using SubWindows.Properties;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
namespace SubWindows
{
    public partial class CalculationReport : Form
    {
        /// <summary>
        /// Removes the six Appendix 1-7 tables when the nozzle does not use Appendix 1-7 and
        /// otherwise leaves doc unchanged; it works on the doc field, not on a document passed in.
        /// </summary>
        private void Appendix1_7(NozzleReinforcement objNozzleReinforcement)
        {
            if (!objNozzleReinforcement.isAppendix1_7)
            {
                RemoveTable(doc, "Appendix 1-7(a)");
                RemoveTable(doc, "Appendix 1-7 A1+A2+A41");
                RemoveTable(doc, "Appendix 1-7 A1+A2+A3+A41+A43");
                RemoveTable(doc, "Appendix 1-7 A1+A2+A41+A42+A5");
                RemoveTable(doc, "Appendix 1-7 A1+A2+A3+A41+A42+A43+A5");
                RemoveTable(doc, "Appendix 1-7(b)");
            }
        }

        /// <summary>
        /// Runs in two passes: first it collects report objects for the cylinders, then it renders
        /// each collected report into HTML, so lstCylinderHTML[i] corresponds to
        /// lstCylinderCalcsReport[i].
        /// </summary>
        private void PreCylinder()
        {
            foreach (object obj in uc1.SolidModels.Children)
            {
                // The exact type comparison matches only objects whose runtime type is
                // ASMECylinder itself, so instances of derived types are skipped.
                if (obj.GetType() == typeof(ASMECylinder))
                {
                    CylinderCalcsReport objCylinderCalcsReport = new CylinderCalcsReport(MAWP, MAEP,
                        (ASMECylinder)obj, uc1);
                    lstCylinderCalcsReport.Add(objCylinderCalcsReport);
                }
            }

            // The loop runs over every entry now in lstCylinderCalcsReport, including any that
            // were in the list before this call.
            for(int i=0;i<lstCylinderCalcsReport.Count;i++) {
                string HTML = "";
                // Template choice: Chinese or English first, then orientation. Vertical vessels
                // use the no-seismic template only when BuildingCode is exactly "None". Horizontal
                // vessels always get the no-seismic template whatever their building code.
                if (uc1.isChineseReport)
                {
                    if (!uc1.ud.isHorVessel)
                    {
                        if (lstCylinderCalcsReport[i].BuildingCode == "None")
                            HTML = Resources.CylinderNewVertNoSeismic_CN;
                        else
                            HTML = Resources.CylinderNewVertSeismic_CN;
                    }
                    else
                    {
                        HTML = Resources.CylinderNewHorNoSeismic_CN;
                    }
                }
                else
                {
                    if (!uc1.ud.isHorVessel)
                    {
                        if (lstCylinderCalcsReport[i].BuildingCode == "None")
                            HTML = Resources.CylinderNewVertNoSeismic;
                        else
                            HTML = Resources.CylinderNewVertSeismic;
                    }
                    else
                    {
                        HTML = Resources.CylinderNewHorNoSeismic;
                    }
                }

                // A fresh document is assigned to the shared doc field for each cylinder, so every
                // later RemoveTable call in this iteration edits only this cylinder's template.
                doc = new HtmlDocument();
                doc.LoadHtml(HTML);

                // Aluminum and high-alloy materials keep the "High Alloy Material" table and lose
                // every UCS-66, PWHT and UG-20(f) table.
                if (lstCylinderCalcsReport[i].isAluminumAlloy || lstCylinderCalcsReport[i].isHighAlloy)
                {
                    RemoveTable(doc, "UCS-66 with no impact");
                    RemoveTable(doc, "UCS-66 with impact");
                    RemoveTable(doc, "UCS-66 low stress ratio");
                    RemoveTable(doc, "PWHT UCS-68(c)");
                    RemoveTable(doc, "UG-(20)f");
                }
                else
                {
                    // For the remaining materials the high-alloy table goes. The checks below keep
                    // the one toughness table that fits stress ratio, impact testing, UG-20(f)
                    // control and PWHT reduction.
                    RemoveTable(doc, "High Alloy Material");
                    // Impact tested, stress ratio above 0.35, no UG-20(f) control and no PWHT
                    // reduction: only "UCS-66 with impact" survives. The next branch mirrors this
                    // for untested material and keeps "UCS-66 with no impact".
                    if ((lstCylinderCalcsReport[i].ImpactTested == yes) &&
                        (lstCylinderCalcsReport[i].stressRatio > 0.35) &&
                        (!lstCylinderCalcsReport[i].isUG20fControl) &&
                        (lstCylinderCalcsReport[i].ReductionPWHT == 0))
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                        RemoveTable(doc, "UG-(20)f");
                    }
                    else if ((lstCylinderCalcsReport[i].ImpactTested == no) &&
                        (lstCylinderCalcsReport[i].stressRatio > 0.35) &&
                        (!lstCylinderCalcsReport[i].isUG20fControl) &&
                        (lstCylinderCalcsReport[i].ReductionPWHT == 0))
                    {
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                        RemoveTable(doc, "UG-(20)f");
                    }

                    // The boundary is inclusive, so a ratio of exactly 0.35 keeps only the
                    // low-stress-ratio table. At 0.36 one of the other toughness tables is kept
                    // instead.
                    if (lstCylinderCalcsReport[i].stressRatio <= 0.35)
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                        RemoveTable(doc, "UG-(20)f");
                    }

                    if (lstCylinderCalcsReport[i].isAluminumAlloy || (lstCylinderCalcsReport[i].isHighAlloy &&
                        lstCylinderCalcsReport[i].stressRatio > 0.35))
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                        RemoveTable(doc, "UG-(20)f");
                    }

                    // With UG-20(f) control and a stress ratio above 0.35, only the UG-20(f) table
                    // is kept when there is no PWHT reduction.
                    if ((lstCylinderCalcsReport[i].ReductionPWHT == 0) && (lstCylinderCalcsReport[i].isUG20fControl) && (lstCylinderCalcsReport[i].stressRatio > 0.35))
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                    }

                    // A nonzero PWHT reduction with UG-20(f) control again keeps only UG-20(f).
                    // Without that control it keeps only "PWHT UCS-68(c)". For example,
                    // ReductionPWHT = 10 with control off leaves just the PWHT table.
                    if ((lstCylinderCalcsReport[i].ReductionPWHT != 0) && (lstCylinderCalcsReport[i].isUG20fControl) && (lstCylinderCalcsReport[i].stressRatio > 0.35))
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "PWHT UCS-68(c)");
                    }
                    else if ((lstCylinderCalcsReport[i].ReductionPWHT != 0) && (!lstCylinderCalcsReport[i].isUG20fControl) && (lstCylinderCalcsReport[i].stressRatio > 0.35))
                    {
                        RemoveTable(doc, "UCS-66 with no impact");
                        RemoveTable(doc, "UCS-66 with impact");
                        RemoveTable(doc, "UCS-66 low stress ratio");
                        RemoveTable(doc, "UG-(20)f");
                    }
                }

                // When pressure exceeds the circumferential limit, all six ordinary tr/MAWP/MAP
                // tables go. Only the "P exceeding" set for the cylinder's basis survives: OD when
                // isOD is set, ID otherwise.
                if (lstCylinderCalcsReport[i].isPexceedingInCirc)
                {
                    RemoveTable(doc, "tr based on ID");
                    RemoveTable(doc, "MAWPCalcs");
                    RemoveTable(doc, "MAPCalcs");
                    RemoveTable(doc, "tr based on OD");
                    RemoveTable(doc, "MAWPCalcs based on OD");
                    RemoveTable(doc, "MAPCalcs based on OD");
                    if (!lstCylinderCalcsReport[i].isOD)
                    {
                        RemoveTable(doc, "tr based on OD P Exceeding");
                        RemoveTable(doc, "MAWPCalcs based on OD P exceeding");
                        RemoveTable(doc, "MAPCalcs based on OD P exceeding");
                    }
                    else
                    {
                        RemoveTable(doc, "tr based on ID P Exceeding");
                        RemoveTable(doc, "MAWPCalcs based on ID P exceeding");
                        RemoveTable(doc, "MAPCalcs based on ID P exceeding");
                    }
                }
                else
                {
                    RemoveTable(doc, "tr based on ID P Exceeding");
                    RemoveTable(doc, "tr based on OD P Exceeding");
                    RemoveTable(doc, "MAWPCalcs based on ID P exceeding");
                    RemoveTable(doc, "MAWPCalcs based on OD P exceeding");
                    RemoveTable(doc, "MAPCalcs based on ID P exceeding");
                    RemoveTable(doc, "MAPCalcs based on OD P exceeding");
                    if (lstCylinderCalcsReport[i].isOD)
                    {
                        RemoveTable(doc, "tr based on ID");
                        RemoveTable(doc, "MAWPCalcs");
                        RemoveTable(doc, "MAPCalcs");
                    }
                    else
                    {
                        RemoveTable(doc, "tr based on OD");
                        RemoveTable(doc, "MAWPCalcs based on OD");
                        RemoveTable(doc, "MAPCalcs based on OD");
                    }
                }

                // The design-mode switches drop the summary row and detailed tables for any
                // quantity the user chose not to calculate, after the ID/OD selection above.
                if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAWP)
                {
                    RemoveRowInTable(doc, "MAWP");
                    RemoveTable(doc, "MAWPCalcs");
                    RemoveTable(doc, "MAWP_LS1");
                    RemoveTable(doc, "MAWP_LS2");
                    RemoveTable(doc, "MAWP_LS3");
                    RemoveTable(doc, "MAWP_LS4");
                }

                if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAP)
                {
                    RemoveRowInTable(doc, "MAP");
                    RemoveTable(doc, "MAPCalcs");
                }

                if (!uc1.ud.frmSetDesignModeWinData.chCalculateMAEP)
                {
                    RemoveRowInTable(doc, "MAEP");
                    RemoveTable(doc, "MAEPCalcs_1");
                    RemoveTable(doc, "MAEPCalcs_2");
                    RemoveTable(doc, "MAEPCalcs_3");
                    RemoveTable(doc, "MAEP_LS1");
                    RemoveTable(doc, "MAEP_LS2");
                }
                // A zero external pressure removes all external-pressure and MAEP content even
                // when MAEP calculation is switched on, which overlaps the removals in the block
                // above.
                if (lstCylinderCalcsReport[i].Pe == 0)
                {
                    RemoveTable(doc, "EPCalcs_1");
                    RemoveTable(doc, "EPCalcs_2");
                    RemoveTable(doc, "EPCalcs_3");
                    RemoveTable(doc, "EPCalcs_4");
                    RemoveRowInTable(doc, "MAEP");
                    RemoveTable(doc, "MAEPCalcs_1");
                    RemoveTable(doc, "MAEPCalcs_2");
                    RemoveTable(doc, "MAEPCalcs_3");
                    RemoveTable(doc, "MAEP_LS1");
                    RemoveTable(doc, "MAEP_LS2");
                }

                // The pruned document is serialized back to a string before values are
                // substituted, so TransferDataHtml only sees tables that survived the pruning.
                HTML = doc.DocumentNode.OuterHtml;

                // The translation object is replaced for each cylinder in Chinese mode and left as
                // it was in English mode.
                if (uc1.isChineseReport)
                    objTranslationToChinese = new TranslationToChinese(lstCylinderCalcsReport[i]);
                HTML = TransferDataHtml(lstCylinderCalcsReport[i], HTML, null);
                // Sections are appended in the same order as the reports, one per cylinder.
                lstCylinderHTML.Add(HTML);
            }
        }



    }






}
