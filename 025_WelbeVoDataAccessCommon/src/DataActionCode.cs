namespace WelbeVo.DataAccess.Interface
{
    /// <summary>
    /// The action a data-access call performs. NEWY (0) inserts a new row; callers treat any other
    /// value as an update, as the other save methods do with action 0.
    /// </summary>
    public enum DataActionCode
    {
        NEWY = 0
    }
}
