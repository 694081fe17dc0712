/*
 * Builds the report page for the entry chosen in the report index tree and either shows it in
 * webBrowserContent or, while a PDF is being assembled (isPrintPDF), appends it to the running
 * totalHTML string. The handler first settles on a section title, taken from the selected node or
 * from nodeChecked. It matches that title against a fixed set of section names, Chinese or English
 * depending on uc1.isChineseReport, and fills the matching HTML resource template by string
 * replacement and HtmlAgilityPack edits. It then scans the vessel components in uc1.SolidModels
 * and renders the page of the component whose identifier equals the title, using calculation lists
 * and prebuilt HTML held in fields of this form.
 */
using HelixToolkit.Wpf;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
namespace SubWindows
{
    public partial class CalculationReport : Form
    {
		private void treeIndex_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The time and user name feed only the %Date% and %Operator% placeholders of the
			// revision history page. The date uses a fixed year-month-day pattern with zero-padded
			// month and day, regardless of culture.
			DateTime now = DateTime.Now;
			string today = now.ToString("yyyy-MM-dd");
			string userName = Environment.UserName;
			// notes is never reassigned in this handler, so %Notes% is replaced with an empty
			// string in both languages.
			string notes = "";
			TreeNode selectedNode = treeIndex.SelectedNode;
			// Index is the node's position among its siblings. Dropping onto the tree is turned
			// off whenever the selected node is the first child of its parent, or the first root,
			// and turned on for every other node.
			if (selectedNode.Index == 0)
			{
				treeIndex.AllowDrop = false;
			}
			else
			{
				treeIndex.AllowDrop = true;
			}
			// Every later lookup compares this title by exact, case-sensitive string equality,
			// both in the switch statements and against component identifiers. The tree text must
			// therefore match a section name or an identifier character for character.
			string sectionTitle = selectedNode.Text;
			// In PDF mode the page rendered is the one for nodeChecked. AllowDrop above and the
			// cover capture check below still look at the selected node.
			if (isPrintPDF)
			{
				sectionTitle = nodeChecked.Text;
			}
			// pageHtml holds the page under construction. Cases that show a prebuilt field, such
			// as htmlWeightSummary, never assign it.
			string pageHtml = "";
			// A scratch parser. Each case that edits markup creates or reloads it from the current
			// text before use, so no parsed state is carried from one case into another.
			HtmlDocument htmlDocument;
			// The report language, not the UI language, decides which set of section names is
			// matched, so the tree's node texts are expected to be in the report language.
			if (uc1.isChineseReport)
			{
				switch (sectionTitle)
				{
				case "封面":
				{
					// The cover image keeps the 3D view's height against half its width. For a
					// view 800 wide and 386 high, ratio = 386 / 400 = 0.965, so a 400-wide image
					// gets height 386. Height is cast to int first, but the division stays
					// floating-point because width / 2.0 is a double.
					int width = (int)uc1.RenderSize.Width;
					double ratio = (int)uc1.RenderSize.Height / (width / 2.0);
					int imageWidth = 400;
					// Convert.ToInt16 rounds to the nearest integer, with ties going to the even
					// value. It throws OverflowException when the product falls outside the Int16
					// range, which includes the infinite or NaN ratio produced by a zero-width
					// view.
					int imageHeight = Convert.ToInt16(imageWidth * ratio);
					pageHtml = SubWindows.Properties.Resources.CoverPageNew_CN;
					// Every occurrence of the bare name Main.gif in the template becomes a full
					// path in the user temp folder, so the browser control loads the image from
					// there.
					string coverImagePath = Path.Combine(Path.GetTempPath(), "Main.gif");
					pageHtml = pageHtml.Replace("Main.gif", coverImagePath);
					// The fixed size attributes of the template are swapped for the computed ones.
					// This works only while the template contains exactly height="193" and
					// width="401" with double quotes.
					pageHtml = pageHtml.Replace("height=\"193\"", "height=\"" + imageHeight + "\"");
					pageHtml = pageHtml.Replace("width=\"401\"", "width=\"" + imageWidth + "\"");
					// In PDF mode the cover is not appended to totalHTML. It seeds a new
					// Common.PDFCombination instead, replacing any object already held in
					// objPDFCombination.
					if (isPrintPDF)
					{
						// When the selected node is the first in its level, htmlCover is refreshed
						// from the HTML element of the document currently loaded in the browser.
						// Otherwise the htmlCover cached from an earlier display is used as it is.
						if (treeIndex.SelectedNode.Index == 0)
						{
							HtmlElementCollection elementsByTagName = webBrowserContent.Document.GetElementsByTagName("HTML");
							htmlCover = elementsByTagName[0].OuterHtml;
						}
						objPDFCombination = new Common.PDFCombination(htmlCover);
					}
					else if (htmlCover == "" && uc1.ud.lstCoverCNInputs != null)
					{
						// htmlCover acts as a cache for the cover. It is built from the template
						// and the saved input values only while it is still empty, and later
						// displays reuse it.
						htmlDocument = new HtmlDocument();
						htmlDocument.LoadHtml(pageHtml);
						// Saved values are paired with input elements by position in document
						// order.
						int index = 0;
						if (uc1.ud.lstCoverCNInputs.Count != 0)
						{
							// index advances for every input, including inputs with no value
							// attribute, so entry k of the saved list always pairs with the k-th
							// input. The list needs at least as many entries as the template has
							// input elements.
							foreach (HtmlNode item in (IEnumerable<HtmlNode>)htmlDocument.DocumentNode.SelectNodes("//input"))
							{
								HtmlAttribute htmlAttribute = item.Attributes["value"];
								if (htmlAttribute != null)
								{
									htmlAttribute.Value = uc1.ud.lstCoverCNInputs[index];
								}
								index++;
							}
						}
						// Even when the saved list is empty, the unmodified template is stored in
						// htmlCover, so the saved list is not consulted on later visits.
						htmlCover = htmlDocument.DocumentNode.OuterHtml;
						webBrowserContent.DocumentText = htmlCover;
					}
					else if (htmlCover != "")
					{
						// Shows the cached cover, including the image size computed when the cover
						// was first built.
						webBrowserContent.DocumentText = htmlCover;
					}
					else
					{
						// Reached when nothing is cached and there is no saved input list. The
						// template is shown but not cached, so a later visit tries the saved list
						// again.
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "液位":
				{
					// The datum, specific gravity and code edition are inserted as text exactly as
					// they are held in the settings objects, after Units has been applied to the
					// template.
					pageHtml = SubWindows.Properties.Resources.LL_CN;
					string dataLocationDatum = uc1.ud.frmLiquidLevelWinData.txtLiquidLevel;
					string dataLiquidSpecificGravity = uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity;
					string currentCode = uc1.ud.currentCode;
					pageHtml = Units(pageHtml);
					pageHtml = pageHtml.Replace("%LocationDatum%", dataLocationDatum);
					pageHtml = pageHtml.Replace("%OperLiqSG%", dataLiquidSpecificGravity);
					pageHtml = pageHtml.Replace("%ASMEEdition%", currentCode);
					// Translation runs only when the report and UI languages differ. It works on
					// the already filled page, and its result replaces pageHtml; the
					// TranslateReport object stays in objTranslateReport.
					if (uc1.isChineseReport != uc1.isChineseUI)
					{
						objTranslateReport = new Common.TranslateReport(pageHtml, uc1.isChineseReport, uc1.ud.currentCode);
						pageHtml = objTranslateReport.htmlTranslated;
					}
					// In PDF mode each page is appended after a single space. totalHTML therefore
					// becomes the pages back to back, in the order this handler is called.
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "不足总结":
					// The deficiencies page is the resource template as it is, with nothing filled
					// in.
					pageHtml = SubWindows.Properties.Resources.DeficSum_CN;
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				case "接管总结":
				{
					// Rows are added one per entry of lstNozzleSummaryData. With an empty list,
					// the template is shown with no data rows.
					pageHtml = SubWindows.Properties.Resources.Nozzle_Summary_CN;
					htmlDocument = new HtmlDocument();
					for (int i = 0; i < lstNozzleSummaryData.Count; i++)
					{
						// The parser is reloaded from pageHtml on every pass, so it always starts
						// from the page that includes the rows already added and filled.
						htmlDocument.LoadHtml(pageHtml);
						HtmlNode newChild = HtmlNode.CreateNode("<tr>\r\n                                        <td align=CENTER bgcolor=#F5F6CE><small>%Mark%</small></td>\r\n                                        <td align=CENTER><small>%OD%</small></td>\r\n                                        <td align=CENTER><small>%tn_len%</small></td>\r\n                                        <td align=CENTER><small>%Reqtn%</small></td>\r\n                                        <td align=CENTER><small>%A1%</small></td>\r\n                                        <td align=CENTER><small>%A2%</small></td>\r\n                                        <td align=CENTER><small>%ShellNormT%</small></td>\r\n                                        <td align=CENTER><small>%ShellDesignT%</small></td>\r\n                                        <td align=CENTER><small>--</small></td>\r\n                                        <td align=CENTER><small>%PadWidth%</small></td>\r\n                                        <td align=CENTER><small>%tpad%</small></td>\r\n                                        <td align=CENTER><small>%Corr%</small></td>\r\n                                        <td align=CENTER><small>%AaAr%</small></td>\r\n                                        </tr>");
						// The table is found by its id attribute. If the template lacked that id,
						// SelectSingleNode would return null, and the next line would throw
						// NullReferenceException.
						HtmlNode htmlNode = htmlDocument.DocumentNode.SelectSingleNode("//table[@id='Nozzle Summary']");
						// ChildNodes counts text nodes as well as elements, so index 5 depends on
						// the template's exact whitespace. Each new row goes right after that
						// node, ahead of the rows inserted earlier, which puts the last list entry
						// first in the table.
						HtmlNode referenceNode = htmlNode.ChildNodes[5];
						htmlNode.InsertAfter(newChild, referenceNode);
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
						// TransferDataHtml gets the whole page right after each insertion, while
						// the new row is the only one still holding %Mark% and the other row
						// placeholders. Each row is therefore filled from its own entry.
						pageHtml = TransferDataHtml(lstNozzleSummaryData[i], pageHtml, null);
					}
					// String.Replace is ordinal and case-sensitive. Every occurrence of No and Yes
					// anywhere in the page text becomes 无 and 有, and neither replacement produces
					// text the other would match.
					pageHtml = pageHtml.Replace("No", "无");
					pageHtml = pageHtml.Replace("Yes", "有");
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "压力总结":
					// These replacements rewrite the htmlPressureSummary field itself, so the
					// changed text persists for later selections, including the English Pressure
					// Summary case, which shows the same field.
					htmlPressureSummary = htmlPressureSummary.Replace("Note", "注意");
					htmlPressureSummary = htmlPressureSummary.Replace("No", "无");
					htmlPressureSummary = htmlPressureSummary.Replace("Yes", "有");
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlPressureSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlPressureSummary;
					}
					break;
				case "修订记录":
					// The revision history is filled with the current user and date on each visit,
					// so the page reflects whoever views it and when.
					pageHtml = SubWindows.Properties.Resources.Revision_Hist_CN;
					pageHtml = pageHtml.Replace("%Operator%", userName);
					pageHtml = pageHtml.Replace("%Date%", today);
					// notes is always empty, so the placeholder is cleared.
					pageHtml = pageHtml.Replace("%Notes%", notes);
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				case "设置摘要":
				{
					pageHtml = SubWindows.Properties.Resources.SettingsSum_CN;
					// SettingsSummary is built from uc1, and TransferDataHtml fills the template's
					// placeholders from it.
					SettingsSummary settingsSummary = new SettingsSummary(uc1);
					pageHtml = TransferDataHtml(settingsSummary, pageHtml, null);
					// Both directions are handled so the five test-option labels end up in the
					// language of uc1.ud.isChineseReport, whatever language the filled values came
					// in. The Chinese strings must match the stored text exactly, including
					// full-width punctuation.
					if (uc1.ud.isChineseReport)
					{
						pageHtml = pageHtml.Replace("Hydrotest @ 1.3 Vessel MAWP per UG-99(b)", "根据 UG-99(b)，水的测试压力");
						pageHtml = pageHtml.Replace("Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)", "根据 UG-99(c) 的 1.3 倍计算测试压力进行水压测试");
						pageHtml = pageHtml.Replace("Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)", "根据 UG-100(b) 在 1.1 倍容器 MAWP 下进行气动测试");
						pageHtml = pageHtml.Replace("Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)", "气动测试根据 UG-100(b)在1.1 倍计算的测试压力");
						pageHtml = pageHtml.Replace("User Defined Test Pressure (Gauge, Top)", "用户定义的测试压力（表压，顶部）");
					}
					else
					{
						pageHtml = pageHtml.Replace("根据 UG-99(b)，水的测试压力", "Hydrotest @ 1.3 Vessel MAWP per UG-99(b)");
						pageHtml = pageHtml.Replace("根据 UG-99(c) 的 1.3 倍计算测试压力进行水压测试", "Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)");
						pageHtml = pageHtml.Replace("根据 UG-100(b) 在 1.1 倍容器 MAWP 下进行气动测试", "Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)");
						pageHtml = pageHtml.Replace("气动测试根据 UG-100(b)在1.1 倍计算的测试压力", "Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)");
						pageHtml = pageHtml.Replace("用户定义的测试压力（表压，顶部）", "User Defined Test Pressure (Gauge, Top)");
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "厚度总结":
					// Thickness, weight, radiography, wind and seismic pages come from fields
					// prepared elsewhere and are shown unchanged here.
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlThicknessSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlThicknessSummary;
					}
					break;
				case "重量汇总":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlWeightSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlWeightSummary;
					}
					break;
				case "压力测试":
				case "气动测试":
				case "水压试验":
				{
					// The three tree names share one template and one generated page.
					pageHtml = SubWindows.Properties.Resources.Hydrotest_CN;
					htmlDocument = new HtmlDocument();
					// The selections are compared below with "0" to "3", so their string form is
					// expected to be that digit. The same strings are also written into the page
					// through %UGHydrotest% and %UGHydrotestFieldNew%.
					string shopTestSelection = uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest.ToString();
					string fieldTestSelection = uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew.ToString();
					string testTemperature_T = uc1.ud.frmSetDesignModeWinData.txtTestTemperature_T;
					// The shop test position defaults to vertical and switches to horizontal only
					// when rdHorizonal is set.
					string shopTestPosition = "垂直";
					if (uc1.ud.frmSetDesignModeWinData.rdHorizonal)
					{
						shopTestPosition = "水平";
					}
					pageHtml = pageHtml.Replace("%UGHydrotest%", shopTestSelection);
					pageHtml = pageHtml.Replace("%UGHydrotestFieldNew%", fieldTestSelection);
					pageHtml = pageHtml.Replace("%TestTemperature%", testTemperature_T);
					// F2 formatting follows the current culture, so MAWP 150 becomes 150.00, or
					// 150,00 under a comma-decimal culture.
					pageHtml = pageHtml.Replace("%MAWP%", MAWP.ToString("F2"));
					pageHtml = pageHtml.Replace("%MAP%", MAP.ToString("F2"));
					pageHtml = pageHtml.Replace("%MDMT%", MDMT.ToString("F2"));
					pageHtml = pageHtml.Replace("%MAWPlimitedPart%", MAWPlimitedPart);
					pageHtml = pageHtml.Replace("%MAPlimitedPart%", MAPlimitedPart);
					pageHtml = pageHtml.Replace("%ShopTestPosition%", shopTestPosition);
					// After the loop below, these hold the largest LSR and static head over all
					// rows. Their final values feed every shop and field formula that follows.
					double maxLSR = 0.0;
					double maxStaticHead = 0.0;
					// maxLSR and maxStaticHead track the largest LSR and static head seen so far.
					// The "== 0" checks seed each value from the first nonzero entry. Each row's
					// local test pressure uses the running maximum head up to that row, not the
					// overall maximum. For heads of 2, 5 and 3, the rows get testPressure + 2, + 5
					// and + 5.
					for (int i = 0; i < lstHydrostaticTest.Count; i++)
					{
						if (maxLSR == 0.0)
						{
							maxLSR = lstHydrostaticTest[i].LSR;
						}
						if (maxStaticHead == 0.0)
						{
							maxStaticHead = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
						}
						if (lstHydrostaticTest[i].LSR > maxLSR)
						{
							maxLSR = lstHydrostaticTest[i].LSR;
						}
						if (Convert.ToDouble(lstHydrostaticTest[i].StaticHead) > maxStaticHead)
						{
							maxStaticHead = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
						}
						// localTestPressure is set on the entry before it is passed to
						// AddHydroTableRows, and the entry in lstHydrostaticTest keeps this value
						// afterward.
						lstHydrostaticTest[i].localTestPressure = uc1.ud.testPressure + maxStaticHead;
						// AddHydroTableRows gets the current page and the shared parser, and its
						// returned page replaces pageHtml, so the rows build up across iterations.
						pageHtml = AddHydroTableRows(pageHtml, htmlDocument, lstHydrostaticTest[i]);
					}
					// Each string stays empty when the selection matches none of the four codes,
					// which blanks the placeholders it would fill.
					string shopPressure = "";
					string shopFormula = "";
					string shopFormulaValues = "";
					string shopTestType = "";
					string fieldTestType = "";
					string shopPressureBasis = "";
					string fieldPressureBasis = "";
					string shopUGParagraph = "";
					string fieldUGParagraph = "";
					double gaugePressure;
					// Option 0 is hydrostatic on MAWP. MAWP 100 and maxLSR 1.25 give 1.3 × 100 ×
					// 1.25 = 162.50, and the shown values read 1.3 &times; 100.00 &times; 1.250.
					// &times; is the HTML multiplication sign.
					if (shopTestSelection == "0")
					{
						gaugePressure = 1.3 * MAWP * maxLSR;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.3 &times; MAWP &times; LSR";
						shopFormulaValues = "1.3 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						shopTestType = uc1.isChineseReport ? "静液压" : "Hydrostatic";
						shopPressureBasis = "MAWP";
						shopUGParagraph = "UG-99(b)";
					}
					else if (shopTestSelection == "1")
					{
						// Option 1 subtracts the largest static head from 1.3 × MAP. MAP 200 and a
						// head of 4.5 give 260 − 4.5 = 255.50, shown as 1.3 &times; 200.00- 4.500.
						gaugePressure = 1.3 * MAP - maxStaticHead;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.3 &times; MAP - Ps";
						shopFormulaValues = "1.3 &times; " + MAP.ToString("F2") + "- " + maxStaticHead.ToString("F3");
						shopTestType = uc1.isChineseReport ? "静液压" : "Hydrostatic";
						shopPressureBasis = "MAP";
						shopUGParagraph = "UG-99(c)";
					}
					else if (shopTestSelection == "2")
					{
						// Option 2 is pneumatic on MAWP with LSR. MAWP 100 and maxLSR 1.25 give
						// 1.1 × 100 × 1.25 = 137.50.
						gaugePressure = 1.1 * MAWP * maxLSR;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.1 &times; MAWP &times; LSR";
						shopFormulaValues = "1.1 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						shopTestType = uc1.isChineseReport ? "气压" : "Pneumatic";
						shopPressureBasis = "MAWP";
						shopUGParagraph = "UG-100(b)";
					}
					else if (shopTestSelection == "3")
					{
						// Option 3 uses MAP alone, with no LSR and no static head. MAP 200 gives
						// 220.00.
						gaugePressure = 1.1 * MAP;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.1 &times; MAP";
						shopFormulaValues = "1.1 &times; " + MAP.ToString("F2");
						shopTestType = uc1.isChineseReport ? "气压" : "Pneumatic";
						shopPressureBasis = "MAP";
						shopUGParagraph = "UG-100(b)";
					}
					// The field test repeats the same four formulas, keyed on its own selection.
					// gaugePressure is reused as scratch and holds no shop result after this
					// point.
					string fieldPressure = "";
					string fieldFormula = "";
					string fieldFormulaValues = "";
					if (fieldTestSelection == "0")
					{
						gaugePressure = 1.3 * MAWP * maxLSR;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.3 &times; MAWP &times; LSR";
						fieldFormulaValues = "1.3 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						fieldTestType = uc1.isChineseReport ? "静液压" : "Hydrostatic";
						fieldPressureBasis = "MAWP";
						fieldUGParagraph = "UG-99(b)";
					}
					else if (fieldTestSelection == "1")
					{
						gaugePressure = 1.3 * MAP - maxStaticHead;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.3 &times; MAP - Ps";
						fieldFormulaValues = "1.3 &times; " + MAP.ToString("F2") + "- " + maxStaticHead.ToString("F3");
						fieldTestType = uc1.isChineseReport ? "静液压" : "Hydrostatic";
						fieldPressureBasis = "MAP";
						fieldUGParagraph = "UG-99(c)";
					}
					else if (fieldTestSelection == "2")
					{
						gaugePressure = 1.1 * MAWP * maxLSR;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.1 &times; MAWP &times; LSR";
						fieldFormulaValues = "1.1 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						fieldTestType = uc1.isChineseReport ? "气压" : "Pneumatic";
						fieldPressureBasis = "MAWP";
						fieldUGParagraph = "UG-100(b)";
					}
					else if (fieldTestSelection == "3")
					{
						gaugePressure = 1.1 * MAP;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.1 &times; MAP";
						fieldFormulaValues = "1.1 &times; " + MAP.ToString("F2");
						fieldTestType = uc1.isChineseReport ? "气压" : "Pneumatic";
						fieldPressureBasis = "MAP";
						fieldUGParagraph = "UG-100(b)";
					}
					// None of these tokens occurs inside another. %GaugePressureShop% differs from
					// %GaugePressureShop_0% before the closing percent, and %testType% from
					// %testTypeField%, so the order of the replacements does not matter.
					pageHtml = pageHtml.Replace("%GaugePressureShop%", shopPressure);
					pageHtml = pageHtml.Replace("%GaugePressureShop_0%", shopFormula);
					pageHtml = pageHtml.Replace("%GaugePressureShop_1%", shopFormulaValues);
					pageHtml = pageHtml.Replace("%GaugePressureField%", fieldPressure);
					pageHtml = pageHtml.Replace("%GaugePressureField_0%", fieldFormula);
					pageHtml = pageHtml.Replace("%GaugePressureField_1%", fieldFormulaValues);
					pageHtml = pageHtml.Replace("%testType%", shopTestType);
					pageHtml = pageHtml.Replace("%testTypeField%", fieldTestType);
					pageHtml = pageHtml.Replace("%pBase%", shopPressureBasis);
					pageHtml = pageHtml.Replace("%pBaseField%", fieldPressureBasis);
					pageHtml = pageHtml.Replace("%UGType%", shopUGParagraph);
					pageHtml = pageHtml.Replace("%UGTypeField%", fieldUGParagraph);
					// The vertical field test tables and paragraph p_v are removed for horizontal
					// vessels, or when the new field test box is cleared. The parser is loaded
					// from the current text first, because all the replacements above were made on
					// the string.
					if (uc1.ud.isHorVessel || !uc1.ud.frmSetDesignModeWinData.chFieldTestNew)
					{
						htmlDocument.LoadHtml(pageHtml);
						RemoveTable(htmlDocument, "v_table");
						RemoveTable(htmlDocument, "Vertical field hydrostatic test");
						RemoveParagraph(htmlDocument, "p_v");
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
					}
					// Applies the same No/Yes replacement as the other Chinese pages, after all
					// placeholders have been filled.
					pageHtml = pageHtml.Replace("No", "无");
					pageHtml = pageHtml.Replace("Yes", "有");
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "真空总结":
					// The vacuum page is filled only through AddVacuumTableRows. No other
					// placeholders are replaced here.
					pageHtml = SubWindows.Properties.Resources.Vacuum_Summary_CN;
					htmlDocument = new HtmlDocument();
					// AddVacuumTableRows takes the working HTML and returns it with one row added,
					// so the rows build up through pageHtml.
					for (int i = 0; i < lstVacuumSummaryData.Count; i++)
					{
						pageHtml = AddVacuumTableRows(pageHtml, htmlDocument, lstVacuumSummaryData[i]);
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				// Wind and seismic pages are prebuilt fields shown as they are.
				case "风载规范":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + windHTML;
					}
					else
					{
						webBrowserContent.DocumentText = windHTML;
					}
					break;
				case "震载规范":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + seismicHTML;
					}
					else
					{
						webBrowserContent.DocumentText = seismicHTML;
					}
					break;
				case "接管表":
					// Uses the same row-insertion scheme as the nozzle summary, on the table with
					// id Nozzle Schedule and with a ten-cell row template.
					pageHtml = SubWindows.Properties.Resources.Nozzle_Schedule_CN;
					htmlDocument = new HtmlDocument();
					// Each pass reparses the page, inserts one row after ChildNodes[5] and fills
					// it, so later entries appear above earlier ones.
					for (int i = 0; i < lstNozzleScheduleData.Count; i++)
					{
						htmlDocument.LoadHtml(pageHtml);
						HtmlNode newChild2 = HtmlNode.CreateNode("<tr>\r\n                                        <TD ALIGN=CENTER BGCOLOR=#F5F6CE><SMALL>%Mark%</A></SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Identifier%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Size%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%MaterialPart%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%MaterialSpec%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%ImpactTested%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Normalized%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%FineGrain%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Flange%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Blind%</SMALL></TD>\r\n                                        </tr>");
						HtmlNode htmlNode2 = htmlDocument.DocumentNode.SelectSingleNode("//table[@id='Nozzle Schedule']");
						HtmlNode referenceNode2 = htmlNode2.ChildNodes[5];
						htmlNode2.InsertAfter(newChild2, referenceNode2);
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
						pageHtml = TransferDataHtml(lstNozzleScheduleData[i], pageHtml, null);
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				// The radiography page is the prebuilt htmlRTSummary field.
				case "射线测试总结":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlRTSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlRTSummary;
					}
					break;
				}
			}
			else
			{
				// The English section names mirror the Chinese cases above, with English
				// templates. The nozzle summary, pressure summary and test pages here do not apply
				// the No/Yes replacement.
				switch (sectionTitle)
				{
				case "Nozzle Summary":
				{
					// Same row insertion and filling as the Chinese nozzle summary, on the English
					// template.
					pageHtml = SubWindows.Properties.Resources.Nozzle_Summary;
					htmlDocument = new HtmlDocument();
					for (int i = 0; i < lstNozzleSummaryData.Count; i++)
					{
						htmlDocument.LoadHtml(pageHtml);
						HtmlNode newChild = HtmlNode.CreateNode("<tr>\r\n                                        <td align=CENTER bgcolor=#F5F6CE><small>%Mark%</small></td>\r\n                                        <td align=CENTER><small>%OD%</small></td>\r\n                                        <td align=CENTER><small>%tn_len%</small></td>\r\n                                        <td align=CENTER><small>%Reqtn%</small></td>\r\n                                        <td align=CENTER><small>%A1%</small></td>\r\n                                        <td align=CENTER><small>%A2%</small></td>\r\n                                        <td align=CENTER><small>%ShellNormT%</small></td>\r\n                                        <td align=CENTER><small>%ShellDesignT%</small></td>\r\n                                        <td align=CENTER><small>--</small></td>\r\n                                        <td align=CENTER><small>%PadWidth%</small></td>\r\n                                        <td align=CENTER><small>%tpad%</small></td>\r\n                                        <td align=CENTER><small>%Corr%</small></td>\r\n                                        <td align=CENTER><small>%AaAr%</small></td>\r\n                                        </tr>");
						HtmlNode htmlNode = htmlDocument.DocumentNode.SelectSingleNode("//table[@id='Nozzle Summary']");
						HtmlNode referenceNode = htmlNode.ChildNodes[5];
						htmlNode.InsertAfter(newChild, referenceNode);
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
						pageHtml = TransferDataHtml(lstNozzleSummaryData[i], pageHtml, null);
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "Weight Summary":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlWeightSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlWeightSummary;
					}
					break;
				case "Vacuum Summary":
					pageHtml = SubWindows.Properties.Resources.Vacuum_Summary;
					htmlDocument = new HtmlDocument();
					for (int i = 0; i < lstVacuumSummaryData.Count; i++)
					{
						pageHtml = AddVacuumTableRows(pageHtml, htmlDocument, lstVacuumSummaryData[i]);
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				// Shows the field as it stands, including any Chinese replacements made earlier by
				// the 压力总结 case in the same session.
				case "Pressure Summary":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlPressureSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlPressureSummary;
					}
					break;
				case "Revision History":
					// Same user, date and empty notes as the Chinese revision page.
					pageHtml = SubWindows.Properties.Resources.Revision_Hist;
					pageHtml = pageHtml.Replace("%Operator%", userName);
					pageHtml = pageHtml.Replace("%Date%", today);
					pageHtml = pageHtml.Replace("%Notes%", notes);
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				case "Settings Summary":
				{
					// Fills and relabels the page the same way as the Chinese settings case. The
					// translation direction again follows uc1.ud.isChineseReport.
					pageHtml = SubWindows.Properties.Resources.SettingsSum;
					SettingsSummary settingsSummary = new SettingsSummary(uc1);
					pageHtml = TransferDataHtml(settingsSummary, pageHtml, null);
					if (uc1.ud.isChineseReport)
					{
						pageHtml = pageHtml.Replace("Hydrotest @ 1.3 Vessel MAWP per UG-99(b)", "根据 UG-99(b)，水的测试压力");
						pageHtml = pageHtml.Replace("Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)", "根据 UG-99(c) 的 1.3 倍计算测试压力进行水压测试");
						pageHtml = pageHtml.Replace("Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)", "根据 UG-100(b) 在 1.1 倍容器 MAWP 下进行气动测试");
						pageHtml = pageHtml.Replace("Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)", "气动测试根据 UG-100(b)在1.1 倍计算的测试压力");
						pageHtml = pageHtml.Replace("User Defined Test Pressure (Gauge, Top)", "用户定义的测试压力（表压，顶部）");
					}
					else
					{
						pageHtml = pageHtml.Replace("根据 UG-99(b)，水的测试压力", "Hydrotest @ 1.3 Vessel MAWP per UG-99(b)");
						pageHtml = pageHtml.Replace("根据 UG-99(c) 的 1.3 倍计算测试压力进行水压测试", "Hydrotest @ 1.3 Calculated Test Pressure per UG-99(c)");
						pageHtml = pageHtml.Replace("根据 UG-100(b) 在 1.1 倍容器 MAWP 下进行气动测试", "Pneumatic Test @ 1.1 Vessel MAWP per UG-100(b)");
						pageHtml = pageHtml.Replace("气动测试根据 UG-100(b)在1.1 倍计算的测试压力", "Pneumatic Test @ 1.1 Calculated Test Pressure per UG-100(b)");
						pageHtml = pageHtml.Replace("用户定义的测试压力（表压，顶部）", "User Defined Test Pressure (Gauge, Top)");
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "Hydrostatic Test":
				case "Pneumatic Test":
				case "Pressure Test":
				{
					// The test-type words here are fixed English. The Chinese case chooses them by
					// uc1.isChineseReport.
					pageHtml = SubWindows.Properties.Resources.Hydrotest;
					htmlDocument = new HtmlDocument();
					string shopTestSelection = uc1.ud.frmSetDesignModeWinData.cmbShopPneuHydrotest.ToString();
					string fieldTestSelection = uc1.ud.frmSetDesignModeWinData.cmbFieldHydrotestNew.ToString();
					string testTemperature_T = uc1.ud.frmSetDesignModeWinData.txtTestTemperature_T;
					string shopTestPosition = "Vertical";
					if (uc1.ud.frmSetDesignModeWinData.rdHorizonal)
					{
						shopTestPosition = "Horizontal";
					}
					pageHtml = pageHtml.Replace("%UGHydrotest%", shopTestSelection);
					pageHtml = pageHtml.Replace("%UGHydrotestFieldNew%", fieldTestSelection);
					pageHtml = pageHtml.Replace("%TestTemperature%", testTemperature_T);
					pageHtml = pageHtml.Replace("%MAWP%", MAWP.ToString("F2"));
					pageHtml = pageHtml.Replace("%MAP%", MAP.ToString("F2"));
					pageHtml = pageHtml.Replace("%MDMT%", MDMT.ToString("F2"));
					pageHtml = pageHtml.Replace("%MAWPlimitedPart%", MAWPlimitedPart);
					pageHtml = pageHtml.Replace("%MAPlimitedPart%", MAPlimitedPart);
					pageHtml = pageHtml.Replace("%ShopTestPosition%", shopTestPosition);
					double maxLSR = 0.0;
					double maxStaticHead = 0.0;
					// Same running maxima and per-row local test pressure as the Chinese case: the
					// maxima seed from the first nonzero value, and each row uses the head maximum
					// reached so far.
					for (int i = 0; i < lstHydrostaticTest.Count; i++)
					{
						if (maxLSR == 0.0)
						{
							maxLSR = lstHydrostaticTest[i].LSR;
						}
						if (maxStaticHead == 0.0)
						{
							maxStaticHead = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
						}
						if (lstHydrostaticTest[i].LSR > maxLSR)
						{
							maxLSR = lstHydrostaticTest[i].LSR;
						}
						if (Convert.ToDouble(lstHydrostaticTest[i].StaticHead) > maxStaticHead)
						{
							maxStaticHead = Convert.ToDouble(lstHydrostaticTest[i].StaticHead);
						}
						lstHydrostaticTest[i].localTestPressure = uc1.ud.testPressure + maxStaticHead;
						pageHtml = AddHydroTableRows(pageHtml, htmlDocument, lstHydrostaticTest[i]);
					}
					string shopPressure = "";
					string shopFormula = "";
					string shopFormulaValues = "";
					string shopTestType = "";
					string fieldTestType = "";
					string shopPressureBasis = "";
					string fieldPressureBasis = "";
					string shopUGParagraph = "";
					string fieldUGParagraph = "";
					double gaugePressure;
					// Shop formulas are identical to the Chinese case. Only the test-type labels
					// differ.
					if (shopTestSelection == "0")
					{
						gaugePressure = 1.3 * MAWP * maxLSR;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.3 &times; MAWP &times; LSR";
						shopFormulaValues = "1.3 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						shopTestType = "Hydrostatic";
						shopPressureBasis = "MAWP";
						shopUGParagraph = "UG-99(b)";
					}
					else if (shopTestSelection == "1")
					{
						gaugePressure = 1.3 * MAP - maxStaticHead;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.3 &times; MAP - Ps";
						shopFormulaValues = "1.3 &times; " + MAP.ToString("F2") + "- " + maxStaticHead.ToString("F3");
						shopTestType = "Hydrostatic";
						shopPressureBasis = "MAP";
						shopUGParagraph = "UG-99(c)";
					}
					else if (shopTestSelection == "2")
					{
						gaugePressure = 1.1 * MAWP * maxLSR;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.1 &times; MAWP &times; LSR";
						shopFormulaValues = "1.1 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						shopTestType = "Pneumatic";
						shopPressureBasis = "MAWP";
						shopUGParagraph = "UG-100(b)";
					}
					else if (shopTestSelection == "3")
					{
						gaugePressure = 1.1 * MAP;
						shopPressure = gaugePressure.ToString("F2");
						shopFormula = "1.1 &times; MAP";
						shopFormulaValues = "1.1 &times; " + MAP.ToString("F2");
						shopTestType = "Pneumatic";
						shopPressureBasis = "MAP";
						shopUGParagraph = "UG-100(b)";
					}
					string fieldPressure = "";
					string fieldFormula = "";
					string fieldFormulaValues = "";
					if (fieldTestSelection == "0")
					{
						gaugePressure = 1.3 * MAWP * maxLSR;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.3 &times; MAWP &times; LSR";
						fieldFormulaValues = "1.3 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						fieldTestType = "Hydrostatic";
						fieldPressureBasis = "MAWP";
						fieldUGParagraph = "UG-99(b)";
					}
					else if (fieldTestSelection == "1")
					{
						gaugePressure = 1.3 * MAP - maxStaticHead;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.3 &times; MAP - Ps";
						fieldFormulaValues = "1.3 &times; " + MAP.ToString("F2") + "- " + maxStaticHead.ToString("F3");
						fieldTestType = "Hydrostatic";
						fieldPressureBasis = "MAP";
						fieldUGParagraph = "UG-99(c)";
					}
					else if (fieldTestSelection == "2")
					{
						gaugePressure = 1.1 * MAWP * maxLSR;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.1 &times; MAWP &times; LSR";
						fieldFormulaValues = "1.1 &times; " + MAWP.ToString("F2") + " &times; " + maxLSR.ToString("F3");
						fieldTestType = "Pneumatic";
						fieldPressureBasis = "MAWP";
						fieldUGParagraph = "UG-100(b)";
					}
					else if (fieldTestSelection == "3")
					{
						gaugePressure = 1.1 * MAP;
						fieldPressure = gaugePressure.ToString("F2");
						fieldFormula = "1.1 &times; MAP";
						fieldFormulaValues = "1.1 &times; " + MAP.ToString("F2");
						fieldTestType = "Pneumatic";
						fieldPressureBasis = "MAP";
						fieldUGParagraph = "UG-100(b)";
					}
					pageHtml = pageHtml.Replace("%GaugePressureShop%", shopPressure);
					pageHtml = pageHtml.Replace("%GaugePressureShop_0%", shopFormula);
					pageHtml = pageHtml.Replace("%GaugePressureShop_1%", shopFormulaValues);
					pageHtml = pageHtml.Replace("%GaugePressureField%", fieldPressure);
					pageHtml = pageHtml.Replace("%GaugePressureField_0%", fieldFormula);
					pageHtml = pageHtml.Replace("%GaugePressureField_1%", fieldFormulaValues);
					pageHtml = pageHtml.Replace("%testType%", shopTestType);
					pageHtml = pageHtml.Replace("%testTypeField%", fieldTestType);
					pageHtml = pageHtml.Replace("%pBase%", shopPressureBasis);
					pageHtml = pageHtml.Replace("%pBaseField%", fieldPressureBasis);
					pageHtml = pageHtml.Replace("%UGType%", shopUGParagraph);
					pageHtml = pageHtml.Replace("%UGTypeField%", fieldUGParagraph);
					// The vertical field test sections are removed under the same condition as in
					// the Chinese case.
					if (uc1.ud.isHorVessel || !uc1.ud.frmSetDesignModeWinData.chFieldTestNew)
					{
						htmlDocument.LoadHtml(pageHtml);
						RemoveTable(htmlDocument, "v_table");
						RemoveTable(htmlDocument, "Vertical field hydrostatic test");
						RemoveParagraph(htmlDocument, "p_v");
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "Seismic Code":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + seismicHTML;
					}
					else
					{
						webBrowserContent.DocumentText = seismicHTML;
					}
					break;
				case "Liquid Level":
				{
					pageHtml = SubWindows.Properties.Resources.LL;
					string dataLocationDatum = uc1.ud.frmLiquidLevelWinData.txtLiquidLevel;
					string dataLiquidSpecificGravity = uc1.ud.frmLiquidLevelWinData.txtLiquidSpecificGravity;
					string currentCode = uc1.ud.currentCode;
					// Units is applied before the placeholders are filled, as in the Chinese case,
					// followed by the same conditional translation.
					pageHtml = Units(pageHtml);
					pageHtml = pageHtml.Replace("%LocationDatum%", dataLocationDatum);
					pageHtml = pageHtml.Replace("%OperLiqSG%", dataLiquidSpecificGravity);
					pageHtml = pageHtml.Replace("%ASMEEdition%", currentCode);
					if (uc1.isChineseReport != uc1.isChineseUI)
					{
						objTranslateReport = new Common.TranslateReport(pageHtml, uc1.isChineseReport, uc1.ud.currentCode);
						pageHtml = objTranslateReport.htmlTranslated;
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				// Same cover logic as the Chinese case, with the English template and
				// uc1.ud.lstCoverInputs. Both cases share htmlCover, so a cover cached in one
				// language is reused in the other.
				case "Cover Page":
				{
					int width = (int)uc1.RenderSize.Width;
					double ratio = (int)uc1.RenderSize.Height / (width / 2.0);
					int imageWidth = 400;
					int imageHeight = Convert.ToInt16(imageWidth * ratio);
					pageHtml = SubWindows.Properties.Resources.CoverPageNew;
					string coverImagePath = Path.Combine(Path.GetTempPath(), "Main.gif");
					pageHtml = pageHtml.Replace("Main.gif", coverImagePath);
					pageHtml = pageHtml.Replace("height=\"193\"", "height=\"" + imageHeight + "\"");
					pageHtml = pageHtml.Replace("width=\"401\"", "width=\"" + imageWidth + "\"");
					if (isPrintPDF)
					{
						if (treeIndex.SelectedNode.Index == 0)
						{
							HtmlElementCollection elementsByTagName = webBrowserContent.Document.GetElementsByTagName("HTML");
							htmlCover = elementsByTagName[0].OuterHtml;
						}
						objPDFCombination = new Common.PDFCombination(htmlCover);
					}
					else if (htmlCover == "" && uc1.ud.lstCoverInputs != null)
					{
						htmlDocument = new HtmlDocument();
						htmlDocument.LoadHtml(pageHtml);
						int index = 0;
						if (uc1.ud.lstCoverInputs.Count != 0)
						{
							foreach (HtmlNode item in (IEnumerable<HtmlNode>)htmlDocument.DocumentNode.SelectNodes("//input"))
							{
								HtmlAttribute htmlAttribute = item.Attributes["value"];
								if (htmlAttribute != null)
								{
									htmlAttribute.Value = uc1.ud.lstCoverInputs[index];
								}
								index++;
							}
						}
						htmlCover = htmlDocument.DocumentNode.OuterHtml;
						webBrowserContent.DocumentText = htmlCover;
					}
					else if (htmlCover != "")
					{
						webBrowserContent.DocumentText = htmlCover;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				}
				case "Deficiencies Summary":
					pageHtml = SubWindows.Properties.Resources.DeficSum;
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				case "Nozzle Schedule":
					// Same row-insertion and filling as the Chinese nozzle schedule, on the
					// English template.
					pageHtml = SubWindows.Properties.Resources.Nozzle_Schedule;
					htmlDocument = new HtmlDocument();
					for (int i = 0; i < lstNozzleScheduleData.Count; i++)
					{
						htmlDocument.LoadHtml(pageHtml);
						HtmlNode newChild2 = HtmlNode.CreateNode("<tr>\r\n                                        <TD ALIGN=CENTER BGCOLOR=#F5F6CE><SMALL>%Mark%</A></SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Identifier%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Size%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%MaterialPart%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%MaterialSpec%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%ImpactTested%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Normalized%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%FineGrain%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Flange%</SMALL></TD>\r\n                                        <TD ALIGN=CENTER><SMALL>%Blind%</SMALL></TD>\r\n                                        </tr>");
						HtmlNode htmlNode2 = htmlDocument.DocumentNode.SelectSingleNode("//table[@id='Nozzle Schedule']");
						HtmlNode referenceNode2 = htmlNode2.ChildNodes[5];
						htmlNode2.InsertAfter(newChild2, referenceNode2);
						pageHtml = htmlDocument.DocumentNode.OuterHtml;
						pageHtml = TransferDataHtml(lstNozzleScheduleData[i], pageHtml, null);
					}
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + pageHtml;
					}
					else
					{
						webBrowserContent.DocumentText = pageHtml;
					}
					break;
				case "Radiography Summary":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlRTSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlRTSummary;
					}
					break;
				case "Thickness Summary":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + htmlThicknessSummary;
					}
					else
					{
						webBrowserContent.DocumentText = htmlThicknessSummary;
					}
					break;
				case "Wind Code":
					if (isPrintPDF)
					{
						totalHTML = totalHTML + " " + windHTML;
					}
					else
					{
						webBrowserContent.DocumentText = windHTML;
					}
					break;
				}
			}
			// The component scan runs for every title, including titles already handled by a
			// section case. A component whose identifier equals a section name would render as
			// well, adding a second page in PDF mode or replacing the browser text.
			foreach (object child in uc1.SolidModels.Children)
			{
				// GetType() is compared for equality, so only the exact type matches and
				// subclasses fall through to later tests.
				if (child.GetType() == typeof(ASMECylinder))
				{
					if (((ASMECylinder)child).frmCylinder.txtIdentifier.Text == sectionTitle)
					{
						// lstCylinderCalcsReport and lstCylinderHTML are parallel lists. The index
						// of the entry whose PartIdentifier matches selects the prebuilt page in
						// lstCylinderHTML.
						for (int l = 0; l < lstCylinderCalcsReport.Count; l++)
						{
							if (lstCylinderCalcsReport[l].PartIdentifier == sectionTitle)
							{
								pageHtml = lstCylinderHTML[l];
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + pageHtml;
								}
								else
								{
									webBrowserContent.DocumentText = pageHtml;
								}
								// This break leaves only the inner search. The break after the
								// loop then ends the whole scan, whether or not an entry was
								// found.
								break;
							}
						}
						break;
					}
					// The type matched but the identifier did not, so the scan moves on to the
					// next component.
					continue;
				}
				if (child.GetType() == typeof(NozzleASME))
				{
					// A nozzle's title is its mark followed by its identifier in parentheses, with
					// no space. Mark N1 and identifier Inlet give N1(Inlet).
					if (((NozzleASME)child).frmNozzleTypesWin.txtNozzleMark.Text + "(" + ((NozzleASME)child).frmNozzleTypesWin.txtNozzleIdentifer.Text + ")" == sectionTitle)
					{
						// Same parallel-list lookup as the cylinders, with lstNozzleCalcsReport
						// and lstNozzleHTML.
						for (int m = 0; m < lstNozzleCalcsReport.Count; m++)
						{
							if (lstNozzleCalcsReport[m].PartIdentifier == sectionTitle)
							{
								pageHtml = lstNozzleHTML[m];
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + pageHtml;
								}
								else
								{
									webBrowserContent.DocumentText = pageHtml;
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(Ellipsoid))
				{
					// Ellipsoidal and hemispherical heads are both Ellipsoid components. The
					// template is chosen from flags on the calculation entry, not from the
					// component.
					if (((Ellipsoid)child).frmEllipsoidal.txtIdentifier.Text == sectionTitle)
					{
						for (int j = 0; j < lstEllipsoidCalcsReport.Count; j++)
						{
							if (lstEllipsoidCalcsReport[j].PartIdentifier == sectionTitle)
							{
								// A head that is neither ellipsoidal nor hemispherical leaves
								// pageHtml as it was set before this point, which may be empty or
								// another section's page.
								if (lstEllipsoidCalcsReport[j].IsEllipsoidalHead)
								{
									if (uc1.isChineseReport)
									{
										pageHtml = SubWindows.Properties.Resources.EllipHead_CN;
									}
									else
									{
										pageHtml = SubWindows.Properties.Resources.EllipHead;
									}
								}
								else if (lstEllipsoidCalcsReport[j].IsHemiHead)
								{
									if (uc1.isChineseReport)
									{
										pageHtml = SubWindows.Properties.Resources.HemiHead_CN;
									}
									else
									{
										pageHtml = SubWindows.Properties.Resources.HemiHead;
									}
								}
								// ProcessHeadReport gets the entry's flags and the design-mode
								// choices, and must be fully configured before HeadReportProcessed
								// is called.
								ProcessHeadReport processHeadReport = new ProcessHeadReport();
								// ImpactTested is compared with the field yes. Any other value,
								// including a null one, counts as not impact tested.
								if (lstEllipsoidCalcsReport[j].ImpactTested == yes)
								{
									processHeadReport.isImpacted = true;
								}
								else
								{
									processHeadReport.isImpacted = false;
								}
								processHeadReport.stressRatio = lstEllipsoidCalcsReport[j].stressRatioHead;
								processHeadReport.isUG20fControl = lstEllipsoidCalcsReport[j].isUG20fControl;
								processHeadReport.ReductionPWHT = lstEllipsoidCalcsReport[j].ReductionPWHT;
								processHeadReport.isAluminumAlloy = lstEllipsoidCalcsReport[j].isAluminumAlloy;
								processHeadReport.isHighAlloy = lstEllipsoidCalcsReport[j].isHighAlloy;
								processHeadReport.chCalculateMAWP = uc1.ud.frmSetDesignModeWinData.chCalculateMAWP;
								processHeadReport.chCalculateMAP = uc1.ud.frmSetDesignModeWinData.chCalculateMAP;
								processHeadReport.chCalculateMAEP = uc1.ud.frmSetDesignModeWinData.chCalculateMAEP;
								processHeadReport.isHeadGoverning = lstEllipsoidCalcsReport[j].isHeadGoverning;
								processHeadReport.isHeimHead = lstEllipsoidCalcsReport[j].IsHemiHead;
								// noExPressue is set only when Pe is exactly 0.0. Any nonzero
								// external pressure, however small, counts as present.
								if (lstEllipsoidCalcsReport[j].Pe == 0.0)
								{
									processHeadReport.noExPressue = true;
								}
								else
								{
									processHeadReport.noExPressue = false;
								}
								processHeadReport.isHorVessel = uc1.ud.isHorVessel;
								// HeadReportProcessed runs on the raw template before
								// TransferDataHtml, so its edits apply to placeholders that have
								// not yet been filled.
								pageHtml = processHeadReport.HeadReportProcessed(pageHtml);
								pageHtml = TransferDataHtml(lstEllipsoidCalcsReport[j], pageHtml, null);
								// The No/Yes replacement for head pages depends on
								// uc1.isChineseReport and runs after the data is filled, so it
								// also affects the inserted values.
								if (uc1.isChineseReport)
								{
									pageHtml = pageHtml.Replace("No", "无");
									pageHtml = pageHtml.Replace("Yes", "有");
								}
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + pageHtml;
								}
								else
								{
									webBrowserContent.DocumentText = pageHtml;
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(FlangeDishedHeadASME))
				{
					if (((FlangeDishedHeadASME)child).frmEllipsoidal.txtIdentifier.Text == sectionTitle)
					{
						for (int k = 0; k < lstFDHeadCalcsReport.Count; k++)
						{
							if (lstFDHeadCalcsReport[k].PartIdentifier == sectionTitle)
							{
								// The template depends only on the report language, and the head
								// is then processed exactly as the ellipsoidal heads above, using
								// its entry in lstFDHeadCalcsReport.
								if (uc1.isChineseReport)
								{
									pageHtml = SubWindows.Properties.Resources.FDHead_CN;
								}
								else
								{
									pageHtml = SubWindows.Properties.Resources.FDHead;
								}
								ProcessHeadReport processHeadReport2 = new ProcessHeadReport();
								if (lstFDHeadCalcsReport[k].ImpactTested == yes)
								{
									processHeadReport2.isImpacted = true;
								}
								else
								{
									processHeadReport2.isImpacted = false;
								}
								processHeadReport2.stressRatio = lstFDHeadCalcsReport[k].stressRatioHead;
								processHeadReport2.isUG20fControl = lstFDHeadCalcsReport[k].isUG20fControl;
								processHeadReport2.ReductionPWHT = lstFDHeadCalcsReport[k].ReductionPWHT;
								processHeadReport2.isAluminumAlloy = lstFDHeadCalcsReport[k].isAluminumAlloy;
								processHeadReport2.isHighAlloy = lstFDHeadCalcsReport[k].isHighAlloy;
								processHeadReport2.chCalculateMAWP = uc1.ud.frmSetDesignModeWinData.chCalculateMAWP;
								processHeadReport2.chCalculateMAP = uc1.ud.frmSetDesignModeWinData.chCalculateMAP;
								processHeadReport2.chCalculateMAEP = uc1.ud.frmSetDesignModeWinData.chCalculateMAEP;
								processHeadReport2.isHeadGoverning = lstFDHeadCalcsReport[k].isHeadGoverning;
								processHeadReport2.isHeimHead = lstFDHeadCalcsReport[k].IsHemiHead;
								if (lstFDHeadCalcsReport[k].Pe == 0.0)
								{
									processHeadReport2.noExPressue = true;
								}
								else
								{
									processHeadReport2.noExPressue = false;
								}
								processHeadReport2.isHorVessel = uc1.ud.isHorVessel;
								pageHtml = processHeadReport2.HeadReportProcessed(pageHtml);
								pageHtml = TransferDataHtml(lstFDHeadCalcsReport[k], pageHtml, null);
								if (uc1.isChineseReport)
								{
									pageHtml = pageHtml.Replace("No", "无");
									pageHtml = pageHtml.Replace("Yes", "有");
								}
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + pageHtml;
								}
								else
								{
									webBrowserContent.DocumentText = pageHtml;
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(TransitionASME))
				{
					if (((TransitionASME)child).frmTransitionWin.txtIdentifier.Text == sectionTitle)
					{
						// The replacements rewrite the htmlTransition field itself, so they
						// persist for later visits.
						if (uc1.isChineseReport)
						{
							htmlTransition = htmlTransition.Replace("No", "无");
							htmlTransition = htmlTransition.Replace("Yes", "有");
						}
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + htmlTransition;
						}
						else
						{
							webBrowserContent.DocumentText = htmlTransition;
						}
						break;
					}
					continue;
				}
				// Flange components come in two forms. This branch handles those without a B16
				// window, and the branch after it handles those with one.
				if (child.GetType() == typeof(Appendix2FlangeASME) && ((Appendix2FlangeASME)child).frmASMEB16XFlangeWin == null)
				{
					if (((Appendix2FlangeASME)child).frmAppendix2FlangeWin.txtIdentifier.Text == sectionTitle)
					{
						// The combo index selects both the template and the 2D view whose snapshot
						// is saved as Appendix2Flg.gif. Index 9 and 10 also depend on the hub
						// checkbox. Any other index leaves pageHtml unchanged and takes no snapshot.
						if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 0)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeIntegral_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeIntegral;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2RingTypeIntegralWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 1)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeFullGasket_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeFullGasket;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2RingTypeFullGasketWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 2)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeLoose_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2RingTypeLoose;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2RingTypeLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 3)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2WeldNeckIntegral_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2WeldNeckIntegral;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2WeldNeckIntegralWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 4)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnFullGasket_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnFullGasket;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2SlipOnFullGasketWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 5)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnLoose_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnLoose;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2SlipOnLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 6)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnIntegral_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2SlipOnIntegral;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2SlipOnIntegralWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 7)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2ReverseIntegral_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2ReverseIntegral;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2ReverseIntegralWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 8)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2ReverseLoose_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2ReverseLoose;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2ReverseLooseWin.userControl2D1, "Appendix2Flg.gif");
							// When the rdFigUWd option is not checked, the table with id UW-13.2
							// is removed from the reverse loose flange page.
							if (!((Appendix2FlangeASME)child).frmAppendix2ReverseLooseWin.rdFigUWd.Checked)
							{
								htmlDocument = new HtmlDocument();
								htmlDocument.LoadHtml(pageHtml);
								RemoveTable(htmlDocument, "UW-13.2");
								pageHtml = htmlDocument.DocumentNode.OuterHtml;
							}
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 9 && ((Appendix2FlangeASME)child).frmAppendix2LapJointLooseWin.chHasHub.Checked)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointLoose_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointLoose;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2LapJointLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 9 && !((Appendix2FlangeASME)child).frmAppendix2LapJointLooseWin.chHasHub.Checked)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointLooseNoHub_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointLooseNoHub;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2LapJointLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 10 && ((Appendix2FlangeASME)child).frmAppendix2SplitLooseWin.chHasHub.Checked)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointSplitLoose_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointSplitLoose;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2SplitLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						else if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.cmbFlgType.SelectedIndex == 10 && !((Appendix2FlangeASME)child).frmAppendix2SplitLooseWin.chHasHub.Checked)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointSplitLooseNoHub_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.Appendix2LapJointSplitLooseNoHub;
							}
							SnapshotView snapshotView = new SnapshotView(((Appendix2FlangeASME)child).frmAppendix2SplitLooseWin.userControl2D1, "Appendix2Flg.gif");
						}
						// Every occurrence of the bare image name is turned into a full path in
						// the user temp folder, matching the file name given to SnapshotView
						// above.
						string flangeImagePath = Path.Combine(Path.GetTempPath(), "Appendix2Flg.gif");
						pageHtml = pageHtml.Replace("Appendix2Flg.gif", flangeImagePath);
						// Only the first calculation entry with this identifier is used, because
						// of the break at the end of the match.
						for (int n = 0; n < lstAppendix2FlangeCalcs.Count; n++)
						{
							if (lstAppendix2FlangeCalcs[n].PartIdentifier == sectionTitle)
							{
								htmlDocument = new HtmlDocument();
								htmlDocument.LoadHtml(pageHtml);
								// Exactly one of three tables is kept by impact status and stress
								// ratio. ImpactTested No with a ratio of 0.5 keeps No Impact Test.
								// Yes with 0.5 keeps Impact Test. Any ratio of 0.35 or less keeps
								// Low Stress Ratio. Any other ImpactTested text with a ratio above
								// 0.35 removes nothing.
								if ((lstAppendix2FlangeCalcs[n].ImpactTested == "不是" || lstAppendix2FlangeCalcs[n].ImpactTested == "No") && lstAppendix2FlangeCalcs[n].stressRatio > 0.35)
								{
									RemoveTable(htmlDocument, "Impact Test");
									RemoveTable(htmlDocument, "Low Stress Ratio");
								}
								else if ((lstAppendix2FlangeCalcs[n].ImpactTested == "是" || lstAppendix2FlangeCalcs[n].ImpactTested == "Yes") && lstAppendix2FlangeCalcs[n].stressRatio > 0.35)
								{
									RemoveTable(htmlDocument, "No Impact Test");
									RemoveTable(htmlDocument, "Low Stress Ratio");
								}
								else if (lstAppendix2FlangeCalcs[n].stressRatio <= 0.35)
								{
									RemoveTable(htmlDocument, "No Impact Test");
									RemoveTable(htmlDocument, "Impact Test");
								}
								// The hub tables follow the same rule, using stressRatio_neck in
								// place of stressRatio.
								if ((lstAppendix2FlangeCalcs[n].ImpactTested == "不是" || lstAppendix2FlangeCalcs[n].ImpactTested == "No") && lstAppendix2FlangeCalcs[n].stressRatio_neck > 0.35)
								{
									RemoveTable(htmlDocument, "Hub Impact Test");
									RemoveTable(htmlDocument, "Hub Low Stress Ratio");
								}
								else if ((lstAppendix2FlangeCalcs[n].ImpactTested == "是" || lstAppendix2FlangeCalcs[n].ImpactTested == "Yes") && lstAppendix2FlangeCalcs[n].stressRatio_neck > 0.35)
								{
									RemoveTable(htmlDocument, "Hub No Impact Test");
									RemoveTable(htmlDocument, "Hub Low Stress Ratio");
								}
								else if (lstAppendix2FlangeCalcs[n].stressRatio_neck <= 0.35)
								{
									RemoveTable(htmlDocument, "Hub No Impact Test");
									RemoveTable(htmlDocument, "Hub Impact Test");
								}
								// Only the value "SI" keeps the SI spans. Every other units value
								// removes them and keeps the US spans.
								if (uc1.ud.units == "SI")
								{
									RemoveSpan(htmlDocument, "USUnit");
								}
								else
								{
									RemoveSpan(htmlDocument, "SIUnit");
								}
								// Exactly one of each pair of alternative paragraphs is removed,
								// so the page explains only the case that applies.
								if (lstAppendix2FlangeCalcs[n].isBoltCircleBeyondFlange)
								{
									RemoveParagraph(htmlDocument, "isNotBoltCircleBeyondFlange");
								}
								else
								{
									RemoveParagraph(htmlDocument, "isBoltCircleBeyondFlange");
								}
								if (lstAppendix2FlangeCalcs[n].isBoltFullLoad)
								{
									RemoveParagraph(htmlDocument, "NotBoltFullLoad");
								}
								else
								{
									RemoveParagraph(htmlDocument, "BoltFullLoad");
								}
								// The b0 fragment's language follows uc1.ud.isChineseReport, while
								// the flange template above follows uc1.isChineseReport.
								string b0CalculationsHtml = SubWindows.Properties.Resources.Appendix2b0_bCalculations;
								if (uc1.ud.isChineseReport)
								{
									b0CalculationsHtml = SubWindows.Properties.Resources.Appendix2b0_bCalculations_CN;
								}
								// The high-alloy table stays when the material is either aluminum
								// alloy or high alloy.
								if (!lstAppendix2FlangeCalcs[n].isAluminumAlloy && !lstAppendix2FlangeCalcs[n].isHighAlloy)
								{
									RemoveTable(htmlDocument, "High Alloy Material");
								}
								// If the page has no b0 placeholder paragraph, the fragment is not
								// inserted, and sketchFilter and the b-adjust pruning below are
								// skipped too.
								HtmlNodeCollection htmlNodeCollection = htmlDocument.DocumentNode.SelectNodes("//p[@id='Appendix2b0_bCalculations']");
								if (htmlNodeCollection != null)
								{
									// Iterating a copy made by ToList lets each placeholder be
									// removed inside the loop.
									foreach (HtmlNode item in htmlNodeCollection.ToList())
									{
										// The fragment is inserted by the placeholder's id before
										// the placeholder itself is removed, so the id can still
										// be used for the lookup.
										InsertHTMLNodeP(htmlDocument, b0CalculationsHtml, item.Id);
										item.Remove();
										// sketchFilter and the b-adjust pruning run after each
										// insertion, so they also reach the paragraphs that the
										// inserted fragment brought in.
										htmlDocument = sketchFilter(lstAppendix2FlangeCalcs[n].sketch, htmlDocument);
										// b_adjust keeps at most one adjustment paragraph.
										// b1_adjust keeps b1, b2_adjust keeps b2, and any other
										// value removes both.
										if (lstAppendix2FlangeCalcs[n].b_adjust == "b1_adjust")
										{
											RemoveParagraph(htmlDocument, "b2_adjust");
										}
										else if (lstAppendix2FlangeCalcs[n].b_adjust == "b2_adjust")
										{
											RemoveParagraph(htmlDocument, "b1_adjust");
										}
										else
										{
											RemoveParagraph(htmlDocument, "b1_adjust");
											RemoveParagraph(htmlDocument, "b2_adjust");
										}
									}
								}
								// The markup edits are serialized before TransferDataHtml, so data
								// is filled only into the sections that remain.
								pageHtml = htmlDocument.DocumentNode.OuterHtml;
								pageHtml = TransferDataHtml(lstAppendix2FlangeCalcs[n], pageHtml, null);
								break;
							}
						}
						// Runs even if no calculation entry matched, in which case the unfilled
						// template gets the replacement.
						if (uc1.isChineseReport)
						{
							pageHtml = pageHtml.Replace("No", "无");
							pageHtml = pageHtml.Replace("Yes", "有");
						}
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
						break;
					}
					// A flange can carry a bolted cover with its own identifier. The cover is
					// checked only when the flange identifier did not match, and only while the
					// include-cover box is ticked.
					if (((Appendix2FlangeASME)child).frmAppendix2FlangeTypeWin.chIncludeBoltedCover.Checked && ((Appendix2FlangeASME)child).frmBoltedCoverWin.txtIdentifier.Text == sectionTitle)
					{
						if (uc1.isChineseReport)
						{
							pageHtml = SubWindows.Properties.Resources.Bolted_Cover_CN;
						}
						else
						{
							pageHtml = SubWindows.Properties.Resources.Bolted_Cover;
						}
						for (int i = 0; i < lstBlindCoverReport.Count; i++)
						{
							if (lstBlindCoverReport[i].PartIdentifier == sectionTitle)
							{
								htmlDocument = new HtmlDocument();
								htmlDocument.LoadHtml(pageHtml);
								// Same impact and stress-ratio pruning as the flange, applied to
								// the cover's own entry. The hub tables are not involved.
								if ((lstBlindCoverReport[i].ImpactTested == "不是" || lstBlindCoverReport[i].ImpactTested == "No") && lstBlindCoverReport[i].stressRatio > 0.35)
								{
									RemoveTable(htmlDocument, "Impact Test");
									RemoveTable(htmlDocument, "Low Stress Ratio");
								}
								else if ((lstBlindCoverReport[i].ImpactTested == "是" || lstBlindCoverReport[i].ImpactTested == "Yes") && lstBlindCoverReport[i].stressRatio > 0.35)
								{
									RemoveTable(htmlDocument, "No Impact Test");
									RemoveTable(htmlDocument, "Low Stress Ratio");
								}
								else if (lstBlindCoverReport[i].stressRatio <= 0.35)
								{
									RemoveTable(htmlDocument, "No Impact Test");
									RemoveTable(htmlDocument, "Impact Test");
								}
								pageHtml = htmlDocument.DocumentNode.OuterHtml;
								pageHtml = TransferDataHtml(lstBlindCoverReport[i], pageHtml, null);
								break;
							}
						}
						if (uc1.isChineseReport)
						{
							pageHtml = pageHtml.Replace("No", "无");
							pageHtml = pageHtml.Replace("Yes", "有");
						}
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
					}
					// The bolted cover path ends in continue rather than break, so after rendering
					// the cover the scan goes on through the remaining components.
					continue;
				}
				if (child.GetType() == typeof(Appendix2FlangeASME) && ((Appendix2FlangeASME)child).frmASMEB16XFlangeWin != null)
				{
					// B16 flanges use a single fixed template per language, with no snapshot and
					// no table pruning.
					if (((Appendix2FlangeASME)child).frmASMEB16XFlangeWin.txtIdentifier.Text == sectionTitle)
					{
						if (uc1.isChineseReport)
						{
							pageHtml = SubWindows.Properties.Resources.FlangeB315_CN;
						}
						else
						{
							pageHtml = SubWindows.Properties.Resources.FlangeB315;
						}
						// There is no break here, so every entry with this identifier is applied,
						// in list order, to the same page.
						for (int i = 0; i < lstAppendix2FlangeCalcs.Count; i++)
						{
							if (lstAppendix2FlangeCalcs[i].PartIdentifier == sectionTitle)
							{
								pageHtml = TransferDataHtml(lstAppendix2FlangeCalcs[i], pageHtml, null);
							}
						}
						if (uc1.isChineseReport)
						{
							pageHtml = pageHtml.Replace("No", "无");
							pageHtml = pageHtml.Replace("Yes", "有");
						}
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(SkirtASME))
				{
					if (((SkirtASME)child).frmSkirtSupportWin.txtIdentifier.Text == sectionTitle)
					{
						if (uc1.isChineseReport)
						{
							pageHtml = SubWindows.Properties.Resources.Skirt_Support_CN;
						}
						else
						{
							pageHtml = SubWindows.Properties.Resources.Skirt_Support;
						}
						// The skirt page is filled from the first entry of lstSkirtCalcsReport
						// regardless of identifier, so that list needs at least one entry when a
						// skirt is selected.
						pageHtml = TransferDataHtml(lstSkirtCalcsReport[0], pageHtml, null);
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
						break;
					}
					// The base ring has its own identifier on the same skirt component, and its
					// page is the prebuilt htmlBaseRing.
					if (((SkirtASME)child).frmBaseRingWin.txtIdentifier.Text == sectionTitle)
					{
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + htmlBaseRing;
						}
						else
						{
							webBrowserContent.DocumentText = htmlBaseRing;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(SupportLegsASME))
				{
					// Legs, lugs and saddles each show a single prebuilt field, with no
					// per-identifier lookup.
					if (((SupportLegsASME)child).frmSupportLegsWin1.txtIdentifier.Text == sectionTitle)
					{
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + htmlSupportLegs;
						}
						else
						{
							webBrowserContent.DocumentText = htmlSupportLegs;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(SupportLugsASME))
				{
					if (((SupportLugsASME)child).frmSupportLugsWin.txtIdentifier.Text == sectionTitle)
					{
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + htmlLugs;
						}
						else
						{
							webBrowserContent.DocumentText = htmlLugs;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(SaddlesASME))
				{
					if (((SaddlesASME)child).frmSaddleDesignWin.txtIdentifier.Text == sectionTitle)
					{
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + htmlSaddle;
						}
						else
						{
							webBrowserContent.DocumentText = htmlSaddle;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(RectangularPlatformASME))
				{
					if (((RectangularPlatformASME)child).frmLadderAndPlatformWin.txtIdentifier.Text == sectionTitle)
					{
						if (uc1.isChineseReport)
						{
							pageHtml = SubWindows.Properties.Resources.Top_Platform_CN;
						}
						else
						{
							pageHtml = SubWindows.Properties.Resources.Top_Platform;
						}
						// Like the skirt, the rectangular platform uses the first entry of its
						// list and ignores PartIdentifier.
						pageHtml = TransferDataHtml(lstTopPlatformCalcsReport[0], pageHtml, null);
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(CircularPlatformASME))
				{
					if (((CircularPlatformASME)child).frmLadderAndPlatformWin.txtIdentifier.Text == sectionTitle)
					{
						if (uc1.isChineseReport)
						{
							pageHtml = SubWindows.Properties.Resources.Circ_Platform_CN;
						}
						else
						{
							pageHtml = SubWindows.Properties.Resources.Circ_Platform;
						}
						// Circular platforms look up their own entry by identifier, and stop at
						// the first match.
						for (int i = 0; i < lstPlatformCalcsReport.Count; i++)
						{
							if (lstPlatformCalcsReport[i].PartIdentifier == sectionTitle)
							{
								pageHtml = TransferDataHtml(lstPlatformCalcsReport[i], pageHtml, null);
								break;
							}
						}
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + pageHtml;
						}
						else
						{
							webBrowserContent.DocumentText = pageHtml;
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(VacuumRingASME))
				{
					// A ring component contributes one title per ring, numbered from 1. With
					// identifier VR1 and RingNumber 3, the titles are "VR1 (ring #1)" to "VR1
					// (ring #3)".
					for (int ringIndex = 0; ringIndex < ((VacuumRingASME)child).RingNumber; ringIndex++)
					{
						if (((VacuumRingASME)child).frmStiffenerRingWin.txtIdentifier.Text + " (ring #" + (ringIndex + 1) + ")" == sectionTitle)
						{
							if (uc1.isChineseReport)
							{
								pageHtml = SubWindows.Properties.Resources.VRings_CN;
							}
							else
							{
								pageHtml = SubWindows.Properties.Resources.VRings;
							}
							// Every entry whose PartIdentifier equals the ring title is applied,
							// in list order.
							for (int i = 0; i < lstVringCalcsReport.Count; i++)
							{
								if (lstVringCalcsReport[i].PartIdentifier == sectionTitle)
								{
									pageHtml = TransferDataHtml(lstVringCalcsReport[i], pageHtml, null);
								}
							}
							if (isPrintPDF)
							{
								totalHTML = totalHTML + " " + pageHtml;
							}
							else
							{
								webBrowserContent.DocumentText = pageHtml;
							}
						}
					}
					// The ring branch never breaks, so the scan goes on to later components even
					// after a ring page has been rendered.
					continue;
				}
				if (child.GetType() == typeof(LiftingLug))
				{
					if (((LiftingLug)child).frmLiftingLugsWin.txtIdentifier.Text == sectionTitle)
					{
						// Lifting lugs, trunnions and ear lugs use the same parallel-list lookup
						// as the cylinders, each with its own report and HTML lists.
						for (int i = 0; i < lstLiftingLugCalcsReport.Count; i++)
						{
							if (lstLiftingLugCalcsReport[i].PartIdentifier == sectionTitle)
							{
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + lstLiftingLugHTML[i];
								}
								else
								{
									webBrowserContent.DocumentText = lstLiftingLugHTML[i];
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(TrunnionASME))
				{
					if (((TrunnionASME)child).frmTrunnionLiftLugs.txtIdentifier.Text == sectionTitle)
					{
						for (int i = 0; i < lstTrunnionCalcsReport.Count; i++)
						{
							if (lstTrunnionCalcsReport[i].PartIdentifier == sectionTitle)
							{
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + lstTrunnionHTML[i];
								}
								else
								{
									webBrowserContent.DocumentText = lstTrunnionHTML[i];
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(EarLiftingLugASME))
				{
					if (((EarLiftingLugASME)child).frmEarTypeLiftLugs.txtIdentifier.Text == sectionTitle)
					{
						for (int i = 0; i < lstLiftingEarCalcsReport.Count; i++)
						{
							if (lstLiftingEarCalcsReport[i].PartIdentifier == sectionTitle)
							{
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + lstLiftingEarHTML[i];
								}
								else
								{
									webBrowserContent.DocumentText = lstLiftingEarHTML[i];
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				if (child.GetType() == typeof(DishedCoverASME))
				{
					if (((DishedCoverASME)child).frmDishedHeadWin.txtIdentifier.Text == sectionTitle)
					{
						for (int i = 0; i < lstDishedCoverCalcsReport.Count; i++)
						{
							if (lstDishedCoverCalcsReport[i].PartIdentifier == sectionTitle)
							{
								// Each dished cover gets its own image file, named by its list
								// index, so index 2 uses _dishedCover2.gif in the temp folder.
								string dishedCoverImageName = "_dishedCover" + i + ".gif";
								SnapshotView snapshotView = new SnapshotView(((DishedCoverASME)child).frmDishedCover2Win.userControl2D1, dishedCoverImageName);
								string dishedCoverImagePath = Path.Combine(Path.GetTempPath(), dishedCoverImageName);
								// The result is written back into lstDishedCoverHTML. After the
								// first visit the generic image name is gone and the path set then
								// stays, while SnapshotView still runs on every visit.
								lstDishedCoverHTML[i] = lstDishedCoverHTML[i].Replace("_dishedCover.gif", dishedCoverImagePath);
								if (isPrintPDF)
								{
									totalHTML = totalHTML + " " + lstDishedCoverHTML[i];
								}
								else
								{
									webBrowserContent.DocumentText = lstDishedCoverHTML[i];
								}
								break;
							}
						}
						break;
					}
					continue;
				}
				// This test is inverted: any component that is not a welded cover with this
				// identifier is skipped, so the code after it handles only a welded cover match.
				if (child.GetType() != typeof(WeldedCoverASME) || !(((WeldedCoverASME)child).frmWeldedCoverWin.txtIdentifier.Text == sectionTitle))
				{
					continue;
				}
				for (int i = 0; i < lstWeldedCoverCalcsReport.Count; i++)
				{
					if (lstWeldedCoverCalcsReport[i].PartIdentifier == sectionTitle)
					{
						if (isPrintPDF)
						{
							totalHTML = totalHTML + " " + lstWeldedCoverHTML[i];
						}
						else
						{
							webBrowserContent.DocumentText = lstWeldedCoverHTML[i];
						}
						break;
					}
				}
				// Reached only for a matched welded cover, and it ends the scan whether or not a
				// calculation entry was found.
				break;
			}
			// After every selection, two Tab keystrokes are sent to the active window, moving
			// keyboard focus two stops forward in the tab order.
			SendKeys.Send("{TAB}");
			SendKeys.Send("{TAB}");
		}
	}
}
