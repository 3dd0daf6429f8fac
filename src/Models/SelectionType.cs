namespace IXVEVO.CALLEMEX.Tools.Models
{
    public enum SelectionType
    {
        UnKnown, 
        /// <summary>
        /// Also used for the default keyword when the type is not listed.
        /// </summary>
        Combo,      //combobox which include PickOne / PickSeveral
        Text,       //keypad
        Toggle,     //checkbox like booklet
        Radio,
        Button,
        /// <summary>
        /// Features defined by the user, whose options fill a named template variable.
        /// </summary>
        UserCustom
    }
}
