/*
 * Represents one generated test case as a number plus its chosen options, and renders it into a
 * script template by filling placeholders. Rendering first inserts one keyword line per non-custom
 * option at the option-setting placeholder, keeping that placeholder's indentation. It then swaps
 * custom variable names for their option's automation ID and fills in the case number and a
 * readable option summary. The placeholder table is static and shared by every case and by the
 * generators that merge variables into it.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace IXVEVO.CALLEMEX.Tools.Combinations
{
    public class CombinationTC
    {
        public int TCNumber { get; set; }
        public List<OptionElement> Options { get; set; }
        /// <summary>
        /// Static and shared by all cases; empty until the first case is made, then every
        /// constructor call resets it to the three built-in placeholders, dropping any custom
        /// variables merged in earlier.
        /// </summary>
        public static Dictionary<string, string> Variables { get; set; } = new Dictionary<string, string>();

        public CombinationTC(int tcNumber)
        {
            this.TCNumber = tcNumber;
            Options = new List<OptionElement>();
            Variables = new Dictionary<string, string>()
            {
                {"[@OPTIONSETTING]", "Option setting keywords which used in script"},
                {"[@TCNUMBER]", "Unique decimal number for test case" },
                {"[@DESCRIPTION]", "TC description which contains options information" }
            };

        }

        public string ToGFriendTC(string gfTcTemplate)
        {
            string gfFeatures = string.Empty;
            string gfOptions = string.Empty;

            #region check indentation option settings

            // Finds the placeholder at the start of a line together with its leading whitespace; a
            // newline followed by four spaces gives indentcount 4.
            Regex optRgx = new Regex(@"\n\s*\[@OPTIONSETTING\]");
            var osmatch = optRgx.Match(gfTcTemplate);
            int indentcount = 0;
            if (osmatch.Success)
            {
                string optionPart = osmatch.Value;
                optionPart = optionPart.TrimStart('\n');
                indentcount = optionPart.TakeWhile(char.IsWhiteSpace).Count();
                // The placeholder loses its indentation here because each keyword line, the first
                // one included, gets that indentation added below.
                gfTcTemplate = gfTcTemplate.Replace(optionPart, "[@OPTIONSETTING]");
            }
            #endregion


            foreach (var option in Options.Where(o => !((FeatureElement)o.parent).IsCustom).ToList())
            {
                // Joining onto the empty first value leaves a leading newline that the next line
                // trims, so every keyword line starts with indentcount spaces.
                gfFeatures = String.Join(Environment.NewLine+new string(' ',indentcount), new[] { gfFeatures, OptionToKeyword(option)});
                gfOptions = String.Join(" | ", new[] { gfOptions, ((FeatureElement)option.parent).DisplayName + ":" + option.DisplayName });
                gfFeatures = gfFeatures.TrimStart(Environment.NewLine.ToCharArray());
                // Summary example: options A:1 then B:2 give A:1 | B:2, while a single option
                // leaves one leading space, as in " A:1".
                gfOptions = gfOptions.Trim().TrimStart('|');
            }

            // Custom variables are replaced after this step, so a variable name that appears
            // inside an inserted keyword is replaced too.
            gfTcTemplate = gfTcTemplate.Replace("[@OPTIONSETTING]", gfFeatures);

            foreach (var option in Options.Where(o => ((FeatureElement)o.parent).IsCustom).ToList())
            {
                UserCustomFeatureElement fe = (UserCustomFeatureElement)option.parent;
                gfTcTemplate = gfTcTemplate.Replace(fe.VariableName, option.AutomationID);
            }

            gfTcTemplate = gfTcTemplate.Replace("[@TCNUMBER]", TCNumber.ToString());
            gfTcTemplate = gfTcTemplate.Replace("[@DESCRIPTION]", gfOptions);

            return gfTcTemplate;
        }

        public string OptionToKeyword(OptionElement option)
        {
            FeatureElement fe = (FeatureElement)option.parent;
            // Radio keywords carry only the option's ID, and every other type pairs the feature's
            // ID with the option's, as in Hallasan.Set Combobox (featureId,optionId). UnKnown,
            // Button and UserCustom use the generic option-value form.
            switch (fe.SelectionType)
            {
                case SelectionType.Combo:
                    return "Hallasan.Set Combobox ("
                        + fe.AutomationID + ","
                        + option.AutomationID + ")";
                case SelectionType.Toggle:
                    return "Hallasan.Set Toggle ("
                        + fe.AutomationID + ","
                        + option.AutomationID + ")";
                case SelectionType.Radio:
                    return "Hallasan.Set Radio ("
                        + option.AutomationID + ")";
                case SelectionType.Text:
                    return "Hallasan.Set Text Box ("
                        + fe.AutomationID + ","
                        + option.AutomationID + ")";
                default:
                    return "Hallasan.Set Option Value ("
                        + fe.AutomationID + ","
                        + option.AutomationID + ")";

            }
        }
    }
}
