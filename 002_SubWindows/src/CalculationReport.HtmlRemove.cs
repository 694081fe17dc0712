/*
 * Removes HTML elements from a calculation report template so that only the tables, rows and
 * paragraphs that fit one nozzle's data remain, and fills `%Name%` style placeholders from an
 * object's properties. HtmlHideNozzleNodes reads flags, stress ratios and a nozzle type string
 * from a NozzleCalcsReport and calls the Remove helpers with element ids. Each helper finds the
 * first element of one tag with a given id and detaches it, doing nothing if none exists, so
 * removing an id twice or removing one the template lacks is harmless. TransferDataHtml works on a
 * string instead, so pruning of a parsed HtmlDocument and text substitution run as separate steps.
 */
using System;
using System.Windows.Forms;
using Common;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace SubWindows
{

	/// <summary>
	///  load report from data to html
	/// </summary>
	public partial class CalculationReport : Form

	{
		/// <summary>
		/// Walks the report sections in a fixed order and removes the elements that do not apply.
		/// Several ids are removed in more than one section; because each removal is a no-op once
		/// the element is gone, the net result is the union of all conditions that hit an id.
		/// </summary>
		private void HtmlHideNozzleNodes(HtmlDocument doc, NozzleCalcsReport objNozzleCalcsReport)
		{
			#region Intersection Part
			// A null IsHillsideNozzle is treated the same as the `no` value, so both hillside rows
			// are hidden when the flag was never set.
			if (objNozzleCalcsReport.IsHillsideNozzle == null || objNozzleCalcsReport.IsHillsideNozzle == objNozzleCalcsReport.no)
			{
				RemoveRowInTable(doc, "Calculated as hillside");
				RemoveRowInTable(doc, "Opening chord length");
			}
			if (!(objNozzleCalcsReport.IsHeavyBarralNozzle))
			{
				RemoveRowInTable(doc, "Heavy barrel length");
			}
			// Equality with the report's own `no` member decides the pad case; any other value,
			// including `yes`, takes the else branch and hides the without-pad tables.
			if (objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.no)
			{
				RemoveTable(doc, "Reinforcement Pad");
				RemoveRowInTable(doc, "Outer fillet");
				RemoveRowInTable(doc, "Pad groove weld");
				RemoveTable(doc, "A41 with pad");
				RemoveTable(doc, "A42 with pad");
				RemoveTable(doc, "A5");
				RemoveTable(doc, "A5 Appendix 1-7");
				RemoveParagraph(doc, "UW-16(c)(1) weld check with pad");
				RemoveTable(doc, "With pad");
			}
			else
			{
				RemoveTable(doc, "Without pad");
				RemoveTable(doc, "A41 without pad");
				RemoveTable(doc, "A5 Appendix 1-7");
				RemoveParagraph(doc, "UW-16(c)(1) weld check without pad");
			}
			// Only an exact match with `no` hides the lower fillet row and the A3/A43 tables;
			// other values keep them.
			if (objNozzleCalcsReport.HasLowerFillet == objNozzleCalcsReport.no)
			{
			  RemoveRowInTable(doc, "Lower fillet");
			  RemoveTable(doc, "A3");
			  RemoveTable(doc, "A43");
			}
			if (!(objNozzleCalcsReport.intersectionImpacted))
			{
				RemoveRowInTable(doc, "Impact tested");
			}
			// A ratio of exactly 0.35 counts as the low case, which hides the UCS-66(i) reduction
			// row and keeps the "less 0.35" row.
			if (objNozzleCalcsReport.IntersectionStressRatio <= 0.35)
			{
				RemoveRowInTable(doc, "UCS-66(i) reduction");
			}
			else
			{
				RemoveRowInTable(doc, "Stress ratio less 0.35");
			}
			// Together with the next check, at most one MDMT row survives: at ratio <= 0.35 both
			// go; above it the impacted flag picks one. For example, ratio 0.5 with impacted true
			// removes "MDMT without impact test" and keeps "MDMT with impact test".
			if (objNozzleCalcsReport.IntersectionStressRatio <= 0.35 || objNozzleCalcsReport.intersectionImpacted)
			{
				RemoveRowInTable(doc, "MDMT without impact test");
			}
			if (objNozzleCalcsReport.IntersectionStressRatio <= 0.35 || !objNozzleCalcsReport.intersectionImpacted)
			{
				RemoveRowInTable(doc, "MDMT with impact test");
			}
			#endregion

			#region Nozzle Part
			// The nozzle rows follow the same scheme as the intersection rows, driven by
			// NozzleStressRatio and nozzleImpacted with " nozzle" suffixed ids.
			if (!objNozzleCalcsReport.nozzleImpacted)
			{
				RemoveRowInTable(doc, "Impact tested nozzle");
			}
			if (objNozzleCalcsReport.NozzleStressRatio <= 0.35)
			{
				RemoveRowInTable(doc, "UCS-66(i) reductio nozzle");
			}
			else
			{
				RemoveRowInTable(doc, "Stress ratio less 0.35 nozzle");
			}
			if (objNozzleCalcsReport.NozzleStressRatio <= 0.35 || objNozzleCalcsReport.nozzleImpacted)
			{
				RemoveRowInTable(doc, "MDMT without impact test nozzle");
			}
			if (objNozzleCalcsReport.NozzleStressRatio <= 0.35 || !objNozzleCalcsReport.nozzleImpacted)
			{
				RemoveRowInTable(doc, "MDMT with impact test nozzle");
			}
			// A second id is removed under the same low-ratio condition as the reduction row
			// above, so a template using either id has that row hidden.
			if (objNozzleCalcsReport.NozzleStressRatio <= 0.35) RemoveRowInTable(doc, "UCS-66(i) reduction nozzle");
			#endregion

			#region Pad Part
			// With no pad, every pad section goes; otherwise the pad rows are pruned like the
			// nozzle rows, but the MDMT pair is chosen by ShellStressRatio and shellImpacted while
			// the impact row follows padImpacted.
			if (objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.no)
			{
				RemoveTable(doc, "UCS-66 pad");
				RemoveParagraph(doc, "Area required per UG-37 with pad");
				RemoveParagraph(doc, "UW-16(c)(1) weld check with pad");
				RemoveParagraph(doc, "UW-16(c)(2) weld check with pad");
			}
			else
			{
				if (!(objNozzleCalcsReport.padImpacted))
				{
					RemoveRowInTable(doc, "Impact tested pad");
				}
				if (objNozzleCalcsReport.ShellStressRatio <= 0.35)
				{
					RemoveRowInTable(doc, "UCS-66(i) reduction pad");
				}
				else
				{
					RemoveRowInTable(doc, "Stress ratio less 0.35 pad");
				}
				if (objNozzleCalcsReport.ShellStressRatio <= 0.35 || objNozzleCalcsReport.shellImpacted)
				{
					RemoveRowInTable(doc, "MDMT without impact test pad");
				}
				if (objNozzleCalcsReport.ShellStressRatio <= 0.35 || !objNozzleCalcsReport.shellImpacted)
				{
					RemoveRowInTable(doc, "MDMT with impact test pad");
				}
				RemoveParagraph(doc, "UW-16(c)(1) weld check without pad");
				RemoveParagraph(doc, "UW-16(d) weld check without pad");
			}
			#endregion

      #region UG-41:Weld Srength Check
      // This block runs only when the weld strength calculation is required and exmptReinfr is
      // false; the else branch hides every UG-41 summary and UW-15(c) table instead.
      if (objNozzleCalcsReport.isWeldStrenghtCalRequired&& !objNozzleCalcsReport.exmptReinfr)
      {
        RemoveTable(doc, "UG-41 Weld Strength Cal Summary not required");
        RemoveParagraph(doc, "UW-16(c)(1) weld check without pad");
				bool isNotAbutting;
				// Only types 2 and 4 count as not abutting; for every other type, including
				// unknown strings, the w33 rows and the UG-41 summary table are removed.
				if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType2" || objNozzleCalcsReport.nozzleType == "rdBtnNozzleType4")
				{
					isNotAbutting = true;
				}
				else
				{
					isNotAbutting = false;
				}
				if (!isNotAbutting)
				{
					RemoveRowInTable(doc, "w33_1");
					RemoveRowInTable(doc, "w33_2");
					RemoveRowInTable(doc, "w33_3");
					RemoveRowInTable(doc, "w33_4");
					RemoveTable(doc, "UG-41 Weld Strength Cal Summary");
				}
				// Each branch keeps its own "Nozzle Type N" row and removes the other types' rows
				// plus the UW-15(c) tables and stress rows that do not apply. A nozzleType that
				// matches none of these strings leaves all type rows in place.
				if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType1")
				{
					
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
						RemoveRowInTable(doc, "Abutting1");
						RemoveRowInTable(doc, "Abutting2");
						RemoveRowInTable(doc, "Abutting221");
						RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType2")
				{
					// Type 2 keeps tables f2 to f5 and removes only f6, unlike type 1, which also
					// removes f2 and f5.
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "Abutting1");
					RemoveRowInTable(doc, "Abutting2");
					RemoveRowInTable(doc, "Abutting221");
					RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f6");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType3")
				{
					
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
						RemoveRowInTable(doc, "Abutting1");
						RemoveRowInTable(doc, "Abutting2");
						RemoveRowInTable(doc, "Abutting221");
						RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType4")
				{
					// Type 4 removes rows only; no UW-15(c) table is removed in this branch.
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "Abutting1");
					RemoveRowInTable(doc, "Abutting2");
					RemoveRowInTable(doc, "Abutting221");
					RemoveRowInTable(doc, "Abutting222");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType5")
				{
					// Types 5, 6, 8 and 11 remove the NoAbutting row group (with the `w_` prefix
					// on the first two ids); types 1, 2, 3, 4, 9, 10 and 12 remove the Abutting
					// group.
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "w_NoAbutting1");
					RemoveRowInTable(doc, "w_NoAbutting2");
					RemoveRowInTable(doc, "NoAbutting221");
					RemoveRowInTable(doc, "NoAbutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f3");
					RemoveTable(doc, "UW-15(c) table f4");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "SgLower");
					RemoveRowInTable(doc, "Sn");
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType6")
				{
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "w_NoAbutting1");
					RemoveRowInTable(doc, "w_NoAbutting2");
					RemoveRowInTable(doc, "NoAbutting221");
					RemoveRowInTable(doc, "NoAbutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f3");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "Sn");
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType8")
				{

					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "w_NoAbutting1");
					RemoveRowInTable(doc, "w_NoAbutting2");
					RemoveRowInTable(doc, "NoAbutting221");
					RemoveRowInTable(doc, "NoAbutting222");
					RemoveTable(doc, "UW-15(c) table f4");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "SgLower");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType9")
				{
					
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
						RemoveRowInTable(doc, "Abutting1");
						RemoveRowInTable(doc, "Abutting2");
						RemoveRowInTable(doc, "Abutting221");
						RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType10")
				{
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 11");
					RemoveRowInTable(doc, "Nozzle Type 12");
						RemoveRowInTable(doc, "Abutting1");
						RemoveRowInTable(doc, "Abutting2");
						RemoveRowInTable(doc, "Abutting221");
						RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f2");
					RemoveTable(doc, "UW-15(c) table f5");
					
					RemoveRowInTable(doc, "So");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType11")
				{

					// Type 11 keeps tables f2 and f6 and drops the Si row, while type 12 keeps f2,
					// f3 and f4.
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 12");
					RemoveRowInTable(doc, "w_NoAbutting1");
					RemoveRowInTable(doc, "w_NoAbutting2");
					RemoveRowInTable(doc, "NoAbutting221");
					RemoveRowInTable(doc, "NoAbutting222");
					RemoveTable(doc, "UW-15(c) table f1");
					RemoveTable(doc, "UW-15(c) table f3");
					RemoveTable(doc, "UW-15(c) table f4");
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveRowInTable(doc, "SgLower");
					RemoveRowInTable(doc, "Si");
					RemoveRowInTable(doc, "Sg");
				}
				else if (objNozzleCalcsReport.nozzleType == "rdBtnNozzleType12")
				{
					RemoveRowInTable(doc, "Nozzle Type 1");
					RemoveRowInTable(doc, "Nozzle Type 2");
					RemoveRowInTable(doc, "Nozzle Type 3");
					RemoveRowInTable(doc, "Nozzle Type 4");
					RemoveRowInTable(doc, "Nozzle Type 5");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 6");
					RemoveRowInTable(doc, "Nozzle Type 8");
					RemoveRowInTable(doc, "Nozzle Type 9");
					RemoveRowInTable(doc, "Nozzle Type 10");
					RemoveRowInTable(doc, "Nozzle Type 11");
						RemoveRowInTable(doc, "Abutting1");
						RemoveRowInTable(doc, "Abutting2");
						RemoveRowInTable(doc, "Abutting221");
						RemoveRowInTable(doc, "Abutting222");
					RemoveTable(doc, "UW-15(c) table f1");
					
					RemoveTable(doc, "UW-15(c) table f5");
					RemoveTable(doc, "UW-15(c) table f6");
					RemoveRowInTable(doc, "SgLower");
					RemoveRowInTable(doc, "Si");
				}

			}
			else
			{
				// Besides tables f1 to f6, this branch also removes an id spelled "table 7"
				// without the `f` prefix.
				RemoveTable(doc, "UG-41 Weld Strength Cal Summary");
				RemoveTable(doc, "UW-15(c) table f1");
				RemoveTable(doc, "UW-15(c) table f2");
				RemoveTable(doc, "UW-15(c) table f3");
				RemoveTable(doc, "UW-15(c) table f4");
				RemoveTable(doc, "UW-15(c) table f5");
				RemoveTable(doc, "UW-15(c) table f6");
				RemoveTable(doc, "UW-15(c) table 7");
				RemoveParagraph(doc, "UW-16(d) weld check without pad");
			}
			#endregion

			#region Appendix 1-7
			// Each of the four conditions keeps its pair of tables only for one exact combination
			// of HasRepad and HasLowerFillet. For example, HasRepad `no` and HasLowerFillet `yes`
			// keeps only the A1+A2+A3+A41+A43 pair. If either flag equals neither `yes` nor `no`,
			// all four pairs are removed.
			if (!(objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.no) || !(objNozzleCalcsReport.HasLowerFillet == objNozzleCalcsReport.no))
			{
				RemoveTable(doc, "A1+A2+A41");
				RemoveTable(doc, "Appendix 1-7 A1+A2+A41");
			}
			if (!(objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.no) || !(objNozzleCalcsReport.HasLowerFillet == objNozzleCalcsReport.yes))
			{
				RemoveTable(doc, "A1+A2+A3+A41+A43");
				RemoveTable(doc, "Appendix 1-7 A1+A2+A3+A41+A43");
			}
			if (!(objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.yes) || !(objNozzleCalcsReport.HasLowerFillet == objNozzleCalcsReport.no))
			{
				RemoveTable(doc, "A1+A2+A41+A42+A5");
				RemoveTable(doc, "Appendix 1-7 A1+A2+A41+A42+A5");
			}
			if (!(objNozzleCalcsReport.HasRepad == objNozzleCalcsReport.yes) || !(objNozzleCalcsReport.HasLowerFillet == objNozzleCalcsReport.yes))
			{
				RemoveTable(doc, "A1+A2+A3+A41+A42+A43+A5");
				RemoveTable(doc, "Appendix 1-7 A1+A2+A3+A41+A42+A43+A5");
			}
			#endregion
			#region Nozzle On Head Decission
			// These two checks are not an if/else: a NozzleOnHead value equal to neither `no` nor
			// `yes` runs neither block and keeps both the head and the shell content.
			if (objNozzleCalcsReport.NozzleOnHead == objNozzleCalcsReport.no)
			{
				RemoveTable(doc, "Required thickness on head within 80%");
				RemoveTable(doc, "Required thickness on head out 80%");
				RemoveTable(doc, "Nozzle on 2:1 ellipsoidal head");
				RemoveTable(doc, "Nozzle on ellipsoidal head");
				RemoveTable(doc, "Nozzle on torispherical head");
				RemoveTable(doc, "Nozzle on conical head");
				RemoveParagraph(doc, "UW-16(c)(1) weld check with pad");
				RemoveTable(doc, "VIII-1-07-50");
				RemoveRowInTable(doc, "Distance to head center, R");
				RemoveRowInTable(doc, "End of nozzle to datum line");
				RemoveRowInTable(doc, "nozzle on head");
				RemoveRowInTable(doc, "nozzle on ellipsoidal pad");
			}
			if (objNozzleCalcsReport.NozzleOnHead == objNozzleCalcsReport.yes)
			{
				RemoveTable(doc, "Required thickness on cylinder");
				RemoveTable(doc, "Nozzle on shell");
         RemoveParagraph(doc, "UW-16(d) weld check with pad");
         RemoveRowInTable(doc, "Nozzle center line offset to datum line");
				RemoveRowInTable(doc, "End of nozzle to shell center");
			}

			// The first true surface flag in this chain wins, so if several are set only one
			// branch runs. A flat head removes the two UCS-66 tables and no "nozzle on ..." rows.
			if (objNozzleCalcsReport.IsOnCylinder)
			{
				RemoveRowInTable(doc, "nozzle on ellipsoidal");
				RemoveRowInTable(doc, "nozzle on hemihead");
				RemoveRowInTable(doc, "nozzle on FDhead");
				RemoveRowInTable(doc, "nozzle on ellipsoidal pad");
				RemoveRowInTable(doc, "nozzle on hemihead pad");
				RemoveRowInTable(doc, "nozzle on FDhead pad");
			}
			else if (objNozzleCalcsReport.IsOnEllipHead)
			{
				RemoveRowInTable(doc, "nozzle on cylinder");
				RemoveRowInTable(doc, "nozzle on hemihead");
				RemoveRowInTable(doc, "nozzle on FDhead");
				RemoveRowInTable(doc, "nozzle on cylinder pad");
				RemoveRowInTable(doc, "nozzle on hemihead pad");
				RemoveRowInTable(doc, "nozzle on FDhead pad");
			}
			else if (objNozzleCalcsReport.IsOnSphHead)
			{
				RemoveRowInTable(doc, "nozzle on cylinder");
				RemoveRowInTable(doc, "nozzle on ellipsoidal");
				RemoveRowInTable(doc, "nozzle on FDhead");
				RemoveRowInTable(doc, "nozzle on cylinder pad");
				RemoveRowInTable(doc, "nozzle on ellipsoidal pad");
				RemoveRowInTable(doc, "nozzle on FDhead pad");
			}
			else if (objNozzleCalcsReport.IsOnFDHead)
			{
				RemoveRowInTable(doc, "nozzle on cylinder");
				RemoveRowInTable(doc, "nozzle on ellipsoidal");
				RemoveRowInTable(doc, "nozzle on hemihead");
				RemoveRowInTable(doc, "nozzle on cylinder pad");
				RemoveRowInTable(doc, "nozzle on ellipsoidal pad");
				RemoveRowInTable(doc, "nozzle on hemihead pad");
			}
			else if (objNozzleCalcsReport.IsOnFlatHead)
			{
				RemoveTable(doc, "UCS-66 nozzle at intersection");
				RemoveTable(doc, "UCS-66 pad");
			}
			// Exactly one of the two 80% tables is always removed here, whatever was removed
			// above.
			if (objNozzleCalcsReport.IsWithin80)
			{
				RemoveTable(doc, "Required thickness on head out 80%");
			}
			else
			{
				RemoveTable(doc, "Required thickness on head within 80%");
			}
			// These per-surface checks run independently of the chain above, so each head table is
			// removed whenever its own flag is false.
			if (!(objNozzleCalcsReport.IsOnEllipHead))
			{
				RemoveTable(doc, "Nozzle on ellipsoidal head");
			}
			if (!(objNozzleCalcsReport.IsOn2to1EllipHead))
			{
				RemoveTable(doc, "Nozzle on 2:1 ellipsoidal head");
			}
			if (!(objNozzleCalcsReport.IsOnFDHead))
			{
				RemoveTable(doc, "Nozzle on torispherical head");
			}
			if (!(objNozzleCalcsReport.IsOnCylinder))
			{
				RemoveTable(doc, "Nozzle on shell");
			}
			if (!(objNozzleCalcsReport.IsOnTransition))
			{
				RemoveTable(doc, "Nozzle on conical head");
			}
			#endregion
		}
		/// <summary>
		///  delete one row in the table
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="id"></param>
		private void RemoveRowInTable(HtmlDocument doc, string id)
		{
			// Builds an XPath that matches a `tr` anywhere in the document whose id equals the
			// given text. Only the first match is removed, so a template with repeated ids has
			// only one of them removed per call.
			var node = doc.DocumentNode.SelectSingleNode("//tr[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		/// <summary>
		///  delete one `tr` labeled row in the specific table
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="tableID"></param>
		/// <param name="rowID"></param>
		private void RemoveRowFromTable(HtmlDocument doc, string tableID, string rowID)
		{
			// The table id is only checked for existence; the row is then found by its own id
			// anywhere in the document, not searched inside that table.
			if (doc.GetElementbyId(tableID) != null)
			{
				var deleteRowNode = doc.GetElementbyId(rowID);
				if (deleteRowNode != null && deleteRowNode.ParentNode != null)
				{
					deleteRowNode.ParentNode.RemoveChild(deleteRowNode);
				}
				else
				{
					// Unlike the other helpers, a missing element here shows a modal message box
					// instead of being ignored.
					MessageBox.Show("Row not found.");
				}
			}
			else
			{
				MessageBox.Show("Table not found.");
			}
		}
		/// <summary>
		///  delete one `table` in the html page
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="id"></param>
		private void RemoveTable(HtmlDocument doc, string id)
		{
			// Same lookup as RemoveRowInTable but limited to `table` elements, so removing a table
			// takes all of its rows with it.
			var node = doc.DocumentNode.SelectSingleNode("//table[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		/// <summary>
		/// Each of these helpers differs only in the tag name in the XPath; ids on other tags are
		/// not matched.
		/// </summary>
		private void RemoveParagraph(HtmlDocument doc, string id)
		{
			var node = doc.DocumentNode.SelectSingleNode("//p[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		private void RemoveSpan(HtmlDocument doc, string id)
		{
			var node = doc.DocumentNode.SelectSingleNode("//span[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		private void RemoveDiv(HtmlDocument doc, string id)
		{
			var node = doc.DocumentNode.SelectSingleNode("//div[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		private void RemoveHead4(HtmlDocument doc, string id)
		{
			var node = doc.DocumentNode.SelectSingleNode("//h4[@id='" + id + "']");
			if (node != null) node.Remove();
		}
		/// <summary>
		///  read the element in the object and translate to its string format
		/// </summary>
		/// <param name="lstDataObject"></param>
		/// <param name="html"></param>
		/// <param name="cs"> remark the remove report and copy report </param>
		/// <returns></returns>
		private string TransferDataHtml(object lstDataObject, string html, object cs = null)
		{
			// Only double, nullable double and string properties are used; properties of other
			// types leave their placeholders untouched. When `cs` is null, string concatenation
			// adds nothing, so the plain `%Name%` form is matched; otherwise `cs` is appended
			// after the closing percent sign.
			foreach (var p in lstDataObject.GetType().GetProperties())
			{
				// Unwraps `double?` so nullable properties are formatted like plain doubles; a
				// null value is skipped and its placeholders stay in the text.
				var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				if (t == typeof(double))
				{
					object value = p.GetValue(lstDataObject, null);
					if (value != null)
					{
						double des = (double)value;
						// The N/A substitution runs first, so for a value of 1e+20 the plain
						// placeholder shows N/A while the bracketed forms below still receive the
						// number.
						if (des == 1e+20) html = html.Replace("%" + p.Name + "%" + cs, "N/A");
						// The digit count of the whole part, ignoring sign, picks the plain
						// format. For example, 1234.4 truncates to 1234 (4 digits) and becomes
						// "1,234"; -250.7 gives 250 (3 digits) and "-251"; 12.3456 gives 12 (2
						// digits) and "12.346".
						double q = Math.Truncate(des);
						if (q < 0) q = q * -1;
						if (q.ToString().Length > 2)
						{
							html = html.Replace("%" + p.Name + "%" + cs, des.ToString("#,#0"));
						}
						else
						{
							html = html.Replace("%" + p.Name + "%" + cs, des.ToString("#,#0.000"));
						}
						// The `%(Name)%` form is F6 in both branches; only the `%{Name}%` form
						// depends on the units setting, F4 for SI and a rounded integer otherwise.
						if (uc1.ud.units == "SI")
						{
							html = html.Replace("%(" + p.Name + ")%" + cs, des.ToString("F6"));
							html = html.Replace("%{" + p.Name + "}%" + cs, des.ToString("F4"));
						}
						else
						{
							html = html.Replace("%(" + p.Name + ")%" + cs, des.ToString("F6"));
							html = html.Replace("%{" + p.Name + "}%" + cs, des.ToString("#,#0"));
						}
						// These forms cannot overlap: `%[Name]%` contains neither `%[Name%` nor
						// `%Name]%`, so the order of these three replacements does not change the
						// result.
						html = html.Replace("%[" + p.Name + "]%" + cs, des.ToString("#,#0"));
						html = html.Replace("%[" + p.Name + "%" + cs, des.ToString("F3"));
						html = html.Replace("%" + p.Name + "]%" + cs, des.ToString("#,#0"));
						// By this point the plain placeholder has already been replaced above, so
						// this call only finds occurrences that remain after the earlier
						// substitutions.
						html = html.Replace("%" + p.Name + "%" + cs, des.ToString("#,#0.000"));
					}
				}
				else if (t == typeof(string))
				{
					// A null string fills only the plain placeholder with "--"; the bracketed
					// forms keep their placeholder text.
					if (p.GetValue(lstDataObject, null) != null)
					{
						html = html.Replace("%" + p.Name + "%" + cs, p.GetValue(lstDataObject, null).ToString());
						html = html.Replace("%[" + p.Name + "%" + cs, p.GetValue(lstDataObject, null).ToString());
						html = html.Replace("%" + p.Name + "]%" + cs, p.GetValue(lstDataObject, null).ToString());
					}
					else html = html.Replace("%" + p.Name + "%" + cs, "--");
				}
			}
			// Unit substitution runs on the fully filled text, after every property placeholder
			// has been replaced.
			html = Units(html);
			//if translate the report
			if (uc1.isChineseReport != uc1.isChineseUI)
			{
				// Translation runs only when the report language flag differs from the UI language
				// flag, and the translated text then replaces the whole result.
				var isChineseReport = uc1.isChineseReport;
				var word = uc1.ud.currentCode;
				//translate
				objTranslateReport = new TranslateReport(html, isChineseReport, word);
				html = objTranslateReport.htmlTranslated;
			}
			return html;
		}
	}
}
