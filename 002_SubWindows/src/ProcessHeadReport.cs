/*
 * Trims an HTML head report to the sections that apply. HeadReportProcessed parses the markup and
 * reads the public flags, which must be set beforehand. It then deletes tables and rows by id
 * through RemoveTableNode and RemoveRowNode and returns the re-serialized markup. The condition
 * blocks are separate ifs, so a later block can remove what an earlier one kept, and removing an
 * absent id does nothing.
 */
using HtmlAgilityPack;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SubWindows
{
    public class ProcessHeadReport
    {
        /// <summary>
        /// Each call to HeadReportProcessed reads these fields afresh.
        /// </summary>
        public bool isImpacted;
        public double stressRatio;
        public bool isUG20fControl;
        /// <summary>
        /// Only tested for being exactly zero or not.
        /// </summary>
        public double ReductionPWHT;
        public bool isAluminumAlloy;
        public bool isHighAlloy;
        public bool chCalculateMAWP;
        public bool chCalculateMAP;
        public bool chCalculateMAEP;
        public bool noExPressue;
        public bool isHorVessel;
        public bool isHeadGoverning;
        public bool isHeimHead;
        /// <summary>
        /// Replaced on each call; the helpers take the document as a parameter.
        /// </summary>
        private HtmlDocument doc;
        public string HeadReportProcessed(string html)
        {
            doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html);

            // With stressRatio 0.5, isImpacted true, isUG20fControl false and ReductionPWHT 0,
            // this leaves only the Impact Test table of the five. With isImpacted false, the next
            // branch leaves only No Impact Test.
            if (isImpacted && (stressRatio) > 0.35 && !isUG20fControl && ReductionPWHT == 0)
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
                RemoveTableNode(doc, "UG-(20)f");

            }
            else if (!isImpacted && (stressRatio) > 0.35 && !isUG20fControl && ReductionPWHT == 0)
            {
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
                RemoveTableNode(doc, "UG-(20)f");
            }

            if (stressRatio <= 0.35)
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
                RemoveTableNode(doc, "UG-(20)f");
            }

            // Aluminum removes all five tables at any stress ratio. High alloy removes them only
            // above 0.35. Either case overrides whatever the blocks above kept.
            if (isAluminumAlloy ||
                (isHighAlloy && (stressRatio) > 0.35))
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
                RemoveTableNode(doc, "UG-(20)f");


            }

            // Above 0.35, UG-(20)f control keeps only the UG-(20)f table whatever ReductionPWHT
            // is. A nonzero reduction without that control keeps only PWHT UCS-68(c).
            if (ReductionPWHT == 0 && isUG20fControl && (stressRatio) > 0.35)
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
            }
            else if (ReductionPWHT != 0 && isUG20fControl && (stressRatio) > 0.35)
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "PWHT UCS-68(c)");
            }
            else if (ReductionPWHT != 0 && !isUG20fControl && (stressRatio) > 0.35)
            {
                RemoveTableNode(doc, "No Impact Test");
                RemoveTableNode(doc, "Impact Test");
                RemoveTableNode(doc, "Low Stress Ratio");
                RemoveTableNode(doc, "UG-(20)f");
            }



            if (!chCalculateMAWP)
            {
                RemoveRowNode(doc, "MAWP");
                RemoveTableNode(doc, "MAWPCalcs");
            }

            if (!chCalculateMAP)
            {
                RemoveRowNode(doc, "MAP");
                RemoveTableNode(doc, "MAPCalcs");
            }

            if (!chCalculateMAEP)
            {
                RemoveRowNode(doc, "MAEP");
                RemoveTableNode(doc, "MAEPCalcs_1");
                RemoveTableNode(doc, "MAEPCalcs_2");
                RemoveTableNode(doc, "MAEPCalcs_3");
                RemoveTableNode(doc, "MAEPCalcs_4");
                RemoveTableNode(doc, "MAEPCalcs_5");
            }

            // Independent of chCalculateMAEP, so the MAEP row and tables may be removed twice; the
            // second removal finds nothing.
            if (noExPressue)
            {
                RemoveTableNode(doc, "EPCalcs_1");
                RemoveTableNode(doc, "EPCalcs_2");
                RemoveTableNode(doc, "EPCalcs_3");
                RemoveTableNode(doc, "EPCalcs_4");
                RemoveTableNode(doc, "EPCalcs_5");

                RemoveRowNode(doc, "MAEP");
                RemoveTableNode(doc, "MAEPCalcs_1");
                RemoveTableNode(doc, "MAEPCalcs_2");
                RemoveTableNode(doc, "MAEPCalcs_3");
                RemoveTableNode(doc, "MAEPCalcs_4");
                RemoveTableNode(doc, "MAEPCalcs_5");
            }

            // Exactly one of the two row sets is removed: true keeps the HeadGoverning rows, false
            // keeps the SFGoverning rows.
            if (isHeadGoverning)
            {
                RemoveRowNode(doc, "SFGoverning_1");//投影長さ
                RemoveRowNode(doc, "SFGoverning_2");//t鏡板計算
                RemoveRowNode(doc, "SFGoverning_3");//t鏡板結果
                RemoveRowNode(doc, "SFGoverning_4");//鏡板SF増加量情報
            }
            else
            {
                RemoveRowNode(doc, "HeadGoverning_1");//胴板計算
                RemoveRowNode(doc, "HeadGoverning_2");//Tsr
                RemoveRowNode(doc, "HeadGoverning_3");//t
                RemoveRowNode(doc, "HeadGoverning_4");//t最小
            }

            if (isHorVessel)
            {
                RemoveRowNode(doc, "Static Liquid Head Tested Vertical");
            }



            return html = doc.DocumentNode.OuterHtml;
        }

        private void RemoveTableNode(HtmlDocument doc, string id)
        {
            // SelectSingleNode returns only the first table with this id, or null if there is
            // none. A duplicate id therefore leaves later copies in place.
            HtmlNode tableNode = doc.DocumentNode.SelectSingleNode("//table[@id='" + id + "']");
            if (tableNode != null)
            {
                tableNode.Remove();
            }
        }
        private void RemoveRowNode(HtmlDocument doc, string id)
        {
            // Same lookup for tr elements; removing a row removes its cells with it.
            HtmlNode tableNode = doc.DocumentNode.SelectSingleNode("//tr[@id='" + id + "']");
            if (tableNode != null)
            {
                tableNode.Remove();
            }
        }
    }
}
