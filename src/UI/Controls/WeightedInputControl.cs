/*
 * Shows one weighted option with its name, an editable weight and the ratio read from the option's
 * WeightPercent. Changing the weight writes it straight into the shared option object and then
 * raises WeightChange, and UpdateValues re-reads the ratio once the percentage may have changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using IXVEVO.CALLEMEX.Tools.Combinations;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class WeightedInputControl : UserControl
    {
        /// <summary>
        /// Raised only after the new weight is stored in WeightedOption, so handlers read the
        /// updated value.
        /// </summary>
        public event EventHandler<EventArgs> WeightChange;

        public WeightedCombination.WeightedOption WeightedOption;
        public int WeightInput
        {
            get
            {
                return (int)this.numericUpDownWeightInput.Value;
            }
        }

        public WeightedInputControl()
        {            
            InitializeComponent();
        }

        public WeightedInputControl(WeightedCombination.WeightedOption weightedOption, bool canEdit = false)
        {
            InitializeComponent();            

            WeightedOption = weightedOption;
            this.textBoxOptionName.Text = WeightedOption.Option.DisplayName;
            this.labelWeightRatio.Text = WeightedOption.WeightPercent.ToString();
            // Setting Value fires ValueChanged, which writes the same weight back into the option;
            // the value must lie within the control's default 0 to 100 range, or the setter
            // throws.
            this.numericUpDownWeightInput.Value = weightedOption.WeightInput;

            if (canEdit)
            {
                this.textBoxOptionName.ReadOnly = false;
                this.textBoxOptionName.TextChanged += TextBoxOptionName_TextChanged;
            }
        }

        /// <summary>
        /// Refreshes only the ratio label, since the weight box already shows the user's input.
        /// </summary>
        public void UpdateValues()
        {
            this.labelWeightRatio.Text = WeightedOption.WeightPercent.ToString();
        }

        private void NumericUpDownWeightInput_ValueChanged(object sender, EventArgs e)
        {
            WeightedOption.WeightInput = (int)this.numericUpDownWeightInput.Value;

            if(WeightChange != null)
            {
                WeightChange(this, e);
            }            
        }

        private void TextBoxOptionName_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke copies the typed text into all three option names.
            this.WeightedOption.Option.Name = this.textBoxOptionName.Text;
            this.WeightedOption.Option.DisplayName = this.textBoxOptionName.Text;
            this.WeightedOption.Option.AutomationID = this.textBoxOptionName.Text;
        }
    }
}
