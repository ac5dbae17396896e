/*
 * Keeps the VIP info sent by the server and answers questions about it. RequestGetVipInfo sends
 * GET_VIP_INFO, and the registered handler stores the reply's vip_info, then refreshes the
 * first-purchase marker from the player's top-up amount. Lookups by level search the stored
 * details, so they give null or false until a reply has arrived. GetVipLevelByBuyTimes reads
 * VipCfg rows upward from the player's level until a buy limit rises.
 */
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for VIP: the player's VIP details per level (what was bought or claimed) and
    /// the VIP level that raises a daily buy limit. VipCfg rows are keyed by VIP level + 1.
    /// </summary>
    public class QVipData : QBaseData
    {
        private static QVipData instance;
        public static QVipData Instance
        {
            get
            {
                if (instance == null) instance = new QVipData();
                return instance;
            }
        }

        public VipInfoDto VipInfo;

        protected override void DoInit() { }
        public override void Cleanup() { }

        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.GET_VIP_INFO, GetVipInfoResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.GET_VIP_INFO, GetVipInfoResponse_Handler);
        }

        public void RequestGetVipInfo()
        {
            QMessageService.Instance.SendLogicMsg(QDataMsgId.GET_VIP_INFO, new GetVipInfoRequest());
        }

        private void GetVipInfoResponse_Handler(QProtoMessage msg)
        {
            // Each reply replaces the whole VipInfo rather than merging into it.
            VipInfo = ((GetVipInfoResponse)msg.Msg).vip_info;
            CheckFirstPurchaseRemind();
        }

        public VipDetailDto getVipDetailDtoByVIPLevel(int vipLevel)
        {
            // If several details share a level, List.Find returns the first.
            return VipInfo == null ? null : VipInfo.detail.Find(d => d.vip_level == vipLevel);
        }

        public bool VipLevelItemIsBuy(int vipLevel)
        {
            VipDetailDto detail = getVipDetailDtoByVIPLevel(vipLevel);
            // False both when the level has no detail and when its item was not bought.
            return detail != null && detail.buy_item;
        }

        /// <summary>The first-purchase entry shows a marker once the player has topped up.</summary>
        public void CheckFirstPurchaseRemind()
        {
            PlayerDto player = QYPlayerInfoData.Instance.PlayerInfo;
            QNewEventRemindManager.Instance.UpdateRemind(new QRemindParam
            {
                type = QRemindType.FIRST_PURCHASE,
                hasNew = player != null && player.top_up_rmb > 0
            });
        }

        /// <summary>
        /// Lowest VIP level above the player's whose daily limit for this purchase is higher, or 0
        /// when none is.
        /// </summary>
        public int GetVipLevelByBuyTimes(QuicklyBuyType type)
        {
            int myLevel = QYPlayerInfoData.Instance.VipLevel;
            VipCfg mine = CfgManager.GetConfigById<VipCfg>(myLevel + 1);
            // A missing row for the player's own level also gives 0, the same as finding no higher
            // limit.
            if (mine == null) return 0;
            int myLimit = GetBuyLimit(mine, type);
            int count = CfgManager.GetConfigCount<VipCfg>();
            // Example: at level 2 with 10 rows, the player's limit comes from row 3, and levels 3
            // through 9 (rows 4 through 10) are checked in order.
            for (int level = myLevel + 1; level < count; level++)
            {
                VipCfg cfg = CfgManager.GetConfigById<VipCfg>(level + 1, false);
                // Missing rows are skipped, and only a strictly higher limit counts, so levels
                // with an equal limit are passed over.
                if (cfg != null && GetBuyLimit(cfg, type) > myLimit) return level;
            }
            return 0;
        }

        private static int GetBuyLimit(VipCfg cfg, QuicklyBuyType type)
        {
            switch (type)
            {
                case QuicklyBuyType.QUICKLY_BUY_SPECIALKEY: return cfg.KeyBuyLimit;
                case QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN: return cfg.TokenBuyLimit;
                case QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER: return cfg.PhysicalPowerBuyLimit;
                case QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY: return cfg.CityRuinsKeyBuyLimit;
                case QuicklyBuyType.QUICKLY_BUY_GOLD: return cfg.GoldBuyLimit;
                // Types not listed here have a limit of 0.
                default: return 0;
            }
        }
    }
}
