/*
 * Opens the buy and bid dialogs for a trade item from a lazily created singleton. Each dialog gets
 * RequestBuyTradeItem or RequestAuctionTradeItem as its callback, so the server request goes out
 * only when the dialog calls back. Bid results come back through AuctionTradeItemResponse_Handler,
 * which passes the message on as an event. TradeItemDic is read by GetTradeItemDtoByID and emptied
 * by Cleanup.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Singleton for the trade market: the trade items known to the client and the buy and bid
    /// dialogs for one of them. Precious items are sold by auction.
    /// </summary>
    public class QTradeData : QBaseData
    {
        private static QTradeData instance;
        public static QTradeData Instance
        {
            get
            {
                if (instance == null) instance = new QTradeData();
                return instance;
            }
        }

        public Dictionary<int, TradeItemDto> TradeItemDic = new Dictionary<int, TradeItemDto>();

        protected override void DoInit() { }
        public override void Cleanup() { TradeItemDic.Clear(); }
        protected override void RegisterMsgHandler()
        {
            QMessageService.Instance.RegisterMsg(QDataMsgId.AUCTION_TRADE_ITEM, AuctionTradeItemResponse_Handler);
        }

        protected override void UnregisterMsgHandler()
        {
            QMessageService.Instance.UnregisterMsg(QDataMsgId.AUCTION_TRADE_ITEM, AuctionTradeItemResponse_Handler);
        }

        /// <summary>The bid's result goes to the bid dialog (QCommonBidTradeItemUIController) as an event.</summary>
        private void AuctionTradeItemResponse_Handler(QProtoMessage msg)
        {
            // The whole reply object is passed on unchanged as the event's argument.
            QEventCenter.Instance.SendEvent(EGameEvent.eGameEvent_TradeItem_Bid_Result, msg.Msg);
        }

        /// <summary>Items sold by auction carry an auction time.</summary>
        public static bool IsPresiousTradeItem(TradeItemDto item)
        {
            // A null item, or an auction_hour of 0 or less, counts as not precious.
            return item != null && item.auction_hour > 0;
        }

        public TradeItemDto GetTradeItemDtoByID(int id)
        {
            TradeItemDto item;
            // TryGetValue leaves item null for an unknown id, so the method returns null.
            TradeItemDic.TryGetValue(id, out item);
            return item;
        }

        public void CreateBuyTradeItemTip(TradeItemDto item, QGoodsIconParamStruct param, bool disabled)
        {
            // If this dialog is already open, CreateUI brings it to the top and returns it, so
            // SetParam refills the same dialog.
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_CommonBuyTradeItem");
            QCommonBuyTradeItemUIController ctrl = ui.objRoot.GetComponent<QCommonBuyTradeItemUIController>();
            ctrl.SetParam(item, param, CostType.Cost_RedDiamond, RequestBuyTradeItem, disabled);
        }

        public void CreateAuctionTradeItemTip(TradeItemDto item, QGoodsIconParamStruct param, bool disabled)
        {
            QUIManager.UI_Instance ui = QUIManager.Instance.CreateUI("UI_AuctionTips");
            QCommonBidTradeItemUIController ctrl = ui.objRoot.GetComponent<QCommonBidTradeItemUIController>();
            ctrl.SetParam(item, param, CostType.Cost_RedDiamond, RequestAuctionTradeItem, disabled);
        }

        private void RequestBuyTradeItem(TradeItemDto item, int cost)
        {
            // The request carries only the item id.
            QMessageService.Instance.SendLogicMsg(QDataMsgId.BUY_TRADE_ITEM, new BuyTradeItemRequest { item_id = item.id });
        }

        private void RequestAuctionTradeItem(TradeItemDto item, int money)
        {
            // The bid amount goes out as money, and the reply reaches
            // AuctionTradeItemResponse_Handler.
            QMessageService.Instance.SendLogicMsg(QDataMsgId.AUCTION_TRADE_ITEM, new AuctionTradeItemRequest { trade_id = item.id, money = money });
        }
    }
}
