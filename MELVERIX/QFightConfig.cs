namespace MELVERIX
{
    /// <summary>Combat settings: the speeds a fight can run at (first is normal) and whether the skill editor runs it.</summary>
    public static class QFightConfig
    {
        public static float[] CombatTimeScale = { 1f, 1.5f, 2f };
        public static bool IsInSkillEditor = false;
    }
}
