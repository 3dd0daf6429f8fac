using IXVEVO.CALLEMEX.Tools.UI;
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestScriptAutoGenerator.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: MainForm created as Program creates it and
    /// shown, buttons clicked, dialogs answered from a timer while they are modal.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static MainForm Start()
        {
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static ControlManager Manager(MainForm form)
        {
            return Get<ControlManager>(form, "_controlManager");
        }

        public static Control Page(MainForm form)
        {
            return Get<Panel>(form, "panelContainer").Controls[0];
        }

        public static void Click(Control page, string button)
        {
            Get<Button>(page, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A click on any control, as the mouse gives it.
        /// </summary>
        public static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Load(MainForm form, string queue)
        {
            var page = Page(form);
            Get<ComboBox>(page, "comboBoxPrintQueue").Text = queue;
            Click(page, "buttonLoad");
        }

        public static string[] Cards(Control page, string panel)
        {
            return Get<FlowLayoutPanel>(page, panel).Controls.Cast<Control>().Select(c => Get<Label>(c, "labelName").Text).ToArray();
        }

        public static PrintFeatureControl Card(Control page, string panel, string feature)
        {
            return Get<FlowLayoutPanel>(page, panel).Controls.Cast<PrintFeatureControl>().Single(c => c.PrintFeature.Name == feature);
        }

        /// <summary>
        /// Clicks the Generation Type menu item whose tag is given.
        /// </summary>
        public static void ChooseType(MainForm form, string tag)
        {
            Get<ToolStripMenuItem>(form, "generationTypeToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == tag).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Step 1 as a user does it: the generation type, a Load, the features clicked in order, Next.
        /// </summary>
        public static MainForm StepTwo(string type, string queue, params string[] features)
        {
            var form = Start();
            ChooseType(form, type);
            Load(form, queue);
            foreach (var feature in features)
            {
                ClickOn(Card(Page(form), "flowLayoutPanelAll", feature));
            }
            Click(Page(form), "buttonNext");
            return form;
        }

        public static void AddCustom(MainForm form, string name, string variable, params string[] values)
        {
            WhenOpen<UserCustomFeatureInputForm>(dialog =>
            {
                Get<TextBox>(dialog, "textBoxName").Text = name;
                Get<TextBox>(dialog, "textBoxVariable").Text = variable;
                Get<TextBox>(dialog, "textBoxValues").Lines = values;
                Click(dialog, "buttonOK");
            });
            Click(Page(form), "buttonAddCustom");
        }

        /// <summary>
        /// Runs the action with PRINT_QUEUES_DIR at a new printers folder that holds one queue with
        /// the given Preferences.xml, and removes the folder afterwards.
        /// </summary>
        public static void WithQueue(string queue, string preferences, Action action)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(folder, queue));
            File.WriteAllText(Path.Combine(folder, queue, "Preferences.xml"), preferences);
            Environment.SetEnvironmentVariable("PRINT_QUEUES_DIR", folder);
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PRINT_QUEUES_DIR", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Fills in the next Open or Save file dialog with the path and confirms it.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            WhenOpen<Form>(dialog =>
            {
                var controls = dialog.Controls.Cast<Control>().ToList();
                var button = controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
                controls.OfType<ComboBox>().First(c => Math.Abs(c.Top - button.Top) < 10).Text = path;
                button.PerformClick();
            }, f => !(f is MainForm));
        }

        /// <summary>
        /// Runs the action on the first open form of type T once it shows, while a modal loop runs.
        /// </summary>
        public static void WhenOpen<T>(Action<T> action, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            var watch = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form != null || watch.Elapsed.TotalSeconds > 10)
                {
                    timer.Dispose();
                    if (form != null)
                    {
                        action(form);
                    }
                }
            };
            timer.Start();
        }
    }
}
