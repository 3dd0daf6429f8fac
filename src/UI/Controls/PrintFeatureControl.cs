/*
 * Shows one FeatureElement as a card. The label shows the feature's display name, name and
 * selection type. Unless onlyFeatureName is set, a text box lists the feature's non-empty options
 * joined by commas, and the card grows to fit its line count. Clicks on the label or the text box
 * are raised again as the card's own Click, so owners subscribe only to the card.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IXVEVO.CALLEMEX.Tools.Models;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public class PrintFeatureControl : UserControl
    {
        /// <summary>
        /// Win32 edit-control message that returns the number of lines, wrapped lines included.
        /// </summary>
        private const uint EM_GETLINECOUNT = 0x00ba;
        private int _count;

        private IContainer components;
        private Label labelName;
        private TextBox textBoxOptions;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public FeatureElement PrintFeature { get; set; }

        /// <summary>
        /// The setter goes through ChangeCount, which rewrites the label from PrintFeature, so
        /// PrintFeature must be set first.
        /// </summary>
        public int Count
        {
            get => _count;
            set => ChangeCount(value);
        }


        public PrintFeatureControl()
        {
            InitializeComponent();
        }

        public PrintFeatureControl(FeatureElement featureElement, bool onlyFeatureName = false)
        {
            InitializeComponent();
            PrintFeature = featureElement;
            labelName.Text = string.Format("{0} ({1} : {2})", PrintFeature.DisplayName, PrintFeature.Name,
                PrintFeature.SelectionType);
            if (!onlyFeatureName)
            {
                textBoxOptions.Text = string.Join(", ",
                    PrintFeature.GetAvailableOptions().Where(s => !string.IsNullOrEmpty(s)));
                // Reading Handle creates the text box window, so the count reflects wrapping at
                // its current width.
                var lineCount = (int)SendMessage(textBoxOptions.Handle, EM_GETLINECOUNT, IntPtr.Zero, IntPtr.Zero);
                // Example: 3 lines give a text box 45 pixels high, and the card grows from 32 to
                // 77 pixels.
                textBoxOptions.Height = 15 * lineCount;
                Height += textBoxOptions.Height;
            }


            // Without these handlers, clicks on the child controls would not reach listeners of
            // the card's Click.
            labelName.Click += SubControl_Click;
            textBoxOptions.Click += SubControl_Click;
        }

        public void ChangeCount(int count)
        {
            _count = count;
            labelName.Text = string.Format("{0} ({1} : {2})({3})", PrintFeature.DisplayName, PrintFeature.Name,
                PrintFeature.SelectionType, count);
        }

        private void SubControl_Click(object sender, EventArgs e)
        {
            // InvokeOnClick raises this card's Click event with the original event args.
            InvokeOnClick(this, e);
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
            this.labelName = new Label();
            this.textBoxOptions = new TextBox();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = Color.FromArgb(95, 75, 139);
            this.labelName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelName.ForeColor = Color.FromArgb(0, 171, 192);
            this.labelName.Location = new Point(12, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(51, 16);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "label1";
            // 
            // textBoxOptions
            // 
            this.textBoxOptions.BackColor = Color.FromArgb(240, 238, 233);
            this.textBoxOptions.BorderStyle = BorderStyle.None;
            this.textBoxOptions.ForeColor = Color.FromArgb(0, 171, 192);
            this.textBoxOptions.Location = new Point(15, 31);
            this.textBoxOptions.Multiline = true;
            this.textBoxOptions.Name = "textBoxOptions";
            this.textBoxOptions.Size = new Size(390, 44);
            this.textBoxOptions.TabIndex = 1;
            this.textBoxOptions.Text = "Options";
            // 
            // PrintFeatureControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 238, 233);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxOptions);
            this.Controls.Add(this.labelName);
            this.Name = "PrintFeatureControl";
            this.Size = new Size(418, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
