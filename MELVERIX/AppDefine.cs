namespace MELVERIX
{
    /// <summary>Sentinels of the chat sender: no profession, no VIP level.</summary>
    public static class AppDefine
    {
        public enum Profession
        {
            None = 0,
        }

        public enum VipLevel
        {
            None = 0,
        }
    }
}
