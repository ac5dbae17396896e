using System.Collections.Generic;

namespace MELVERIX
{
    /// <summary>
    /// Holds back events that carry a QCachedEventParam (an achievement or title reached) until a
    /// scene that can show them asks for their type with AddCheckType; then the held events of that
    /// type are raised again, and later ones of that type pass straight through.
    /// </summary>
    public class QCachedEventManager
    {
        private static QCachedEventManager instance;

        public static QCachedEventManager Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QCachedEventManager();
                }
                return instance;
            }
        }

        private readonly HashSet<QCachedEventType> checkedTypes = new HashSet<QCachedEventType>();
        private readonly List<QCachedEventParam> cached = new List<QCachedEventParam>();

        private QCachedEventManager()
        {
            QEventCenter.Instance.RegisterEvent(QEventType.EXP_UP_WHEN_GET_TITLE, CachedEvent_Handler);
        }

        private void CachedEvent_Handler(object param)
        {
            QCachedEventParam p = (QCachedEventParam)param;
            if (!checkedTypes.Contains(p.type))
            {
                cached.Add(p);
            }
        }

        public void AddCheckType(QCachedEventType type)
        {
            checkedTypes.Add(type);
            List<QCachedEventParam> due = cached.FindAll(p => p.type == type);
            cached.RemoveAll(p => p.type == type);
            for (int i = 0; i < due.Count; i++)
            {
                QEventCenter.Instance.SendEvent(QEventType.EXP_UP_WHEN_GET_TITLE, due[i]);
            }
        }
    }
}
