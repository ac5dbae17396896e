using System.Collections.Generic;
using System.Linq;

namespace MELVERIX
{
    /// <summary>
    /// Signet (badge) reminders: the signet entry is marked when a level-up or a newly unlocked
    /// function opens a signet slot.
    /// </summary>
    public class QSignetData
    {
        public static QSignetData instance = new QSignetData();

        /// <summary>Player levels at which a signet level opens (SignetLevelUpCfg's LevelLimit).</summary>
        public List<int> SlotOpenLevels = CfgManager.GetConfig<SignetLevelUpCfg>().Select(row => (int)((SignetLevelUpCfg)row).LevelLimit).ToList();

        public void CheckReminderWhenLevelUp()
        {
            if (SlotOpenLevels.Contains(QYPlayerInfoData.Instance.Level))
            {
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.SIGNET, hasNew = true });
            }
        }

        public void CheckReminderWhenFunctionUnlock(int functionId)
        {
            if (functionId == (int)FunctionId.SIGNET)
            {
                QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam { type = QRemindType.SIGNET, hasNew = true });
            }
        }
    }
}
