/*
 * Exercises step one of the main window end to end through the Ui helper, which creates and shows
 * MainForm, reads private controls by reflection and pumps messages after each click. Each test
 * starts its own form and disposes it at the end, so no selection carries from one test to the
 * next. The tests cover the queue list, loading a queue's features into cards, moving cards
 * between the all and selected panels, handing the selection to step two, and adding a custom
 * feature through its dialog. Answers to a modal dialog are queued with WhenOpen before the click
 * that opens it.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using IXVEVO.CALLEMEX.Tools.UI;
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TestScriptAutoGenerator.Tests
{
    public class Step1Tests
    {
        [Fact]
        public void StartOpensStepOneWithTheQueues()
        {
            using (var form = Ui.Start())
            {
                Assert.Equal("BRD - Test Script Auto Generator", form.Text);
                Assert.IsType<OptionSeletorControl>(Ui.Page(form));
                var queues = Ui.Get<ComboBox>(Ui.Page(form), "comboBoxPrintQueue").Items.Cast<string>();
                // The combo box must hold exactly these two queues in this order, since
                // Assert.Equal compares the sequences element by element.
                Assert.Equal(new[] { "Sample Inkjet XPS", "Sample Laser PCL6" }, queues);
            }
        }

        [Fact]
        public void LoadListsTheKnownFeaturesAndClosesTheWaitDialog()
        {
            using (var form = Ui.Start())
            {
                var page = Ui.Page(form);
                var watch = Stopwatch.StartNew();
                Ui.Click(page, "buttonLoad");
                // A Load before any queue text is set must come back within a second and leave the
                // list with no cards.
                Assert.True(watch.Elapsed.TotalSeconds < 1);
                Assert.Empty(Ui.Cards(page, "flowLayoutPanelAll"));

                // Ui.Load types the queue name into the combo box and clicks Load again. Each card
                // label reads display name, then feature name and selection type in brackets, and
                // the cards must come in this order.
                Ui.Load(form, "Sample Laser PCL6");
                Assert.Equal(new[]
                {
                    "Paper Size (PageMediaSize : Combo)",
                    "Orientation (PageOrientation : Radio)",
                    "Staple (JobStapleAllDocuments : Toggle)",
                    "Copies (JobCopiesAllDocuments : Text)"
                }, Ui.Cards(page, "flowLayoutPanelAll"));
                // Copies is the fourth card and a Text feature, so its only available option is a
                // range description rather than a fixed value.
                var copies = (PrintFeatureControl)Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelAll").Controls[3];
                Assert.Equal(new[] { "Number Range (1-999)" }, copies.PrintFeature.GetAvailableOptions());

                // WaitingFormIsGone polls rather than checking once, so a wait dialog that closes
                // a little after Load returns still passes.
                WaitingFormIsGone();

                // A queue whose capabilities can't be read fails the Load, and the wait dialog
                // still goes.
                Ui.WithQueue("Gone Queue", @"<Window><Control AutomationId=""App.CANCEL"" Patterns=""Invoke"" /></Window>", () =>
                {
                    // ThrowsAny accepts any exception type, and the one-second sleep that follows
                    // gives the wait dialog time to close before polling starts.
                    Assert.ThrowsAny<Exception>(() => Ui.Load(form, "Gone Queue"));
                    Thread.Sleep(1000);
                    WaitingFormIsGone();
                });
            }
        }

        /// <summary>
        /// Polls Application.OpenForms up to 20 times, 100 ms apart, so it waits at most about two
        /// seconds. The final assertion fails if a WaitingForm is still open; forms of other types
        /// are ignored.
        /// </summary>
        static void WaitingFormIsGone()
        {
            for (var i = 0; i < 20 && Application.OpenForms.OfType<WaitingForm>().Any(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Empty(Application.OpenForms.OfType<WaitingForm>());
        }

        [Fact]
        public void CardsMoveBetweenTheListsAndNextHandsOnTheSelection()
        {
            using (var form = Ui.Start())
            {
                Ui.Load(form, "Sample Inkjet XPS");
                var page = Ui.Page(form);
                var quality = Ui.Card(page, "flowLayoutPanelAll", "PageOutputQuality");
                // PageOutputQuality comes from the inkjet queue and is the Button type, which none
                // of the laser queue's cards use.
                Assert.Equal(SelectionType.Button, quality.PrintFeature.SelectionType);

                // A click on the card's name label counts as a click on the card and moves it to
                // the selected list. A second click, on the card itself, moves it back.
                Ui.ClickOn(Ui.Get<Label>(quality, "labelName"));
                Assert.Equal(new[] { "Print Quality (PageOutputQuality : Button)" }, Ui.Cards(page, "flowLayoutPanelSelected"));
                Ui.ClickOn(quality);
                Assert.Empty(Ui.Cards(page, "flowLayoutPanelSelected"));

                // Select all moves all four cards out of the all list, and remove all brings the
                // same four back.
                Ui.Click(page, "buttonSelectAll");
                Assert.Empty(Ui.Cards(page, "flowLayoutPanelAll"));
                Assert.Equal(4, Ui.Cards(page, "flowLayoutPanelSelected").Length);
                Ui.Click(page, "buttonRemoveAll");
                Assert.Equal(4, Ui.Cards(page, "flowLayoutPanelAll").Length);
                Assert.Empty(Ui.Cards(page, "flowLayoutPanelSelected"));

                // The click order sets the order of SelectedFeature, so quality must come before
                // paper size in the assertion after Next.
                Ui.ClickOn(quality);
                Ui.ClickOn(Ui.Card(page, "flowLayoutPanelAll", "PageMediaSize"));
                Ui.Click(page, "buttonNext");
                var manager = Ui.Manager(form);
                Assert.Equal(new[] { "PageOutputQuality", "PageMediaSize" }, manager.SelectedFeature.Select(f => f.Name));
                // CurrentStep counts from 1. With the default generation type, step 2 shows
                // BasicTCControl.
                Assert.Equal(2, manager.CurrentStep);
                Assert.IsType<BasicTCControl>(Ui.Page(form));
            }
        }

        [Fact]
        public void AddCustomOptionPutsItsCardInTheSelectedList()
        {
            using (var form = Ui.Start())
            {
                var page = Ui.Page(form);
                // The handler is armed before the click because the dialog is modal: the watcher's
                // timer fires inside the dialog's own message loop. Cancel must add no card.
                Ui.WhenOpen<UserCustomFeatureInputForm>(dialog => Ui.Click(dialog, "buttonCancel"));
                Ui.Click(page, "buttonAddCustom");
                Assert.Empty(Ui.Cards(page, "flowLayoutPanelSelected"));

                var refused = false;
                // Inside the dialog a second watcher takes any form that is neither the main
                // window nor this dialog, which catches the message box that OK raises. refused
                // stays true only if that box appeared and the dialog was still visible
                // afterwards.
                Ui.WhenOpen<UserCustomFeatureInputForm>(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "textBoxName").Text = "Paper Kind";
                    Ui.Get<TextBox>(dialog, "textBoxVariable").Text = "paper kind";
                    // With no values, OK says so and the dialog stays open.
                    Ui.WhenOpen<Form>(message => { refused = true; message.Close(); }, f => !(f is MainForm || f is UserCustomFeatureInputForm));
                    Ui.Click(dialog, "buttonOK");
                    refused &= dialog.Visible;
                    // The empty middle line is dropped, so only two options are expected.
                    Ui.Get<TextBox>(dialog, "textBoxValues").Lines = new[] { "Plain", "", "Thick" };
                    Ui.Click(dialog, "buttonOK");
                });
                Ui.Click(page, "buttonAddCustom");
                Assert.True(refused);

                var card = (PrintFeatureControl)Ui.Get<FlowLayoutPanel>(page, "flowLayoutPanelSelected").Controls.Cast<Control>().Single();
                var feature = Assert.IsType<UserCustomFeatureElement>(card.PrintFeature);
                Assert.Equal("Paper Kind (Paper Kind : UserCustom)", Ui.Get<Label>(card, "labelName").Text);
                // The variable name typed as "paper kind" comes out upper-cased, with its space
                // removed and wrapped in [@ and ]: [@PAPERKIND].
                Assert.Equal("[@PAPERKIND]", feature.VariableName);
                Assert.Equal(new[] { "Plain", "Thick" }, feature.GetChildren().Cast<OptionElement>().Select(o => o.AutomationID));
            }
        }
    }
}
