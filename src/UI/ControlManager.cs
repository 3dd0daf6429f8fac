/*
 * Drives a four-step wizard in which each step number maps to one user control that is created on
 * first use and kept for later visits. Next and Previous change CurrentStep, update the HaveNext
 * and HavePrevious flags, pick the step's control through SetCurrentControl, and hand it to the
 * main form to show. The step-2 control depends on CombinationControlType, so changing that type
 * can replace it. Step data such as the queue, capabilities, features, combination and generated
 * script sit in public properties that the step controls share.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using IXVEVO.CALLEMEX.Tools.UI.Controls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI
{
    /// <summary>
    /// Resource manager for all the controls
    /// </summary>
    public class ControlManager
    {
        private string _combinationControlType = null;
        private MainForm _mainForm = null;
        /// <summary>
        /// Step controls are cached per step, so values entered in them survive navigation; after
        /// creation only the step-2 control is ever replaced.
        /// </summary>
        private OptionSeletorControl step1Control = null;
        private CombinationControlBase step2Control = null;
        private TestCaseTemplateControl step3Control = null;
        private TestScriptResultControl step4Control = null;
        public int CurrentStep = 1;
        public bool HaveNext = true;
        public bool HavePrevious = false;
        private int _maxStep = 4;
        public string QueueName { get; set; }
        public PrintCapabilities PrintCapabilities { get; set; }
        public List<FeatureElement> SelectedFeature { get; set; }

        /// <summary>
        /// Combination control type
        /// </summary>
        public string CombinationControlType
        {
            get
            {
                return _combinationControlType;
            }
            set
            {
                // With no step-2 control yet, the value is only stored, and SetCurrentControl
                // builds the control from it the first time step 2 is entered.
                if (step2Control != null)
                {
                    // The cached control is replaced only when its runtime type differs from the
                    // type mapped to the new value, so picking the same generation type again
                    // keeps its entered data.
                    if (!step2Control.GetType().Equals(CombinationControlBase.GetCombinationControlType(value)))
                    {
                        step2Control = CombinationControlBase.GetCombinationControl(value);
                        // If step 2 is showing, the new control is swapped in at once; on any
                        // other step it is shown the next time step 2 is entered.
                        if (CurrentStep == 2)
                        {
                            CurrentControl = step2Control;
                            CurrentControl.SetManager(this);
                            _mainForm.ChangeControl(CurrentControl);
                        }
                    }
                }
                _combinationControlType = value;
            }
        }

        /// <summary>
        /// Generated Combination
        /// </summary>
        public ICombination Combination { get; set; }

        /// <summary>
        /// Generated Test Script
        /// </summary>
        public string GeneratedTS { get; set; }

        /// <summary>
        /// Current Control
        /// </summary>
        public ISeqeunceControl CurrentControl { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root"></param>
        public ControlManager(MainForm root)
        {
            // Step 1's control can be set up before _mainForm is assigned because
            // SetCurrentControl never touches the form.
            CurrentStep = 1;
            SetCurrentControl();
            _mainForm = root;
        }

        /// <summary>
        /// Get current control
        /// </summary>
        /// <returns></returns>
        public UserControl GetCurrentControl()
        {
            return CurrentControl.GetUserControl();
        }

        /// <summary>
        /// Set current control
        /// </summary>
        public void SetCurrentControl()
        {
            switch (CurrentStep)
            {
                case 1:
                    if (step1Control == null)
                    {
                        step1Control = new OptionSeletorControl();
                    }
                    CurrentControl = step1Control;
                    break;

                case 2:
                    if (step2Control == null)
                    {
                        step2Control = CombinationControlBase.GetCombinationControl(CombinationControlType);
                    }

                    CurrentControl = step2Control;
                    break;

                case 3:
                    if (step3Control == null)
                    {
                        step3Control = new TestCaseTemplateControl();
                    }
                    CurrentControl = step3Control;
                    break;

                case 4:
                    if (step4Control == null)
                    {
                        step4Control = new TestScriptResultControl();
                    }
                    CurrentControl = step4Control;
                    break;
            }

            // A step outside 1 to 4 matches no case and leaves CurrentControl unchanged, but it is
            // still given this manager.
            CurrentControl.SetManager(this);
        }

        /// <summary>
        /// Go to next step
        /// </summary>
        public void Next()
        {
            CurrentStep++;

            if (CurrentStep > 1)
            {
                HavePrevious = true;
            }

            // Next itself never checks HaveNext; the flag only reports that step 4 was reached.
            // For example, moving on from step 3 gives step 4 with HavePrevious true and HaveNext
            // false.
            if (CurrentStep >= _maxStep)
            {
                HaveNext = false;
            }

            SetCurrentControl();
            _mainForm.ChangeControl(CurrentControl);
        }

        /// <summary>
        /// Go to previous step
        /// </summary>
        public void Previous()
        {
            if (CurrentStep > 1)
            {
                CurrentStep--;
            }

            // Previous stops at step 1. For example, from step 2 it goes to step 1, clears
            // HavePrevious, and sets HaveNext because 1 is below 4.
            if (CurrentStep == 1)
            {
                HavePrevious = false;
            }

            if (CurrentStep < _maxStep)
            {
                HaveNext = true;
            }

            SetCurrentControl();
            _mainForm.ChangeControl(CurrentControl);
        }
    }
}
