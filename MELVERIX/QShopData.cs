/*
 * Keeps shop state in a singleton that is created on first use. The free capsule draw state lives
 * on the singleton itself. Mystery shop goods, newly won pets and capsule open handling live in a
 * reference-counted InternalData object that screens acquire and release. Each Request method
 * sends a protocol message, and the handler registered on QMessageService stores the reply and
 * raises a QEventCenter event. A daily timer aligned to a configured hour and minute asks the
 * server for free draw info, and that reply drives the red-dot remind through local countdowns
 * based on Time.unscaledTime.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX {
    public class QShopData : QBaseData {
        public const int MAX_COUNT = 6; //最大数量，内存释放
        private static QShopData instance;
        public InternalData internalData;
        /// <summary>
        /// Holds the mystery shop and capsule data that exist only while some screen has acquired
        /// them through CreateInternalData; the constructor registers the handlers and Destroy
        /// removes them again.
        /// </summary>
        public class InternalData {
            /// <summary>
            /// Changed only by CreateInternalData and DestroyInternalData on the outer class; at
            /// zero or below, a delayed release is scheduled.
            /// </summary>
            public int ReferenceCount; //引用计数，当某一个地方使用时+1，使用结束后-1
            /// <summary>
            /// Replaced wholesale by both the info reply and the refresh reply; null until the
            /// first of them arrives.
            /// </summary>
            public List<ProtoBuf.ShopItemDto> secretShopList; //神秘商店商品列表
            /// <summary>
            /// Filled by PlayerDataChange_Handler from player change pushes caused by a capsule
            /// open, then reordered there.
            /// </summary>
            public List<OpenEggDropItem> newPets = new List<OpenEggDropItem>(); //开箱子的时候获得的新宠物列表
            /// <summary>
            /// Compared with the configured refresh boundaries in IsDirty; it is not assigned
            /// anywhere in this class.
            /// </summary>
            public int lastOpenSecretShopPanelTime; //上次进入神秘商店界面的时间
            public InternalData() {
                RegisterMsgHandler();
            }
            private void RegisterMsgHandler() {
                // Each handler is keyed by the request's message type, and the handlers cast the
                // payload under that same key to the matching response type.
                QMessageService.Instance.RegisterMsg((Int32)ProtoMsgType.GET_MYSTERY_SHOP_REQUEST, GetMysteryShopInfo_Handler);
                QMessageService.Instance.RegisterMsg((Int32)ProtoMsgType.BUY_MYSTERY_ITEM_REQUEST, GetBuyMysteryItem_Handler);
                QMessageService.Instance.RegisterMsg((Int32)ProtoMsgType.REFRESH_MYSTERY_SHOP_REQUEST, Get_RefreshMysteryShop_Handler);
                QMessageService.Instance.RegisterMsg((Int32)ProtoMsgType.OPEN_CAPSULE_TOYS_REQUEST, OpenEggResponse_Handler);
                // Player change pushes are watched so that the pets won from a capsule open can be
                // collected.
                QEventCenter.Instance.RegisterEvent((Int32)QEventDefine.PlayerChange, PlayerDataChange_Handler);
            }
            private void UnregisterMsgHandler() {
                QMessageService.Instance.UnregisterMsg((Int32)ProtoMsgType.GET_MYSTERY_SHOP_REQUEST, GetMysteryShopInfo_Handler);
                QMessageService.Instance.UnregisterMsg((Int32)ProtoMsgType.BUY_MYSTERY_ITEM_REQUEST, GetBuyMysteryItem_Handler);
                QMessageService.Instance.UnregisterMsg((Int32)ProtoMsgType.REFRESH_MYSTERY_SHOP_REQUEST, Get_RefreshMysteryShop_Handler);
                QMessageService.Instance.UnregisterMsg((Int32)ProtoMsgType.OPEN_CAPSULE_TOYS_REQUEST, OpenEggResponse_Handler);
                QEventCenter.Instance.UnregisterEvent((Int32)QEventDefine.PlayerChange, PlayerDataChange_Handler);
            }

            // =======================================释放===========================================================================
            public void Destroy() {
                // Also stops the per-second secret shop countdown that getSecretTime starts, so it
                // does not keep ticking after release.
                QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.UpdateFreeOpenCap);
                UnregisterMsgHandler();
            }

            /// <summary>
            /// The server answer arrives in Get_RefreshMysteryShop_Handler; type chooses what the
            /// refresh is paid with.
            /// </summary>
            public void RequestRefreshMysteryShop(ProtoBuf.SpendType type) {
                ProtoBuf.RefreshMysteryShopRequest msg = new ProtoBuf.RefreshMysteryShopRequest();
                msg.spend_type = type;
                QMessageService.Instance.SendLogicMsg((int)ProtoMsgType.REFRESH_MYSTERY_SHOP_REQUEST, msg);
            }

            private void Get_RefreshMysteryShop_Handler(QProtoMessage msg) {
                var response = (ProtoBuf.RefreshMysteryShopResponse)(msg.Msg);
                // Overwrites the cached goods list, then notifies listeners through
                // OnRefreshMysteryShop, the same event the initial info load raises.
                secretShopList = response.shop_item_dto;
                QEventCenter.Instance.SendEvent((int)QEventDefine.OnRefreshMysteryShop);
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Shop_RefreshSuccess"), 3, 1, 0f);
            }

            public void RequestBuyMysteryItem(int configId) {
                // No request is sent while any bag is full; the player sees the bag full tip
                // instead.
                if (QYBagData.Instance.IsAnyBagFull()) {
                    QCommon.CreateBagFullTipsUI();
                    return;
                }
                ProtoBuf.BuyMysteryItemRequest msg = new ProtoBuf.BuyMysteryItemRequest();
                msg.config_id = configId;
                QMessageService.Instance.SendLogicMsg((int)ProtoMsgType.BUY_MYSTERY_ITEM_REQUEST, msg);
            }

            private void GetBuyMysteryItem_Handler(QProtoMessage msg) {
                var response = (ProtoBuf.BuyMysteryItemResponse)(msg.Msg);
                // Finds the bought entry by config id and raises its local buy count, so the UI
                // can reflect the purchase without reloading the list.
                var id = response.config_id;
                ProtoBuf.ShopItemDto result = null;
                int i = 0;
                for (i = 0; i < secretShopList.Count; i++) {
                    result = secretShopList[i];
                    if (id == result.cfg_id) break;
                }
                if (result != null) result.buy_count++;
                // The loop index is the event argument; when the id is found, it is that entry's
                // position in secretShopList.
                QEventCenter.Instance.SendEvent((int)QEventDefine.OnBuyMysteryItem, i);
            }

            public void RequestMysteryShopInfo() {
                ProtoBuf.GetMysteryShopInfoRequest msg = new ProtoBuf.GetMysteryShopInfoRequest();
                QMessageService.Instance.SendLogicMsg((int)ProtoMsgType.GET_MYSTERY_SHOP_REQUEST, msg);
            }

            private void GetMysteryShopInfo_Handler(QProtoMessage msg) {
                var response = (ProtoBuf.GetMysteryShopInfoResponse)(msg.Msg);
                // Initial load of the goods list; it replaces any list held before.
                secretShopList = response.shop_item_dto;
                QEventCenter.Instance.SendEvent((int)QEventDefine.OnRefreshMysteryShop);
            }

            /// <summary>
            /// Seconds left in the running countdown; 0 means no countdown is running, which lets
            /// getSecretTime start one.
            /// </summary>
            int secretCountDownTime = 0;

            /// <summary>
            /// Returns seconds until the next of two configured refresh times, treated as
            /// second-of-day values. At or before time0 it counts to time0, then to time1, and past
            /// time1 to time0 of the next day. Example: time0 43200, time1 72000 and current 80000
            /// give 43200 + 86400 - 80000 = 49600.
            /// </summary>
            public int getSecretTime() {
                MiscCfg config1 = CfgManager.GetConfigById<MiscCfg>((int)QMiscCfgKey.SECRET_SHOP_TIME0);
                // Para1 must parse as an integer; Int32.Parse throws otherwise.
                int beforeTime0 = Int32.Parse(config1.Para1);
                MiscCfg config2 = CfgManager.GetConfigById<MiscCfg>((int)QMiscCfgKey.SECRET_SHOP_TIME1);
                int beforeTime1 = Int32.Parse(config2.Para1);

                int currTime = QYGlobalData.Instance.GetCurrSeconds();
                int secretTime = 0;
                if (currTime <= beforeTime0) {
                    secretTime = beforeTime0 - currTime;
                } else if (currTime <= beforeTime1) {
                    secretTime = beforeTime1 - currTime;
                } else {
                    secretTime = beforeTime0 + 24 * 3600 - currTime;
                }

                // Only the first call, or a call after the countdown reached zero, starts the
                // per-second tick; later calls just return the fresh value. Any earlier
                // UpdateFreeOpenCap timer is removed first, so ticks do not double up.
                if (secretCountDownTime == 0) {
                    secretCountDownTime = secretTime;
                    //开启倒计时提示
                    QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.UpdateFreeOpenCap);
                    QEventCenter.Instance.SendTimerHandlerEvent((int)QEventDefine.UpdateFreeOpenCap, delSecretTime, null, 1.0f, -1);
                }
                return secretTime;
            }

            /// <summary>
            /// Runs once per second from the timer. When the count goes from 1 to 0, it raises the
            /// secret shop remind once, and it then stays at 0 until getSecretTime restarts it.
            /// </summary>
            private void delSecretTime(object param) {
                if (secretCountDownTime > 0) {
                    secretCountDownTime--;
                    if (secretCountDownTime <= 0) {
                        QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam {type = QRemindType.SECRET_SHOP, hasNew = true});
                    }
                }
            }

            /// <summary>
            /// Reports whether a refresh boundary lies between the last panel open and now. The
            /// product of the two offsets from a boundary is zero or negative only when the times
            /// sit on opposite sides of it or one equals it. Example: boundary 43200, last open
            /// 40000 and now 45000 give 1800 * -3200 &lt; 0, so the result is true.
            /// </summary>
            public bool IsDirty() {
                int currTime = QYGlobalData.Instance.GetCurrTime();
                MiscCfg config1 = CfgManager.GetConfigById<MiscCfg>((int)QMiscCfgKey.SECRET_SHOP_TIME0);
                int beforeTime0 = Int32.Parse(config1.Para1);
                MiscCfg config2 = CfgManager.GetConfigById<MiscCfg>((int)QMiscCfgKey.SECRET_SHOP_TIME1);
                int beforeTime1 = Int32.Parse(config2.Para1);
                if ((currTime - beforeTime0) * (lastOpenSecretShopPanelTime - beforeTime0) <= 0) {
                    return true;
                }

                if ((currTime - beforeTime1) * (lastOpenSecretShopPanelTime - beforeTime1) <= 0) {
                    return true;
                }
                return false;
            }

            // =============================开蛋==========================================================
            private bool IsCombo;

            /// <summary>
            /// Remembers combo so the reply handler knows how much progress to credit; open_type is
            /// 1 for a combo draw and 0 for a single one.
            /// </summary>
            public void RequestOpenEgg(ProtoBuf.SpendType spend, bool combo) {
                ProtoBuf.OpenCapsuleToysRequest msg = new ProtoBuf.OpenCapsuleToysRequest();
                msg.open_type = combo ? 1 : 0;
                msg.spend_type = spend;
                IsCombo = combo;
                QMessageService.Instance.SendLogicMsg((int)ProtoMsgType.OPEN_CAPSULE_TOYS_REQUEST, msg);
            }

            private void OpenEggResponse_Handler(QProtoMessage msg) {
                var response = (ProtoBuf.OpenCapsuleToysResponse)(msg.Msg);
                // Listeners get the whole response. Task progress and seven goal lucky egg
                // progress are then credited, by 10 for a combo and by 1 for a single draw, using
                // the flag stored when the request was sent.
                QEventCenter.Instance.SendEvent((int)QEventDefine.OnOpenEgg, response);
                QTaskDataNew.Instance.UpdateTaskProgress_OpenCapsule(IsCombo);
                if (IsCombo) {
                    QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.LUCKYEGG, 10);
                } else {
                    QSevenGoalData.Instance.UpdateSevenGoalProgress(QSevenGoalData.SevenGoalType.LUCKYEGG, 1);
                }
            }

            /// <summary>
            /// Reacts only to pushes caused by a capsule open request; the helper fills newPets,
            /// which is then reordered to mix pets from the two halves of the list.
            /// </summary>
            private void PlayerDataChange_Handler(object param) {
                var msg = (ProtoBuf.PlayerChangePush)param;
                if (msg.msg_id == (int)ProtoMsgType.OPEN_CAPSULE_TOYS_REQUEST) {
                    QCommon.GetNewPetsAndFragsFromChange(msg, ref newPets);
                    //对开蛋获得宠物列表随机化：分成两半，进行交替插入
                    if (newPets.Count > 0) {
                        // n is half the count rounded down, so with an odd count the middle
                        // element stays out of both halves; for example, 5 pets give n = 2.
                        int n = newPets.Count % 2 == 1 ? newPets.Count - 1 : newPets.Count;
                        n /= 2;
                        int j1, j2;
                        OpenEggDropItem opDropItem;
                        // The first pass swaps the first n entries with the last n in mirrored
                        // order. With 5 pets [a,b,c,d,e] and n = 2, i=0 swaps indexes 1 and 4 and
                        // i=1 swaps 0 and 3, giving [d,e,c,a,b].
                        for (int i = 0; i < n; i++) {
                            j1 = n - i - 1;
                            j2 = newPets.Count - i - 1;
                            opDropItem = newPets[j1];
                            newPets[j1] = newPets[j2];
                            newPets[j2] = opDropItem;
                        }
                        // The second pass does n random swaps, each between an index drawn from a
                        // range starting at 0 and one drawn from a range starting at n.
                        for (int k = 0; k < n; k++) {
                            j1 = UnityEngine.Random.Range(0, n - 1);
                            j2 = UnityEngine.Random.Range(n, newPets.Count - 1);
                            opDropItem = newPets[j1];
                            newPets[j1] = newPets[j2];
                            newPets[j2] = opDropItem;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Set from the server reply: true when left_time is zero or more.
        /// </summary>
        public bool hasFreeOpenCapChance; // 免费抽取次数是否可用
        /// <summary>
        /// Time.unscaledTime at the last reply; together with _freeOpenCapCD it lets
        /// GetFreeOpenCapCDTime count down locally.
        /// </summary>
        private float _freeOpenCapSyncTime; // 免费抽取次数获得的时间戳
        private float _freeOpenCapCD; // 免费抽取次数剩余冷却时间
        /// <summary>
        /// Read from config as an HHMM number, for example 1230 for 12:30, in
        /// ArrangeFreeOpenCapRegularCheck.
        /// </summary>
        private int _refreshFreeOpenCapHour; // 刷新免费扭蛋次数的大致小时数(具体在当前时间点后搜索最近一分钟)
        public static QShopData Instance {
            get {
                // Creates the instance on first access; Destroy sets it back to null, so the next
                // access builds a fresh one.
                return instance ?? (instance = new QShopData());
            }
        }
        /// <summary>
        /// Resets the free draw state and schedules the first daily server check.
        /// </summary>
        protected override void DoInit() {
            hasFreeOpenCapChance = false;
            _freeOpenCapSyncTime = 0;
            _freeOpenCapCD = 0;
            ArrangeFreeOpenCapRegularCheck();
        }
        /// <summary>
        /// Cancels any pending delayed release and destroys the shop data at once, whatever its
        /// reference count.
        /// </summary>
        public override void Cleanup() {
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.ReleaseShopData);
            if (internalData != null) {
                internalData.Destroy();
                internalData = null;
            }
        }
        /// <summary>
        /// Cancels the shop panel and free cap sync timers, unregisters the free cap reply handler,
        /// runs Cleanup and drops the instance, so the next Instance access starts over.
        /// </summary>
        public static void Destroy() {
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.ShowShopPanel);
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.OnFreeCapStatusSync);
            if (instance != null) {
                instance.UnregisterMsgHandler();
                instance.Cleanup();
                instance = null;
            }
        }

        protected override void RegisterMsgHandler() {
            QMessageService.Instance.RegisterMsg((int)ProtoMsgType.GET_FREE_CAP_INFO_REQUEST, Handler_GetFreeCapInfo);
        }

        protected override void UnregisterMsgHandler() {
            QMessageService.Instance.UnregisterMsg((int)ProtoMsgType.GET_FREE_CAP_INFO_REQUEST, Handler_GetFreeCapInfo);
        }

        // ===========================方法部分====================================================
        /// <summary>
        /// 创建商店数据层
        /// </summary>
        public void CreateInternalData() {
            // The first acquirer builds the data; a later one cancels any release that
            // DestroyInternalData scheduled, so the same object is reused.
            if (internalData == null) {
                internalData = new InternalData();
            } else {
                QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.ReleaseShopData);
            }
            internalData.ReferenceCount++;
        }

        /// <summary>
        /// 销毁商店数据层（会延迟释放该数据，以防在界面切换的时候反复释放分配内存）
        /// </summary>
        public void DestroyInternalData() {
            // A count at or below zero schedules the release through a one-shot ReleaseShopData
            // timer after 5 seconds; CreateInternalData cancels it if a screen acquires the data
            // in the meantime.
            if (internalData != null) {
                internalData.ReferenceCount--;
                if (internalData.ReferenceCount <= 0) {
                    QEventCenter.Instance.SendTimerHandlerEvent((int)QEventDefine.ReleaseShopData, (System.Object param) => {
                        internalData.Destroy();
                        internalData = null;
                    }, null, 5.0f, 1);
                }
            }
        }

        /// <summary>
        /// Orders goods by ascending cfg_id.
        /// </summary>
        private Int32 CompareFunc(ProtoBuf.ShopItemDto a, ProtoBuf.ShopItemDto b) {
            Int32 ax = a.cfg_id;
            Int32 bx = b.cfg_id;
            if (ax < bx) {
                return -1;
            } else if (ax > bx) {
                return 1;
            } else {
                return 1;
            }
        }

        /// <summary>
        /// The param argument is ignored, which lets this method serve directly as the repeating
        /// timer callback in ContinueFreeOpenCapRegularCheck.
        /// </summary>
        public void RequestGetFreeCapInfo(System.Object param) {
            ProtoBuf.GetFreeCapsuleToysInfoRequest msg = new ProtoBuf.GetFreeCapsuleToysInfoRequest();
            QMessageService.Instance.SendLogicMsg((Int32)ProtoMsgType.GET_FREE_CAP_INFO_REQUEST, msg);
        }

        public float GetFreeOpenCapCDTime() {
            // Remaining seconds are the server cooldown minus the time elapsed since the reply.
            // Example: left_time 120 received at unscaledTime 10 and queried at 50 gives 120 - 50
            // + 10 = 80; zero or below means the cooldown is over.
            return _freeOpenCapCD - Time.unscaledTime + _freeOpenCapSyncTime;
        }

        /// <summary>
        /// Computes the seconds from now until the configured time of day and schedules one call of
        /// ContinueFreeOpenCapRegularCheck then.
        /// </summary>
        private void ArrangeFreeOpenCapRegularCheck() {
            _refreshFreeOpenCapHour = int.Parse(CfgManager.GetConfigById<MiscCfg>((int)QMiscCfgKey.FREE_OPEN_CAP_REFRESH_TIME).Para1);
            DateTime time = QYGlobalData.Instance.GetCurrDateTime();
            int st = _refreshFreeOpenCapHour / 100 * 3600 + _refreshFreeOpenCapHour % 100 * 60;
            int ct = time.Hour * 3600 + time.Minute * 60 + time.Second;
            // Example: config 1230 gives st = 45000. At 13:00:00, ct = 46800 and temp = -1800; the
            // % leaves it at -1800 and the adjustment lifts it to 84600, that is 12:30 tomorrow. A
            // time equal to now also moves a full day ahead.
            int temp = st - ct;
            temp %= 86400;
            if (temp <= 0) {
                temp += 86400;
            }
            // Clears an earlier schedule, so a repeated init does not leave two checks pending.
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.OnFreeCapRegularCheck);
            QEventCenter.Instance.SendTimerHandlerEvent((int)QEventDefine.OnFreeCapRegularCheck, ContinueFreeOpenCapRegularCheck, null, temp, 1);
        }

        private void ContinueFreeOpenCapRegularCheck(System.Object param) {
            RequestGetFreeCapInfo(null);
            // After the aligned first check, requests repeat every 86400 seconds under the same
            // timer id, with a repeat count of -1.
            QEventCenter.Instance.SendTimerHandlerEvent((int)QEventDefine.OnFreeCapRegularCheck, RequestGetFreeCapInfo, null, 86400, -1);
        }

        /// <summary>
        /// 刷新免费抽取小浣熊蛋的小红点标记(次数通过本地计时刷新cd维护，由服务器刷新免费次数节奏，发送Timer回调通知本地刷新，shop界面打开更新一次)
        /// </summary>
        /// <param name="param"></param>
        public void NewRemindState(System.Object param) {
            // The red dot shows only when the server granted a chance and the local cooldown has
            // run out.
            bool hasNew = hasFreeOpenCapChance && GetFreeOpenCapCDTime() <= 0;
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam {type = QRemindType.EGG, hasNew = hasNew});
        }

        // =============================响应服务器回调================================================
        private void Handler_GetFreeCapInfo(QProtoMessage msg) {
            var response = (ProtoBuf.GetFreeCapsuleToysInfoResponse)(msg.Msg);
            // left_time is used as the cooldown in seconds; a negative value means no free chance.
            hasFreeOpenCapChance = response.left_time >= 0;
            _freeOpenCapSyncTime = Time.unscaledTime;
            _freeOpenCapCD = response.left_time;
            QEventCenter.Instance.SendEvent((int)QEventDefine.OnGetFreeOpenCap);
            NewRemindState(null);

            // Replaces any earlier follow-up. While a cooldown runs, NewRemindState is scheduled
            // once, one second after it should end, so the red dot turns on without another server
            // request.
            QEventCenter.Instance.RemoveTimerEvent((int)QEventDefine.OnFreeCapStatusSync);
            if (_freeOpenCapCD > 0) {
                QEventCenter.Instance.SendTimerHandlerEvent((int)QEventDefine.OnFreeCapStatusSync, NewRemindState, null, _freeOpenCapCD + 1, 1);
            }
        }
    }
}
