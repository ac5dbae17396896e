// Stand-in for the game's server: its answers for the shop, quick buy, trade and auction, recharge bonus.
using System;
using MELVERIX;
using ProtoBuf;

namespace GameServer
{
    public partial class Server
    {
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
