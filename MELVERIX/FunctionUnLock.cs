namespace MELVERIX
{
    /// <summary>
    /// Function ids the unlock checks name directly. The pet group (master, capture, gather, VIP
    /// gather, super gather) has ids of its own that FunctionId does not list; the master id
    /// stands for the whole group once any member is open.
    /// </summary>
    public static class FunctionUnLock
    {
        public enum eFuncId
        {
            TEAM = (int)FunctionId.TEAM,
            Recharge = (int)FunctionId.PAYMENT,
        }

        public const int s_masterUnlockID = 210090;
        public const int s_capturePetUnlockID = 210091;
        public const int s_gatherUnlockID = 210092;
        public const int s_vipGatherUnlockID = 210093;
        public const int s_superGatherUnlockID = 210094;
        public const int s_battleSkillFunctionId = (int)FunctionId.SKILL;
    }
}
