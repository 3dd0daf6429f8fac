using IXVEVO.CALLEMEX.Tools.Combinations;
using IXVEVO.CALLEMEX.Tools.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using WeightedOption = IXVEVO.CALLEMEX.Tools.Combinations.WeightedCombination.WeightedOption;

namespace TestScriptAutoGenerator.Tests
{
    /// <summary>
    /// The rules the generation types rest on.
    /// </summary>
    public class CombinationTests
    {
        static FeatureElement Feature(string name, SelectionType type, params string[] options)
        {
            var feature = new FeatureElement(name, null) { DisplayName = name };
            feature.SetSelectionType(type);
            foreach (var option in options)
            {
                feature.AddChild(new OptionElement(option, feature) { DisplayName = option, AutomationID = option });
            }
            return feature;
        }

        [Fact]
        public void BasicTCNumbersOneCasePerOptionAndPerRangeNumber()
        {
            var paper = Feature("Paper", SelectionType.Combo, "A4", "A5");
            var copies = Feature("Copies", SelectionType.Text);
            var range = new OptionElement("Range", copies) { NumberRange = Tuple.Create(2, 4) };
            var combination = new BasicTestNoCombination();
            combination.TargetOptions[paper] = paper.GetChildren().Cast<OptionElement>().ToList();
            combination.TargetOptions[Feature("Empty", SelectionType.Combo, "X")] = new List<OptionElement>();
            combination.TargetOptions[copies] = new List<OptionElement> { range };

            combination.GenerateCombination();

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, combination.TestCases.Select(c => c.TCNumber));
            Assert.Equal(new[] { "A4", "A5", "2", "3", "4" }, combination.TestCases.Select(c => c.Options.Single().AutomationID));
            Assert.Same(copies, combination.TestCases.Last().Options.Single().GetParent());
        }

        [Fact]
        public void BasicRandomLeavesOutATextFeatureWithNoRange()
        {
            var paper = Feature("Paper", SelectionType.Combo, "A4", "A5");
            var combination = new BasicRandomCombination { GenerateCount = 3 };
            combination.TargetOptions[paper] = paper.GetChildren().Cast<OptionElement>().ToList();
            combination.TargetOptions[Feature("Copies", SelectionType.Text)] = new List<OptionElement>();

            combination.GenerateCombination();

            Assert.Equal(new[] { 1, 2, 3 }, combination.TestCases.Select(c => c.TCNumber));
            Assert.All(combination.TestCases, c => Assert.Same(paper, c.Options.Single().GetParent()));
        }

        [Fact]
        public void WeightFactorGivesConsecutiveRangesAndTruncatedPercents()
        {
            var options = new[] { 2, 0, 3, 5 }.Select(w => new WeightedOption(null) { WeightInput = w }).ToList();

            WeightedOption.CalculateWeightFactor(options);

            Assert.Equal(new[] { Tuple.Create(1, 2), Tuple.Create(3, 2), Tuple.Create(3, 5), Tuple.Create(6, 10) }, options.Select(o => o.SelectionRange));
            Assert.Equal(new[] { 20, 0, 30, 50 }, options.Select(o => o.WeightPercent));

            options = new[] { 1, 2 }.Select(w => new WeightedOption(null) { WeightInput = w }).ToList();
            WeightedOption.CalculateWeightFactor(options);
            Assert.Equal(new[] { 33, 66 }, options.Select(o => o.WeightPercent));
        }

        [Fact]
        public void WeightedPickFallsInTheDrawnRange()
        {
            var paper = Feature("Paper", SelectionType.Combo, "A4", "A5", "A3");
            var options = paper.GetChildren().Cast<OptionElement>().Select(o => new WeightedOption(o)).ToList();
            options[1].WeightInput = 4;
            WeightedOption.CalculateWeightFactor(options);

            for (var seed = 1; seed <= 20; seed++)
            {
                Assert.Same(options[1].Option, WeightedOption.SelectElementByWeighted(options, seed));
            }

            options[1].WeightInput = 0;
            WeightedOption.CalculateWeightFactor(options);
            Assert.Null(WeightedOption.SelectElementByWeighted(options, 1));
        }

        [Fact]
        public void WeightedDrawsFollowTheWeights()
        {
            var paper = Feature("Paper", SelectionType.Combo, "A4", "A5");
            var combination = new WeightedCombination { GenerateCount = 400 };
            combination.TargetOptions[paper] = paper.GetChildren().Cast<OptionElement>().Select(o => new WeightedOption(o)).ToList();
            combination.TargetOptions[paper][0].WeightInput = 1;
            combination.TargetOptions[paper][1].WeightInput = 3;

            combination.GenerateCombination();

            var a5 = combination.TestCases.Count(c => c.Options.Single().Name == "A5");
            Assert.InRange(a5, 240, 360);
        }

        [Fact]
        public void FeaturesOfACaseAreDrawnIndependently()
        {
            var a = Feature("A", SelectionType.Combo, "1", "2", "3", "4");
            var b = Feature("B", SelectionType.Combo, "1", "2", "3", "4");
            var random = new BasicRandomCombination { GenerateCount = 400 };
            var weighted = new WeightedCombination { GenerateCount = 400 };
            foreach (var feature in new[] { a, b })
            {
                random.TargetOptions[feature] = feature.GetChildren().Cast<OptionElement>().ToList();
                weighted.TargetOptions[feature] = feature.GetChildren().Cast<OptionElement>().Select(o => new WeightedOption(o) { WeightInput = 1 }).ToList();
            }

            foreach (var combination in new ICombination[] { random, weighted })
            {
                combination.GenerateCombination();
                // Independent draws fill the 16 pairs of options evenly, about 25 times each, so
                // the chi-square statistic stays well under 60.
                var pairs = combination.TestCases.GroupBy(c => c.Options[0].Name + c.Options[1].Name).Select(g => g.Count()).ToList();
                var chiSquare = pairs.Concat(Enumerable.Repeat(0, 16 - pairs.Count)).Sum(n => (n - 25.0) * (n - 25.0) / 25);
                Assert.InRange(chiSquare, 0, 60);
            }
        }

        [Fact]
        public void VariablesMergeACustomFeatureWithTheBuiltInOnes()
        {
            var custom = new UserCustomFeatureElement("Paper Kind", null) { DisplayName = "Paper Kind", VariableName = "paper kind" };
            var note = new UserCustomFeatureElement("Note", null) { DisplayName = "Note", VariableName = "description" };
            var combinations = new ICombination[] { new BasicTestNoCombination(), new BasicRandomCombination(), new WeightedCombination() };
            foreach (var feature in new[] { custom, note })
            {
                ((BasicTestNoCombination)combinations[0]).TargetOptions[feature] = new List<OptionElement>();
                ((BasicRandomCombination)combinations[1]).TargetOptions[feature] = new List<OptionElement>();
                ((WeightedCombination)combinations[2]).TargetOptions[feature] = new List<WeightedOption>();
            }

            foreach (var combination in combinations)
            {
                new CombinationTC(1);
                var variables = combination.GetVariables();
                Assert.Equal(new[] { "[@PAPERKIND]", "[@DESCRIPTION]", "[@OPTIONSETTING]", "[@TCNUMBER]" }, variables.Keys);
                Assert.Equal("Paper Kind", variables["[@PAPERKIND]"]);
                Assert.Equal("Note", variables["[@DESCRIPTION]"]);
                Assert.Same(variables, CombinationTC.Variables);
            }

            // In a program that has made no case yet, the variables still merge.
            var fresh = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
            fresh.DoCallBack(() => Assert.Empty(new BasicTestNoCombination().GetVariables()));
            AppDomain.Unload(fresh);
        }
    }
}
