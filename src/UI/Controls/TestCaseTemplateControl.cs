using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class TestCaseTemplateControl : UserControl, ISeqeunceControl
    {
        private ControlManager _manager;

        public TestCaseTemplateControl()
        {
            InitializeComponent();
        }

        public UserControl GetUserControl()
        {
            return this;
        }

        public void SetManager(ControlManager manager)
        {
            _manager = manager;

            Dictionary<string, string> vars = _manager.Combination.GetVariables();

            this.flowLayoutPanelVariables.Controls.Clear();

            vars["[@TCSTART]"] = "Start of testcase";
            vars["[@TCEND]"] = "End of testcase";

            foreach(KeyValuePair<string, string> kvp in vars)
            {
                Button varButton = new Button()
                {
                    Text = kvp.Key,                   
                    AutoSize = true
                };
                varButton.Click += VarButton_Click;

                var toolTip = new ToolTip();
                toolTip.SetToolTip(varButton, kvp.Value);

                this.flowLayoutPanelVariables.Controls.Add(varButton);
            }
        }

        private void VarButton_Click(object sender, EventArgs e)
        {
            int startIndex = this.textBoxTcTemplate.SelectionStart;
            string insertText = ((Button)sender).Text;

            this.textBoxTcTemplate.Text = this.textBoxTcTemplate.Text.Insert(startIndex, insertText);
            this.textBoxTcTemplate.Focus();

            this.textBoxTcTemplate.Select(startIndex + insertText.Length, 0);
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            string template = this.textBoxTcTemplate.Text;

            int tcStart = template.IndexOf("[@TCSTART]") + "[@TCSTART]".Length;
            int tcEnd = template.IndexOf("[@TCEND]");

            // The test case part lies between the markers, so both must be there, in that order.
            if (tcStart < "[@TCSTART]".Length || tcEnd < tcStart)
            {
                MessageBox.Show("Put [@TCSTART] and, after it, [@TCEND] around the test case part of the template.", ParentForm.Text);
                return;
            }

            string testCaseTemplate = template.Substring(tcStart, tcEnd - tcStart);
            template = template.Replace("[@TCSTART]" + testCaseTemplate + "[@TCEND]", "[@GENERATED@]");
            string gen = string.Empty;

            foreach (var testCase in _manager.Combination.TestCases)
            {
                gen = String.Join(Environment.NewLine + Environment.NewLine, new string[] { gen , testCase.ToGFriendTC(testCaseTemplate) });
            }

            template = template.Replace("[@GENERATED@]", gen);

            _manager.GeneratedTS = template;
            _manager.Next();
        }

        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.DefaultExt = ".txt";

            if(dialog.ShowDialog().Equals(DialogResult.OK))
            {
                this.textBoxTcTemplate.Clear();

                using (StreamReader reader = new StreamReader(dialog.FileName))
                {
                    this.textBoxTcTemplate.Text = reader.ReadToEnd();
                }
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.DefaultExt = ".txt";

            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                using (StreamWriter writer = new StreamWriter(dialog.FileName))
                {
                    writer.Write(this.textBoxTcTemplate.Text);
                    writer.Flush();
                }
            }
        }
        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            _manager.Previous();
        }
    }
}
