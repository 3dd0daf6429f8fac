/*
 * Generates GenerateCount test cases by drawing one option per feature at random, in proportion to
 * its weight. Weights are turned into consecutive integer ranges, and a single draw from 1 to the
 * total weight picks the option whose range contains it. Custom feature variables are merged into
 * the shared placeholder table. Case construction resets that table, so GetVariables belongs after
 * generation.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.CALLEMEX.Tools.Combinations
{
    public class WeightedCombination : ICombination
    {
        public int GenerateCount { get; set; }

        public Dictionary<FeatureElement, List<WeightedOption>> TargetOptions { get; set; }
        public List<CombinationTC> TestCases { get; private set; }

        public WeightedCombination()
        {
            TargetOptions = new Dictionary<FeatureElement, List<WeightedOption>>();
            TestCases = new List<CombinationTC>();
        }


        public void GenerateCombination()
        {
            TestCases = new List<CombinationTC>();

            // Case numbers run from 1 to GenerateCount; a count of zero or less leaves the list
            // empty.
            for (int i = 1; i <= GenerateCount; i++)
            {
                var tc = new CombinationTC(i);
                foreach (var f in TargetOptions)
                {
                    // Ranges are recomputed for every case and feature, and they come out the same
                    // each time while the weights are unchanged.
                    WeightedOption.CalculateWeightFactor(f.Value);
                    tc.Options.Add(WeightedOption.SelectElementByWeighted(f.Value, i));
                }
                TestCases.Add(tc);
            }


        }

        public Dictionary<string, string> GetVariables()
        {
            var exvars = new Dictionary<string, string>();
            foreach (var custom in TargetOptions.Keys.Where(f => f.IsCustom).Cast<UserCustomFeatureElement>().ToList())
            {
                exvars[custom.VariableName] = custom.DisplayName;
            }
            // A key in both keeps the custom feature's description, which comes first.
            var vars = exvars.Union(CombinationTC.Variables).GroupBy(k => k.Key).ToDictionary(g => g.Key, g => g.First().Value);
            CombinationTC.Variables = vars;
            return vars;
        }


        public class WeightedOption
        {
            public OptionElement Option { get; set; }
            
            public int WeightInput { get; set; }
            public int WeightPercent { get; set; }
            public Tuple<int, int> SelectionRange { get; set; }
            private static readonly Random _random = new Random();

            public WeightedOption(OptionElement option)
            {
                Option = option;
            }

            public static void CalculateWeightFactor(List<WeightedOption> options)
            {
                int totalWeight = options.Sum(s => s.WeightInput);
                int start = 1;
                foreach (var opt in options)
                {
                    // The percent is truncated: weights 1 and 2 give 33 and 66.
                    opt.WeightPercent = (int)(((double)opt.WeightInput / totalWeight) * 100);
                    int s = start;
                    // Weights 3 and 1 give ranges 1..3 and 4..4; a weight of 0 gives an end below
                    // its start, so that option is never drawn.
                    int e = start + (opt.WeightInput - 1);

                    opt.SelectionRange = new Tuple<int, int>(s, e);
                    start = e + 1;
                }
            }

            public static OptionElement SelectElementByWeighted(List<WeightedOption> options, int seed)
            {
                int totalWeight = options.Sum(s => s.WeightInput);
                // One generator serves every draw, so the features of a case are drawn
                // independently. Draws 1..total inclusive.
                int random = _random.Next(1, totalWeight + 1);

                foreach (var opt in options)
                {
                    if (random >= opt.SelectionRange.Item1 && random <= opt.SelectionRange.Item2)
                    {
                        return opt.Option;
                    }
                }
                // Reached only when no range holds the draw, as when every weight is 0.
                return null;
            }


        }
    }


}
