/*
 * Contract for generators that fill TestCases and publish template placeholder descriptions.
 */
using IXVEVO.CALLEMEX.Tools.Models;
using System.Collections.Generic;

namespace IXVEVO.CALLEMEX.Tools.Combinations
{
    public interface ICombination
    {
        List<CombinationTC> TestCases { get;}

        Dictionary<string, string> GetVariables();

        void GenerateCombination();



    }
}
