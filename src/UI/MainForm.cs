/*
 * Hosts the wizard: the form owns a ControlManager, shows whichever step control the manager
 * supplies in the fill-docked panel, and passes generation-type menu choices to the manager, while
 * Reset replaces the manager with a fresh one.
 */
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI
{
    public partial class MainForm : Form
    {
        private ControlManager _controlManager;

        public MainForm()
        {
            InitializeComponent();

            _controlManager = new ControlManager(this);
            // The type is set while the manager is still on step 1, so it is only stored and the
            // step-2 control is built later.
            _controlManager.CombinationControlType = "Basic";
            ChangeControl(_controlManager.CurrentControl);
        }

        /// <summary>
        /// Change the sequence control
        /// </summary>
        /// <param name="control"></param>
        public void ChangeControl(ISeqeunceControl control)
        {
            panelContainer.Controls.Clear();
            var currentControl = control.GetUserControl();
            panelContainer.Controls.Add(currentControl);
            currentControl.Location = new Point(0, 0);
        }

        private void GenerationTypeMenuSubToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every drop-down entry is cast to ToolStripMenuItem and unchecked except the sender,
            // whose Tag, such as "BasicRandom", becomes the new combination type.
            foreach (ToolStripMenuItem item in generationTypeToolStripMenuItem.DropDownItems)
            {
                if (item.Equals(sender))
                {
                    item.Checked = true;
                    _controlManager.CombinationControlType = item.Tag.ToString();
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        private void ResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset discards all step controls and their entered data by creating a fresh manager,
            // and checks Basic TC Generation again, which sets the type back to "Basic".
            _controlManager = new ControlManager(this);
            GenerationTypeMenuSubToolStripMenuItem_Click(basicTCGenerationToolStripMenuItem, e);
            // This call is needed because the new manager starts on step 1, and the type setter
            // only redraws when step 2 is showing.
            ChangeControl(_controlManager.CurrentControl);
        }

    }
}
