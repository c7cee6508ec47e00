namespace WinUI.Classes.PolicyListUIBO
{
    /// <summary>
    /// Member order fixes the integer values, with Due_Date = 0. Reordering changes them.
    /// </summary>
    public enum ExtraItemKey
    {
        Due_Date,
        D_O_M,
        Age,
        Anniversary,
        SB_Date,
        SB_Amount,
    }
}
