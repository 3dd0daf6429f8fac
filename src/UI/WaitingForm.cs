using System;
using System.Threading;
using System.Windows.Automation;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI
{
    /// <summary>
    /// Wait dialog shown on its own thread while the driver window is read. The thread is aborted
    /// when reading ends, and the form closes itself then.
    /// </summary>
    public partial class WaitingForm : Form
    {
        public WaitingForm(AutomationElement driverWindow)
        {
            InitializeComponent();
            labelMessage.Text = string.Format("Reading the driver window \"{0}\"...",
                driverWindow?.GetCurrentPropertyValue(AutomationElement.NameProperty));
        }

        private void WaitingForm_Shown(object sender, EventArgs e)
        {
            // Keeps pumping messages until the thread is aborted; an aborted Application.Run does
            // not always take its form off the screen, so the form closes itself here.
            try
            {
                while (true)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            finally
            {
                Close();
            }
        }
    }
}
