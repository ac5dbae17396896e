namespace MELVERIX
{
    /// <summary>Function ids the main screen and the shop open directly (FunctionId values).</summary>
    public enum QFunctionType
    {
        PLAYER_INFO = (int)FunctionId.PLAYER_INFO,
        TASK = (int)FunctionId.DAILY_TASK,
        SECRET_SHOP = (int)FunctionId.SECRET_SHOP,
        LUCKY_EGG = (int)FunctionId.EGG,
        MINE_SHOP = (int)FunctionId.SHOP,
    }
}
