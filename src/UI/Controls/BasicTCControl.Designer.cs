namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    partial class BasicTCControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonNext = new System.Windows.Forms.Button();
            this.flowLayoutPanelFeature = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelOptionSetting = new System.Windows.Forms.Panel();
            this.buttonSelectall = new System.Windows.Forms.Button();
            this.panelRangeCombination = new System.Windows.Forms.Panel();
            this.labelRangeDescription = new System.Windows.Forms.Label();
            this.textBoxNumberRange = new System.Windows.Forms.TextBox();
            this.labelSelectedFeature = new System.Windows.Forms.Label();
            this.checkedListBoxOptions = new System.Windows.Forms.CheckedListBox();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.labelTCToGenerate2 = new System.Windows.Forms.Label();
            this.labelTCToGenerate1 = new System.Windows.Forms.Label();
            this.buttonSelectAllOptions = new System.Windows.Forms.Button();
            this.panelOptionSetting.SuspendLayout();
            this.panelRangeCombination.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonNext.ForeColor = System.Drawing.Color.FromArgb(240, 238, 233);
            this.buttonNext.Location = new System.Drawing.Point(901, 692);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(104, 34);
            this.buttonNext.TabIndex = 3;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // flowLayoutPanelFeature
            // 
            this.flowLayoutPanelFeature.AutoScroll = true;
            this.flowLayoutPanelFeature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelFeature.Location = new System.Drawing.Point(3, 86);
            this.flowLayoutPanelFeature.Name = "flowLayoutPanelFeature";
            this.flowLayoutPanelFeature.Size = new System.Drawing.Size(444, 600);
            this.flowLayoutPanelFeature.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 171, 192);
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(285, 31);
            this.label1.TabIndex = 5;
            this.label1.Text = "Basic TC Generation";
            // 
            // panelOptionSetting
            // 
            this.panelOptionSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptionSetting.Controls.Add(this.buttonSelectall);
            this.panelOptionSetting.Controls.Add(this.panelRangeCombination);
            this.panelOptionSetting.Controls.Add(this.labelSelectedFeature);
            this.panelOptionSetting.Controls.Add(this.checkedListBoxOptions);
            this.panelOptionSetting.Location = new System.Drawing.Point(453, 67);
            this.panelOptionSetting.Name = "panelOptionSetting";
            this.panelOptionSetting.Size = new System.Drawing.Size(552, 619);
            this.panelOptionSetting.TabIndex = 6;
            // 
            // buttonSelectall
            // 
            this.buttonSelectall.Location = new System.Drawing.Point(460, 18);
            this.buttonSelectall.Name = "buttonSelectall";
            this.buttonSelectall.Size = new System.Drawing.Size(75, 19);
            this.buttonSelectall.TabIndex = 4;
            this.buttonSelectall.Text = "Select All";
            this.buttonSelectall.UseVisualStyleBackColor = true;
            this.buttonSelectall.Click += new System.EventHandler(this.ButtonSelectall_Click);
            // 
            // panelRangeCombination
            // 
            this.panelRangeCombination.Controls.Add(this.labelRangeDescription);
            this.panelRangeCombination.Controls.Add(this.textBoxNumberRange);
            this.panelRangeCombination.Location = new System.Drawing.Point(7, 38);
            this.panelRangeCombination.Name = "panelRangeCombination";
            this.panelRangeCombination.Size = new System.Drawing.Size(528, 75);
            this.panelRangeCombination.TabIndex = 3;
            this.panelRangeCombination.Visible = false;
            // 
            // labelRangeDescription
            // 
            this.labelRangeDescription.AutoSize = true;
            this.labelRangeDescription.Location = new System.Drawing.Point(3, 11);
            this.labelRangeDescription.Name = "labelRangeDescription";
            this.labelRangeDescription.Size = new System.Drawing.Size(238, 13);
            this.labelRangeDescription.TabIndex = 1;
            this.labelRangeDescription.Text = "Place number range witn min-max format (ex. 2-3)";
            // 
            // textBoxNumberRange
            // 
            this.textBoxNumberRange.Location = new System.Drawing.Point(3, 27);
            this.textBoxNumberRange.Name = "textBoxNumberRange";
            this.textBoxNumberRange.Size = new System.Drawing.Size(259, 20);
            this.textBoxNumberRange.TabIndex = 0;
            this.textBoxNumberRange.TextChanged += new System.EventHandler(this.TextBoxNumberRange_TextChanged);
            // 
            // labelSelectedFeature
            // 
            this.labelSelectedFeature.AutoSize = true;
            this.labelSelectedFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelSelectedFeature.ForeColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.labelSelectedFeature.Location = new System.Drawing.Point(3, 19);
            this.labelSelectedFeature.Name = "labelSelectedFeature";
            this.labelSelectedFeature.Size = new System.Drawing.Size(61, 16);
            this.labelSelectedFeature.TabIndex = 1;
            this.labelSelectedFeature.Text = "Options";
            // 
            // checkedListBoxOptions
            // 
            this.checkedListBoxOptions.FormattingEnabled = true;
            this.checkedListBoxOptions.Location = new System.Drawing.Point(6, 38);
            this.checkedListBoxOptions.Name = "checkedListBoxOptions";
            this.checkedListBoxOptions.Size = new System.Drawing.Size(529, 574);
            this.checkedListBoxOptions.TabIndex = 0;
            this.checkedListBoxOptions.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxOptions_ItemCheck);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonPrevious.ForeColor = System.Drawing.Color.FromArgb(240, 238, 233);
            this.buttonPrevious.Location = new System.Drawing.Point(791, 692);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(104, 34);
            this.buttonPrevious.TabIndex = 7;
            this.buttonPrevious.Text = "< Previous";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Click += new System.EventHandler(this.ButtonPrevious_Click);
            // 
            // labelTCToGenerate2
            // 
            this.labelTCToGenerate2.AutoSize = true;
            this.labelTCToGenerate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.labelTCToGenerate2.Location = new System.Drawing.Point(856, 48);
            this.labelTCToGenerate2.Name = "labelTCToGenerate2";
            this.labelTCToGenerate2.Size = new System.Drawing.Size(149, 16);
            this.labelTCToGenerate2.TabIndex = 8;
            this.labelTCToGenerate2.Text = "TC(s) will be generated.";
            // 
            // labelTCToGenerate1
            // 
            this.labelTCToGenerate1.AutoSize = true;
            this.labelTCToGenerate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.labelTCToGenerate1.Location = new System.Drawing.Point(835, 47);
            this.labelTCToGenerate1.Name = "labelTCToGenerate1";
            this.labelTCToGenerate1.Size = new System.Drawing.Size(15, 16);
            this.labelTCToGenerate1.TabIndex = 9;
            this.labelTCToGenerate1.Text = "0";
            // 
            // buttonSelectAllOptions
            // 
            this.buttonSelectAllOptions.Location = new System.Drawing.Point(325, 64);
            this.buttonSelectAllOptions.Name = "buttonSelectAllOptions";
            this.buttonSelectAllOptions.Size = new System.Drawing.Size(122, 19);
            this.buttonSelectAllOptions.TabIndex = 10;
            this.buttonSelectAllOptions.Text = "Select All Options";
            this.buttonSelectAllOptions.UseVisualStyleBackColor = true;
            this.buttonSelectAllOptions.Click += new System.EventHandler(this.ButtonSelectAllOptions_Click);
            // 
            // BasicTCControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSelectAllOptions);
            this.Controls.Add(this.labelTCToGenerate1);
            this.Controls.Add(this.labelTCToGenerate2);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.panelOptionSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanelFeature);
            this.Controls.Add(this.buttonNext);
            this.Name = "BasicTCControl";
            this.Size = new System.Drawing.Size(1008, 729);
            this.panelOptionSetting.ResumeLayout(false);
            this.panelOptionSetting.PerformLayout();
            this.panelRangeCombination.ResumeLayout(false);
            this.panelRangeCombination.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFeature;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelOptionSetting;
        private System.Windows.Forms.Label labelSelectedFeature;
        private System.Windows.Forms.CheckedListBox checkedListBoxOptions;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Panel panelRangeCombination;
        private System.Windows.Forms.Label labelRangeDescription;
        private System.Windows.Forms.TextBox textBoxNumberRange;
        private System.Windows.Forms.Button buttonSelectall;
        private System.Windows.Forms.Label labelTCToGenerate2;
        private System.Windows.Forms.Label labelTCToGenerate1;
        private System.Windows.Forms.Button buttonSelectAllOptions;
    }
}
