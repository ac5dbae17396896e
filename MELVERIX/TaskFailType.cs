using ProtoBuf;

namespace MELVERIX
{
    /// <summary>Outcome of a task fight challenge (ChallengeCombatResponse.fail_type).</summary>
    public static class TaskFailType
    {
        public const CombatChallengeFailType TASK_FAIL_NONE = CombatChallengeFailType.CHALLENGE_OK;
    }
}
