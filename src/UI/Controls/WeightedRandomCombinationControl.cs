/*
 * Lets the user weight the options of each selected feature and feeds those weights into a
 * WeightedCombination. SetManager must run first: it hands the combination to the manager and
 * gives each selected feature a list in TargetOptions, which the click and weight handlers index
 * without checking. Clicking a feature fills the right panel with one weight input per option. A
 * weight above zero puts that option in the feature's list, and zero takes it out. Text features
 * get their values from the add button instead. Next drops features with nothing weighted,
 * generates the test cases and moves on.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class WeightedRandomCombinationControl : CombinationControlBase, ICombinationControl, ISeqeunceControl
    {
        private ControlManager _controlManager;
        private WeightedCombination _combination;
        private FeatureElement _currentFeature;

        public WeightedRandomCombinationControl()
        {
            InitializeComponent();
            _combination = new WeightedCombination();
            // ValueChanged fires only on a change, so the combination is seeded here with the
            // control's starting value of 50.
            _combination.GenerateCount = (int)this.numericUpDownCount.Value;
        }

        public List<ICombination> GetCombinations()
        {
            return null;
        }

        public Dictionary<string, string> GetVariables()
        {
            return null;
        }

        public UserControl GetUserControl()
        {
            return this;
        }

        public void SetManager(ControlManager manager)
        {
            _controlManager = manager;
            _controlManager.Combination = _combination;
            //set selected items on featureFlowLayoutPanel
            flowLayoutPanelFeature.Controls.Clear();
            foreach (FeatureElement feature in _controlManager.SelectedFeature)
            {
                PrintFeatureControl control = new PrintFeatureControl(feature, true);
                flowLayoutPanelFeature.Controls.Add(control);
                control.Click += PrintFeatureControl_Click;

                // A feature that already has an entry keeps its list, so weights set earlier
                // survive when SetManager runs again.
                if (!_combination.TargetOptions.ContainsKey(feature))
                {
                    _combination.TargetOptions[feature] = new List<WeightedCombination.WeightedOption>();
                }
            }
        }

        #region Events

        private void PrintFeatureControl_Click(object sender, EventArgs e)
        {
            var featureControl = (PrintFeatureControl)sender;
            _currentFeature = featureControl.PrintFeature;
            this.labelSelectedFeature.Text = string.Format("{0} ({1})", _currentFeature.DisplayName, _currentFeature.Name);
            flowLayoutPanelWeighted.Controls.Clear();
            if (_currentFeature.SelectionType.Equals(SelectionType.Text))
            {
                this.buttonAddOption.Visible = true;
            }
            else
            {
                this.buttonAddOption.Visible = false;
            }
            foreach (var option in _currentFeature.GetAvailableOptions())
            {
                if (!string.IsNullOrEmpty(option))
                {
                    // Existing weights are matched to options by display name.
                    WeightedCombination.WeightedOption weightOption = _combination.TargetOptions[_currentFeature].Where(w => w.Option.DisplayName.Equals(option)).FirstOrDefault();
                    if (weightOption == null)
                    {
                        // A non-text option with no weight yet gets a fresh WeightedOption that is
                        // not in the list, so it joins only once the user gives it a weight above
                        // zero. A text feature shows only the values already added through the add
                        // button.
                        if (!_currentFeature.SelectionType.Equals(SelectionType.Text))
                        {
                            weightOption = new WeightedCombination.WeightedOption(_currentFeature.children.OfType<OptionElement>().Where(c => c.DisplayName.Equals(option)).FirstOrDefault());
                        }
                    }

                    if (weightOption != null)
                    {
                        WeightedInputControl control = new WeightedInputControl(weightOption, false);
                        control.WeightChange += Control_WeightChange;
                        flowLayoutPanelWeighted.Controls.Add(control);
                    }
                }
            }
        }

        private void Control_WeightChange(object sender, EventArgs e)
        {
            var control = (WeightedInputControl)sender;
            if (control.WeightInput > 0)
            {
                if (!_combination.TargetOptions[_currentFeature].Contains(control.WeightedOption))
                {
                    _combination.TargetOptions[_currentFeature].Add(control.WeightedOption);
                }
            }
            else
            {
                if (_combination.TargetOptions[_currentFeature].Contains(control.WeightedOption))
                {
                    _combination.TargetOptions[_currentFeature].Remove(control.WeightedOption);
                }
            }

            // Only the positively weighted options on screen are passed to CalculateWeightFactor.
            // Every input control is then refreshed so it shows the result.
            WeightedCombination.WeightedOption.CalculateWeightFactor(flowLayoutPanelWeighted.Controls.OfType<WeightedInputControl>().Where(w => w.WeightInput > 0).Select(s => s.WeightedOption).ToList());

            foreach (var wControl in flowLayoutPanelWeighted.Controls.OfType<WeightedInputControl>())
            {
                wControl.UpdateValues();
            }
        }

        private void NumericUpDownCount_ValueChanged(object sender, EventArgs e)
        {
            _combination.GenerateCount = (int)this.numericUpDownCount.Value;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // Keys are copied with ToList because entries are removed while looping; a feature
            // with no option weighted above zero, such as a text value added but never weighted,
            // is dropped so that generation never draws from an empty or all-zero list.
            foreach (var feature in _combination.TargetOptions.Keys.ToList())
            {
                if (!_combination.TargetOptions[feature].Any(w => w.WeightInput > 0))
                {
                    _combination.TargetOptions.Remove(feature);
                }
            }
            // The test cases are generated only after pruning and before the manager moves on.
            _combination.GenerateCombination();
            _controlManager.Next();
        }

        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            _controlManager.Previous();
        }

        private void ButtonAddOption_Click(object sender, EventArgs e)
        {
            // A new text value goes both into the weighted list and into the feature's children.
            // The children entry lets GetAvailableOptions list it again when the feature is
            // clicked later.
            var option = new OptionElement("INPUT VALUE HERE", _currentFeature);
            option.DisplayName = "INPUT VALUE HERE";
            var weightOption = new WeightedCombination.WeightedOption(option);
            var inputControl = new WeightedInputControl(weightOption, true);
            _combination.TargetOptions[_currentFeature].Add(weightOption);
            _currentFeature.children.Add(option);
            inputControl.WeightChange += Control_WeightChange;
            this.flowLayoutPanelWeighted.Controls.Add(inputControl);
        }

        #endregion Events
    }
}
