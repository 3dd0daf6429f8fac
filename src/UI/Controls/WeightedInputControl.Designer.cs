namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    partial class WeightedInputControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxOptionName = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.labelWeightRatioDesc = new System.Windows.Forms.Label();
            this.labelWeightRatio = new System.Windows.Forms.Label();
            this.labelWeightRatioPercent = new System.Windows.Forms.Label();
            this.numericUpDownWeightInput = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeightInput)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxOptionName
            // 
            this.textBoxOptionName.BackColor = System.Drawing.Color.FromArgb(0, 171, 192);
            this.textBoxOptionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxOptionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOptionName.ForeColor = System.Drawing.Color.Black;
            this.textBoxOptionName.Location = new System.Drawing.Point(3, 3);
            this.textBoxOptionName.Name = "textBoxOptionName";
            this.textBoxOptionName.ReadOnly = true;
            this.textBoxOptionName.Size = new System.Drawing.Size(350, 15);
            this.textBoxOptionName.TabIndex = 0;
            this.textBoxOptionName.Text = "Option Name";
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelWeight.Location = new System.Drawing.Point(19, 27);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(45, 15);
            this.labelWeight.TabIndex = 2;
            this.labelWeight.Text = "Weight";
            // 
            // labelWeightRatioDesc
            // 
            this.labelWeightRatioDesc.AutoSize = true;
            this.labelWeightRatioDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelWeightRatioDesc.Location = new System.Drawing.Point(184, 27);
            this.labelWeightRatioDesc.Name = "labelWeightRatioDesc";
            this.labelWeightRatioDesc.Size = new System.Drawing.Size(77, 15);
            this.labelWeightRatioDesc.TabIndex = 3;
            this.labelWeightRatioDesc.Text = "Weight Ratio";
            // 
            // labelWeightRatio
            // 
            this.labelWeightRatio.AutoSize = true;
            this.labelWeightRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelWeightRatio.Location = new System.Drawing.Point(267, 27);
            this.labelWeightRatio.Name = "labelWeightRatio";
            this.labelWeightRatio.Size = new System.Drawing.Size(14, 15);
            this.labelWeightRatio.TabIndex = 4;
            this.labelWeightRatio.Text = "0";
            // 
            // labelWeightRatioPercent
            // 
            this.labelWeightRatioPercent.AutoSize = true;
            this.labelWeightRatioPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelWeightRatioPercent.Location = new System.Drawing.Point(292, 27);
            this.labelWeightRatioPercent.Name = "labelWeightRatioPercent";
            this.labelWeightRatioPercent.Size = new System.Drawing.Size(18, 15);
            this.labelWeightRatioPercent.TabIndex = 5;
            this.labelWeightRatioPercent.Text = "%";
            // 
            // numericUpDownWeightInput
            // 
            this.numericUpDownWeightInput.Location = new System.Drawing.Point(70, 26);
            this.numericUpDownWeightInput.Name = "numericUpDownWeightInput";
            this.numericUpDownWeightInput.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownWeightInput.TabIndex = 6;
            this.numericUpDownWeightInput.ValueChanged += new System.EventHandler(this.NumericUpDownWeightInput_ValueChanged);
            // 
            // WeightedInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.numericUpDownWeightInput);
            this.Controls.Add(this.labelWeightRatioPercent);
            this.Controls.Add(this.labelWeightRatio);
            this.Controls.Add(this.labelWeightRatioDesc);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.textBoxOptionName);
            this.Name = "WeightedInputControl";
            this.Size = new System.Drawing.Size(410, 68);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeightInput)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxOptionName;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.Label labelWeightRatioDesc;
        private System.Windows.Forms.Label labelWeightRatio;
        private System.Windows.Forms.Label labelWeightRatioPercent;
        private System.Windows.Forms.NumericUpDown numericUpDownWeightInput;
    }
}
