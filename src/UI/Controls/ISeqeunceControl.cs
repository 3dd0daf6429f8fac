/*
 * Control that takes a ControlManager and exposes its hosting UserControl.
 */
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public interface ISeqeunceControl
    {
        void SetManager(ControlManager manager);

        UserControl GetUserControl();
    }
}
