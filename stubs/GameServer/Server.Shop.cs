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

        /// <summary>The player id the market's lines come from: no role's (theirs start at 10001), never 0 (a player's own id before its info arrives).</summary>
        private const int MarketSellerId = 1;

        /// <summary>The market's lots by id, made from the settings' market_lot lines on first use; sold lots go.</summary>
        private Dictionary<int, TradeItemDto> market;
        /// <summary>The chat session of each player id, for the outbid push.</summary>
        private readonly Dictionary<int, Session> bidders = new Dictionary<int, Session>();

        private Dictionary<int, TradeItemDto> Market()
        {
            if (market == null)
            {
                market = new Dictionary<int, TradeItemDto>();
                foreach (int[] lot in settings.MarketLots)
                {
                    TradeItemDto item = new TradeItemDto { id = market.Count + 1, cfg_id = lot[0], amount = lot[1], unit_price = lot[2], publish_time = Now() };
                    if (lot.Length > 3 && lot[3] > 0)
                    {
                        // An auction: the lot's price is the opening bid; bids are taken for its hours.
                        item.auction_hour = lot[3];
                        item.status = TradeItemStatus.Auctioning;
                        item.maxPrice = lot[1] * lot[2];
                        item.end_time = item.publish_time + lot[3] * 3600;
                    }
                    market[item.id] = item;
                }
            }
            return market;
        }

        /// <summary>
        /// A chat link that has just signed in gets the market's lines: each lot on sale, linked
        /// (CHAT_HYPERLINK_TRADE) on its name, as its seller's broadcast on the world channel.
        /// </summary>
        private void SendMarketLines(Session s)
        {
            foreach (TradeItemDto item in Market().Values)
            {
                string name = QCommon.GetGoodsNameByCfgId(item.cfg_id);
                string msg = item.auction_hour > 0 ? string.Format("{0} x{1} at auction, bids from {2} diamonds", name, item.amount, item.maxPrice)
                    : string.Format("{0} x{1} for sale at {2} diamonds", name, item.amount, item.amount * item.unit_price);
                ChatDto chat = new ChatDto { channel = ChannelType.World, msg = msg, player_id = MarketSellerId, player_name = settings.MarketSeller };
                chat.hyper_link.Add(new ChatHyperlinkDto { hyperlink_type = ChatHyperlinkType.CHAT_HYPERLINK_TRADE, start_index = msg.IndexOf(name), length = name.Length, trade_item_id = item.id });
                Send(s, QMessageTable.RECEIVE_CHAT_PUSH, new ReceiveChatPush { chat = chat });
            }
            if (s.Player != null)
            {
                bidders[s.Player.public_info.id] = s;
            }
        }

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
                case QMessageTable.RESET_CHALLENGE_COUNT:
                    BuyChapterTries(s, (ResetChallengeCountRequest)request);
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
                case QMessageTable.GET_CHAT_HYPER_LINK_INFO:
                    {
                        GetChatHyperLinkInfoRequest req = (GetChatHyperLinkInfoRequest)request;
                        if (req.trade_item_id <= 0)
                        {
                            return false;
                        }
                        TradeItemDto item;
                        Market().TryGetValue(req.trade_item_id, out item);
                        Send(s, id, new GetChatHyperLinkInfoResponse
                        {
                            result = item != null ? GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Ok : GetChatHyperLinkInfoResponse.Result.GetChatHyperLinkInfoResult_Failure,
                            trade_item = item,
                        });
                        return true;
                    }
                case QMessageTable.BUY_TRADE_ITEM:
                    BuyTradeItem(s, (BuyTradeItemRequest)request);
                    return true;
                case QMessageTable.AUCTION_TRADE_ITEM:
                    AuctionTradeItem(s, (AuctionTradeItemRequest)request);
                    return true;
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
                        AddMaterial(s, QGuardianData.MAP_GUARDIAN_NORMAL_COMMON_KEY, 1, change);
                        newValue = n;
                        break;
                    }
                case QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN:
                    {
                        int n = p.daily_buy_guild_war_token_count + 1;
                        QuickBuyCfg cfg = QuickBuyRow(n);
                        if (n > vip.TokenBuyLimit || !Pay(s, cfg.TokenPrice, change))
                        {
                            Refuse(s, QMessageTable.QUICKLY_BUY, "quick buy: past the daily limit or the balance");
                            return;
                        }
                        p.daily_buy_guild_war_token_count = n;
                        newValue = n;
                        break;
                    }
                default:
                    Refuse(s, QMessageTable.QUICKLY_BUY, "quick buy: nothing of type " + req.buy_type + " is sold");
                    return;
            }
            SendPlayerChange(s, QMessageTable.QUICKLY_BUY, change);
            Send(s, QMessageTable.QUICKLY_BUY, new QuicklyBuyResponse { buy_type = req.buy_type, new_value = newValue });
        }

        /// <summary>A lot on sale (no auction) is bought whole for amount × unit price: the diamonds are taken, the goods go to the bag.</summary>
        private void BuyTradeItem(Session s, BuyTradeItemRequest req)
        {
            TradeItemDto item;
            PlayerChangeDto change = new PlayerChangeDto();
            BuyTradeItemResponse rsp = new BuyTradeItemResponse();
            if (!Market().TryGetValue(req.item_id, out item) || item.auction_hour > 0)
            {
                rsp.result = BuyTradeItemResponse.Result.Invalid;
            }
            else if (!Pay(s, item.amount * item.unit_price, change))
            {
                rsp.result = BuyTradeItemResponse.Result.NotEnoughStones;
            }
            else
            {
                market.Remove(item.id);
                AddMaterial(s, item.cfg_id, item.amount, change);
                SendPlayerChange(s, QMessageTable.BUY_TRADE_ITEM, change);
                rsp.result = BuyTradeItemResponse.Result.Success;
            }
            Send(s, QMessageTable.BUY_TRADE_ITEM, rsp);
        }

        /// <summary>
        /// A bid on an auction lot: the first at least the opening price, a later one at least 10%
        /// over the best. The bid is held (taken from the purse); the bidder it beats gets their
        /// diamonds back and the outbid push on their chat link.
        /// </summary>
        private void AuctionTradeItem(Session s, AuctionTradeItemRequest req)
        {
            TradeItemDto item;
            AuctionTradeItemResponse rsp = new AuctionTradeItemResponse();
            PlayerChangeDto change = new PlayerChangeDto();
            if (!Market().TryGetValue(req.trade_id, out item) || item.auction_hour <= 0)
            {
                rsp.result = (int)AuctionTradeItemResponse.Result.NOT_AUCTION;
            }
            else if (Now() >= item.end_time)
            {
                rsp.result = (int)AuctionTradeItemResponse.Result.FINISHED;
            }
            else if (req.money < (int)Math.Ceiling(item.maxPrice * (item.maxPlayerId == 0 ? 1f : 1.1f)) || item.maxPlayerId == s.Player.public_info.id)
            {
                rsp.result = (int)AuctionTradeItemResponse.Result.ILLEGAL_PRICE;
            }
            else if (!Pay(s, req.money, change))
            {
                rsp.result = (int)AuctionTradeItemResponse.Result.FAILED;
            }
            else
            {
                PlayerDto outbid;
                if (item.maxPlayerId != 0 && players.TryGetValue(item.maxPlayerId, out outbid))
                {
                    outbid.blue_diamond += item.maxPrice;
                    Session chat;
                    if (bidders.TryGetValue(outbid.public_info.id, out chat))
                    {
                        Send(chat, QMessageTable.AUCTION_TRADE_ITEM_FAIL_PUSH, new AuctionTradeItemFailPush { item = item });
                    }
                    foreach (Session other in sessions)
                    {
                        if (other.Link == QMessageService.LINK_GAME && other.Player == outbid)
                        {
                            SendPlayerChange(other, QMessageTable.AUCTION_TRADE_ITEM_FAIL_PUSH, new PlayerChangeDto { new_blue_diamond = outbid.blue_diamond, new_red_diamond = outbid.red_diamond });
                        }
                    }
                }
                item.maxPlayerId = s.Player.public_info.id;
                item.maxPrice = req.money;
                SendPlayerChange(s, QMessageTable.AUCTION_TRADE_ITEM, change);
                rsp.result = (int)AuctionTradeItemResponse.Result.OK;
            }
            rsp.item = item;
            Send(s, QMessageTable.AUCTION_TRADE_ITEM, rsp);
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

        /// <summary>The player's recharge toward a promotion; a new role starts at StartRecharged (0: recharging stays unpaid).</summary>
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
                    AddMaterial(s, item.cfg_id, item.count, change);
                }
                SendPlayerChange(s, QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD, change);
                rsp.result = ClaimRechargeActivityRewardResponse.RESULT.Succeed;
            }
            Send(s, QMessageTable.CLAIM_RECHARGE_ACTIVITY_REWARD, rsp);
        }

        /// <summary>
        /// Tries of a chapter level bought with diamonds (the quick-buy dialog of chapter select):
        /// the n-th purchase of the level costs QuickBuyCfg row n's price and adds its tries, within
        /// the VIP level's limit (normal or hard levels).
        /// </summary>
        private void BuyChapterTries(Session s, ResetChallengeCountRequest req)
        {
            LevelDto level = null;
            foreach (ChapterDto chapter in Chapters(s))
            {
                level = level ?? chapter.easy_level.Find(l => l.cfg_id == req.level_cfg_id) ?? chapter.hard_level.Find(l => l.cfg_id == req.level_cfg_id);
            }
            ChapterLevelCfg cfg = CfgManager.GetConfigById<ChapterLevelCfg>(req.level_cfg_id, true);
            VipCfg vip = CfgManager.GetConfigById<VipCfg>(s.Player.vip_level + 1);
            bool hard = cfg != null && cfg.IsHard >= 1;
            PlayerChangeDto change = new PlayerChangeDto();
            QuickBuyCfg row = level != null ? QuickBuyRow(level.buy_count + 1) : null;
            if (level == null || level.buy_count >= (hard ? vip.HardLevelBuyLimit : vip.NormalLevelBuyLimit)
                || !Pay(s, hard ? row.HardLevelPrice : row.NormalLevelPrice, change))
            {
                Refuse(s, QMessageTable.RESET_CHALLENGE_COUNT, "chapter tries: past the daily limit or the balance");
                return;
            }
            level.buy_count++;
            level.challenge_count_left += hard ? row.HardLevelNum : row.NormalLevelNum;
            SendPlayerChange(s, QMessageTable.RESET_CHALLENGE_COUNT, change);
            Send(s, QMessageTable.RESET_CHALLENGE_COUNT, new ResetChallengeCountResponse { level_cfg_id = level.cfg_id, buy_count = level.buy_count });
        }

        private static QuickBuyCfg QuickBuyRow(int n)
        {
            return CfgManager.GetConfigById<QuickBuyCfg>(Math.Min(n, CfgManager.GetConfigCount<QuickBuyCfg>()));
        }

        /// <summary>Takes price diamonds, blue ones first, and notes the new balances in change; false (nothing taken) when short.</summary>
        private bool Pay(Session s, int price, PlayerChangeDto change)
        {
            if (!TakeDiamonds(s, price))
            {
                return false;
            }
            change.new_blue_diamond = s.Player.blue_diamond;
            change.new_red_diamond = s.Player.red_diamond;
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
