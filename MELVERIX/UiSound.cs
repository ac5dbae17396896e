namespace MELVERIX
{
    /// <summary>Sounds of the result screen (SoundCfg ids, QSound values).</summary>
    public enum UiSound
    {
        Ui_victory = (int)QSound.UI_jiangli_01,
        Ui_defeated = (int)QSound.UI_huilu_01,
        ui_sound_02_15 = (int)QSound.UI_tishi_01,
    }
}
