using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.Combinations
{
    /// <summary>
    /// Basic Random Combination Logic
    /// </summary>
    public class BasicRandomCombination : ICombination
    {
        public int GenerateCount { get; set; }

        public Dictionary<FeatureElement, List<OptionElement>> TargetOptions { get; set; }

        public List<CombinationTC> TestCases { get; private set; }

        public BasicRandomCombination()
        {
            TargetOptions = new Dictionary<FeatureElement, List<OptionElement>>();
            TestCases = new List<CombinationTC>();
        }

        public void GenerateCombination()
        {
            TestCases = new List<CombinationTC>();
            for (int n = 1; n <= GenerateCount; n++)
            {
                var testCase = new CombinationTC(n);
                foreach (var tos in TargetOptions)
                {
                    // The seed comes from the clock tick count plus the case number, so features
                    // within one case share a seed and can draw from identical sequences.
                    var random = new Random((int)DateTime.Now.Ticks + n);
                    // A text feature with no range given is left out, as a feature with no
                    // ticked option is.
                    if (tos.Key.SelectionType.Equals(SelectionType.Text) && tos.Value.Count > 0)
                    {
                        //handling text value handling
                        var occurenceSize = random.Next(tos.Value[0].NumberRange.Item1, tos.Value[0].NumberRange.Item2 + 1);
                        var option = new OptionElement("Range", tos.Key) { DisplayName = occurenceSize.ToString(), AutomationID = occurenceSize.ToString() };
                        testCase.Options.Add(option);
                    }
                    else
                    {
                        if (tos.Value.Count > 0)
                        {
                            //generate random occduance size for each feature to combination
                            var occurenceSize = random.Next(0, tos.Value.Count);
                            var option = tos.Value.ElementAt(occurenceSize);
                            //add to combination
                            testCase.Options.Add(option);
                        }
                    }
                }
                //add testcase to combinations
                TestCases.Add(testCase);
            }
        }

        public Dictionary<string, string> GetVarialbes()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Features flagged IsCustom are cast to UserCustomFeatureElement; a flagged feature of
            // another type makes the cast throw.
            foreach (var feature in this.TargetOptions.Keys.Where(f=>f.IsCustom).Cast<UserCustomFeatureElement>().ToList())
            {
                values[feature.VariableName] = feature.DisplayName;
            }

            // Union removes only pairs equal in both key and value, so the same key with two
            // different values makes ToDictionary throw.
            values = values.Union(CombinationTC.Variables).ToDictionary(k=>k.Key, v=>v.Value);
            CombinationTC.Variables = values;
            return values;
        }
    }
}
