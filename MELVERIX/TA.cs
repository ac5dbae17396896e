namespace MELVERIX
{
    /// <summary>Sound effect ids played by id (SoundCfg, QSound values).</summary>
    public static class TA
    {
        public static class ESoundSfxID
        {
            public const int ESSID_ENABLE_INHERITANCE_CROSS_PROFESSION001 = (int)QSound.UI_shengji_01;
        }
    }
}
