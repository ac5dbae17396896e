namespace MELVERIX
{
    /// <summary>Sound effect ids (SoundCfg, QSound values).</summary>
    public static class QSoundEffectID
    {
        public const int SYSTEM_POP_UP_GET = (int)QSound.UI_jiangli_01;
    }
}
