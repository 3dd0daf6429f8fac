using IXVEVO.CALLEMEX.Tools.Analyzer;
using IXVEVO.CALLEMEX.Tools.Models;
using IXVEVO.CALLEMEX.Tools.WindowAutomation;
using System;
using System.Linq;
using Xunit;

namespace TestScriptAutoGenerator.Tests
{
    /// <summary>
    /// The rules Load rests on: the capability tree, the options each selection type gets, and the
    /// selection type read from the preferences window.
    /// </summary>
    public class FeatureReadingTests
    {
        const string Capabilities = @"<psf:PrintCapabilities xmlns:psf=""http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework"" xmlns:psk=""http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <psf:Feature name=""psk:PageMediaSize"">
    <psf:Property name=""psk:DisplayName""><psf:Value xsi:type=""xsd:string"">Paper Size</psf:Value></psf:Property>
    <psf:Option name=""psk:ISOA4""><psf:Property name=""psk:DisplayName""><psf:Value xsi:type=""xsd:string"">A4</psf:Value></psf:Property></psf:Option>
  </psf:Feature>
  <psf:ParameterDef name=""psk:JobCopiesAllDocuments"">
    <psf:Property name=""psf:DataType""><psf:Value xsi:type=""xsd:QName"">xsd:integer</psf:Value></psf:Property>
    <psf:Property name=""psf:DefaultValue""><psf:Value xsi:type=""xsd:integer"">1</psf:Value></psf:Property>
    <psf:Property name=""psf:MinValue""><psf:Value xsi:type=""xsd:integer"">1</psf:Value></psf:Property>
    <psf:Property name=""psf:MaxValue""><psf:Value xsi:type=""xsd:integer"">99</psf:Value></psf:Property>
  </psf:ParameterDef>
</psf:PrintCapabilities>";

        [Fact]
        public void ConvertStripsPrefixesAndTakesJobCopiesAsAFeature()
        {
            var pc = PCXmlConvert.CreatePrintCapabilitiesFromXML(Capabilities);

            var features = pc.GetFeatureList().Cast<FeatureElement>().ToList();
            Assert.Equal(new[] { "PageMediaSize", "JobCopiesAllDocuments" }, features.Select(f => f.Name));
            Assert.Equal("Paper Size", features[0].DisplayName);
            Assert.Equal("Part.PageMediaSize", features[0].AutomationID);
            var a4 = features[0].GetChildren().OfType<OptionElement>().Single();
            Assert.Equal(new[] { "ISOA4", "A4", "Option.ISOA4" }, new[] { a4.Name, a4.DisplayName, a4.AutomationID });
            var dataType = features[1].GetChildren().OfType<PropertyElement>().First();
            Assert.Equal(new[] { "DataType", "integer", "QName" }, new[] { dataType.Name, dataType.Value, dataType.ValueType });
        }

        [Fact]
        public void SelectionTypeShapesTheOptions()
        {
            var pc = PCXmlConvert.CreatePrintCapabilitiesFromXML(Capabilities);
            var paper = (FeatureElement)pc.GetFeatureList()[0];
            var copies = (FeatureElement)pc.GetFeatureList()[1];
            var name = new FeatureElement("DocumentName", pc);
            var dataType = new PropertyElement("DataType", name);
            dataType.AddChild(new ValueElement("QName", "string", dataType));
            name.AddChild(dataType);

            copies.SetSelectionType(SelectionType.Text);
            var range = copies.GetChildren().OfType<OptionElement>().Single();
            Assert.Equal("Number Range (1-99)", range.DisplayName);
            Assert.Equal(Tuple.Create(1, 99), range.NumberRange);
            Assert.Equal("1", range.AutomationID);

            name.AddChild(new OptionElement("Old", name));
            name.SetSelectionType(SelectionType.Text);
            Assert.Empty(name.GetAvailableOptions());

            paper.SetSelectionType(SelectionType.Toggle);
            Assert.Equal(new[] { "On", "Off" }, paper.GetAvailableOptions());
            Assert.Equal(new[] { "On", "Off" }, paper.GetChildren().OfType<OptionElement>().Select(o => o.AutomationID));

            paper.SetSelectionType(SelectionType.Combo);
            Assert.Equal(new[] { "On", "Off" }, paper.GetAvailableOptions());
        }

        [Theory]
        [InlineData("Part.F", "Invoke ExpandCollapse Selection", false, SelectionType.Button)]
        [InlineData("Part.F", "ExpandCollapse Selection", false, SelectionType.Combo)]
        [InlineData("Part.F", "ExpandCollapse Toggle", false, SelectionType.Toggle)]
        [InlineData("Part.F", "Value", false, SelectionType.Text)]
        [InlineData("Part.F", "ExpandCollapse Selection", true, SelectionType.UnKnown)]
        [InlineData("Part.F", "SynchronizedInput", false, SelectionType.UnKnown)]
        // The first cancel control found can't be invoked, and Close does nothing.
        [InlineData("App.CANCEL", "Toggle", false, SelectionType.UnKnown)]
        [InlineData("Option.First", "SelectionItem", false, SelectionType.Radio)]
        [InlineData("Option.First", "ExpandCollapse SelectionItem", false, SelectionType.UnKnown)]
        [InlineData("Option.First", "SelectionItem", true, SelectionType.UnKnown)]
        [InlineData("Option.Second", "SelectionItem", false, SelectionType.UnKnown)]
        public void SelectionTypeIsReadFromThePreferencesWindow(string automationId, string patterns, bool offscreen, SelectionType expected)
        {
            var feature = new FeatureElement("F", null);
            feature.UpdateInfo();
            foreach (var name in new[] { "First", "Second" })
            {
                var option = new OptionElement(name, feature);
                option.UpdateInfo();
                feature.AddChild(option);
            }

            Ui.WithQueue("Probe Queue", string.Format(
                @"<Window><Control AutomationId=""{0}"" Patterns=""{1}"" IsOffscreen=""{2}"" /><Control AutomationId=""App.CANCEL"" Patterns=""Invoke"" /></Window>",
                automationId, patterns, offscreen.ToString().ToLower()), () =>
            {
                var controller = new HallasanController();
                Assert.NotNull(controller.GetDriverWindow("Probe Queue"));
                Assert.Equal(expected, controller.GetSelectionType(feature));
                controller.Close();
            });
        }
    }
}
