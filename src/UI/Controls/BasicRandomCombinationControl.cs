/*
 * Builds the settings page for a basic random combination, with features on the left and their
 * options or a number range on the right. SetManager hands one BasicRandomCombination to the
 * manager and gives each selected feature an entry in TargetOptions. Clicking a feature makes it
 * current, and the check, range and count handlers then write into that feature's entry. Next
 * generates the combination before moving on, so later pages see the result.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class BasicRandomCombinationControl : CombinationControlBase, ICombinationControl, ISeqeunceControl
    {
        private ControlManager _controlManager;
        /// <summary>
        /// Created once in the constructor and shared with the manager, so every edit here changes
        /// the object the manager holds.
        /// </summary>
        private BasicRandomCombination _combination;
        /// <summary>
        /// Set by the feature click; the option and range handlers index TargetOptions with it, so
        /// a feature must be clicked first.
        /// </summary>
        private FeatureElement _currentFeature = null;

        public BasicRandomCombinationControl()
        {
            InitializeComponent();

            // initialize basic combination
            this._combination = new BasicRandomCombination();
            // Seeded from the designer's default of 50, because ValueChanged fires only on later
            // edits.
            this._combination.GenerateCount = (int)this.numericUpDownCount.Value;            
        }

        public List<ICombination> GetCombinations()
        {
            return null;
        }
        
        public Dictionary<string, string> GetVariables()
        {
            // no use
            return null;
        }

        public UserControl GetUserControl()
        {
            return this;
        }

        public void SetManager(ControlManager manager)
        {
            this._controlManager = manager;

            // pass combination
            this._controlManager.Combination = this._combination;

            // Cleared first so that a repeated SetManager call does not stack a second set of
            // feature tiles.
            this.flowLayoutPanelFeature.Controls.Clear();

            foreach (var feature in this._controlManager.SelectedFeature)
            {
                PrintFeatureControl ui = new PrintFeatureControl(feature, true);
                
                this.flowLayoutPanelFeature.Controls.Add(ui);
                ui.Click += PrintFeatureControl_Click;

                // An existing entry is kept, so options chosen earlier survive a return to this
                // page. New features get an empty list, which the handlers rely on when they index
                // by feature.
                if (!_combination.TargetOptions.ContainsKey(feature))
                {
                    this._combination.TargetOptions[feature] = new List<OptionElement>();
                }
            }
        }
               
        private void PrintFeatureControl_Click(object sender, EventArgs e)
        {
            PrintFeatureControl clicked = (PrintFeatureControl)sender;

            this._currentFeature = clicked.PrintFeature;
            this.labelSelectedFeature.Text = this._currentFeature.DisplayName + " (" + this._currentFeature.Name + ")";
                        
            // A Text feature takes a numeric range rather than a list of choices, so the range box
            // replaces the list and Select All.
            if (this._currentFeature.SelectionType.Equals(SelectionType.Text))
            {
                this.checkedListBoxOptions.Visible = false;
                this.buttonSelectall.Visible = false;
                this.panelRangeCombination.Visible = true;
                return;
            }

            this.checkedListBoxOptions.Visible = true;
            this.buttonSelectall.Visible = true;
            this.panelRangeCombination.Visible = false;

            // load availabe options
            this.checkedListBoxOptions.Items.Clear();

            // Detached while the list is refilled so that restoring saved checks is not handled as
            // a user change to TargetOptions.
            this.checkedListBoxOptions.ItemCheck -= CheckedListBoxOptions_ItemCheck;
            foreach (var option in this._currentFeature.GetAvailableOptions())
            {
                if (string.IsNullOrEmpty(option))
                {
                    continue;
                }

                // Options are matched by display name. A name already in the feature's target list
                // is shown checked.
                OptionElement thisOption = this._combination.TargetOptions[this._currentFeature]
                    .Where(c => c.DisplayName.Equals(option)).FirstOrDefault();

                bool check = false;
                if (thisOption != null)
                {
                    check = true;
                }

                this.checkedListBoxOptions.Items.Add(option, check);
            }

            this.checkedListBoxOptions.ItemCheck += CheckedListBoxOptions_ItemCheck;
        }

        private void CheckedListBoxOptions_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string changedOption = this.checkedListBoxOptions.Items[e.Index].ToString();
            // ItemCheck fires before the box changes, so e.NewValue is the state being applied.
            // The option is found among the feature's children by display name.
            OptionElement option = this._currentFeature.children.OfType<OptionElement>().Where(c => c.DisplayName.Equals(changedOption)).FirstOrDefault();

            if (e.NewValue.Equals(CheckState.Checked))
            {
                this._combination.TargetOptions[this._currentFeature].Add(option);
            }
            else
            {
                if (this._combination.TargetOptions[this._currentFeature].Contains(option))
                {
                    this._combination.TargetOptions[this._currentFeature].Remove(option);
                }
            }
        }

        private void TextBoxNumberRange_TextChanged(object sender, EventArgs e)
        {
            // Only the whole text "digits-digits" is taken, for example "2-3", with at most nine
            // digits a side so that each number fits an int.
            Regex r = new Regex("^[0-9]{1,9}-[0-9]{1,9}$");
            if (r.IsMatch(textBoxNumberRange.Text))
            {
                if (this._combination.TargetOptions[this._currentFeature] != null)
                {
                    // Any earlier range is dropped, so a feature holds at most one range option.
                    // Text that does not match leaves the last range as it was.
                    this._combination.TargetOptions[this._currentFeature].Clear();
                }

                string[] numberSplit = this.textBoxNumberRange.Text.Split('-');
                int min = int.Parse(numberSplit[0]);
                int max = int.Parse(numberSplit[1]);
                // A reversed range such as "5-2" holds no number to draw, so the feature is left
                // with no range.
                if (min > max)
                {
                    return;
                }
                
                // For "2-3", min is 2 and max is 3, and the option is shown as "Number Range
                // (2-3)".
                OptionElement option = new OptionElement("Range", this._currentFeature);
                option.NumberRange = new Tuple<int, int>(min, max);
                option.DisplayName = string.Format("Number Range ({0}-{1})", min, max);
                this._combination.TargetOptions[this._currentFeature].Add(option);
            }
        }

        private void NumericUpDownCount_ValueChanged(object sender, EventArgs e)
        {
            this._combination.GenerateCount = (int)this.numericUpDownCount.Value;
        }

        //////////////// Events ///////////////

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // Generated before Next so the next page works from a filled combination.
            this._combination.GenerateCombination();
            this._controlManager.Next();
        }

        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            this._controlManager.Previous();
        }

        private void ButtonSelectall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxOptions.Items.Count; i++)
            {
                // Each call goes through the ItemCheck handler, which adds the option to the
                // current feature's targets.
                this.checkedListBoxOptions.SetItemChecked(i, true);
            }
        }
    }
}
