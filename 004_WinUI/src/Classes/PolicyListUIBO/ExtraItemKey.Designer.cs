namespace WinUI.Classes.PolicyListUIBO
{
    using BL.BO;
    using BL.Logics;


    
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
