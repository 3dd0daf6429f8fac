namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    partial class WeightedRandomCombinationControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelOptionSetting = new System.Windows.Forms.Panel();
            this.flowLayoutPanelWeighted = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxGlobalOption = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
            this.labelSelectedFeature = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanelFeature = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonAddOption = new System.Windows.Forms.Button();
            this.panelOptionSetting.SuspendLayout();
            this.groupBoxGlobalOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOptionSetting
            // 
            this.panelOptionSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptionSetting.Controls.Add(this.buttonAddOption);
            this.panelOptionSetting.Controls.Add(this.flowLayoutPanelWeighted);
            this.panelOptionSetting.Controls.Add(this.groupBoxGlobalOption);
            this.panelOptionSetting.Controls.Add(this.labelSelectedFeature);
            this.panelOptionSetting.Location = new System.Drawing.Point(453, 59);
            this.panelOptionSetting.Name = "panelOptionSetting";
            this.panelOptionSetting.Size = new System.Drawing.Size(552, 619);
            this.panelOptionSetting.TabIndex = 11;
            // 
            // flowLayoutPanelWeighted
            // 
            this.flowLayoutPanelWeighted.AutoScroll = true;
            this.flowLayoutPanelWeighted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelWeighted.Location = new System.Drawing.Point(15, 50);
            this.flowLayoutPanelWeighted.Name = "flowLayoutPanelWeighted";
            this.flowLayoutPanelWeighted.Size = new System.Drawing.Size(523, 489);
            this.flowLayoutPanelWeighted.TabIndex = 10;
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
            this.numericUpDownCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownCount.ValueChanged += new System.EventHandler(this.NumericUpDownCount_ValueChanged);
            // 
            // labelSelectedFeature
            // 
            this.labelSelectedFeature.AutoSize = true;
            this.labelSelectedFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedFeature.ForeColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.labelSelectedFeature.Location = new System.Drawing.Point(3, 19);
            this.labelSelectedFeature.Name = "labelSelectedFeature";
            this.labelSelectedFeature.Size = new System.Drawing.Size(61, 16);
            this.labelSelectedFeature.TabIndex = 1;
            this.labelSelectedFeature.Text = "Options";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 171, 192);
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 31);
            this.label1.TabIndex = 10;
            this.label1.Text = "Weighted Random Combination";
            // 
            // flowLayoutPanelFeature
            // 
            this.flowLayoutPanelFeature.AutoScroll = true;
            this.flowLayoutPanelFeature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelFeature.Location = new System.Drawing.Point(3, 59);
            this.flowLayoutPanelFeature.Name = "flowLayoutPanelFeature";
            this.flowLayoutPanelFeature.Size = new System.Drawing.Size(444, 619);
            this.flowLayoutPanelFeature.TabIndex = 9;
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.ForeColor = System.Drawing.Color.FromArgb(240, 238, 233);
            this.buttonNext.Location = new System.Drawing.Point(901, 684);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(104, 34);
            this.buttonNext.TabIndex = 8;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrevious.ForeColor = System.Drawing.Color.FromArgb(240, 238, 233);
            this.buttonPrevious.Location = new System.Drawing.Point(791, 684);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(104, 34);
            this.buttonPrevious.TabIndex = 12;
            this.buttonPrevious.Text = "< Previous";
            this.buttonPrevious.UseVisualStyleBackColor = false;
            this.buttonPrevious.Click += new System.EventHandler(this.ButtonPrevious_Click);
            // 
            // buttonAddOption
            // 
            this.buttonAddOption.BackColor = System.Drawing.Color.FromArgb(95, 75, 139);
            this.buttonAddOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.buttonAddOption.ForeColor = System.Drawing.Color.FromArgb(240, 238, 233);
            this.buttonAddOption.Location = new System.Drawing.Point(505, 15);
            this.buttonAddOption.Name = "buttonAddOption";
            this.buttonAddOption.Size = new System.Drawing.Size(32, 32);
            this.buttonAddOption.TabIndex = 11;
            this.buttonAddOption.Text = "+";
            this.buttonAddOption.UseVisualStyleBackColor = false;
            this.buttonAddOption.Visible = false;
            this.buttonAddOption.Click += new System.EventHandler(this.ButtonAddOption_Click);
            // 
            // WeightedRandomCombinationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelOptionSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanelFeature);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrevious);
            this.Name = "WeightedRandomCombinationControl";
            this.Size = new System.Drawing.Size(1008, 729);
            this.panelOptionSetting.ResumeLayout(false);
            this.panelOptionSetting.PerformLayout();
            this.groupBoxGlobalOption.ResumeLayout(false);
            this.groupBoxGlobalOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelOptionSetting;
        private System.Windows.Forms.GroupBox groupBoxGlobalOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCount;
        private System.Windows.Forms.Label labelSelectedFeature;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFeature;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeighted;
        private System.Windows.Forms.Button buttonAddOption;
    }
}
