namespace MELVERIX
{
    /// <summary>Function entries named by their place (FunctionId values).</summary>
    public static class GlobalConfig
    {
        public enum FunctionEntry
        {
            Share = (int)FunctionId.SHARE,
        }
    }
}
