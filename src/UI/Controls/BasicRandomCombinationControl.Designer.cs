namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    partial class BasicRandomCombinationControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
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
            this.groupBoxGlobalOption = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
            this.labelSelectedFeature = new System.Windows.Forms.Label();
            this.checkedListBoxOptions = new System.Windows.Forms.CheckedListBox();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.panelOptionSetting.SuspendLayout();
            this.panelRangeCombination.SuspendLayout();
            this.groupBoxGlobalOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(75)))), ((int)(((byte)(139)))));
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(238)))), ((int)(((byte)(233)))));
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
            this.flowLayoutPanelFeature.Location = new System.Drawing.Point(3, 67);
            this.flowLayoutPanelFeature.Name = "flowLayoutPanelFeature";
            this.flowLayoutPanelFeature.Size = new System.Drawing.Size(444, 619);
            this.flowLayoutPanelFeature.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(171)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 31);
            this.label1.TabIndex = 5;
            this.label1.Text = "Basic Random Combination";
            // 
            // panelOptionSetting
            // 
            this.panelOptionSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptionSetting.Controls.Add(this.buttonSelectall);
            this.panelOptionSetting.Controls.Add(this.panelRangeCombination);
            this.panelOptionSetting.Controls.Add(this.groupBoxGlobalOption);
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
            // groupBoxGlobalOption
            // 
            this.groupBoxGlobalOption.Controls.Add(this.label2);
            this.groupBoxGlobalOption.Controls.Add(this.numericUpDownCount);
            this.groupBoxGlobalOption.Location = new System.Drawing.Point(6, 545);
            this.groupBoxGlobalOption.Name = "groupBoxGlobalOption";
            this.groupBoxGlobalOption.Size = new System.Drawing.Size(532, 55);
            this.groupBoxGlobalOption.TabIndex = 2;
            this.groupBoxGlobalOption.TabStop = false;
            this.groupBoxGlobalOption.Text = "General Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Testcase count to generate";
            // 
            // numericUpDownCount
            // 
            this.numericUpDownCount.Location = new System.Drawing.Point(183, 24);
            this.numericUpDownCount.Name = "numericUpDownCount";
            this.numericUpDownCount.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCount.TabIndex = 0;
            this.numericUpDownCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownCount.ValueChanged += new System.EventHandler(this.NumericUpDownCount_ValueChanged);
            // 
            // labelSelectedFeature
            // 
            this.labelSelectedFeature.AutoSize = true;
            this.labelSelectedFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedFeature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(75)))), ((int)(((byte)(139)))));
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
            this.checkedListBoxOptions.Size = new System.Drawing.Size(529, 409);
            this.checkedListBoxOptions.TabIndex = 0;
            this.checkedListBoxOptions.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxOptions_ItemCheck);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(75)))), ((int)(((byte)(139)))));
            this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrevious.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(238)))), ((int)(((byte)(233)))));
            this.buttonPrevious.Location = new System.Drawing.Point(791, 692);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(104, 34);
            this.buttonPrevious.TabIndex = 7;
            this.buttonPrevious.Text = "< Previous";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Click += new System.EventHandler(this.ButtonPrevious_Click);
            // 
            // BasicRandomCombinationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.panelOptionSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanelFeature);
            this.Controls.Add(this.buttonNext);
            this.Name = "BasicRandomCombinationControl";
            this.Size = new System.Drawing.Size(1008, 729);
            this.panelOptionSetting.ResumeLayout(false);
            this.panelOptionSetting.PerformLayout();
            this.panelRangeCombination.ResumeLayout(false);
            this.panelRangeCombination.PerformLayout();
            this.groupBoxGlobalOption.ResumeLayout(false);
            this.groupBoxGlobalOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFeature;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelOptionSetting;
        private System.Windows.Forms.Label labelSelectedFeature;
        private System.Windows.Forms.CheckedListBox checkedListBoxOptions;
        private System.Windows.Forms.GroupBox groupBoxGlobalOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCount;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Panel panelRangeCombination;
        private System.Windows.Forms.Label labelRangeDescription;
        private System.Windows.Forms.TextBox textBoxNumberRange;
        private System.Windows.Forms.Button buttonSelectall;
    }
}
