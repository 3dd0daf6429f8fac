/*
 * Uses UI Automation to find a named top-level window, judge what kind of control backs a
 * feature's setting inside it, and close it through its cancel control. GetDriverWindow must run
 * first, because it stores the window in HallasanAE, which GetSelectionType and Close both search.
 * Element lookups go through SelectElement, which polls until a match appears or a timeout passes.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;

namespace IXVEVO.CALLEMEX.Tools.WindowAutomation
{
    public class HallasanController
    {
        public AutomationElement HallasanAE { get; private set; }

        /// <summary>
        /// Select an UI element
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="condition"></param>
        /// <param name="timeOut"></param>
        /// <param name="scope"></param>
        /// <returns></returns>
        public AutomationElement SelectElement(AutomationElement rootElement, Condition condition,
            TimeSpan timeOut, TreeScope scope = TreeScope.Subtree)
        {
            AutomationElement element = null;
            DateTime end = DateTime.Now.AddMilliseconds(timeOut.TotalMilliseconds);
            // FindFirst is retried with no pause between attempts. Exceptions thrown while
            // searching, including those from a null rootElement, are swallowed and retried, and
            // null is returned only once the deadline has passed, so a missing element costs the
            // full timeout.
            while (true)
            {
                try
                {
                    element = rootElement.FindFirst(scope, condition);
                    if (element != null) break;

                    if (DateTime.Now > end)
                    {
                        return null;
                    }
                }

                catch (Exception)
                {
                    if (DateTime.Now > end)
                    {
                        return null;
                    }
                }
            }

            return element;
        }

        /// <summary>
        /// Select an UI element
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="prop"></param>
        /// <param name="value"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public AutomationElement SelectElement(AutomationElement rootElement,
            AutomationProperty prop, object value, TimeSpan timeOut)
        {
            return SelectElement(rootElement, new PropertyCondition(prop, value), timeOut, TreeScope.Subtree);
        }

        /// <summary>
        /// Get window driver by name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public AutomationElement GetDriverWindow(string name)
        {
            var nameCon = new PropertyCondition(AutomationElement.NameProperty, name);
            var controlTypeCon = new PropertyCondition(AutomationElement.ControlTypeProperty,
                 ControlType.Window);

            var con = new AndCondition(controlTypeCon, nameCon);
            try
            {
                // Searches the whole desktop subtree for a Window whose Name equals name exactly,
                // waiting up to 10 seconds.
                var windowEle = SelectElement(
                   AutomationElement.RootElement,
                   con,
                   TimeSpan.FromSeconds(10),
                   TreeScope.Subtree);
                // HallasanAE is overwritten even when no window was found, which leaves it null.
                HallasanAE = windowEle;
                // The result is discarded; this only delays the return until the App.CANCEL
                // element exists in the window or another 10 seconds pass.
                SelectElement(windowEle, new PropertyCondition(
                    AutomationElement.AutomationIdProperty, "App.CANCEL"),
                    TimeSpan.FromSeconds(10),
                    TreeScope.Subtree);

                return windowEle;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the feature selection type
        /// </summary>
        public SelectionType GetSelectionType(FeatureElement feature)
        {
            // With no driver window found, nothing is found and the type is UnKnown.
            var ele = HallasanAE?.FindFirst(TreeScope.Descendants,
                  new PropertyCondition(System.Windows.Automation.AutomationElement.AutomationIdProperty,
                  feature.AutomationID));

            // When no element carries the feature's own AutomationID, the feature's first child of
            // type Option is inspected instead, and only a radio-style result is possible.
            if (ele == null)
            {
                try
                {
                    object psPattern = null;
                    // If the cast or the lookup of the first Option child throws, the catch below
                    // returns UnKnown.
                    var firstOptionID = feature.GetChildren().Where(c => c.Type.Equals("Option")).Cast<OptionElement>().FirstOrDefault().AutomationID;
                    if (firstOptionID == null)
                    {
                        firstOptionID = string.Empty;
                    }

                    ele = HallasanAE.FindFirst(TreeScope.Descendants,
                      new PropertyCondition(System.Windows.Automation.AutomationElement.AutomationIdProperty,
                      firstOptionID));
                    // Zero bounds at the origin are read as an element that is not laid out on
                    // screen; a null ele also throws here and ends in UnKnown.
                    if (ele.GetCurrentPropertyValue(AutomationElement.BoundingRectangleProperty)
                        .Equals(new Rect(0, 0, 0d, 0d)))
                    {
                        return SelectionType.UnKnown;
                    }

                    // An option that can be selected but not expanded is read as a radio button;
                    // any other option yields UnKnown.
                    if (!ele.TryGetCurrentPattern(ExpandCollapsePattern.Pattern, out psPattern))
                    {
                        if (ele.TryGetCurrentPattern(SelectionItemPattern.Pattern, out psPattern))
                        {
                            return SelectionType.Radio;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return SelectionType.UnKnown;
            }

            try
            {
                var rec = (Rect)ele.GetCurrentPropertyValue(AutomationElement.BoundingRectangleProperty);
                var offscreen = (bool)ele.GetCurrentPropertyValue(AutomationElement.IsOffscreenProperty);
                // Elements with empty bounds or flagged as offscreen are reported as UnKnown
                // before any pattern is checked.
                if (rec.Equals(new Rect(0, 0, 0d, 0d)) | offscreen)
                {
                    return SelectionType.UnKnown;
                }

                // Patterns are tested in a fixed order and the first match wins, so an element
                // that supports both Invoke and Toggle is reported as Button.
                object recPattern = null;
                if (ele.TryGetCurrentPattern(InvokePattern.Pattern, out recPattern))
                {
                    return SelectionType.Button;
                }

                // Combo needs both ExpandCollapse and Selection; an expandable element without
                // Selection falls through to the Toggle and Value checks.
                if (ele.TryGetCurrentPattern(ExpandCollapsePattern.Pattern, out recPattern))
                {
                    if (ele.TryGetCurrentPattern(SelectionPattern.Pattern, out recPattern))
                    {
                        return SelectionType.Combo;
                    }
                }

                if (ele.TryGetCurrentPattern(TogglePattern.Pattern, out recPattern))
                {
                    return SelectionType.Toggle;
                }

                if (ele.TryGetCurrentPattern(ValuePattern.Pattern, out recPattern))
                {
                    return SelectionType.Text;
                }

                return SelectionType.UnKnown;
            }
            catch (Exception)
            {
                return SelectionType.UnKnown;
            }
        }

        /// <summary>
        /// Closes the driver dialog by invoking its cancel control, waiting up to 10 seconds for
        /// it; with no cancel control that can be invoked, nothing is done.
        /// </summary>
        public void Close()
        {
            // If HallasanAE is null, SelectElement keeps failing until its 10-second timeout and
            // returns null, so invoke stays null and Invoke is skipped.
            object invoke = null;
            SelectElement(HallasanAE, new PropertyCondition(
                                 AutomationElement.AutomationIdProperty, "App.CANCEL"),
                                 TimeSpan.FromSeconds(10),
                                 TreeScope.Subtree)?.TryGetCurrentPattern(InvokePattern.Pattern, out invoke);

            (invoke as InvokePattern)?.Invoke();
        }
    }
}
