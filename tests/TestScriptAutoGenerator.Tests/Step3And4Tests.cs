/*
 * Drives step three, the test case template, and step four, the generated script, and checks
 * CombinationTC's keyword rendering on its own. Tick selects a feature card on step two and ticks
 * the given rows of the option list. StepThreeWithCustomValues reaches step three with one custom
 * feature whose values are all ticked under Basic TC. In the templates, [@TCSTART] and [@TCEND]
 * bound the block repeated for each case, and [@NAME] markers are replaced per case. Files go to
 * fresh temp paths, and each file dialog is answered by AnswerFileDialog, armed before the click
 * that opens it.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using IXVEVO.CALLEMEX.Tools.UI;
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestScriptAutoGenerator.Tests
{
    public class Step3And4Tests
    {
        /// <summary>
        /// Expected texts join lines with the platform newline, as the templates built with
        /// string.Join do.
        /// </summary>
        static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Clicking the card loads that feature's options into the one shared option list, so the
        /// ticks land on that feature only. Each index must be within its option count.
        /// </summary>
        static void Tick(Control page, string feature, params int[] items)
        {
            Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", feature));
            foreach (var i in items)
            {
                Ui.Get<CheckedListBox>(page, "checkedListBoxOptions").SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Step 1 with a custom feature only, Basic TC with every value ticked, then step 3.
        /// </summary>
        static MainForm StepThreeWithCustomValues(params string[] values)
        {
            var form = Ui.Start();
            // The custom card is the only card, so on step two it is found at index 0.
            Ui.AddCustom(form, "Paper Kind", "paper kind", values);
            Ui.Click(Ui.Page(form), "buttonNext");
            Ui.ClickOn(Ui.Get<FlowLayoutPanel>(Ui.Page(form), "flowLayoutPanelFeature").Controls[0]);
            Ui.Click(Ui.Page(form), "buttonSelectall");
            Ui.Click(Ui.Page(form), "buttonNext");
            return form;
        }

        [Fact]
        public void TemplateRendersOneBlockPerCase()
        {
            using (var form = Ui.Start())
            {
                Ui.Load(form, "Sample Laser PCL6");
                // The click order sets the order of the features and so the case numbers 1 to 4;
                // the custom feature, added after them, gets case 5.
                foreach (var feature in new[] { "PageMediaSize", "PageOrientation", "JobStapleAllDocuments", "JobCopiesAllDocuments" })
                {
                    Ui.ClickOn(Ui.Card(Ui.Page(form), "flowLayoutPanelAll", feature));
                }
                Ui.AddCustom(form, "Paper Kind", "paper kind", "Plain");
                Ui.Click(Ui.Page(form), "buttonNext");
                var page = Ui.Page(form);
                Tick(page, "PageMediaSize", 0);
                Tick(page, "PageOrientation", 1);
                Tick(page, "JobStapleAllDocuments", 0);
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelFeature", "JobCopiesAllDocuments"));
                // 5-5 is a range of one number, giving a single Copies case.
                Ui.Get<TextBox>(page, "textBoxNumberRange").Text = "5-5";
                Tick(page, "Paper Kind", 0);
                Ui.Click(page, "buttonNext");

                page = Ui.Page(form);
                var buttons = Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelVariables").Controls.Cast<Button>().ToList();
                // Buttons for custom variables come before the fixed markers.
                Assert.Equal(new[] { "[@PAPERKIND]", "[@OPTIONSETTING]", "[@TCNUMBER]", "[@DESCRIPTION]", "[@TCSTART]", "[@TCEND]" }, buttons.Select(b => b.Text));
                var template = Ui.Get<TextBox>(page, "textBoxTcTemplate");
                template.Text = "AB";
                // A variable button inserts its text at the caret, so with the caret after A,
                // [@TCNUMBER] lands between A and B.
                template.Select(1, 0);
                buttons[2].PerformClick();
                Assert.Equal("A[@TCNUMBER]B", template.Text);

                template.Text = string.Join(NL, "Begin", "[@TCSTART]", "TC [@TCNUMBER]:[@DESCRIPTION]", "    [@OPTIONSETTING]", "    Kind=[@PAPERKIND]", "[@TCEND]", "End");
                Ui.Click(page, "buttonNext");

                // In cases 1 to 4, [@PAPERKIND] stays as typed; only case 5, the custom feature's
                // case, replaces it. Descriptions begin with a space when not empty. Case 5 has an
                // empty description and keyword, and the keyword line then loses its indent too,
                // because the indent is part of the keyword text passed in.
                Func<int, string, string, string> block = (n, description, keyword) =>
                    NL + NL + NL + "TC " + n + ":" + description + NL + keyword + NL + "    Kind=" + (n == 5 ? "Plain" : "[@PAPERKIND]") + NL;
                var expected = "Begin" + NL
                    + block(1, " Paper Size:A4", "    Hallasan.Set Combobox (Part.PageMediaSize,Option.ISOA4)")
                    + block(2, " Orientation:Landscape", "    Hallasan.Set Radio (Option.Landscape)")
                    + block(3, " Staple:On", "    Hallasan.Set Toggle (Part.JobStapleAllDocuments,On)")
                    + block(4, " Copies:5", "    Hallasan.Set Text Box (Part.JobCopiesAllDocuments,5)")
                    + block(5, "", "")
                    + NL + "End";
                // The same script is stored on the manager and shown in the result page's text
                // box.
                Assert.Equal(expected, Ui.Manager(form).GeneratedTS);
                Assert.Equal(expected, Ui.Get<TextBox>(Assert.IsType<TestScriptResultControl>(Ui.Page(form)), "textBoxScript").Text);
            }
        }

        [Fact]
        public void ResultSaveWritesTheScript()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (var form = StepThreeWithCustomValues("Plain", "Thick"))
            {
                var page = Ui.Page(form);
                // Without both markers in order, Next says so and stays at step 3.
                foreach (var wrong in new[] { "K=[@PAPERKIND][@TCEND]", "[@TCEND]K=[@PAPERKIND][@TCSTART]" })
                {
                    var told = false;
                    Ui.Get<TextBox>(page, "textBoxTcTemplate").Text = wrong;
                    // The watcher takes any form that isn't the main window, so the message box is
                    // caught whatever its type. It is armed again on each pass because its timer
                    // stops after the first form it finds.
                    Ui.WhenOpen<Form>(message => { told = true; message.Close(); }, f => !(f is MainForm));
                    Ui.Click(page, "buttonNext");
                    Assert.True(told);
                    // The same page object means Next did not change the step.
                    Assert.Same(page, Ui.Page(form));
                }
                Ui.Get<TextBox>(page, "textBoxTcTemplate").Text = "[@TCSTART]K=[@PAPERKIND][@TCEND]";
                Ui.Click(page, "buttonNext");

                Ui.AnswerFileDialog(path);
                Ui.Click(Ui.Page(form), "buttonSave");

                // Two values give two blocks, each preceded by two line breaks although the
                // template has none around its markers.
                Assert.Equal(NL + NL + "K=Plain" + NL + NL + "K=Thick", File.ReadAllText(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void TemplateSavesAndOpensAgain()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (var form = StepThreeWithCustomValues("Plain"))
            {
                var page = Ui.Page(form);
                var template = Ui.Get<TextBox>(page, "textBoxTcTemplate");
                template.Text = "[@TCSTART]K=[@PAPERKIND][@TCEND]";
                Ui.AnswerFileDialog(path);
                Ui.Click(page, "buttonSave");
                // Saving the template on step three writes the text exactly, with nothing added.
                Assert.Equal(template.Text, File.ReadAllText(path));

                template.Text = string.Empty;
                Ui.AnswerFileDialog(path);
                // Open reads the file back into the template box, replacing the cleared text.
                Ui.Click(page, "buttonOpen");
                Assert.Equal("[@TCSTART]K=[@PAPERKIND][@TCEND]", template.Text);
                File.Delete(path);
            }
        }

        [Fact]
        public void PreviousKeepsWhatWasEnteredAndResetStartsAfresh()
        {
            using (var form = StepThreeWithCustomValues("Plain", "Thick"))
            {
                var manager = Ui.Manager(form);
                var template = Ui.Get<TextBox>(Ui.Page(form), "textBoxTcTemplate");
                template.Text = "[@TCSTART][@PAPERKIND][@TCEND]";
                Ui.Click(Ui.Page(form), "buttonNext");
                // Next from step three reaches step four.
                Assert.Equal(4, manager.CurrentStep);

                Ui.Click(Ui.Page(form), "buttonPrevious");
                // Previous shows the same TextBox instance, so the step-three page is kept with
                // its text rather than rebuilt.
                Assert.Same(template, Ui.Get<TextBox>(Ui.Page(form), "textBoxTcTemplate"));
                Assert.Equal("[@TCSTART][@PAPERKIND][@TCEND]", template.Text);
                Ui.Click(Ui.Page(form), "buttonPrevious");
                // Step two still has both custom values ticked.
                Assert.Equal(2, ((PrintFeatureControl)Ui.Get<FlowLayoutPanel>(Ui.Page(form), "flowLayoutPanelFeature").Controls[0]).Count);
                Ui.Click(Ui.Page(form), "buttonPrevious");
                Assert.Equal(1, manager.CurrentStep);
                Assert.Equal(new[] { "Paper Kind (Paper Kind : UserCustom)" }, Ui.Cards(Ui.Page(form), "flowLayoutPanelSelected"));

                Ui.ChooseType(form, "WeightedRandom");
                Ui.Get<ToolStripMenuItem>(form, "resetToolStripMenuItem").PerformClick();
                // Reset replaces the ControlManager, clears the selected cards and puts the type
                // menu back on its first item, Basic, even though WeightedRandom was chosen just
                // before. Next then shows BasicTCControl.
                Assert.NotSame(manager, Ui.Manager(form));
                Assert.Equal(1, Ui.Manager(form).CurrentStep);
                Assert.Empty(Ui.Cards(Ui.Page(form), "flowLayoutPanelSelected"));
                var items = Ui.Get<ToolStripMenuItem>(form, "generationTypeToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>();
                Assert.Equal(new[] { true, false, false }, items.Select(i => i.Checked));
                Ui.Click(Ui.Page(form), "buttonNext");
                Assert.IsType<BasicTCControl>(Ui.Page(form));
            }
        }

        [Fact]
        public void KeywordsFollowTheSelectionTypeAndTheIndent()
        {
            // Feature IDs are Part. plus the type, and option IDs are Option. plus the type, so
            // each expected keyword shows which ID it took.
            var types = new[] { SelectionType.Combo, SelectionType.Toggle, SelectionType.Radio, SelectionType.Text, SelectionType.Button };
            // 7 is the case number that replaces [@TCNUMBER].
            var tc = new CombinationTC(7);
            foreach (var type in types)
            {
                var feature = new FeatureElement(type.ToString(), null) { DisplayName = type + " Name", AutomationID = "Part." + type };
                feature.SetSelectionType(type);
                tc.Options.Add(new OptionElement("o", feature) { DisplayName = "Opt", AutomationID = "Option." + type });
            }
            // Radio takes only the option ID. The others take the feature ID, then the option ID.
            // Button maps to Set Option Value.
            Assert.Equal(new[]
            {
                "Hallasan.Set Combobox (Part.Combo,Option.Combo)",
                "Hallasan.Set Toggle (Part.Toggle,Option.Toggle)",
                "Hallasan.Set Radio (Option.Radio)",
                "Hallasan.Set Text Box (Part.Text,Option.Text)",
                "Hallasan.Set Option Value (Part.Button,Option.Button)"
            }, tc.Options.Select(tc.OptionToKeyword));

            var custom = new UserCustomFeatureElement("Kind", null) { VariableName = "kind" };
            custom.SetSelectionType(SelectionType.UserCustom);
            // The custom option goes second. RemoveRange(3, 3) then drops Radio, Text and Button,
            // leaving Combo, the custom option and Toggle.
            tc.Options.Insert(1, new OptionElement("Thick", custom) { AutomationID = "Thick" });
            tc.Options.RemoveRange(3, 3);

            // The custom variable set as kind is still matched by the upper-case marker [@KIND].
            var text = tc.ToGFriendTC("#[@TCNUMBER] [@DESCRIPTION]" + NL + "\t  [@OPTIONSETTING]" + NL + "[@KIND]");

            // The custom option is left out of both the description and the keyword lines; its
            // value fills [@KIND]. Descriptions are joined by " | ". The tab-and-two-space indent
            // comes out as three spaces on each keyword line.
            Assert.Equal("#7 Combo Name:Opt | Toggle Name:Opt" + NL
                + "   Hallasan.Set Combobox (Part.Combo,Option.Combo)" + NL
                + "   Hallasan.Set Toggle (Part.Toggle,Option.Toggle)" + NL
                + "Thick", text);
        }
    }
}
