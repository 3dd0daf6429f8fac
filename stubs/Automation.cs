// Stand-in for System.Windows.Automation, the desktop's UI Automation tree, which this machine
// lacks. The desktop holds one window per queue folder of the printers folder that has a
// Preferences.xml: the driver's printing-preferences window, named as the queue, whose Control
// entries are its controls. There is no driver behind it, so InvokePattern.Invoke does nothing.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Printing;
using System.Xml.Linq;

namespace System.Windows.Automation
{
    [Flags]
    public enum TreeScope
    {
        Element = 1,
        Children = 2,
        Descendants = 4,
        Subtree = Element | Children | Descendants
    }

    public class AutomationProperty
    {
        internal AutomationProperty() { }
    }

    public class AutomationPattern
    {
        internal readonly string Name;

        internal AutomationPattern(string name)
        {
            Name = name;
        }
    }

    public class ControlType
    {
        public static readonly ControlType Window = new ControlType();

        private ControlType() { }
    }

    public abstract class Condition
    {
        internal abstract bool Matches(AutomationElement element);
    }

    public class PropertyCondition : Condition
    {
        private readonly AutomationProperty _property;
        private readonly object _value;

        public PropertyCondition(AutomationProperty property, object value)
        {
            _property = property;
            _value = value;
        }

        internal override bool Matches(AutomationElement element)
        {
            return Equals(element.GetCurrentPropertyValue(_property), _value);
        }
    }

    public class AndCondition : Condition
    {
        private readonly Condition[] _conditions;

        public AndCondition(params Condition[] conditions)
        {
            _conditions = conditions;
        }

        internal override bool Matches(AutomationElement element)
        {
            return _conditions.All(c => c.Matches(element));
        }
    }

    public class AutomationElement
    {
        public static readonly AutomationProperty NameProperty = new AutomationProperty();
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty();
        public static readonly AutomationProperty AutomationIdProperty = new AutomationProperty();
        public static readonly AutomationProperty IsOffscreenProperty = new AutomationProperty();
        public static readonly AutomationProperty BoundingRectangleProperty = new AutomationProperty();

        private readonly Dictionary<AutomationProperty, object> _properties = new Dictionary<AutomationProperty, object>();
        private readonly List<AutomationElement> _children = new List<AutomationElement>();
        private string[] _patterns = new string[0];

        private AutomationElement() { }

        /// <summary>
        /// The desktop, read anew from the printers folder on every call.
        /// </summary>
        public static AutomationElement RootElement
        {
            get
            {
                var desktop = new AutomationElement();
                foreach (var folder in PrintersFolder.GetQueueFolders())
                {
                    var preferences = Path.Combine(folder, "Preferences.xml");
                    if (!File.Exists(preferences))
                    {
                        continue;
                    }
                    var window = new AutomationElement();
                    window._properties[NameProperty] = Path.GetFileName(folder);
                    window._properties[ControlTypeProperty] = ControlType.Window;
                    window._properties[IsOffscreenProperty] = false;
                    window._properties[BoundingRectangleProperty] = new Rect(0, 0, 640, 480);
                    foreach (var entry in XElement.Load(preferences).Elements("Control"))
                    {
                        var offscreen = (bool?)entry.Attribute("IsOffscreen") ?? false;
                        var control = new AutomationElement();
                        control._properties[AutomationIdProperty] = (string)entry.Attribute("AutomationId");
                        control._properties[IsOffscreenProperty] = offscreen;
                        control._properties[BoundingRectangleProperty] = offscreen ? new Rect(0, 0, 0, 0) : new Rect(10, 10, 120, 24);
                        control._patterns = ((string)entry.Attribute("Patterns") ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        window._children.Add(control);
                    }
                    desktop._children.Add(window);
                }
                return desktop;
            }
        }

        public AutomationElement FindFirst(TreeScope scope, Condition condition)
        {
            if (scope.HasFlag(TreeScope.Element) && condition.Matches(this))
            {
                return this;
            }
            if (scope.HasFlag(TreeScope.Children) || scope.HasFlag(TreeScope.Descendants))
            {
                var childScope = scope.HasFlag(TreeScope.Descendants) ? TreeScope.Subtree : TreeScope.Element;
                foreach (var child in _children)
                {
                    var found = child.FindFirst(childScope, condition);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        public object GetCurrentPropertyValue(AutomationProperty property)
        {
            object value;
            return _properties.TryGetValue(property, out value) ? value : null;
        }

        public bool TryGetCurrentPattern(AutomationPattern pattern, out object patternObject)
        {
            patternObject = null;
            if (!_patterns.Contains(pattern.Name))
            {
                return false;
            }
            patternObject = pattern == InvokePattern.Pattern ? new InvokePattern() : (object)pattern;
            return true;
        }
    }

    public static class ExpandCollapsePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("ExpandCollapse");
    }

    public static class SelectionPattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("Selection");
    }

    public static class SelectionItemPattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("SelectionItem");
    }

    public static class TogglePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("Toggle");
    }

    public static class ValuePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("Value");
    }

    public class InvokePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("Invoke");

        internal InvokePattern() { }

        public void Invoke()
        {
        }
    }
}
