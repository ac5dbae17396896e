/*
 * Item tooltip popup. SetParam builds a QGoodsIconParamStruct from the config id and fills the
 * quality-coloured name, two description lines and the icon, then adds per-type extras. Materials
 * and gems may open the gain-way panel, auxiliary pets and wings show a time limit, equipment
 * takes its colour from the icon quality, and signets show weight and stone attributes. Opening
 * the gain-way panel moves the left and right halves apart by half the left width and fills it
 * through QCommonShortcutController. hasDisplayed stops it opening twice and is reset whenever the
 * object is enabled. Tapping the mask removes the UI by name.
 */
namespace MELVERIX
{
    using ProtoBuf;
    using UnityEngine;

    public class QCommonGoodsTipsUIController : QBaseController
    {
        /// <summary>
        /// Number of description labels; InitUI expects children named Desc1 to Desc3 under Left.
        /// </summary>
        private const int DESC_NUM = 3;

        private Transform BtnTrans;
        private Transform iconTrans;
        private Transform Left;
        private Transform Right;
        private readonly UILabel[] Desc = new UILabel[DESC_NUM];
        /// <summary>
        /// Labels Attr_1 to Attr_3, filled only for signets that come with a dto.
        /// </summary>
        private UILabel[] SignetInfo_Attr = new UILabel[3];
        private UILabel timeLabel;
        private QCountDownLabelController labelController;
        private QGoodsIconParamStruct param;
        private QCommonShortcutController shortcutController;
        private int width;
        private bool hasDisplayed;

        public QCommonGoodsTipsUIController()
        {

        }

        protected override void PreInit()
        {
            InitUI();
        }

        /// <summary>
        /// InitUI must already have run through PreInit. For materials and gems, showGainWayDirect
        /// 0 follows the config's ShowGainWay flag, 1 forces the gain-way panel open and 2
        /// suppresses it; other types ignore it. dto is passed on to the param lookup and, for
        /// signets, must be a SignetDto or null.
        /// </summary>
        public void SetParam(int cfg_id, bool showBtn, object dto, int showGainWayDirect = 0)
        {
            param = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(cfg_id, dto);
            Desc[0].text = param.Name;
            Desc[0].color = QCommon.GetQualityColor(param.Quality);
            if (param.ConfigType == QConfigType.GEM)
            {
                Desc[1].text = param.Desc;
                Desc[2].text = param.Detail;
            }
            else
            {
                // Non-gem items show their level when there is one, otherwise their type
                // description.
                Desc[1].text = string.IsNullOrEmpty(param.Level) ? param.TypeDesc : param.Level;
                Desc[2].text = param.Desc;
            }

            if (param.ConfigType == QConfigType.MATERIAL)
            {
                MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(cfg_id);
                if (showGainWayDirect != 2)
                {
                    if (cfg.ShowGainWay == 1 || showGainWayDirect == 1)
                    {
                        DisplayGainWay();
                    }
                }
            }
            else if (param.ConfigType == QConfigType.GEM)
            {
                GemCfg cfg = CfgManager.GetConfigById<GemCfg>(cfg_id);
                if (showGainWayDirect != 2)
                {
                    if (cfg.ShowGainWay == 1 || showGainWayDirect == 1)
                    {
                        DisplayGainWay();
                    }
                }
            }
            else if (param.ConfigType == QConfigType.AUXILIARY_PET)
            {
                AuxiliaryPetCfg cfg = CfgManager.GetConfigById<AuxiliaryPetCfg>(cfg_id);
                QCommon.TimeInfo timeInfo = new QCommon.TimeInfo()
                {
                    timeType = (FashionTimeType)cfg.TimeType,
                    endTime = cfg.LastTime,
                };
                QCommon.DisplayTimeInfo(timeLabel, labelController, ref timeInfo);
            }
            else if (param.ConfigType == QConfigType.WING)
            {
                WingCfg cfg = CfgManager.GetConfigById<WingCfg>(cfg_id);
                QCommon.TimeInfo timeInfo = new QCommon.TimeInfo()
                {
                    timeType = (FashionTimeType)cfg.TimeType,
                    endTime = cfg.LastTime,
                };
                QCommon.DisplayTimeInfo(timeLabel, labelController, ref timeInfo);
            }
            else if (param.ConfigType == QConfigType.EQUIPMENT)
            {
                EquipmentCfg cfg = CfgManager.GetConfigById<EquipmentCfg>(cfg_id);
                // Quality comes from the last digit of QualityIcon and replaces the colour set
                // above; for example, 1204 gives quality 4.
                int qlt = cfg.QualityIcon % 10;
                Desc[0].color = QCommon.GetQualityColor(qlt);
            }
            else if (param.ConfigType == QConfigType.SIGNET)
            {
                // The cast throws InvalidCastException if dto is non-null and not a SignetDto.
                ProtoBuf.SignetDto dto1 = (ProtoBuf.SignetDto)dto;
                SignetMainCfg cfg = CfgManager.GetConfigById<SignetMainCfg>(cfg_id);
                int qlt = cfg.Quality;
                Desc[0].color = QCommon.GetQualityColor(qlt);
                Desc[1].text = QLanguage.GetLangCustom("Signet_Weight_Title") + " " + cfg.Load.ToString();
                if(dto1 != null)
                {
                    // With a dto, the third line is emptied and the stone attributes go into the
                    // Attr labels instead.
                    Desc[2].text = string.Empty;
                    QSignetLogic.ShowStoneAttributeDesc(SignetInfo_Attr, dto1);
                }
                
            }
            QCommon.SetCommonItemSprite(iconTrans, param);
            // The view-access button stays visible only for materials when showBtn is true.
            if (!showBtn || param.ConfigType != QConfigType.MATERIAL)
            {
                BtnTrans.gameObject.SetActive(false);
            }
        }

        private void InitUI()
        {
            Transform MaskBg = transform.Find("Root/MaskBg");
            UIEventListener.Get(MaskBg.gameObject).onClick = OnClick_MaskBg;

            var Panel = transform.Find("Root/Panel");
            Left = Panel.Find("Left");
            Right = Panel.Find("Right");
            for (int i = 0; i < DESC_NUM; i++)
            {
                Desc[i] = Left.Find("Desc" + (i + 1)).GetComponent<UILabel>();
            }

            for (int i = 0; i < 3; i++)
            {
                SignetInfo_Attr[i] = Left.Find("Attr_" + (i + 1)).GetComponent<UILabel>();
            }

            BtnTrans = Left.Find("Btn");
            iconTrans = Left.Find("Icon");
            timeLabel = Left.Find("Time").GetComponent<UILabel>();
            labelController = Left.Find("CountDownTime").GetComponent<QCountDownLabelController>();
            // Left panel width, used to place both halves side by side when the gain-way panel
            // opens.
            width = Left.GetComponent<UISprite>().width;

            Transform GainWayTrans = Right.Find("GainWay");
            // The controller is added at runtime rather than read from the prefab.
            shortcutController = GainWayTrans.gameObject.AddComponent<QCommonShortcutController>();
            UIEventListener.Get(BtnTrans.gameObject).onClick = OnClick_Btn;
            UILabel BtnLabel = BtnTrans.Find("Label").GetComponent<UILabel>();
            BtnLabel.text = QLanguage.GetLangCustom("Common_ViewAccess");
        }

        /// <summary>
        /// Reset on each enable, so a reused tooltip can open the gain-way panel again.
        /// </summary>
        protected override void DoEnable()
        {
            hasDisplayed = false;
        }

        private void OnClick_Btn(GameObject obj)
        {
            DisplayGainWay();
        }

        private void DisplayGainWay()
        {
            if (!hasDisplayed)
            {
                // Example: a width of 400 puts Left at -200 and Right at 200, so both halves sit
                // either side of the centre.
                Left.transform.localPosition = new Vector3(-width / 2f, 0, 0);
                Right.transform.localPosition = new Vector3(width / 2f, 0, 0);
                // CloseUI is handed over so the shortcut controller can close this tooltip.
                shortcutController.DisplayGainWay(param, CloseUI);
                hasDisplayed = true;
                // Tells the newbie guide that the gain-way panel has opened.
                QNewbieGuideData.Instance.InformEvent("ET_UI_CommonGoodsTips_001");
            }
        }

        private void OnClick_MaskBg(GameObject obj)
        {
            CloseUI();
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonGoodsTips");
        }
    }
}
