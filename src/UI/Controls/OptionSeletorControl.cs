/*
 * Lets the user pick a print queue, reads that printer's capabilities, and shows each feature as a
 * card in an available list. Only features with a known selection type and at least one option get
 * a card. Loading opens the driver's preferences window, reads each feature's selection type
 * through a HallasanController, and shows a WaitingForm on its own STA thread meanwhile. Clicking
 * a card moves it between the available and selected lists. The capabilities, and on Next the
 * selected features, are stored on the shared ControlManager, so SetManager must run before Load,
 * Add Custom or Next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.CALLEMEX.Tools.Analyzer;
using IXVEVO.CALLEMEX.Tools.Models;
using IXVEVO.CALLEMEX.Tools.PrinterHandler;
using IXVEVO.CALLEMEX.Tools.WindowAutomation;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public class OptionSeletorControl : UserControl, ISeqeunceControl
    {
        /// <summary>
        /// Set by SetManager. The Load, Next and Add Custom handlers use it without a null check.
        /// </summary>
        private ControlManager _controlManager;

        /// <summary>
        /// Declared with a bool wParam because it is used only to send WM_SETREDRAW, where wParam
        /// switches redrawing off or on.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Win32 message that turns redrawing of a window off or on.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        private IContainer components;
        private SplitContainer splitContainerDefault;
        private SplitContainer splitContainerLeft;
        private Label labelQueue;
        private Button buttonLoad;
        private ComboBox comboBoxPrintQueue;
        private FlowLayoutPanel flowLayoutPanelAll;
        private FlowLayoutPanel flowLayoutPanelSelected;
        private Label labelSelected;
        private Button buttonNext;
        private Button buttonSelectAll;
        private Button buttonAddCustom;
        private Button buttonRemoveAll;
        private Button buttonTest;

        public OptionSeletorControl()
        {
            InitializeComponent();
            comboBoxPrintQueue.Items.AddRange(PrinterQueueUtils.GetPrintQueueNames().ToArray());
        }

        public UserControl GetUserControl()
        {
            return this;
        }

        public void SetManager(ControlManager manager)
        {
            _controlManager = manager;
        }

        // methods to suspend and resume drawing of a control
        public static void SuspendDrawing(Control parent)
        {
            // Must be paired with ResumeDrawing, or the window stays unpainted.
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            // Re-enabling redraw does not repaint on its own, so Refresh repaints the parent and
            // its children to show changes made while drawing was off.
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            parent.Refresh();
        }

        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            // Only the combo box text is checked, so a typed name that matches no queue still
            // reaches the driver calls below.
            if (string.IsNullOrEmpty(comboBoxPrintQueue.Text))
                return;

            // Drawing of the whole parent form stays off while cards are removed and added; the
            // finally block turns it back on.
            SuspendDrawing(ParentForm);
            var driverName = comboBoxPrintQueue.Text;
            // A reload replaces the whole available list, and the old cards are disposed.
            // Features already moved to the selected list stay there.
            foreach (Control card in flowLayoutPanelAll.Controls.Cast<Control>().ToList())
            {
                card.Dispose();
            }
            flowLayoutPanelAll.Controls.Clear();

            // The preferences window is opened before GetDriverWindow and before the
            // GetSelectionType calls in the loop, which work against that window.
            PrinterQueueUtils.OpenPrinterPreferences(driverName);
            var hallasanController = new HallasanController();
            hallasanController.GetDriverWindow(driverName);

            // Wait Dialog Thread Start
            var waitingThread = new Thread(() =>
            {
                Application.Run(new WaitingForm(hallasanController.HallasanAE));
            });
            waitingThread.SetApartmentState(ApartmentState.STA);
            waitingThread.Start();

            try
            {
                var printCapability = PCXmlConvert.CreatePrintCapabilitiesFromXML(PrinterQueueUtils.GetPrinterCapability(driverName));

                // Stored before the feature loop, so the manager holds the new capabilities even
                // if the loop throws.
                _controlManager.PrintCapabilities = printCapability;

                foreach (FeatureElement feature in printCapability.GetFeatureList())
                {
                    feature.SetSelectionType(hallasanController.GetSelectionType(feature));
                    // Features of type UnKnown, or with an empty option list, get no card.
                    if (!feature.SelectionType.Equals(SelectionType.UnKnown))
                    {
                        if (feature.GetAvailableOptions().Count > 0)
                        {
                            var printFeatureControl = new PrintFeatureControl(feature);
                            flowLayoutPanelAll.Controls.Add(printFeatureControl);
                            printFeatureControl.Click += PrintFeatureControl_Click_On_AllList;
                        }
                    }
                }
            }
            finally
            {
                // The driver window is closed only after the selection type of every feature has
                // been read, or when reading fails.
                hallasanController.Close();
                // close waiting Dialog
                waitingThread.Abort();

                ResumeDrawing(ParentForm);
            }
        }

        /// <summary>
        /// The handler is swapped so each card carries exactly one Click handler, matching the list
        /// it sits in; the next click sends it back.
        /// </summary>
        private void PrintFeatureControl_Click_On_AllList(object sender, EventArgs e)
        {

            var control = (PrintFeatureControl)sender;
            control.Click -= PrintFeatureControl_Click_On_AllList;
            flowLayoutPanelAll.Controls.Remove(control);
            flowLayoutPanelSelected.Controls.Add(control);
            control.Click += PrintFeatureControl_Click_On_SelectedList;

        }

        /// <summary>
        /// Mirror of PrintFeatureControl_Click_On_AllList, moving a card from the selected list
        /// back to the available list.
        /// </summary>
        private void PrintFeatureControl_Click_On_SelectedList(object sender, EventArgs e)
        {
            var control = (PrintFeatureControl)sender;
            control.Click -= PrintFeatureControl_Click_On_SelectedList;
            flowLayoutPanelSelected.Controls.Remove(control);
            flowLayoutPanelAll.Controls.Add(control);
            control.Click += PrintFeatureControl_Click_On_AllList;

        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // The list follows the panel's control order, which is the order in which cards
            // entered the selected list.
            _controlManager.SelectedFeature = flowLayoutPanelSelected
                .Controls.OfType<PrintFeatureControl>()
                .Select(f => { return f.PrintFeature; }).ToList();
            _controlManager.Next();

        }

        private void ButtonSelectAll_Click(object sender, EventArgs e)
        {
            // Each pass moves Controls[0] out of the panel, so the count drops by one each time
            // and the loop ends when the panel is empty.
            while (flowLayoutPanelAll.Controls.Count > 0)
            {
                PrintFeatureControl_Click_On_AllList(flowLayoutPanelAll.Controls[0], e);
            }
        }

        private void ButtonRemoveAll_Click(object sender, EventArgs e)
        {
            while (flowLayoutPanelSelected.Controls.Count > 0)
            {
                // Same pattern as ButtonSelectAll_Click, emptying the selected list into the
                // available list.
                PrintFeatureControl_Click_On_SelectedList(flowLayoutPanelSelected.Controls[0], e);
            }
        }

        private void ButtonAddCustom_Click(object sender, EventArgs e)
        {
            using (var userCustomFeatureInputForm = new UserCustomFeatureInputForm(_controlManager.PrintCapabilities))
            {
                userCustomFeatureInputForm.ShowDialog();
                if (userCustomFeatureInputForm.DialogResult.Equals(DialogResult.OK))
                {
                    var printFeatureControl = new PrintFeatureControl(userCustomFeatureInputForm.CustomFeatureElement);
                    // A custom feature goes straight into the selected list with the selected-list
                    // handler, so clicking it moves it to the available list.
                    flowLayoutPanelSelected.Controls.Add(printFeatureControl);
                    printFeatureControl.Click += PrintFeatureControl_Click_On_SelectedList;
                }
            }
        }

        private void FlowLayoutPanelAll_MouseEnter(object sender, EventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// Fills the available list with ten sample features, each with five options, without any
        /// printer. The selection type alternates: i = 0 gives (SelectionType)1, and i = 1 gives
        /// (SelectionType)2.
        /// </summary>
        private void ButtonTest_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < 10; i++)
            {
                var featureElement = new FeatureElement("sample" + i, null);
                featureElement.DisplayName = "sample" + i;
                featureElement.SetSelectionType((SelectionType)(i % 2 + 1));

                for (var j = 0; j < 5; j++)
                {
                    var optionElement = new OptionElement("Option" + j, featureElement);
                    optionElement.DisplayName = "Option" + j;
                    optionElement.AutomationID = "AutomationID" + j;

                    featureElement.AddChild(optionElement);
                }

                var printFeatureControl = new PrintFeatureControl(featureElement);
                printFeatureControl.Click += PrintFeatureControl_Click_On_AllList;
                flowLayoutPanelAll.Controls.Add(printFeatureControl);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left split holds the queue picker and, below it, the available list. The right panel
        /// holds the selected list and its buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerDefault = new SplitContainer();
            this.splitContainerLeft = new SplitContainer();
            this.buttonTest = new Button();
            this.buttonSelectAll = new Button();
            this.labelQueue = new Label();
            this.buttonLoad = new Button();
            this.comboBoxPrintQueue = new ComboBox();
            this.flowLayoutPanelAll = new FlowLayoutPanel();
            this.buttonRemoveAll = new Button();
            this.buttonAddCustom = new Button();
            this.buttonNext = new Button();
            this.labelSelected = new Label();
            this.flowLayoutPanelSelected = new FlowLayoutPanel();
            ((ISupportInitialize)(this.splitContainerDefault)).BeginInit();
            this.splitContainerDefault.Panel1.SuspendLayout();
            this.splitContainerDefault.Panel2.SuspendLayout();
            this.splitContainerDefault.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerLeft)).BeginInit();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerDefault
            // 
            this.splitContainerDefault.Dock = DockStyle.Fill;
            this.splitContainerDefault.Location = new Point(0, 0);
            this.splitContainerDefault.Name = "splitContainerDefault";
            this.splitContainerDefault.Panel1.Controls.Add(this.splitContainerLeft);
            this.splitContainerDefault.Panel2.Controls.Add(this.buttonRemoveAll);
            this.splitContainerDefault.Panel2.Controls.Add(this.buttonAddCustom);
            this.splitContainerDefault.Panel2.Controls.Add(this.buttonNext);
            this.splitContainerDefault.Panel2.Controls.Add(this.labelSelected);
            this.splitContainerDefault.Panel2.Controls.Add(this.flowLayoutPanelSelected);
            this.splitContainerDefault.Size = new Size(1008, 729);
            this.splitContainerDefault.SplitterDistance = 521;
            this.splitContainerDefault.TabIndex = 0;
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.Dock = DockStyle.Fill;
            this.splitContainerLeft.Location = new Point(0, 0);
            this.splitContainerLeft.Name = "splitContainerLeft";
            this.splitContainerLeft.Orientation = Orientation.Horizontal;
            this.splitContainerLeft.Panel1.Controls.Add(this.buttonTest);
            this.splitContainerLeft.Panel1.Controls.Add(this.buttonSelectAll);
            this.splitContainerLeft.Panel1.Controls.Add(this.labelQueue);
            this.splitContainerLeft.Panel1.Controls.Add(this.buttonLoad);
            this.splitContainerLeft.Panel1.Controls.Add(this.comboBoxPrintQueue);
            this.splitContainerLeft.Panel2.Controls.Add(this.flowLayoutPanelAll);
            this.splitContainerLeft.Size = new Size(521, 729);
            this.splitContainerLeft.SplitterDistance = 81;
            this.splitContainerLeft.TabIndex = 0;
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = SystemColors.ActiveCaption;
            this.buttonTest.FlatAppearance.BorderColor = Color.White;
            this.buttonTest.FlatAppearance.BorderSize = 0;
            this.buttonTest.FlatStyle = FlatStyle.Flat;
            this.buttonTest.Font = new Font("Microsoft Sans Serif", 7F);
            this.buttonTest.ForeColor = SystemColors.ButtonHighlight;
            this.buttonTest.Location = new Point(6, 57);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new Size(95, 21);
            this.buttonTest.TabIndex = 4;
            this.buttonTest.Text = "Test";
            this.buttonTest.TextAlign = ContentAlignment.TopCenter;
            this.buttonTest.UseVisualStyleBackColor = false;
            this.buttonTest.Visible = false;
            this.buttonTest.Click += new EventHandler(this.ButtonTest_Click);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.BackColor = SystemColors.ActiveCaption;
            this.buttonSelectAll.FlatAppearance.BorderColor = Color.White;
            this.buttonSelectAll.FlatAppearance.BorderSize = 0;
            this.buttonSelectAll.FlatStyle = FlatStyle.Flat;
            this.buttonSelectAll.Font = new Font("Microsoft Sans Serif", 7F);
            this.buttonSelectAll.ForeColor = SystemColors.ButtonHighlight;
            this.buttonSelectAll.Location = new Point(419, 56);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new Size(95, 21);
            this.buttonSelectAll.TabIndex = 3;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.TextAlign = ContentAlignment.TopCenter;
            this.buttonSelectAll.UseVisualStyleBackColor = false;
            this.buttonSelectAll.Click += new EventHandler(this.ButtonSelectAll_Click);
            // 
            // labelQueue
            // 
            this.labelQueue.AutoSize = true;
            this.labelQueue.BackColor = Color.FromArgb(0, 172, 192);
            this.labelQueue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.labelQueue.ForeColor = Color.FromArgb(240, 238, 233);
            this.labelQueue.Location = new Point(3, 10);
            this.labelQueue.Name = "labelQueue";
            this.labelQueue.Size = new Size(145, 17);
            this.labelQueue.TabIndex = 2;
            this.labelQueue.Text = "Select Print Queue";
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackColor = Color.FromArgb(95, 75, 139);
            this.buttonLoad.FlatStyle = FlatStyle.Flat;
            this.buttonLoad.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoad.ForeColor = Color.FromArgb(240, 238, 233);
            this.buttonLoad.Location = new Point(443, 28);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new Size(71, 23);
            this.buttonLoad.TabIndex = 1;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = false;
            this.buttonLoad.Click += new EventHandler(this.ButtonLoad_Click);
            // 
            // comboBoxPrintQueue
            // 
            this.comboBoxPrintQueue.FormattingEnabled = true;
            this.comboBoxPrintQueue.Location = new Point(6, 30);
            this.comboBoxPrintQueue.Name = "comboBoxPrintQueue";
            this.comboBoxPrintQueue.Size = new Size(434, 21);
            this.comboBoxPrintQueue.TabIndex = 0;
            // 
            // flowLayoutPanelAll
            // 
            this.flowLayoutPanelAll.AutoScroll = true;
            this.flowLayoutPanelAll.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanelAll.Dock = DockStyle.Fill;
            this.flowLayoutPanelAll.Location = new Point(0, 0);
            this.flowLayoutPanelAll.Name = "flowLayoutPanelAll";
            this.flowLayoutPanelAll.Size = new Size(521, 644);
            this.flowLayoutPanelAll.TabIndex = 0;
            this.flowLayoutPanelAll.MouseEnter += new EventHandler(this.FlowLayoutPanelAll_MouseEnter);
            // 
            // buttonRemoveAll
            // 
            this.buttonRemoveAll.BackColor = SystemColors.ActiveCaption;
            this.buttonRemoveAll.FlatAppearance.BorderColor = Color.White;
            this.buttonRemoveAll.FlatAppearance.BorderSize = 0;
            this.buttonRemoveAll.FlatStyle = FlatStyle.Flat;
            this.buttonRemoveAll.Font = new Font("Microsoft Sans Serif", 7F);
            this.buttonRemoveAll.ForeColor = SystemColors.ButtonHighlight;
            this.buttonRemoveAll.Location = new Point(250, 8);
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.Size = new Size(95, 21);
            this.buttonRemoveAll.TabIndex = 5;
            this.buttonRemoveAll.Text = "Remove All";
            this.buttonRemoveAll.TextAlign = ContentAlignment.TopCenter;
            this.buttonRemoveAll.UseVisualStyleBackColor = false;
            this.buttonRemoveAll.Click += new EventHandler(this.ButtonRemoveAll_Click);
            // 
            // buttonAddCustom
            // 
            this.buttonAddCustom.BackColor = SystemColors.ActiveCaption;
            this.buttonAddCustom.FlatAppearance.BorderColor = Color.White;
            this.buttonAddCustom.FlatAppearance.BorderSize = 0;
            this.buttonAddCustom.FlatStyle = FlatStyle.Flat;
            this.buttonAddCustom.Font = new Font("Microsoft Sans Serif", 7F);
            this.buttonAddCustom.ForeColor = SystemColors.ButtonHighlight;
            this.buttonAddCustom.Location = new Point(351, 8);
            this.buttonAddCustom.Name = "buttonAddCustom";
            this.buttonAddCustom.Size = new Size(129, 21);
            this.buttonAddCustom.TabIndex = 4;
            this.buttonAddCustom.Text = "Add Custom Option";
            this.buttonAddCustom.TextAlign = ContentAlignment.TopCenter;
            this.buttonAddCustom.UseVisualStyleBackColor = false;
            this.buttonAddCustom.Click += new EventHandler(this.ButtonAddCustom_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = Color.FromArgb(95, 75, 139);
            this.buttonNext.FlatStyle = FlatStyle.Flat;
            this.buttonNext.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.ForeColor = Color.FromArgb(240, 238, 233);
            this.buttonNext.Location = new Point(376, 692);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(104, 34);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = false;
            this.buttonNext.Click += new EventHandler(this.ButtonNext_Click);
            // 
            // labelSelected
            // 
            this.labelSelected.AutoSize = true;
            this.labelSelected.BackColor = Color.FromArgb(0, 171, 192);
            this.labelSelected.Font = new Font("Microsoft Sans Serif", 10F);
            this.labelSelected.ForeColor = Color.FromArgb(240, 238, 233);
            this.labelSelected.Location = new Point(3, 12);
            this.labelSelected.Name = "labelSelected";
            this.labelSelected.Size = new Size(116, 17);
            this.labelSelected.TabIndex = 1;
            this.labelSelected.Text = "Selected Options";
            // 
            // flowLayoutPanelSelected
            // 
            this.flowLayoutPanelSelected.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.flowLayoutPanelSelected.AutoScroll = true;
            this.flowLayoutPanelSelected.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanelSelected.Location = new Point(3, 32);
            this.flowLayoutPanelSelected.Name = "flowLayoutPanelSelected";
            this.flowLayoutPanelSelected.Size = new Size(477, 654);
            this.flowLayoutPanelSelected.TabIndex = 0;
            // 
            // OptionSeletorControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerDefault);
            this.Name = "OptionSeletorControl";
            this.Size = new Size(1008, 729);
            this.splitContainerDefault.Panel1.ResumeLayout(false);
            this.splitContainerDefault.Panel2.ResumeLayout(false);
            this.splitContainerDefault.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainerDefault)).EndInit();
            this.splitContainerDefault.ResumeLayout(false);
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.PerformLayout();
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerLeft)).EndInit();
            this.splitContainerLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
