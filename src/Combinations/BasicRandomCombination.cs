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
        // One generator serves every draw, so the features of a case are drawn independently.
        private static readonly Random _random = new Random();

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
                    // A text feature with no range given is left out, as a feature with no
                    // ticked option is.
                    if (tos.Key.SelectionType.Equals(SelectionType.Text) && tos.Value.Count > 0)
                    {
                        //handling text value handling
                        var occurenceSize = _random.Next(tos.Value[0].NumberRange.Item1, tos.Value[0].NumberRange.Item2 + 1);
                        var option = new OptionElement("Range", tos.Key) { DisplayName = occurenceSize.ToString(), AutomationID = occurenceSize.ToString() };
                        testCase.Options.Add(option);
                    }
                    else
                    {
                        if (tos.Value.Count > 0)
                        {
                            //generate random occduance size for each feature to combination
                            var occurenceSize = _random.Next(0, tos.Value.Count);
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

        public Dictionary<string, string> GetVariables()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Features flagged IsCustom are cast to UserCustomFeatureElement; a flagged feature of
            // another type makes the cast throw.
            foreach (var feature in this.TargetOptions.Keys.Where(f=>f.IsCustom).Cast<UserCustomFeatureElement>().ToList())
            {
                values[feature.VariableName] = feature.DisplayName;
            }

            // A key in both keeps the custom feature's description, which comes first.
            values = values.Union(CombinationTC.Variables).GroupBy(k=>k.Key).ToDictionary(g=>g.Key, g=>g.First().Value);
            CombinationTC.Variables = values;
            return values;
        }
    }
}
