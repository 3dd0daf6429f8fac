/*
 * Covers step two for each generation type on the Generation Type menu: Basic, BasicRandom and
 * WeightedRandom. Ui.StepTwo runs step one as a user would: it chooses the type, loads the laser
 * queue, clicks the feature cards in the given order and clicks Next, so the step-two cards follow
 * that order. Each test ticks options or enters ranges and weights, clicks Next, then checks the
 * cases held by the ControlManager's Combination object and the step-three page. Controls are
 * reached by private field name, so renaming one breaks these tests at run time, not at compile
 * time.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.UI;
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestScriptAutoGenerator.Tests
{
    public class Step2Tests
    {
        const string Laser = "Sample Laser PCL6";

        [Fact]
        public void GenerationTypeMenuKeepsOneCheckedAndSwapsTheStepTwoPage()
        {
            using (var form = Ui.Start())
            {
                // The items are read once and compared by position, so the menu must keep its
                // order: Basic, BasicRandom, WeightedRandom.
                var items = Ui.Get<ToolStripMenuItem>(form, "generationTypeToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().ToList();
                Ui.ChooseType(form, "WeightedRandom");
                Assert.Equal(new[] { false, false, true }, items.Select(i => i.Checked));
                // Choosing a type on step one leaves the page as it is; the type only decides
                // which control step two shows.
                Assert.IsType<OptionSeletorControl>(Ui.Page(form));

                Ui.Click(Ui.Page(form), "buttonNext");
                Assert.IsType<WeightedRandomCombinationControl>(Ui.Page(form));
                // Choosing the same type twice must still leave exactly one item checked and the
                // BasicRandom page shown.
                Ui.ChooseType(form, "BasicRandom");
                Ui.ChooseType(form, "BasicRandom");
                Assert.Equal(new[] { false, true, false }, items.Select(i => i.Checked));
                Assert.IsType<BasicRandomCombinationControl>(Ui.Page(form));
                // The Combination object on the manager changes along with the page each time a
                // type is chosen.
                Assert.IsType<BasicRandomCombination>(Ui.Manager(form).Combination);
                Ui.ChooseType(form, "Basic");
                Assert.IsType<BasicTCControl>(Ui.Page(form));
                Assert.IsType<BasicTestNoCombination>(Ui.Manager(form).Combination);
            }
        }

        [Fact]
        public void BasicTCMakesOneCasePerTickedOptionAndRangeNumber()
        {
            using (var form = Ui.StepTwo("Basic", Laser, "PageMediaSize", "JobStapleAllDocuments", "JobCopiesAllDocuments"))
            {
                var page = Ui.Page(form);
                var options = Ui.Get<CheckedListBox>(page, "checkedListBoxOptions");
                var paper = Ui.Card(page, "flowLayoutPanelFeature", "PageMediaSize");
                Ui.ClickOn(paper);
                // Clicking a card fills the shared option list with that feature's options; the
                // laser PageMediaSize has three, in this order.
                Assert.Equal(new[] { "A4", "Letter", "A5" }, options.Items.Cast<string>());
                // The button toggles. The first click ticks every option and relabels it Unselect
                // All; the second click clears them, so the card's Count goes 3, then 0.
                Ui.Click(page, "buttonSelectall");
                Assert.Equal("Unselect All", Ui.Get<Button>(page, "buttonSelectall").Text);
                Assert.Equal(3, paper.Count);
                Ui.Click(page, "buttonSelectall");
                Assert.Equal(0, paper.Count);
                options.SetItemChecked(0, true);
                options.SetItemChecked(2, true);
                // The card label gets the count of ticked options appended in brackets, here 2.
                Assert.Equal("Paper Size (PageMediaSize : Combo)(2)", Ui.Get<Label>(paper, "labelName").Text);

                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobStapleAllDocuments"));
                Ui.Click(page, "buttonSelectall");
                // Basic TC makes one case per ticked option, not a product of options: 2 paper
                // sizes plus both staple values gives 2 + 2 = 4.
                Assert.Equal("4", Ui.Get<Label>(page, "labelTCToGenerate1").Text);

                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobCopiesAllDocuments"));
                // The range panel shows for a Text feature. 2-4 gives three numbers. The next
                // text, whose start overflows, must leave the range at 2-4, since the cases below
                // still hold 2, 3 and 4.
                Assert.True(Ui.Get<Panel>(page, "panelRangeCombination").Visible);
                Ui.Get<TextBox>(page, "textBoxNumberRange").Text = "2-4";
                Ui.Get<TextBox>(page, "textBoxNumberRange").Text = "99999999999-4";
                Ui.Click(page, "buttonNext");

                var cases = Ui.Manager(form).Combination.TestCases;
                // Cases follow feature order, then option order, with a single option each: A4,
                // A5, On, Off, then 2 to 4, making seven, numbered from 1.
                Assert.Equal(new[] { "A4", "A5", "On", "Off", "2", "3", "4" }, cases.Select(c => c.Options.Single().DisplayName));
                Assert.Equal(Enumerable.Range(1, 7), cases.Select(c => c.TCNumber));
                Assert.IsType<TestCaseTemplateControl>(Ui.Page(form));
            }
        }

        [Fact]
        public void BasicTCAllFeaturesButtonTicksAndUnticksEveryFeature()
        {
            using (var form = Ui.StepTwo("Basic", Laser, "PageMediaSize", "JobCopiesAllDocuments", "JobStapleAllDocuments"))
            {
                var page = Ui.Page(form);
                var combination = (BasicTestNoCombination)Ui.Manager(form).Combination;
                Ui.Click(page, "buttonSelectAllOptions");
                // The all-features button ticks every option of every feature. Counts follow the
                // click order, and Copies, a Text feature, gets none. The total 3 + 0 + 2 gives 5
                // cases.
                Assert.Equal(new[] { 3, 0, 2 }, combination.TargetOptions.Values.Select(v => v.Count));
                Assert.Equal("5", Ui.Get<Label>(page, "labelTCToGenerate1").Text);

                // A second click unticks every feature and brings the total to 0.
                Ui.Click(page, "buttonSelectAllOptions");
                Assert.Equal(new[] { 0, 0, 0 }, combination.TargetOptions.Values.Select(v => v.Count));
                Assert.Equal("0", Ui.Get<Label>(page, "labelTCToGenerate1").Text);
            }
        }

        [Fact]
        public void BasicRandomMakesTheCountOfCasesFromTheTickedOptions()
        {
            using (var form = Ui.StepTwo("BasicRandom", Laser, "PageMediaSize", "PageOrientation", "JobCopiesAllDocuments"))
            {
                var page = Ui.Page(form);
                var count = Ui.Get<NumericUpDown>(page, "numericUpDownCount");
                // The case count starts at 50 and is set to 20 here.
                Assert.Equal(50, count.Value);
                count.Value = 20;
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "PageMediaSize"));
                Ui.Get<CheckedListBox>(page, "checkedListBoxOptions").SetItemChecked(0, true);
                Ui.Get<CheckedListBox>(page, "checkedListBoxOptions").SetItemChecked(1, true);
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "PageOrientation"));
                Ui.Click(page, "buttonSelectall");
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobCopiesAllDocuments"));
                var range = Ui.Get<TextBox>(page, "textBoxNumberRange");
                // Copies starts from 2-3. The next two texts are not whole ranges, so each case
                // below still picks 2 or 3.
                range.Text = "2-3";
                // Text that is not a whole range leaves the range as it was.
                range.Text = "-1-2 copies";
                range.Text = "99999999999-3";
                Ui.Click(page, "buttonNext");

                var cases = Ui.Manager(form).Combination.TestCases;
                // Each random case holds one pick per feature, in feature order, drawn only from
                // the ticked options or the range.
                Assert.Equal(20, cases.Count);
                foreach (var tc in cases)
                {
                    var picked = tc.Options.Select(o => o.DisplayName).ToList();
                    Assert.Equal(3, picked.Count);
                    Assert.Contains(picked[0], new[] { "A4", "Letter" });
                    Assert.Contains(picked[1], new[] { "Portrait", "Landscape" });
                    Assert.Contains(picked[2], new[] { "2", "3" });
                }
                Assert.IsType<TestCaseTemplateControl>(Ui.Page(form));

                // A reversed range holds no number, and the feature is left out.
                Ui.Click(Ui.Page(form), "buttonPrevious");
                // Previous returns to the same page object, so the range box held from before
                // still drives it. 5-2 holds no number, so every case has only paper size and
                // orientation.
                range.Text = "5-2";
                Ui.Click(page, "buttonNext");
                Assert.All(Ui.Manager(form).Combination.TestCases, tc => Assert.Equal(2, tc.Options.Count));
            }
        }

        [Fact]
        public void WeightedMakesTheCountOfCasesFromTheWeightedOptions()
        {
            using (var form = Ui.StepTwo("WeightedRandom", Laser, "PageMediaSize", "PageOrientation", "JobCopiesAllDocuments"))
            {
                var page = Ui.Page(form);
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "PageMediaSize"));
                var inputs = Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelWeighted").Controls.Cast<WeightedInputControl>().ToList();
                // A combo feature comes with one weight row per option, in option order. Add
                // Option is hidden because its values are fixed.
                Assert.Equal(new[] { "A4", "Letter", "A5" }, inputs.Select(i => Ui.Get<TextBox>(i, "textBoxOptionName").Text));
                Assert.False(Ui.Get<Button>(page, "buttonAddOption").Visible);
                Ui.Get<NumericUpDown>(inputs[0], "numericUpDownWeightInput").Value = 1;
                Ui.Get<NumericUpDown>(inputs[1], "numericUpDownWeightInput").Value = 3;
                // Each ratio label shows that weight's share of the row total as a whole percent:
                // weights 1, 3 and 0 sum to 4, giving 25, 75 and 0.
                Assert.Equal(new[] { "25", "75", "0" }, inputs.Select(i => Ui.Get<Label>(i, "labelWeightRatio").Text));

                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobCopiesAllDocuments"));
                // A Text feature starts with no rows. Add Option adds one with placeholder text,
                // which is overwritten here with 7 and weight 2.
                Assert.Empty(Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelWeighted").Controls);
                Ui.Click(page, "buttonAddOption");
                var value = Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelWeighted").Controls.Cast<WeightedInputControl>().Single();
                Assert.Equal("INPUT VALUE HERE", Ui.Get<TextBox>(value, "textBoxOptionName").Text);
                Ui.Get<TextBox>(value, "textBoxOptionName").Text = "7";
                Ui.Get<NumericUpDown>(value, "numericUpDownWeightInput").Value = 2;
                Ui.Get<NumericUpDown>(page, "numericUpDownCount").Value = 30;
                Ui.Click(page, "buttonNext");

                var cases = Ui.Manager(form).Combination.TestCases;
                Assert.Equal(30, cases.Count);
                // A5 has weight 0 and is never picked. Each case holds a paper size, then the
                // copies value, and the typed 7 is carried in AutomationID.
                foreach (var tc in cases)
                {
                    Assert.Equal(2, tc.Options.Count);
                    Assert.Contains(tc.Options[0].DisplayName, new[] { "A4", "Letter" });
                    Assert.Equal("7", tc.Options[1].AutomationID);
                }
                Assert.IsType<TestCaseTemplateControl>(Ui.Page(form));

                // A text feature whose only value has no weight is left out too.
                Ui.Click(Ui.Page(form), "buttonPrevious");
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobCopiesAllDocuments"));
                Ui.Click(page, "buttonAddOption");
                var weighted = Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelWeighted").Controls.Cast<WeightedInputControl>().ToList();
                // The earlier row 7 is kept, and the new placeholder row is added after it without
                // a weight. Setting 7 to 0 leaves Copies with no weighted value, so each case
                // holds only a paper size.
                Assert.Equal(new[] { "7", "INPUT VALUE HERE" }, weighted.Select(i => Ui.Get<TextBox>(i, "textBoxOptionName").Text));
                Ui.Get<NumericUpDown>(weighted[0], "numericUpDownWeightInput").Value = 0;
                Ui.Click(page, "buttonNext");
                Assert.All(Ui.Manager(form).Combination.TestCases, tc => Assert.Contains(tc.Options.Single().DisplayName, new[] { "A4", "Letter" }));
            }
        }
    }
}
