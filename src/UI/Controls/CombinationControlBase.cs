/*
 * Maps a combination type name to its page, either as a new instance or as a Type. Both switches
 * list the same three names, so a new type must be added to each, and an unknown name gives null.
 */
using System;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public partial class CombinationControlBase : UserControl, ISeqeunceControl
    {
        public CombinationControlBase()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Returns a new control on each call. Callers must handle null for a name outside "Basic",
        /// "BasicRandom" and "WeightedRandom".
        /// </summary>
        public static CombinationControlBase GetCombinationControl(string type)
        {
            switch (type)
            {
                case "Basic":
                    return new BasicTCControl();
                case "BasicRandom":
                    return new BasicRandomCombinationControl();
                case "WeightedRandom":
                    return new WeightedRandomCombinationControl();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Mirrors the factory above, so the type for each name matches what GetCombinationControl
        /// builds.
        /// </summary>
        public static Type GetCombinationControlType(string type)
        {
            switch (type)
            {
                case "Basic":
                    return typeof(BasicTCControl);
                case "BasicRandom":
                    return typeof(BasicRandomCombinationControl);
                case "WeightedRandom":
                    return typeof(WeightedRandomCombinationControl);
                default:
                    return null;
            }
        }

        public UserControl GetUserControl()
        {
            return this;
        }

        /// <summary>
        /// Does nothing here; each page lists ISeqeunceControl again with its own SetManager, which
        /// the manager calls through that interface. A call through a base-typed reference lands
        /// here.
        /// </summary>
        public void SetManager(ControlManager manager)
        {
        }
    }
}
