// Stand-in for the game's server: its answers for the shop, quick buy, trade and auction, recharge bonus.
using System;
using System.Collections.Generic;
using System.Globalization;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>What a player recharged toward a recharge promotion and the tiers claimed.</summary>
        private class RechargeState
        {
            public int Amount;
            public List<int> Claimed = new List<int>();
        }

        /// <summary>Per player id, per promotion (RechargeActivityCfg id).</summary>
        private readonly Dictionary<int, Dictionary<int, RechargeState>> recharges = new Dictionary<int, Dictionary<int, RechargeState>>();

        /// <summary>Answers the requests of this part (under the state lock); false for any other id.</summary>
        private bool HandleShop(Session s, int id, object request)
        {
            if (s.Player == null)
            {
                return false;
            }
            switch (id)
            {
                case QMessageTable.QUICKLY_BUY:
                    QuicklyBuy(s, (QuicklyBuyRequest)request);
                    return true;
                case QMessageTable.GET_OPEN_RECHARGE_ACTIVITIES:
                    {
                        GetOpenRechargeActivitiesResponse rsp = new GetOpenRechargeActivitiesResponse();
                        foreach (RechargeActivityCfg cfg in OpenRechargePromotions())
                        {
                            rsp.acitivity.Add(RechargePromotion(cfg));
                        }
                        Send(s, id, rsp);
                        return true;
                    }
                case QMessageTable.GET_WEEKLY_RECHARGE_ACTIVITY_INFO:
                    {
                        GetWeeklyRechargeActivityInfoResponse rsp = new GetWeeklyRechargeActivityInfoResponse();
                        foreach (RechargeActivityCfg cfg in OpenRechargePromotions())
                        {
                            RechargeState state = Recharge(s, cfg.Id);
                            RechargeActivityWeekyRewardStatusDto status = new RechargeActivityWeekyRewardStatusDto { activity_cfg_id = cfg.Id, recharge_amount = state.Amount };
                            status.reward_cfg_id.AddRange(state.Claimed);
                            rsp.reward.Add(status);
                        }
                        Send(s, id, rsp);
                        return true;
                    }
                case QMessageTable.ASK_RECHARGE_ACTIVITY_IS_OPEN:
                    {
                        RechargeActivityCfg cfg = CfgManager.GetConfigById<RechargeActivityCfg>(((AskRechargeActivityIsOpenRequest)request).activity_cfg_id, true);
                        Send(s, id, new AskRechargeActivityIsOpenResponse { is_open = cfg != null && IsOpen(cfg) });
                        return true;
                    }
                case QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD:
                    ClaimRechargeReward(s, (ClaimRechargeActivityRewardRequest)request);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Stamina and guardian keys (the common key, a material) bought with diamonds: the n-th purchase of the day costs the
        /// price of QuickBuyCfg row n (the last row past it), within the daily limit of the
        /// player's VipCfg row.
        /// </summary>
        private void QuicklyBuy(Session s, QuicklyBuyRequest req)
        {
            PlayerDto p = s.Player;
            VipCfg vip = CfgManager.GetConfigById<VipCfg>(p.vip_level + 1);
            PlayerChangeDto change = new PlayerChangeDto();
            int newValue;
            switch ((QuicklyBuyType)req.buy_type)
            {
                case QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER:
                    {
                        int n = p.daily_buy_physical_power_count + 1;
                        QuickBuyCfg cfg = QuickBuyRow(n);
                        if (n > vip.PhysicalPowerBuyLimit || !Pay(s, cfg.PhysicalPowerPrice, change))
                        {
                            Refuse(s, QMessageTable.QUICKLY_BUY, "quick buy: past the daily limit or the balance");
                            return;
                        }
                        p.daily_buy_physical_power_count = n;
                        p.physical_power += cfg.PhysicalPowerNum;
                        change.new_physical_power = p.physical_power;
                        newValue = n;
                        break;
                    }
                case QuicklyBuyType.QUICKLY_BUY_SPECIALKEY:
                    {
                        int n = p.daily_buy_specia_key_count + 1;
                        QuickBuyCfg cfg = QuickBuyRow(n);
                        if (n > vip.KeyBuyLimit || !Pay(s, cfg.GuardKey, change))
                        {
                            Refuse(s, QMessageTable.QUICKLY_BUY, "quick buy: past the daily limit or the balance");
                            return;
                        }
                        p.daily_buy_specia_key_count = n;
                        AddMaterial(s, QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, 1);
                        change.new_material.Add(new MaterialDto { config_id = QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, count = 1 });
                        newValue = n;
                        break;
                    }
                default:
                    Refuse(s, QMessageTable.QUICKLY_BUY, "quick buy: nothing of type " + req.buy_type + " is sold");
                    return;
            }
            Send(s, QMessageTable.PLAYER_CHANGE_PUSH, new PlayerChangePush { msg_id = QMessageTable.QUICKLY_BUY, change = change });
            Send(s, QMessageTable.QUICKLY_BUY, new QuicklyBuyResponse { buy_type = req.buy_type, new_value = newValue });
        }

        /// <summary>The recharge promotions (RechargeActivityCfg rows of type Recharege_Bonus) open now.</summary>
        private static List<RechargeActivityCfg> OpenRechargePromotions()
        {
            List<RechargeActivityCfg> open = new List<RechargeActivityCfg>();
            foreach (CfgBase row in CfgManager.GetConfig<RechargeActivityCfg>())
            {
                RechargeActivityCfg cfg = (RechargeActivityCfg)row;
                if (cfg.ActivityType == (int)GMActivityType.Recharege_Bonus && IsOpen(cfg))
                {
                    open.Add(cfg);
                }
            }
            return open;
        }

        /// <summary>Start and Finish are "yyyy-MM-dd HH:mm" in the server's time zone; open from Start up to Finish.</summary>
        private static bool IsOpen(RechargeActivityCfg cfg)
        {
            int now = Now();
            return Seconds(cfg.Start) <= now && now < Seconds(cfg.Finish);
        }

        private static int Seconds(string date)
        {
            DateTime local = DateTime.ParseExact(date, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            return (int)(local - new DateTime(1970, 1, 1)).TotalSeconds - (int)TimeZoneInfo.Local.BaseUtcOffset.TotalSeconds;
        }

        /// <summary>A promotion and its tiers (RechargeRewardCfg rows of its group, rewards as "cfgId,count").</summary>
        private static RechargeActivityDto RechargePromotion(RechargeActivityCfg cfg)
        {
            RechargeActivityDto dto = new RechargeActivityDto
            {
                activity_id = cfg.Id,
                type = cfg.ActivityType,
                start_time = Seconds(cfg.Start),
                end_time = Seconds(cfg.Finish),
                activity_name = QLanguage.GetLang(LangConfig.RECHARGEACTIVITY_NAME, cfg.Id),
                activity_icon = cfg.Icon,
                weight = cfg.Weight,
            };
            foreach (RechargeRewardCfg tier in RechargeTiers(cfg))
            {
                RechargeActivityAccumulativeDto a = new RechargeActivityAccumulativeDto { id = tier.Id, recharge_amount = tier.NeedMoney, title_icon = tier.TitleNameIcon };
                a.reward.AddRange(RechargeRewards(tier));
                dto.accumulative.Add(a);
            }
            return dto;
        }

        private static List<RechargeRewardCfg> RechargeTiers(RechargeActivityCfg cfg)
        {
            List<RechargeRewardCfg> tiers = new List<RechargeRewardCfg>();
            foreach (CfgBase row in CfgManager.GetConfig<RechargeRewardCfg>())
            {
                if (((RechargeRewardCfg)row).Group == cfg.Group)
                {
                    tiers.Add((RechargeRewardCfg)row);
                }
            }
            return tiers;
        }

        private static List<ItemDto> RechargeRewards(RechargeRewardCfg tier)
        {
            List<ItemDto> items = new List<ItemDto>();
            foreach (string reward in new[] { tier.Reward1, tier.Reward2 })
            {
                if (!string.IsNullOrEmpty(reward))
                {
                    string[] parts = reward.Split(',');
                    items.Add(new ItemDto { cfg_id = int.Parse(parts[0]), count = int.Parse(parts[1]) });
                }
            }
            return items;
        }

        /// <summary>The player's recharge toward a promotion; a new role starts at the settings' start_recharged (recharging stays unpaid).</summary>
        private RechargeState Recharge(Session s, int activity)
        {
            Dictionary<int, RechargeState> mine;
            if (!recharges.TryGetValue(s.Player.public_info.id, out mine))
            {
                mine = new Dictionary<int, RechargeState>();
                recharges[s.Player.public_info.id] = mine;
            }
            RechargeState state;
            if (!mine.TryGetValue(activity, out state))
            {
                state = new RechargeState { Amount = settings.StartRecharged };
                mine[activity] = state;
            }
            return state;
        }

        /// <summary>A tier's rewards go to the bag once, while the promotion is open and the recharge reaches the tier.</summary>
        private void ClaimRechargeReward(Session s, ClaimRechargeActivityRewardRequest req)
        {
            ClaimRechargeActivityRewardResponse rsp = new ClaimRechargeActivityRewardResponse { activity_cfg_id = req.activity_cfg_id, reward_cfg_id = req.reward_cfg_id };
            RechargeActivityCfg cfg = CfgManager.GetConfigById<RechargeActivityCfg>(req.activity_cfg_id, true);
            RechargeRewardCfg tier = CfgManager.GetConfigById<RechargeRewardCfg>(req.reward_cfg_id, true);
            if (cfg == null || !IsOpen(cfg))
            {
                rsp.result = ClaimRechargeActivityRewardResponse.RESULT.ActivityOverdue;
            }
            else if (tier == null || tier.Group != cfg.Group || Recharge(s, cfg.Id).Amount < tier.NeedMoney)
            {
                rsp.result = ClaimRechargeActivityRewardResponse.RESULT.ConditionsNotSatisfied;
            }
            else if (Recharge(s, cfg.Id).Claimed.Contains(tier.Id))
            {
                rsp.result = ClaimRechargeActivityRewardResponse.RESULT.Rewarded;
            }
            else
            {
                Recharge(s, cfg.Id).Claimed.Add(tier.Id);
                PlayerChangeDto change = new PlayerChangeDto();
                foreach (ItemDto item in RechargeRewards(tier))
                {
                    AddMaterial(s, item.cfg_id, item.count);
                    change.new_material.Add(new MaterialDto { config_id = item.cfg_id, count = item.count });
                }
                Send(s, QMessageTable.PLAYER_CHANGE_PUSH, new PlayerChangePush { msg_id = QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD, change = change });
                rsp.result = ClaimRechargeActivityRewardResponse.RESULT.Succeed;
            }
            Send(s, QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD, rsp);
        }

        private static QuickBuyCfg QuickBuyRow(int n)
        {
            return CfgManager.GetConfigById<QuickBuyCfg>(Math.Min(n, CfgManager.GetConfigCount<QuickBuyCfg>()));
        }

        /// <summary>Takes price diamonds, blue ones first, and notes the new balances in change; false (nothing taken) when short.</summary>
        private bool Pay(Session s, int price, PlayerChangeDto change)
        {
            PlayerDto p = s.Player;
            if (p.blue_diamond + p.red_diamond < price)
            {
                return false;
            }
            int blue = Math.Min(p.blue_diamond, price);
            p.blue_diamond -= blue;
            p.red_diamond -= price - blue;
            change.new_blue_diamond = p.blue_diamond;
            change.new_red_diamond = p.red_diamond;
            return true;
        }

        /// <summary>The server's refusal of a request: an error push naming it.</summary>
        private void Refuse(Session s, int id, string why)
        {
            Write(why);
            Send(s, QMessageTable.ERROR_PUSH, new ErrorPush { msg_id = id, error_id = (int)ErrorCodeEnum.CLIENT_ERROR, err_info = why });
        }
    }
}
