/*
 * Checks the WinForms helpers of the Common library by building controls and data tables in
 * memory, running each helper through its constructor, and inspecting what it leaves behind.
 * Key-press rules are judged by whether they mark the event handled, leave rules by the text they
 * write back, and combo loaders by the ComboboxItem texts, values and extra fields they add. The
 * translation and copy tests use small nested control trees, so they also show that child controls
 * are reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Common.Tests
{
    public class TextBoxRuleTests
    {
        /// <summary>
        /// Returns true when the rule sets Handled, meaning the key is refused. The rule object is
        /// built only for the effect of its constructor and then dropped. The caret is placed after
        /// the text is assigned, at the index the case names.
        /// </summary>
        static bool Blocked(Func<TextBox, KeyPressEventArgs, object> rule, string text, int caret, char key)
        {
            var box = new TextBox { Text = text };
            box.SelectionStart = caret;
            var e = new KeyPressEventArgs(key);
            rule(box, e);
            return e.Handled;
        }

        [Fact]
        public void NumberBoxTakesDigitsAndOneDot()
        {
            Func<TextBox, KeyPressEventArgs, object> rule = (b, e) => new TxtBoxKeyPress(b, e);
            Assert.False(Blocked(rule, "12", 2, '3'));
            Assert.True(Blocked(rule, "12", 2, 'a'));
            Assert.False(Blocked(rule, "12", 2, '.'));
            // A first dot passes, but a second one is refused.
            Assert.True(Blocked(rule, "1.2", 3, '.'));
            // (char)8 is backspace, which must still pass when the text already holds a dot.
            Assert.False(Blocked(rule, "1.2", 3, (char)8));
        }

        [Fact]
        public void SignedBoxTakesMinusOnlyInFront()
        {
            Func<TextBox, KeyPressEventArgs, object> rule = (b, e) => new TxtSignBoxKeyPress(b, e);
            // A minus passes only with the caret at index 0. A dot right after a lone '-' is
            // refused, but after '-1' it passes.
            Assert.False(Blocked(rule, "12", 0, '-'));
            Assert.True(Blocked(rule, "12", 1, '-'));
            Assert.True(Blocked(rule, "-", 1, '.'));
            Assert.False(Blocked(rule, "-1", 2, '.'));
        }

        [Fact]
        public void FormulaBoxKeepsOperatorsApart()
        {
            Func<TextBox, KeyPressEventArgs, object> rule = (b, e) => new TxtBoxFormulaKeyPress(b, e);
            // An operator may follow a digit but not another operator, and an empty box takes no
            // leading '-'.
            Assert.False(Blocked(rule, "2", 1, '*'));
            Assert.True(Blocked(rule, "2*", 2, '+'));
            Assert.True(Blocked(rule, "", 0, '-'));
        }

        /// <summary>
        /// Leaving the box evaluates the expression and writes the result back, with the number of
        /// decimals chosen by unit system and name suffix: _L gives 4 under US and 0 under SI, _P
        /// gives 1 under US and 3 under SI. So 12.34 rounds to 12, 10/4 shows as 2.500, and ^ is a
        /// power, giving (1+2)^2 = 9.0.
        /// </summary>
        [Theory]
        [InlineData("US", "txtShell_L", "2*3+1", "7.0000")]
        [InlineData("US", "txtInternal_P", "(1+2)^2", "9.0")]
        [InlineData("SI", "txtShell_L", "12.34", "12")]
        [InlineData("SI", "txtInternal_P", "10/4", "2.500")]
        public void FormulaBoxEvaluatesAndFormatsByUnitAndSuffix(string units, string name, string input, string shown)
        {
            var box = new TextBox { Name = name, Text = input };
            new TxtBoxFormulaLeave(box, EventArgs.Empty, units);
            Assert.Equal(shown, box.Text);
        }

        [Fact]
        public void LeaveRulesKeepValidText()
        {
            // Both leave rules run on the same box in turn, and a valid signed decimal comes
            // through both unchanged.
            var box = new TextBox { Text = "-1.5" };
            new TxtBoxSignLeave(box, EventArgs.Empty);
            new TxtBoxLeave(box, EventArgs.Empty);
            Assert.Equal("-1.5", box.Text);
        }
    }

    public class ComboLoaderTests
    {
        static DataTable Materials()
        {
            var dt = new DataTable("VIII_1_2013");
            dt.Columns.Add("Spec No", typeof(string));
            dt.Columns.Add("Type/Grade", typeof(string));
            dt.Columns.Add("Product Form", typeof(string));
            dt.Columns.Add("Product Form1", typeof(double));
            dt.Columns.Add("Alloy Desig/UNS No", typeof(string));
            dt.Rows.Add("SA-516", "70", "Plate", 8.0, "K02700");
            dt.Rows.Add("SA-106", "B", "Smls. pipe", 64.0, "K03006");
            dt.Rows.Add("SA-105", "", "Forgings", 256.0, "K03504");
            return dt;
        }

        [Fact]
        public void MaterialsListedFromTheSelectionAfterTheTwoFixedEntries()
        {
            var cmb = new ComboBox();
            // The list {1, 0} picks rows by index and in that order, so SA-106 (row 1) is listed
            // before SA-516.
            new LoadMaterialsToCombox(cmb, Materials(), new List<int> { 1, 0 });
            var items = cmb.Items.Cast<ComboboxItem>().ToList();
            Assert.Equal(new[] { "User Defined", "Add Material...", "SA-106 B Smls. pipe", "SA-516 70 Plate" }, items.Select(i => i.Text));
            // Value is the table row index rather than a column value, ProductFormIndex is that
            // row's Product Form1 (64), and the first material, at position 2, is the one
            // selected.
            Assert.Equal(1, items[2].Value);
            Assert.Equal(64.0, items[2].ProductFormIndex);
            Assert.Equal(2, cmb.SelectedIndex);
        }

        [Fact]
        public void FlangeMaterialsCarryTheirMapsToNumber()
        {
            // Rows go in as SA-182 and then SA-105, yet SA-105 is expected first, so the items
            // come out ordered by name. Value takes Maps To, and a null Material Group is
            // accepted.
            var dt = new DataTable("ANSIMap");
            dt.Columns.Add("ANSI Material", typeof(string));
            dt.Columns.Add("Maps To", typeof(int));
            dt.Columns.Add("Material Group", typeof(string));
            dt.Rows.Add("SA-182 F316", 40, "2.2");
            dt.Rows.Add("SA-105", 12, null);
            var cmb = new ComboBox();
            new LoadFlangeMaterialsToCombox(cmb, dt);
            var first = (ComboboxItem)cmb.Items[0];
            Assert.Equal("SA-105", first.Text);
            Assert.Equal(12, first.Value);
            Assert.Equal("2.2", ((ComboboxItem)cmb.Items[1]).materialGroup);
        }
    }

    public class BoltAndFlangeSizeLoaderTests
    {
        [Fact]
        public void OnlyBoltingRowsAreListedWithTheirSizeAndSpec()
        {
            var dt = new DataTable("VIII_1_2013");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Product Form1", typeof(double));
            foreach (var c in new[] { "Spec No", "Type/Grade", "Alloy Desig/UNS No", "Class/Cond/Temper", "Size/Thickness" }) dt.Columns.Add(c, typeof(string));
            // Only the row whose Product Form1 is 262144 should be listed, so the plate row with 8
            // is dropped.
            dt.Rows.Add(7, 8.0, "SA-516", "70", "K02700", "", "");
            dt.Rows.Add(90, 262144.0, "SA-193", "B7", "G41400", "", "<= 2 1/2");
            var cmb = new ComboBox();
            new LoadBoltMaterialsToCombox(cmb, dt);
            var bolt = (ComboboxItem)Assert.Single(cmb.Items);
            // Unlike the material loader, Value here is the ID column (90), not the row index. The
            // two spaces are part of the expected text.
            Assert.Equal("SA-193 B7  Bolting <= 2 1/2", bolt.Text);
            Assert.Equal(90, bolt.Value);
            Assert.Equal("<= 2 1/2", bolt.Size);
            Assert.Null(bolt.materialClass);
        }

        [Fact]
        public void FlangeSizesAreListedAsNps()
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Nominal Size", typeof(double));
            dt.Rows.Add(3, 2.5);
            var cmb = new ComboBox();
            new LoadFlangeSizeCombox(cmb, dt);
            Assert.Equal("NPS 2.5", ((ComboboxItem)cmb.Items[0]).Text);
            Assert.Equal(3, ((ComboboxItem)cmb.Items[0]).Value);
        }
    }

    public class TranslationTests
    {
        public class ReportRow
        {
            public string Status { get; set; }
            public string Case { get; set; }
            public double Value { get; set; }
        }

        [Fact]
        public void ReportWordsBecomeChinese()
        {
            // The string properties of the object are rewritten in place, and the comma-separated
            // case is translated word by word, keeping ', ' between the words.
            var row = new ReportRow { Status = "Yes", Case = "operating, corroded", Value = 1 };
            new TranslationToChinese(row);
            Assert.Equal("是", row.Status);
            Assert.Equal("操作, 腐蚀", row.Case);
        }

        [Fact]
        public void ChineseCaptionsOfAWindowTreeBecomeEnglish()
        {
            var form = new Form { Text = "筒体" };
            var group = new GroupBox { Text = "筒体尺寸" };
            group.Controls.Add(new Label { Text = "unchanged caption" });
            form.Controls.Add(group);
            // The group sits inside the form, so the group caption shows that nested controls are
            // reached, and a caption with no entry is kept as it is.
            new Translate2English(form);
            Assert.Equal("Cylinder", form.Text);
            Assert.Equal("Cylinder Dimensions", group.Text);
            Assert.Equal("unchanged caption", group.Controls[0].Text);
        }
    }

    public class WindowHelperTests
    {
        [Fact]
        public void CopyWinformCopiesTextBoxesByName()
        {
            var source = new Panel();
            source.Controls.Add(new TextBox { Name = "txtShell_L", Text = "12.5" });
            var target = new Panel();
            var copy = new TextBox { Name = "txtShell_L", Text = "0" };
            target.Controls.Add(copy);
            // The target comes first and the source second, and TextBox text is copied wherever
            // the Names match.
            new CopyWinform(target, source);
            Assert.Equal("12.5", copy.Text);
        }

        [Fact]
        public void CheckAndUncheckAllTopNodes()
        {
            var tree = new TreeView();
            tree.Nodes.Add("a");
            tree.Nodes.Add("b");
            // Only the two top-level nodes are asserted on.
            new CheckUncheckAllNodes().CheckAllNodes(tree.Nodes);
            Assert.All(tree.Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));
            new CheckUncheckAllNodes().UncheckAllNodes(tree.Nodes);
            Assert.All(tree.Nodes.Cast<TreeNode>(), n => Assert.False(n.Checked));
        }
    }
}
