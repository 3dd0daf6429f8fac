/*
 * Builds one test case per chosen option, numbering cases from 1 in the order features and options
 * are stored. Text features are expanded into one case per integer of a range instead of using
 * their options as they are. Custom feature variable names are merged into the shared placeholder
 * table held by the case class.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.Combinations
{
    public class BasicTestNoCombination : ICombination
    {
        public int GenerateCount { get; set; }

        public Dictionary<FeatureElement, List<OptionElement>> TargetOptions { get; set; }
        public List<CombinationTC> TestCases { get; private set; }

        public BasicTestNoCombination()
        {
            this.TargetOptions = new Dictionary<FeatureElement, List<OptionElement>>();
            this.TestCases = new List<CombinationTC>();
        }

        public void GenerateCombination()
        {
            // Each call starts a fresh list and restarts numbering at 1.
            TestCases = new List<CombinationTC>();

            int tcnum = 1;
            foreach (var feat in TargetOptions)
            {
                foreach (var opt in feat.Value)
                {
                    if (feat.Key.SelectionType.Equals(SelectionType.Text))
                    {
                        // Uses the first option's NumberRange, inclusive at both ends: a range of
                        // 2 to 4 yields three cases whose synthetic Range option carries 2, 3 and
                        // 4 as both display name and automation ID.
                        for (int i = feat.Value[0].NumberRange.Item1; i <= feat.Value[0].NumberRange.Item2; i++)
                        {
                            CombinationTC tc = new CombinationTC(tcnum++);

                            OptionElement text = new OptionElement("Range", feat.Key);
                            text.DisplayName = i.ToString();
                            text.AutomationID = i.ToString();
                            tc.Options.Add(text);

                            TestCases.Add(tc);
                        }
                    }
                    else if (feat.Value.Count > 0)
                    {
                        CombinationTC tc = new CombinationTC(tcnum++);
                        tc.Options.Add(opt);
                        TestCases.Add(tc);
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds each custom feature's variable name to the shared variables; custom keys come
        /// first, and a key in both keeps the custom feature's description.
        /// </summary>
        public Dictionary<string, string> GetVariables()
        {
            var exvars = new Dictionary<string, string>();
            // Cast throws if a feature marked custom is not a UserCustomFeatureElement.
            foreach (var custom in TargetOptions.Keys.Where(f => f.IsCustom).Cast<UserCustomFeatureElement>().ToList())
            {
                exvars[custom.VariableName] = custom.DisplayName;
            }
            var vars = exvars.Union(CombinationTC.Variables).GroupBy(k=>k.Key).ToDictionary(g=>g.Key, g=>g.First().Value);
            // Each new case resets the shared table, so this merge lasts only if it runs after
            // GenerateCombination.
            CombinationTC.Variables = vars;
            return vars;
        }
    }
}
