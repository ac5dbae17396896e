/*
 * Drives a recharge-rebate panel that lists cumulative-recharge reward tiers in a recycled grid
 * and lets the player claim them. PreInit takes the shared QRechargeBonusData instance, creates
 * its internal data and binds the fixed widgets. SetInfo must then be called with an activity ID
 * before the grid shows anything, because the handlers and the cell callback return early while
 * _activityDto is null. SetInfo builds and orders _rewardInfoList, and SetCellItem reads that list
 * for each visible cell. Claim and recharge clicks go out as requests on the data object, and
 * their results return as events that refresh the grid or open another UI.
 */
using ProtoBuf;
using UnityEngine;
using System.Collections.Generic;
   
namespace MELVERIX
{
    public class QLimitedTimeRebateUIController : QBaseController
    {
        /// <summary>
        /// Shared data instance whose internal data is created in PreInit and destroyed in
        /// DoDestroy, so those two calls must stay paired.
        /// </summary>
        QRechargeBonusData mdata;

        
        private UIGrid mUIGrid;
        private Transform mTemplate;
        private UILabel mTotalLable;
        private QGridLoop mQGridLoop;
        private UILabel mEndTime;
        /// <summary>
        /// Stays null until SetInfo finds a matching activity.
        /// </summary>
        ProtoBuf.RechargeActivityDto _activityDto = null;
        
         /// <summary>
         /// Tiers in display order, rebuilt only by SetInfo; a grid cell's index points straight
         /// into this list.
         /// </summary>
         List<RewardItemInfo> _rewardInfoList = new List<RewardItemInfo>();
        private class RewardItemInfo
        {
            public RechargeActivityAccumulativeDto dto;
            /// <summary>
            /// Sort key: the tier's index in the activity's list, raised by 1000 once the tier is
            /// reached and claimed.
            /// </summary>
            public int weight;
        }

        protected override void DoDestroy()
        {
            mdata.DestroyInternalData();
        }

        protected override void PreInit()
        {
            mdata = QRechargeBonusData.Instance;
            mdata.CreateInternalData();
            
            InitUI();
        }
        private void InitUI()
        {
            Transform BottonObj = transform.Find("Botton");

            mTotalLable = BottonObj.Find("Label1").GetComponent<UILabel>();
            // Both text labels start blank and are filled by SetInfo.
            mTotalLable.text = string.Empty;

            Transform mImmediately = BottonObj.Find("BtnRecharge");

            Transform topObj = transform.Find("Top");
            mEndTime = topObj.Find("Label2").GetComponent<UILabel>();
            mEndTime.text = string.Empty;

            mUIGrid = transform.Find("ScrollView/UIGrid").GetComponent<UIGrid>();
            mTemplate = transform.Find("Template");
            // The template is hidden so it never shows in place; it is only handed to the grid
            // loop's Init.
            mTemplate.gameObject.SetActive(false);

            mQGridLoop = transform.Find("ScrollView/UIGrid").GetComponent<QGridLoop>();
            // The recharge button does not open recharge directly; it asks for activity
            // verification first, and Handler_ActivityVerified acts on the answer.
            UIEventListener.Get(mImmediately.gameObject).onClick = OnClickRechargeBtn;
            
            UILabel BtnText = mImmediately.Find("Label").GetComponent<UILabel>();
            BtnText.text = QLanguage.GetLangCustom("Quick_Buy_Btn_Recharge");
            
            UILabel txt = topObj.Find("Label1").GetComponent<UILabel>();
            txt.text = QLanguage.GetLangCustom("RechargeBonus_Tips");

        }

        protected override void DoDisable()
        {
            if(mQGridLoop != null)
            {
                // Grid cells are torn down on disable; SetInfo does the same before it re-inits
                // the grid.
                mQGridLoop.OnAllDestroy();
            }
        }
        
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EUIEventID.QLimitedTimeRebate_ClaimReward, RechargeClaimReward_Handler);
            QEventCenter.Instance.RegisterEvent(EUIEventID.QRechargeActivity_GetLimitActivity, GetRechargeActivity_Handler);
            QEventCenter.Instance.RegisterEvent(EUIEventID.QLimitedTimeRebate_ActivityVerified, Handler_ActivityVerified);
        }
        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EUIEventID.QLimitedTimeRebate_ClaimReward, RechargeClaimReward_Handler);
            QEventCenter.Instance.UnregisterEvent(EUIEventID.QRechargeActivity_GetLimitActivity, GetRechargeActivity_Handler);
            QEventCenter.Instance.UnregisterEvent(EUIEventID.QLimitedTimeRebate_ActivityVerified, Handler_ActivityVerified);
     
        }

        /// <summary>
        /// Refreshes the total and re-inits the grid with the existing list; the tier order stays
        /// as SetInfo left it.
        /// </summary>
        void GetRechargeActivity_Handler(object param)
        {
            if (_activityDto == null) return;
            string num = QLanguage.GetLangCustom("Recharge_CumulativeRecharge");

            // The amount replaces the %1 placeholder, wrapped in NGUI colour markup that [-]
            // closes.
            mTotalLable.text = num.Replace("%1", "[FF6347]" + mdata.getRechargeAmountByActivityId(_activityDto.activity_id).ToString() + "[-]");
            mQGridLoop.Init(_rewardInfoList.Count, 3, mTemplate);
            mQGridLoop.SetDelegate(SetCellItem);
            mQGridLoop.UpdateDataSource(_rewardInfoList.Count);
        }

        void RechargeClaimReward_Handler(object param)
        {
            if (_activityDto == null) return;
            // Only redraws cells, so a tier claimed just now shows its claimed state but keeps its
            // position until SetInfo runs again.
            mQGridLoop.UpdateDataSource(_rewardInfoList.Count);
        }
        /// <summary>
        /// Loads the activity, orders its tiers and rebuilds the grid; an unknown ID leaves the
        /// labels and grid as they were.
        /// </summary>
        public void SetInfo(int RechargeActivityCfgID)
        {
            _activityDto = mdata.GetExtraRechargeActivityDtoByID(RechargeActivityCfgID);
            if (_activityDto == null) return;
            
            mEndTime.text = QCommon.ActivityTimeStamp2DateString(_activityDto.end_time);

            // The amount is read once here and used for every tier's claimed test.
            int amount = mdata.getRechargeAmountByActivityId(_activityDto.activity_id);
            
            _rewardInfoList.Clear();
            if (_activityDto.accumulative != null)
            {
                for (int i = 0; i < _activityDto.accumulative.Count; ++i)
                {
                    // Null entries are skipped, but weight still comes from i, so the order of the
                    // remaining tiers is kept.
                    if (_activityDto.accumulative[i] != null)
                    {
                        RewardItemInfo p = new RewardItemInfo();
                        p.dto = _activityDto.accumulative[i];
                        p.weight = i;
                        // completed claimed
                        if (amount >= p.dto.recharge_amount && mdata.RewardIsClaim(_activityDto.activity_id, p.dto.id))
                        {
                            // Example: three tiers with only tier 0 reached and claimed get
                            // weights 1000, 1 and 2, so they display in the order 1, 2, 0. Weights
                            // stay distinct while there are fewer than 1000 tiers.
                            p.weight += 1000;
                        }
                        _rewardInfoList.Add(p);
                    }
                }
                // Subtraction is safe here because the weights are small non-negative ints.
                _rewardInfoList.Sort((RewardItemInfo a, RewardItemInfo b) => {
                    return a.weight - b.weight;
                });
            }

            // Old cells are destroyed before Init so stale cell state from an earlier activity is
            // not reused.
            mQGridLoop.OnAllDestroy();
            mQGridLoop.Init(_rewardInfoList.Count, 3, mTemplate);
            mQGridLoop.SetDelegate(SetCellItem);
            mQGridLoop.UpdateDataSource(_rewardInfoList.Count);

            // 累计充值
            string num = QLanguage.GetLangCustom("Recharge_CumulativeRecharge");

            mTotalLable.text = num.Replace("%1","[FF6347]" + mdata.getRechargeAmountByActivityId(_activityDto.activity_id).ToString() + "[-]");
        }

        /// <summary>
        /// Looks up a cell's child widgets by name once and keeps them on cellInfo.param, so later
        /// refreshes of the same cell skip the Find calls.
        /// </summary>
        void SetCellParam(QGridLoop.CellInfo cellInfo)
        {
            Transform CellTransform = cellInfo.transCell;
            
            ListCell m_items = new ListCell();
            
            m_items.totalName = CellTransform.Find("Label_leiji").GetComponent<UILabel>();
            m_items.TotalNum = CellTransform.Find("Label_Num").GetComponent<UILabel>();            
            m_items.mName = CellTransform.Find("ItemName").GetComponent<UISprite>();            
            m_items.mUIProgressBar = CellTransform.Find("Bar").GetComponent<UIProgressBar>();
            m_items.UIProgressBarValue = CellTransform.Find("Bar/Num").GetComponent<UILabel>();

            m_items.mGetRebate = CellTransform.Find("Label_get").GetComponent<UILabel>();
            m_items.mItemOne = CellTransform.Find("ItemIcon1");
            m_items.ItemOnePos = m_items.mItemOne.localPosition;
            m_items.mItemTwo = CellTransform.Find("ItemIcon2");
            m_items.Claim = CellTransform.Find("CliamBtn");
            m_items.New = CellTransform.Find("New");
            m_items.Complete = CellTransform.Find("Complete").GetComponent<UISprite>();
            m_items.GameobjectOne = CellTransform.Find("gameobjectOne");
            cellInfo.param = m_items;
        }

        void SetCellItem(QGridLoop.CellInfo cellInfo)
        {
            // Guards against the grid asking for an index past the list, for example after the
            // list shrank.
            if(_activityDto == null || cellInfo.index >= _rewardInfoList.Count)
            {
                return;
            }

            if (cellInfo.param == null)
            {
                SetCellParam(cellInfo);
            }

            if (cellInfo.param != null)
            {
                RewardItemInfo rewardItemInfo = _rewardInfoList[cellInfo.index];
                ListCell mCell = (ListCell)cellInfo.param;
                
                mCell.totalName.text = QLanguage.GetLangCustom("The_Accumulated_Top_Up"); 
                mCell.mGetRebate.text = QLanguage.GetLangCustom("Recharge_GetRebate"); 
                

                // This value is overwritten further down with the currency unit appended, and that
                // later text is the one shown.
                mCell.TotalNum.text = (rewardItemInfo.dto.recharge_amount).ToString(); 
                
                
                RechargeActivityAccumulativeDto p = rewardItemInfo.dto;
                List<ItemDto> rewardItem = p.reward;
                
                if (rewardItem.Count>1)
                {
                    mCell.mItemTwo.gameObject.SetActive(true);
                    // Restores the position captured in SetCellParam, undoing the move made by the
                    // single-reward branch when the cell was used before.
                    mCell.mItemOne.localPosition = mCell.ItemOnePos;
                    setIcon(mCell.mItemOne, rewardItem[0].cfg_id, rewardItem[0].count);
                    setIcon(mCell.mItemTwo, rewardItem[1].cfg_id, rewardItem[1].count);
                }
                else
                {
                    // A single-reward tier hides the second icon and moves the first to the anchor
                    // position. The two-reward branch restores both, so a cell reused for a
                    // two-reward tier shows both icons again. An empty reward list throws
                    // on index 0.
                    mCell.mItemTwo.gameObject.SetActive(false);
                    setIcon(mCell.mItemOne, rewardItem[0].cfg_id, rewardItem[0].count);
                    mCell.mItemOne.localPosition = mCell.GameobjectOne.transform.localPosition;
                }

                
                int num = mdata.getRechargeAmountByActivityId(_activityDto.activity_id);
                
                // Example: 150 recharged against a 300 tier gives 0.5 and the text "150/300".
                mCell.mUIProgressBar.value = (float)num / (float)(p.recharge_amount);
                mCell.UIProgressBarValue.text = num.ToString() + "/" + p.recharge_amount;
                mCell.TotalNum.text = p.recharge_amount.ToString() + QLanguage.GetLangCustom("RMB_Unit"); 
                
                mCell.mName.spriteName = p.title_icon;
                
                UIEventListener.Get(mCell.Claim.gameObject).onClick = OnClcikClaim;
                // The claim button's name carries the tier ID, which OnClcikClaim parses back.
                mCell.Claim.name = p.id.ToString();
                
                // Three states: reached and claimed shows a disabled "claimed" button; reached and
                // unclaimed enables the button; not reached keeps it disabled and hides the
                // completion mark.
                if (num >= p.recharge_amount){
                    mCell.Complete.gameObject.SetActive(true);
                    
                    if (mdata.RewardIsClaim(_activityDto.activity_id, p.id))
                    {
                        mCell.Claim.Find("Desc").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Claimed");
                        QCommon.SetBtnEnabled(mCell.Claim, false);
                        mCell.New.gameObject.SetActive(false);
                    }
                    else
                    {
                        mCell.Claim.Find("Desc").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Claim");
                        QCommon.SetBtnEnabled(mCell.Claim, true);
                        mCell.New.gameObject.SetActive(true);
                    }
                    
                }else
                {
                    mCell.Claim.Find("Desc").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_Claim");
                    QCommon.SetBtnEnabled(mCell.Claim, false);
                    mCell.Complete.gameObject.SetActive(false);
                    mCell.New.gameObject.SetActive(false);
                }
                
                mCell.New.gameObject.SetActive(false);//暂时屏蔽红点提示
            }
        }
        
        void OnClcikClaim(GameObject obj)
        {
            // A full bag stops the claim before any request is sent and shows a tips UI instead.
            if (QYBagData.Instance.IsAnyBagFull())
            {
                QCommon.CreateBagFullTipsUI();
                return;
            }

            if (_activityDto != null)
            {
                int aid = _activityDto.activity_id;
                // Reads back the tier ID stored in the button's name by SetCellItem.
                int reward_id = int.Parse(obj.name);
                mdata.RequestClaimRechargeActivityReward(aid, reward_id);
            }
        }

        void setIcon(Transform item, int cfgID, int count)
        {
            // The icon's name carries the item config ID, so onClickItem can parse it back for the
            // goods tips.
            item.name = cfgID.ToString();
            setIconInfo(item, cfgID, count);
            UIEventListener.Get(item.gameObject).onClick = onClickItem;
        }

        void onClickItem(GameObject obj)
        {
            int id = int.Parse(obj.name);
            QUIManager.Instance.CreateCommonGoodsTips(id);
        }

        private void setIconInfo(Transform item, int cfgid, int Count)
        {
            // A missing icon transform is skipped quietly.
            if (item == null)
                return;
            
            QGoodsIconParamStruct p = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfgid);
            QCommon.SetCommonItemSprite(item,p,Count);
        }

        
        // UI Clcik Event -------
        void OnClickRechargeBtn(GameObject obj)
        {
            if (_activityDto != null)
            {
                // The answer comes back as the ActivityVerified event and is handled in
                // Handler_ActivityVerified.
                mdata.internalData.RequestVerifyActivity(_activityDto.activity_id);
            }
         }
        
        private void Handler_ActivityVerified(object p)
        {
            // The event parameter must be a boxed bool; any other type makes this unboxing cast
            // throw.
            bool opened = (bool)p;
            if (opened)
            {
                QCommon.OpenRechargeUi();
            }
            else
            {
                QCommon.CreateQuickRechargeUI(QLanguage.GetLangCustom("RechargeActivity_ActivityClosed"));
            }
        }
        // UI Clcik Event -------
        
        
        private class ListCell {
            public UISprite mName;
            public UILabel totalName;
            public UILabel TotalNum;
            public UIProgressBar mUIProgressBar;
            public UILabel UIProgressBarValue;
            public UILabel mGetRebate;
            public Transform mItemOne;
            /// <summary>
            /// Original local position of the first icon, kept so a two-reward tier can restore it.
            /// </summary>
            public Vector3 ItemOnePos;
            public Transform mItemTwo;
            public Transform Claim;
            public Transform New;
            public UISprite Complete;
            /// <summary>
            /// Anchor whose local position the first icon moves to when a tier has only one reward.
            /// </summary>
            public Transform GameobjectOne;
        }
    }

}
