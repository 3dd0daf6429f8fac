/*
 * Models a print capability tree in which every node keeps a type tag, a name, its parent and a
 * list of children: a PrintCapabilities root holds features, a feature holds options and
 * properties, and a property holds values. Lookups go by the Type tag string or the Name and then
 * cast, so a node's tag must match its class. UpdateInfo copies a DisplayName property into the
 * node and builds its AutomationID. SetSelectionType rebuilds a feature's options to suit a text
 * or toggle feature. UserCustomFeatureElement flags a feature as custom and carries a variable
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.Models
{
    public class UserCustomFeatureElement : FeatureElement
    {
        private string _variableName;

        public string VariableName
        {
            get
            {
                return _variableName;
            }
            set
            {
                // The stored name has its spaces removed, is upper-cased and is wrapped in
                // brackets, so setting "paper size" yields "[@PAPERSIZE]".
                _variableName = "[@" + value.Replace(" ", "").ToUpper() + "]";
            }
        }
        public UserCustomFeatureElement(string name, IPsfElement parent) : base(name, parent)
        {
            IsCustom = true;
        }

        public void Save(string filePath)
        { }

    }



    public class DefaultElement : IPsfElement
    {
        public string Type { get; }

        public string Name { get; set; }

        /// <summary>
        /// Callers of GetChildren get this same list, not a copy, so changes they make show up in
        /// the node.
        /// </summary>
        internal List<IPsfElement> children;
        internal IPsfElement parent;

        public DefaultElement(string type, string name, IPsfElement parent)
        {
            Type = type;
            Name = name;
            this.parent = parent;
            this.children = new List<IPsfElement>();
        }
        public List<IPsfElement> GetChildren()
        {
            return children;
        }

        public IPsfElement GetParent()
        {
            return parent;
        }

        public void AddChild(IPsfElement child)
        {
            children.Add(child);
        }

        public virtual void UpdateInfo() { }
    }

    public class FeatureElement : DefaultElement, IPsfElement
    {
        public SelectionType SelectionType { get; private set; }

        public string DisplayName { get; set; }

        public string AutomationID { get; set; }

        public bool IsCustom { get; set; }

        public FeatureElement(string name, IPsfElement parent) : base("Feature", name, parent)
        {
            IsCustom = false;
        }

        /// <summary>
        /// Text and toggle features lose all existing options here; any other selection type only
        /// records the type and keeps the children as they are.
        /// </summary>
        public void SetSelectionType(SelectionType selectionType)
        {
            this.SelectionType = selectionType;

            switch (this.SelectionType)
            {
                case SelectionType.Text:
                    RemoveAllOptions();
                    //Range
                    try
                    {
                        // A text feature gets a Range option only when its DataType property reads
                        // "integer", in any case. Otherwise it is left with no options at all.
                        if ((this.children.Where(c => c.Name.Equals("DataType")).Cast<PropertyElement>().FirstOrDefault()?.Value ?? string.Empty).Equals("integer", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A missing MaxValue, MinValue or DefaultValue property, or a bound
                            // that is not an integer, throws here. The catch below then leaves the
                            // feature with no options.
                            var maxValue = int.Parse(this.children.Where(c => c.Name.Equals("MaxValue")).Cast<PropertyElement>().FirstOrDefault().Value);
                            var minValue = int.Parse(this.children.Where(c => c.Name.Equals("MinValue")).Cast<PropertyElement>().FirstOrDefault().Value);
                            var defaultValue = this.children.Where(c => c.Name.Equals("DefaultValue")).Cast<PropertyElement>().FirstOrDefault().Value;
                            var option = new OptionElement("Range", this);
                            // The bounds are inclusive: a range of 1 to 5 shows as "Number Range
                            // (1-5)", and the basic random generator draws from 1 to 5 by passing
                            // Item2 + 1 as the exclusive upper bound.
                            option.NumberRange = new Tuple<int, int>(minValue, maxValue);
                            option.DisplayName = string.Format("Number Range ({0}-{1})", minValue, maxValue);
                            option.AutomationID = defaultValue;
                            this.children.Add(option);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    break;
                case SelectionType.Toggle:
                    RemoveAllOptions();
                    var optionOn = new OptionElement("On", this);
                    optionOn.AutomationID = "On";
                    optionOn.DisplayName = "On";
                    this.children.Add(optionOn);
                    var optionOff = new OptionElement("Off", this);
                    optionOff.AutomationID = "Off";
                    optionOff.DisplayName = "Off";
                    this.children.Add(optionOff);
                    break;
                default:
                    break;
            }
        }

        public List<string> GetAvailableOptions()
        {
            // An option whose DisplayName was never set adds a null to this list.
            return this.children.Where(c => c.Type.Equals("Option")).OfType<OptionElement>().Select(o => o.DisplayName).ToList();
        }

        public void RemoveAllOptions()
        {
            this.children.RemoveAll(c => c.Type.Equals("Option"));
        }

        public override void UpdateInfo()
        {
            // Every child tagged "Property" is cast to PropertyElement. If several are named
            // DisplayName, the last one wins.
            foreach (PropertyElement property in this.children.Where(c => c.Type.Equals("Property")))
            {
                if (property.Name == "DisplayName")
                {
                    DisplayName = property.Value;
                }
            }
            // The AutomationID is built from Name alone, so a feature named "PageSize" gets
            // "Part.PageSize" whatever its display name.
            AutomationID = "Part." + Name;
        }
    }

    public class OptionElement : DefaultElement, IPsfElement
    {
        public string DisplayName { get; set; }

        public string AutomationID { get; set; }

        public Tuple<int, int> NumberRange { get; set; }

        public List<string> TextValueCollection { get; set; }

        public OptionElement(string name, IPsfElement parent) : base("Option", name, parent)
        {
            
        }

        public override void UpdateInfo()
        {
            foreach (PropertyElement property in this.children.Where(c => c.Type.Equals("Property")))
            {
                if (property.Name == "DisplayName")
                {
                    DisplayName = property.Value;
                }
            }
            AutomationID = "Option." + Name;
        }
    }

    public class PrintCapabilities : DefaultElement, IPsfElement
    {
        /// <summary>
        /// The root has an empty name and no parent.
        /// </summary>
        public PrintCapabilities() : base("Print Capability", string.Empty, null)
        { }
        public List<IPsfElement> GetFeatureList()
        {
            return this.children.Where(c => c.Type.Equals("Feature")).ToList();
        }

    }

    public class PropertyElement : DefaultElement, IPsfElement
    {
        public string ValueType
        {
            get
            {
                // Only the first child tagged "Value" is read, and the property reports null when
                // it has no value child.
                var valueElement = (ValueElement)this.children.Where(c => c.Type.Equals("Value")).FirstOrDefault();
                if (valueElement == null)
                {
                    return null;
                }
                return valueElement.ValueType;
            }
        }

        public string Value
        {
            get
            {
                var valueElement = (ValueElement)this.children.Where(c => c.Type.Equals("Value")).FirstOrDefault();
                if (valueElement == null)
                {
                    return null;
                }
                return valueElement.Value;
            }
        }

        public PropertyElement(string name, IPsfElement parent) : base("Property", name, parent)
        { }

        public override void UpdateInfo()
        {
        }
    }

    public class ValueElement : DefaultElement, IPsfElement
    {
        public string ValueType { get; set; }

        public string Value { get; set; }
        /// <summary>
        /// Every value node carries the tag "Value" and an empty name, which is how PropertyElement
        /// finds it.
        /// </summary>
        public ValueElement(string type, string value, IPsfElement parent) : base("Value", string.Empty, parent)
        {
            ValueType = type;
            Value = value;
        }
    }
}
