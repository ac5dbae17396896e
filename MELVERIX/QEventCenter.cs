using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The one event dispatcher. Ids are QEventType numbers (the holders QEventId, EEvent, ... point
    /// at them). SendEvent calls every handler registered for the id at once.
    /// Timer events are kept by id; several may wait under one id (RemoveTimerEvent drops them all).
    /// Sending a timer again with the same id, callback and parameter replaces the pending one, so
    /// sends close together lead to one delayed call. A timer fires after its delay,
    /// then again every delay until its count (1 by default) runs out; count -1 repeats until
    /// RemoveTimerEvent. The timers are ticked each frame by a QEventTimerDriver, a MonoBehaviour
    /// on its own object "QEventCenter" that the center makes when the first timer is sent (and
    /// makes again if the object has been destroyed).
    /// </summary>
    public class QEventCenter
    {
        public delegate void Event_Handler(object param);

        private enum TimerKind
        {
            Event,
            Handler,
            Action,
        }

        private class TimerEvent
        {
            public int id;
            public TimerKind kind;
            public Event_Handler handler;
            public Action<object> action;
            public object param;
            public float delay;
            public float left;
            public int count;
            public bool ignoreTimeScale;
        }

        private static QEventCenter instance;

        public static QEventCenter Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new QEventCenter();
                }
                return instance;
            }
        }

        private readonly Dictionary<int, List<Event_Handler>> handlers = new Dictionary<int, List<Event_Handler>>();
        private readonly List<TimerEvent> timers = new List<TimerEvent>();
        private QEventTimerDriver driver;

        public void RegisterEvent(int id, Event_Handler handler)
        {
            List<Event_Handler> list;
            if (!handlers.TryGetValue(id, out list))
            {
                list = new List<Event_Handler>();
                handlers.Add(id, list);
            }
            if (!list.Contains(handler))
            {
                list.Add(handler);
            }
        }

        public void UnregisterEvent(int id, Event_Handler handler)
        {
            List<Event_Handler> list;
            if (handlers.TryGetValue(id, out list))
            {
                list.Remove(handler);
            }
        }

        public void SendEvent(int id)
        {
            SendEvent(id, null);
        }

        public void SendEvent(int id, object param)
        {
            List<Event_Handler> list;
            if (!handlers.TryGetValue(id, out list) || list.Count == 0)
            {
                return;
            }
            // A handler may register or unregister while the event is delivered.
            Event_Handler[] copy = list.ToArray();
            for (int i = 0; i < copy.Length; i++)
            {
                copy[i](param);
            }
        }

        public void SendTimerEvent(int id, object param, float delay, bool ignoreTimeScale = false, int count = 1)
        {
            AddTimer(new TimerEvent { id = id, kind = TimerKind.Event, param = param, delay = delay, count = count, ignoreTimeScale = ignoreTimeScale });
        }

        public void SendTimerHandlerEvent(int id, Event_Handler handler, object param, float delay, int count = 1)
        {
            AddTimer(new TimerEvent { id = id, kind = TimerKind.Handler, handler = handler, param = param, delay = delay, count = count });
        }

        public void SendTimerActionEvent(int id, Action<object> action, object param, float delay, bool ignoreTimeScale = false, int count = 1)
        {
            AddTimer(new TimerEvent { id = id, kind = TimerKind.Action, action = action, param = param, delay = delay, count = count, ignoreTimeScale = ignoreTimeScale });
        }

        public void RemoveTimerEvent(int id)
        {
            timers.RemoveAll(t => t.id == id);
        }

        /// <summary>Drops the pending timers of combat buffs (at the end of a combat).</summary>
        public void ClearBuffTimer()
        {
            RemoveTimerEvent(QEventType.EVENT_FIGHT_ADD_BUFF);
            RemoveTimerEvent(QEventType.EVENT_FIGHT_BUFF_SEND_EFFECT);
            RemoveTimerEvent(QEventType.EVENT_FIGHT_SYNC_BUFF_EFFECT);
        }

        private void AddTimer(TimerEvent timer)
        {
            timer.left = timer.delay;
            timers.RemoveAll(t => t.id == timer.id && t.kind == timer.kind && Equals(t.handler, timer.handler)
                && Equals(t.action, timer.action) && Equals(t.param, timer.param));
            timers.Add(timer);
            if (null == driver)
            {
                GameObject go = new GameObject("QEventCenter");
                driver = go.AddComponent<QEventTimerDriver>();
            }
        }

        internal void OnDriverDestroyed(QEventTimerDriver destroyed)
        {
            if (driver == destroyed)
            {
                driver = null;
            }
        }

        /// <summary>Advances every timer by one frame.</summary>
        public void Tick(float deltaTime, float unscaledDeltaTime)
        {
            if (timers.Count == 0)
            {
                return;
            }
            List<TimerEvent> due = null;
            foreach (TimerEvent timer in timers)
            {
                timer.left -= timer.ignoreTimeScale ? unscaledDeltaTime : deltaTime;
                if (timer.left <= 0f)
                {
                    if (null == due)
                    {
                        due = new List<TimerEvent>();
                    }
                    due.Add(timer);
                }
            }
            if (null == due)
            {
                return;
            }
            for (int i = 0; i < due.Count; i++)
            {
                TimerEvent timer = due[i];
                // Removed or replaced by an earlier callback of this frame.
                if (!timers.Contains(timer))
                {
                    continue;
                }
                if (timer.count > 0)
                {
                    timer.count--;
                }
                if (timer.count == 0)
                {
                    timers.Remove(timer);
                }
                else
                {
                    timer.left += timer.delay;
                }
                switch (timer.kind)
                {
                    case TimerKind.Event:
                        SendEvent(timer.id, timer.param);
                        break;
                    case TimerKind.Handler:
                        if (null != timer.handler)
                        {
                            timer.handler(timer.param);
                        }
                        break;
                    case TimerKind.Action:
                        if (null != timer.action)
                        {
                            timer.action(timer.param);
                        }
                        break;
                }
            }
        }
    }

    /// <summary>Ticks QEventCenter's timers once per frame.</summary>
    public class QEventTimerDriver : MonoBehaviour
    {
        private void Update()
        {
            QEventCenter.Instance.Tick(Time.deltaTime, Time.unscaledDeltaTime);
        }

        private void OnDestroy()
        {
            QEventCenter.Instance.OnDriverDestroyed(this);
        }
    }
}
