/*
 * Implemented by UI controls that supply placeholder descriptions and configured combination
 * generators.
 */
using IXVEVO.CALLEMEX.Tools.Combinations;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.CALLEMEX.Tools.UI.Controls
{
    public interface ICombinationControl
    {
        Dictionary<string,string> GetVariables();
        List<ICombination> GetCombinations();
    }
}
