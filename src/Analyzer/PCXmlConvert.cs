/*
 * Turns print capabilities XML into a tree of element objects. The entry point loads the document,
 * finds the psf:PrintCapabilities node and passes each of its children to a recursive builder. The
 * builder picks an element class from the tag name and links each node to its parent. The finished
 * tree is also kept in a static field, so each call replaces the tree held there.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Linq;
using System.Xml;

namespace IXVEVO.CALLEMEX.Tools.Analyzer
{
    public static class PCXmlConvert
    {
        static PrintCapabilities pc;

        public static PrintCapabilities CreatePrintCapabilitiesFromXML(string xml)
        {
            pc = new PrintCapabilities();
            pc.Name = "Print Capability";

            XmlDocument doc = new XmlDocument();
            // With no resolver set, external resources such as DTDs or entities are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            // Matches the prefixed tag name literally; if no such node exists, the indexer yields
            // null and the loop below throws.
            var pcNode = doc.GetElementsByTagName("psf:PrintCapabilities")[0];

            for (var child = pcNode.FirstChild; child != null; child = child.NextSibling)
            {
                var element = CreateElementFromXMLNode(child, pc);
                pc.children.Add(element);
            }

            return pc;
        }

        public static IPsfElement CreateElementFromXMLNode(XmlNode node, IPsfElement parent)
        {
            // Text nodes come through as #text and fall to the default case with an empty name,
            // since they carry no attributes.
            string type = node.Name.Replace("psf:", "");

            string name = node.Attributes?["name"]?.Value ?? string.Empty;
            // Keeps the part after the last colon, so ns:PageSize becomes PageSize; a name without
            // a colon is kept whole.
            name = name.Split(':').Last();


            if (name.Equals("JobCopiesAllDocuments"))
            {
                type = "Feature";
            }

            IPsfElement element = null;
            switch (type)
            {
                case "Feature":
                    element = new FeatureElement(name, parent);
                    break;
                case "Option":
                    element = new OptionElement(name, parent);
                    break;
                case "Property":
                    element = new PropertyElement(name, parent);
                    break;
                case "Value":
                    string valuetype = node.Attributes["xsi:type"]?.Value ?? string.Empty;
                    valuetype = valuetype.Split(':').Last();
                    // A QName value keeps only the part after the last colon, so prefixed names
                    // lose their prefix; other values are kept whole.
                    string value = valuetype.Equals("QName") ? node.InnerText.Split(':').Last() : node.InnerText;
                    element = new ValueElement(valuetype, value, parent);
                    break;
                default:
                    element = new DefaultElement(type, name, parent);
                    break;
            }

            if (node.HasChildNodes)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    var childElement = CreateElementFromXMLNode(child, element);
                    element.AddChild(childElement);
                }
            }

            // Runs after every child is attached, so the element sees its whole subtree.
            element.UpdateInfo();

            return element;
        }
    }
}
