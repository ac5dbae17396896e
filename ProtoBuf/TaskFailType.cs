using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  /// <summary>
  /// The task screens' name for ChallengeCombatResponse.fail_type values.
  /// </summary>
  public static class TaskFailType
  {
    public const CombatChallengeFailType TASK_FAIL_NONE = CombatChallengeFailType.NONE;
  }
}
