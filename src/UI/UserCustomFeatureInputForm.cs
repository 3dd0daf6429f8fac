using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI
{
    /// <summary>
    /// Dialog that defines a user feature: its name, the template variable it fills and its values,
    /// one per line.
    /// </summary>
    public partial class UserCustomFeatureInputForm : Form
    {
        private PrintCapabilities _printCapabilities;

        public UserCustomFeatureElement CustomFeatureElement { get; private set; }

        public UserCustomFeatureInputForm(PrintCapabilities printCapabilities)
        {
            InitializeComponent();
            _printCapabilities = printCapabilities;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            var values = textBoxValues.Lines.Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => v.Trim()).ToList();
            if (string.IsNullOrWhiteSpace(textBoxName.Text) || string.IsNullOrWhiteSpace(textBoxVariable.Text) || values.Count == 0)
            {
                MessageBox.Show("Enter the feature name, the variable name and at least one value.", Text);
                return;
            }

            var feature = new UserCustomFeatureElement(textBoxName.Text, _printCapabilities);
            feature.DisplayName = textBoxName.Text;
            feature.VariableName = textBoxVariable.Text;
            feature.SetSelectionType(SelectionType.UserCustom);
            foreach (var value in values)
            {
                var option = new OptionElement(value, feature);
                option.DisplayName = value;
                option.AutomationID = value;
                feature.AddChild(option);
            }

            CustomFeatureElement = feature;
            DialogResult = DialogResult.OK;
        }
    }
}
