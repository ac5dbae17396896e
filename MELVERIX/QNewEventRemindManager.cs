/*
 * Tracks which red-dot reminder types are currently flagged and broadcasts a UI update whenever a
 * type's flag changes. Producers call UpdateRemind directly, through SetNewEventRemind from Lua,
 * or through the three event handlers that Init registers. UpdateRemind stores the latest
 * QRemindParam per type in NewRemindDic. It also keeps MoreRefList and ActivityRefList as sets of
 * the flagged types for the More panel and the activity entry. Destroy unregisters the handlers
 * and drops the instance, so a later Instance needs Init again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    [ExportToLua]
    public class QNewEventRemindManager
    {
        private static QNewEventRemindManager instance;

        /// <summary>
        /// Holds the last accepted param per type; IsRemindNew reads from it.
        /// </summary>
        public Dictionary<QRemindType, QRemindParam> NewRemindDic = new Dictionary<QRemindType, QRemindParam>();//收到的红点消息的数据

        /// <summary>
        /// These lists contain a type only while its flag is true; Add2Ref maintains that.
        /// </summary>
        private List<QRemindType> MoreRefList = new List<QRemindType>();//待刷新的更多界面里所有红点列表
        private List<QRemindType> ActivityRefList = new List<QRemindType>();//待刷新的更所有活动列表

        [ExportToLua]
        public static QNewEventRemindManager Instance { get { return instance ?? (instance = new QNewEventRemindManager()); } }

        //初始化
        public void Init()
        {
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.UpdatePlayerInfoData.GetHashCode(), new QEventCenter.Event_Handler(UpdatePlayerInfoData_Handler));
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.UpdateBagData.GetHashCode(), new QEventCenter.Event_Handler(UpdateBagData_Handler));
            QEventCenter.Instance.RegisterEvent(EventTypeEnum.PokedexShow.GetHashCode(), new QEventCenter.Event_Handler(UpdatePokedex_Handler));
        }

        public void Cleanup()
        {
            NewRemindDic.Clear();
            MoreRefList.Clear();
            ActivityRefList.Clear();
        }

        /// <summary>
        /// Unregisters, clears and drops the instance; Cleanup alone leaves the handlers
        /// registered.
        /// </summary>
        public static void Destroy()
        {
            if (instance != null)
            {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        private void UnregisterMsgHandler()
        {
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.UpdatePlayerInfoData.GetHashCode(), new QEventCenter.Event_Handler(UpdatePlayerInfoData_Handler));
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.UpdateBagData.GetHashCode(), new QEventCenter.Event_Handler(UpdateBagData_Handler));
            QEventCenter.Instance.UnregisterEvent(EventTypeEnum.PokedexShow.GetHashCode(), new QEventCenter.Event_Handler(UpdatePokedex_Handler));
        }

        private void UpdatePlayerInfoData_Handler(object param)
        {
            //这里红点检测为了方便  增加更新一次新的英兽可以解锁
            QBeastData.Instance.CheckNewBeastCanBeUnlocked();
            // Recomputed on every player info update; UpdateRemind suppresses it when the flag has
            // not changed.
            UpdateRemind(new QRemindParam() { type = QRemindType.GET_NEW_TITLE, hasNew = QYPlayerInfoData.Instance.IsShowTitleRemind() });
        }

        private void UpdateBagData_Handler(object param)
        {
            //这里红点检测为了方便  增加更新一次新的英兽可以解锁
            QBeastData.Instance.CheckNewBeastCanBeUnlocked();
            QYEquipmentData.Instance.CheckCanEquipGem();
        }

        public void UpdateRemind(QRemindParam param)
        {
            QRemindType type = param.type;
            // BAG and ANSWER_QUESTION bypass the unlock check. Any other type is dropped until
            // QTaskDataNew reports its function as unlocked, so a flag set before unlock is not
            // kept.
            if (type == QRemindType.BAG || QTaskDataNew.IsFunctionUnlock((int)type, 0, 0, QTaskDataNew.UnlockType.OnlyId) || type == QRemindType.ANSWER_QUESTION)
            {
                //刷新切对应数据
                bool refresh = false;
                if (NewRemindDic.ContainsKey(type))
                {
                    // A repeat with the same hasNew sends nothing: true then true yields one
                    // event, while true then false yields two.
                    if (NewRemindDic[type].hasNew != param.hasNew)
                    {
                        NewRemindDic[type] = param;
                        refresh = true;
                    }
                }
                else
                {
                    NewRemindDic.Add(type, param);
                    refresh = true;
                }

                if (refresh)
                {
                    //刷新待刷新列表
                    JudgeRef(param);

                    //更新红点
                    QEventCenter.Instance.SendEvent(EventTypeEnum.UIFramework_UpdateRemind.GetHashCode(), param);
					
                    //判断是活动引导界面是否需要超链接
                    switch((int)type)
                    {
                        case 210054:
                        case 210057:
                        case 210059:
                        case 210033:
                        case 210038:
                        case 210044:
                        case 210062:
                            QActivitySummaryData.Instance.UpdateActivityState();
                        break;
                    }
                }
            }
        }

        public bool HasMoreRef()
        {
            return MoreRefList.Count > 0;
        }

        public bool HasActivityRef()
        {
            return ActivityRefList.Count > 0;
        }

        private void JudgeRef(QRemindParam param)
        {
            // The first group feeds the More list and the second feeds the activity list; types in
            // neither group only update NewRemindDic.
            switch(param.type)
            {
                case QRemindType.GUILD:
                case QRemindType.TOTEM:
                case QRemindType.BEAST:
                case QRemindType.MAIL:
                case QRemindType.SKILL:
                case QRemindType.SIGNET:
                case QRemindType.POKEDEX_SHOW:
                case QRemindType.PLAYER_INFO:
                Add2Ref(MoreRefList, param);
                    break;
            }

           

            //活动中所有的红点
            switch(param.type)
            {
                case QRemindType.WORLDBOSS:
                case QRemindType.SLIME:
                case QRemindType.REAL_PVP:
                case QRemindType.ADVANCEDPVP:
                case QRemindType.TREASURE_CAT:
                case QRemindType.ANSWER_QUESTION:
                Add2Ref(ActivityRefList, param);
                    break;
            }
       
        }

        private void Add2Ref(List<QRemindType> refList, QRemindParam param)
        {
            // Example: MAIL flagged true is added, a second true is a no-op, and false removes it.
            // HasMoreRef therefore turns false once every More type has been cleared.
            if (refList.Contains(param.type))
            {
                if (!param.hasNew)
                {
                    refList.Remove(param.type);
                }
            }
            else
            {
                if (param.hasNew)
                {
                    refList.Add(param.type);
                }
            }
        }


        [ExportToLua]
        public bool IsRemindNew(int type)
        {
            // Types that were never reported read as false.
            if (NewRemindDic.ContainsKey((QRemindType)type))
            {
                return NewRemindDic[(QRemindType)type].hasNew;
            }
            else
            {
                return false;
            }
        }

        [ExportToLua]
        public void SetNewEventRemind(int type, bool hasNew)
        {
            UpdateRemind(new QRemindParam() { type = (QRemindType)type, hasNew = hasNew });
        }

        //玩家信息界面是否显示红点
        public bool PlayerInfoRemindUpdate()
        {
            //监测装备 是否可以升级 进化  升星
            //监测 宝石 是否可以升级
            bool hasOpereation = QYEquipmentData.Instance.CheckHasNewOperation();
            // The equipment checks run first and short-circuit the title check.
            if (hasOpereation)
            {
                return true;
            }

            //称号时候提醒
            if (QYPlayerInfoData.Instance.IsShowTitleRemind())
            {
                return true;
            }

            return false;
        }

        private void UpdatePokedex_Handler(object param)
        {
            //红点提醒 图鉴对应的英兽是否可以激活
            UpdateRemind(new QRemindParam() { type = QRemindType.POKEDEX_SHOW, hasNew = (bool)param });
        }
    }
}
