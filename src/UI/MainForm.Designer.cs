namespace IXVEVO.CALLEMEX.Tools.UI
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.generationTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicTCGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicRandomCombinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weightedCombinationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generationTypeToolStripMenuItem,
            this.actionToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1008, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // generationTypeToolStripMenuItem
            // 
            this.generationTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicTCGenerationToolStripMenuItem,
            this.basicRandomCombinationToolStripMenuItem,
            this.weightedCombinationToolStripMenuItem});
            this.generationTypeToolStripMenuItem.Name = "generationTypeToolStripMenuItem";
            this.generationTypeToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.generationTypeToolStripMenuItem.Text = "Generation Type";
            // 
            // basicTCGenerationToolStripMenuItem
            // 
            this.basicTCGenerationToolStripMenuItem.Checked = true;
            this.basicTCGenerationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.basicTCGenerationToolStripMenuItem.Name = "basicTCGenerationToolStripMenuItem";
            this.basicTCGenerationToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.basicTCGenerationToolStripMenuItem.Tag = "Basic";
            this.basicTCGenerationToolStripMenuItem.Text = "Basic TC Generation";
            this.basicTCGenerationToolStripMenuItem.Click += new System.EventHandler(this.GenerationTypeMenuSubToolStripMenuItem_Click);
            // 
            // basicRandomCombinationToolStripMenuItem
            // 
            this.basicRandomCombinationToolStripMenuItem.CheckOnClick = true;
            this.basicRandomCombinationToolStripMenuItem.Name = "basicRandomCombinationToolStripMenuItem";
            this.basicRandomCombinationToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.basicRandomCombinationToolStripMenuItem.Tag = "BasicRandom";
            this.basicRandomCombinationToolStripMenuItem.Text = "Basic Random Combination";
            this.basicRandomCombinationToolStripMenuItem.Click += new System.EventHandler(this.GenerationTypeMenuSubToolStripMenuItem_Click);
            // 
            // weightedCombinationToolStripMenuItem
            // 
            this.weightedCombinationToolStripMenuItem.Name = "weightedCombinationToolStripMenuItem";
            this.weightedCombinationToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.weightedCombinationToolStripMenuItem.Tag = "WeightedRandom";
            this.weightedCombinationToolStripMenuItem.Text = "Weighted Combination";
            this.weightedCombinationToolStripMenuItem.Click += new System.EventHandler(this.GenerationTypeMenuSubToolStripMenuItem_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionToolStripMenuItem.Text = "Action";
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.ResetToolStripMenuItem_Click);
            // 
            // panelContainer
            // 
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 24);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1008, 732);
            this.panelContainer.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 756);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "BRD - Test Script Auto Generator";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem generationTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicRandomCombinationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weightedCombinationToolStripMenuItem;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.ToolStripMenuItem basicTCGenerationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
    }
}
