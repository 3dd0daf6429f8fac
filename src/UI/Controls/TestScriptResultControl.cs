/*
 * Final step: shows the generated test script from ControlManager.GeneratedTS in an editable text
 * box. From here the user can save it to a file or go back. The text is copied in SetManager, so
 * edits made in the box are what gets saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public class TestScriptResultControl : UserControl, ISeqeunceControl
    {
        private ControlManager _manager;

        private IContainer components;
        private Button buttonSave;
        private TextBox textBoxScript;
        private Button buttonPrevious;

        public TestScriptResultControl()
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
            // A later change to GeneratedTS shows only after SetManager runs again.
            textBoxScript.Text = _manager.GeneratedTS;
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = ".txt";
            // Cancel writes nothing. DefaultExt adds .txt when the chosen name has no extension.
            if (saveFileDialog.ShowDialog().Equals(DialogResult.OK))
            {
                // StreamWriter overwrites an existing file.
                using (var writer = new StreamWriter(saveFileDialog.FileName))
                {
                    writer.Write(textBoxScript.Text);
                    writer.Flush();
                }
            }
        }

        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            // Navigation is left to the manager.
            _manager.Previous();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonSave = new Button();
            this.textBoxScript = new TextBox();
            this.buttonPrevious = new Button();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = Color.FromArgb(95, 75, 139);
            this.buttonSave.FlatStyle = FlatStyle.Flat;
            this.buttonSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ForeColor = Color.FromArgb(240, 238, 233);
            this.buttonSave.Location = new Point(901, 692);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(104, 34);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new EventHandler(this.ButtonSave_Click);
            // 
            // textBoxScript
            // 
            this.textBoxScript.Location = new Point(3, 3);
            this.textBoxScript.Multiline = true;
            this.textBoxScript.Name = "textBoxScript";
            this.textBoxScript.ScrollBars = ScrollBars.Vertical;
            this.textBoxScript.Size = new Size(1002, 683);
            this.textBoxScript.TabIndex = 4;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = Color.FromArgb(95, 75, 139);
            this.buttonPrevious.FlatStyle = FlatStyle.Flat;
            this.buttonPrevious.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrevious.ForeColor = Color.FromArgb(240, 238, 233);
            this.buttonPrevious.Location = new Point(791, 692);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new Size(104, 34);
            this.buttonPrevious.TabIndex = 8;
            this.buttonPrevious.Text = "< Previous";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Click += new EventHandler(this.ButtonPrevious_Click);
            // 
            // TestScriptResultControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.textBoxScript);
            this.Controls.Add(this.buttonSave);
            this.Name = "TestScriptResultControl";
            this.Size = new Size(1008, 729);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
