/*
 * A wizard step where the user picks, for each selected feature, which options to build basic test
 * cases from, and the choices are kept in a BasicTestNoCombination. SetManager gives that object
 * to the manager and adds one PrintFeatureControl per feature. Clicking one fills the option list,
 * or the range box for text features, from the choices already stored. Checking items or typing a
 * range then edits TargetOptions, the feature's count and the total label. A feature click sets
 * the shared current-feature fields that the check and range handlers need, and Next generates the
 * combination before moving on.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class BasicTCControl : CombinationControlBase, ICombinationControl, ISeqeunceControl
    {
        /// <summary>
        /// Set in SetManager; Next and Previous go through it, so SetManager has to run before
        /// those buttons are used.
        /// </summary>
        private ControlManager _controlManager;
        /// <summary>
        /// Created once in the constructor and kept across SetManager calls, so choices survive
        /// coming back to this step.
        /// </summary>
        private BasicTestNoCombination _combination;
        /// <summary>
        /// Set only by PrintFeatureControl_Click; the ItemCheck and range handlers read these two
        /// fields for the feature being edited.
        /// </summary>
        private FeatureElement _currentFeature;
        private PrintFeatureControl _currentFeatureControl;

        public BasicTCControl()
        {
            InitializeComponent();
            _combination = new BasicTestNoCombination();
  
        }

        /// <summary>
        /// Gives no list; the manager gets the combination object itself in SetManager.
        /// </summary>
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

        /// <summary>
        /// The feature panel is rebuilt on every call. A feature seen for the first time gets an
        /// empty option list, while one already stored keeps its options, so a feature with 3
        /// chosen options shows 3 again.
        /// </summary>
        public void SetManager(ControlManager manager)
        {
            _controlManager = manager;
            _controlManager.Combination = _combination;

            flowLayoutPanelFeature.Controls.Clear();
            foreach (FeatureElement f in _controlManager.SelectedFeature)
            {

                PrintFeatureControl featureControl = new PrintFeatureControl(f, true);
                flowLayoutPanelFeature.Controls.Add(featureControl);
                featureControl.Click += PrintFeatureControl_Click;
                if (!_combination.TargetOptions.ContainsKey(f))
                {
                    _combination.TargetOptions[f] = new List<OptionElement>();
                }
                featureControl.ChangeCount(_combination.TargetOptions[f].Count);
                // Runs after each feature is added, so when the loop ends the label holds the sum
                // over all features.
                UpdateTotalCount();
            }
            
        }

        /// <summary>
        /// Adds up Count over all feature controls, e.g. 2 and 3 chosen options give "5".
        /// </summary>
        private void UpdateTotalCount()
        {
            int n = 0;
            foreach (PrintFeatureControl c in flowLayoutPanelFeature.Controls)
            {
                n += c.Count;
            }

            labelTCToGenerate1.Text = n.ToString();
        }

        private void PrintFeatureControl_Click(object sender, EventArgs e)
        {
            PrintFeatureControl selectedItem = (PrintFeatureControl)sender;
            _currentFeatureControl = selectedItem;
            _currentFeature = selectedItem.PrintFeature;
            labelSelectedFeature.Text = _currentFeature.DisplayName + " (" + _currentFeature.Name + ")";
            buttonSelectall.Text = "Select All";

            // Emptied first, so that Select All on a text feature finds no options of the feature
            // shown before.
            checkedListBoxOptions.Items.Clear();

            // Text features take a min-max range instead of a list of options, so only the range
            // panel is shown.
            if (_currentFeature.SelectionType.Equals(SelectionType.Text))
            {
                checkedListBoxOptions.Visible = false;
                buttonSelectall.Visible = false;
                panelRangeCombination.Visible = true;

                return;
            }

            checkedListBoxOptions.Visible = true;
            buttonSelectall.Visible = true;
            panelRangeCombination.Visible = false;

            // Detached while items are added with their stored state, so restoring check marks
            // cannot reach CheckedListBoxOptions_ItemCheck and add the same options a second time.
            checkedListBoxOptions.ItemCheck -= CheckedListBoxOptions_ItemCheck;

            foreach (string option in _currentFeature.GetAvailableOptions())
            {
                if (string.IsNullOrEmpty(option))
                {
                    continue;
                }
                // Stored options are matched to list items by display name.
                OptionElement selectedOption = _combination.TargetOptions[_currentFeature].Where(c => c.DisplayName.Equals(option)).FirstOrDefault();

                bool isSelected = false;
                if (selectedOption != null)
                {
                    isSelected = true;
                }

                checkedListBoxOptions.Items.Add(option, isSelected);

            }
            checkedListBoxOptions.ItemCheck += CheckedListBoxOptions_ItemCheck;

            // With no items this stays true, so an empty list shows "Unselect All".
            bool allChecked = true;
            for(int i=0; i<checkedListBoxOptions.Items.Count; i++)
            {
                allChecked &= checkedListBoxOptions.GetItemChecked(i);
            }

            if (allChecked)
            {
                buttonSelectall.Text = "Unselect All";
            }

        }

        private void CheckedListBoxOptions_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string changed = checkedListBoxOptions.Items[e.Index].ToString();
            // Maps the item text back to the feature's OptionElement child with that display name;
            // with duplicate names the first one wins.
            OptionElement option = _currentFeature.children.OfType<OptionElement>().Where(c => c.DisplayName.Equals(changed)).FirstOrDefault();

            

            // ItemCheck is raised before the state changes, so NewValue is the state being set.
            if (e.NewValue.Equals(CheckState.Checked))
            {
                _combination.TargetOptions[_currentFeature].Add(option);
            }
            else
            {
                if (_combination.TargetOptions[_currentFeature].Contains(option))
                {
                    _combination.TargetOptions[_currentFeature].Remove(option);
                }
            }

            _currentFeatureControl.ChangeCount(_combination.TargetOptions[_currentFeature].Count);

            UpdateTotalCount();

            // The changed item still reports its old state through GetItemChecked, so its new
            // value is taken from e.NewValue.
            bool allChecked = true;
            for (int i = 0; i < checkedListBoxOptions.Items.Count; i++)
            {
                allChecked &= i == e.Index ? e.NewValue == CheckState.Checked : checkedListBoxOptions.GetItemChecked(i);
            }

            if (allChecked)
            {
                buttonSelectall.Text = "Unselect All";
            }
            else
            {
                buttonSelectall.Text = "Select All";
            }
        }

        private void TextBoxNumberRange_TextChanged(object sender, EventArgs e)
        {
            Regex regex = new Regex(@"^[0-9]{1,9}-[0-9]{1,9}$");
            // Only input of the form "digits-digits" is taken, for example "2-3", with at most
            // nine digits a side so that each number fits an int; anything else leaves the stored
            // options untouched.
            if (regex.IsMatch(textBoxNumberRange.Text))
            {
                //It has Range.
                if (_combination.TargetOptions[_currentFeature] != null)
                {
                    // Clearing first leaves the feature with a single Range option.
                    _combination.TargetOptions[_currentFeature].Clear();
                }
                string[] numberSplit = textBoxNumberRange.Text.Split('-');
                int min = Int32.Parse(numberSplit[0]);
                int max = Int32.Parse(numberSplit[1]);
                // E.g. "2-3" gives min 2 and max 3, stored as a tuple with the display name
                // "Number Range (2-3)".
                OptionElement option = new OptionElement("Range",_currentFeature);
                option.NumberRange = new Tuple<int, int>(min, max);
                option.DisplayName = string.Format("Number Range ({0}-{1})", min, max);
                _combination.TargetOptions[_currentFeature].Add(option);
            }
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // Generated before the manager moves on, so the next step sees the result.
            _combination.GenerateCombination();
            _controlManager.Next();
        }

        private void ButtonPrevious_Click(object sender, EventArgs e)
        {
            _controlManager.Previous();

        }

        private void ButtonSelectall_Click(object sender, EventArgs e)
        {
            // The button text doubles as its state. Each SetItemChecked raises ItemCheck, which
            // updates TargetOptions, the feature's count and the total.
            if (buttonSelectall.Text.Equals("Select All"))
            {
                for (int i = 0; i < checkedListBoxOptions.Items.Count; i++)
                {
                    checkedListBoxOptions.SetItemChecked(i, true);
                }
                buttonSelectall.Text = "Unselect All";
            }
            else if (buttonSelectall.Text.Equals("Unselect All"))
            {
                for (int i = 0; i < checkedListBoxOptions.Items.Count; i++)
                {
                    checkedListBoxOptions.SetItemChecked(i, false);
                }
                buttonSelectall.Text = "Select All";
            }
        }

        /// <summary>
        /// Shows each feature in turn and presses Select All for it. A feature whose list is
        /// already fully checked shows "Unselect All", so its options are cleared instead. Text
        /// features have an empty list, so nothing is added for them.
        /// </summary>
        private void ButtonSelectAllOptions_Click(object sender, EventArgs e)
        {
            foreach (PrintFeatureControl c in flowLayoutPanelFeature.Controls)
            {
                PrintFeatureControl_Click(c, e);
                ButtonSelectall_Click(null, null);
            }

        }
    }
}
