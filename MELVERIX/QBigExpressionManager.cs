/*
 * Keeps at most one big emote per player id, each with its effect and the seconds it has left.
 * ShowBigExpression finds the player's head transform, either through the fight controller or
 * through the current map as chosen by Init. It releases any emote that player already shows and
 * creates the new effect under the head. UpdateTicks, fed the frame time by its owner, counts down
 * and releases expired emotes, and CleanUp releases all of them. Without Init, _wType keeps its
 * default of Wild.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Shows big emotes over players' heads (ExpressionBigCfg: effect and seconds shown) on the
    /// map or in battle, and removes each when its time is up.
    /// </summary>
    public class QBigExpressionManager
    {
        public enum WorkingType
        {
            Wild = 0,
            Battle = 1,
        }

        private class Showing
        {
            public QFxManager.FxInfo fx;
            public float timeLeft;
        }

        private WorkingType _wType;
        private readonly Dictionary<int, Showing> showing = new Dictionary<int, Showing>();

        public void Init(WorkingType type)
        {
            _wType = type;
        }

        public void ShowBigExpression(int cfgId, int playerId)
        {
            ExpressionBigCfg cfg = CfgManager.GetConfigById<ExpressionBigCfg>(cfgId);
            Transform head = FindPlayerHeadInfo(playerId);
            // A missing config or head does nothing, and any emote already shown keeps running.
            if (cfg == null || head == null) return;
            // The old effect is released first, so a replaced emote does not linger on the head.
            Remove(playerId);
            QFxManager.FxInfo fx = QFxManager.Instance.CreateFx(cfg.Effect, 3, head, Vector3.zero, Quaternion.identity, false, 0f);
            showing[playerId] = new Showing { fx = fx, timeLeft = cfg.Time };
        }

        public void UpdateTicks(float deltaTime)
        {
            // Expired ids are collected first because removing entries from a dictionary while
            // enumerating it throws.
            List<int> ended = new List<int>();
            foreach (KeyValuePair<int, Showing> pair in showing)
            {
                // Showing is a class, so this changes the stored entry. For example, timeLeft 2
                // with deltaTime 0.5 reaches 0 on the fourth tick and is removed.
                pair.Value.timeLeft -= deltaTime;
                if (pair.Value.timeLeft <= 0) ended.Add(pair.Key);
            }
            foreach (int id in ended) Remove(id);
        }

        public void CleanUp()
        {
            foreach (Showing s in showing.Values) QFxManager.Instance.ReleaseFx(s.fx);
            showing.Clear();
        }

        private void Remove(int playerId)
        {
            Showing s;
            if (showing.TryGetValue(playerId, out s))
            {
                QFxManager.Instance.ReleaseFx(s.fx);
                showing.Remove(playerId);
            }
        }

        private Transform FindPlayerHeadInfo(int playerId)
        {
            if (_wType == WorkingType.Battle)
            {
                return QFightController.Instance != null ? QFightController.Instance.GetPlayerHeadInfo(playerId) : null;
            }
            QMapController map = QYGlobalData.Instance.CurrentMap;
            return map != null ? map.GetPlayerHeadInfo(playerId) : null;
        }
    }
}
