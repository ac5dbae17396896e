/*
 * Lists the maps the player can explore as cards and starts an exploration on the chosen map.
 * PreInit hides the card template and calls ChangeState(0), which rebuilds the cards and refreshes
 * the currency labels. Clicking a card either asks the server to start on the current map or
 * switches the scene to the chosen one. The window closes itself when an Exploring_MapStart event
 * arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{

	public class QMapExplorationUIController : QBaseController
	{
        #region UI Elements
        // 界面显示
        UILabel _LabelMapName;

        // 钻石
        UILabel _labelRed;
        UILabel _labelBlue;
        UILabel _labelGold;

        // 关卡选择
        Transform _transMaps;
        Transform m_mapCardTpl;
        /// <summary>
        /// Live card clones; destroyed and cleared on each rebuild so cards do not pile up in the
        /// grid.
        /// </summary>
        List<Transform> m_mapCards = new List<Transform>();
        UIScrollView _mapListView;
        Transform _mapGrid;
        #endregion

        #region Data
        QMapExploringData _data;
        #endregion

        #region Csharp Control
        /// <summary>
        /// Map ID taken from the clicked card's button name.
        /// </summary>
        int _selectedMapId = -1;
        /// <summary>
        /// Starts at -1 so the first ChangeState(0) always runs; calling it again with the same
        /// state does nothing.
        /// </summary>
        int _controlState = -1;
        
        /// <summary>
        /// Sprites for the card of the current map and for its button background.
        /// </summary>
        const string HL_BG_SpriteName = "bg_71";
        const string HL_Btn_SpriteName = "btn_42";
        #endregion

		#region UIControllerBase implementation

        protected override void PreInit()
        {
            _data = QMapExploringData.Instance;

            // find components
            Transform trans = base.transform.Find("Root/Panel");


            #region 选择关卡
            _transMaps = trans.Find("MapTab");
            m_mapCardTpl = _transMaps.Find("MapCard");

            UILabel txtEnter = m_mapCardTpl.Find("Btn/Label").GetComponent<UILabel>();
            txtEnter.text = QLanguage.GetLangCustom("MapExploration_UI_Label_EnterMap");
            // The template is hidden once its button label is set, so every clone inherits the
            // text.
            m_mapCardTpl.gameObject.SetActive(false);

            _mapListView = _transMaps.Find("ScrollView").GetComponent<UIScrollView>();
            this._mapGrid = _transMaps.Find("ScrollView/Grid");
            #endregion
            
            Transform helpBtn = trans.Find("Button_Help");
            GameObject closeBtn = trans.Find("Button_Close").gameObject;

            _labelGold = trans.Find("Img_Gold/Label_Sum").GetComponent<UILabel>();
            _labelRed = trans.Find("Img_Red/Label_Sum").GetComponent<UILabel>();
            _labelBlue = trans.Find("Img_Blue/Label_Sum").GetComponent<UILabel>();
         
            UIEventListener.Get(helpBtn.gameObject).onClick = OnClickHelp;
            UIEventListener.Get(closeBtn).onClick = OnBtnCloseClicked;

            // Needs _transMaps, the template and the grid found above, and the currency labels,
            // since it builds the cards and refreshes the labels.
            ChangeState(0);
            
            UILabel title = trans.Find("TitleLabel").GetComponent<UILabel>();
            title.text = QLanguage.GetLangWithSpace("MapExploration_UI_Label_EnterMap", 3);

            UILabel hint = trans.Find("HintLabel").GetComponent<UILabel>();
            hint.text = QLanguage.GetLangCustom("MapExploration_Tips");
        }
        protected override void DoAwakeUI()
        {
            DoEnable();
        }
        #endregion

        void ShowFortune()
        {
            _labelGold.text = QYPlayerInfoData.Instance.Gold.ToString();

            _labelRed.text = QYPlayerInfoData.Instance.RedDiamond.ToString();
            _labelBlue.text = QYPlayerInfoData.Instance.BlueDiamond.ToString();
        }
        
        /// <summary>
        /// Only state 0 has a case; any other new value just records the state and refreshes the
        /// currency labels.
        /// </summary>
        void ChangeState(int mod)
        {
            if (_controlState != mod)
            {
                _controlState = mod;

                switch (_controlState)
                {
                    case 0:
                        {
                            this._transMaps.gameObject.SetActive(true);

                            ShowMapCards();

                            break;
                        }
                }

                RefreshUIState();
            }
        }

        void RefreshUIState()
        {
            ShowFortune();
        }

        /// <summary>
        /// Rebuilds the card list from the unlocked maps, ordered by ExplorationSerial.
        /// </summary>
        void ShowMapCards()
        {
            foreach (Transform card in m_mapCards)
            {
                if (card != null)
                {
                    card.gameObject.SetActive(false);
                    GameObject.Destroy(card.gameObject);
                }
            }

            m_mapCards.Clear();

            // Maps each config ID to its MapCfg; a duplicate ID keeps the first config.
            Dictionary<int, MapCfg> mapDic = new Dictionary<int, MapCfg>();
            
            if (mapDic.Count == 0)
            {
                IList<CfgBase> mapList = CfgManager.GetConfig<MapCfg>();

                foreach (CfgBase cfg in mapList)
                {
                    MapCfg mapCfg = cfg as MapCfg;

                    if (!mapDic.ContainsKey(mapCfg.Id))
                    {
                        mapDic.Add(mapCfg.Id, mapCfg);
                    }
                }
            }

            // Copied so sorting does not reorder the shared unlocked list; every ID in it must be
            // in mapDic or the sort throws.
            List<int> canExplorMaps = new List<int>(QYGlobalData.Instance.UnlockedMaps);

            // Ascending by ExplorationSerial: serials 3, 1, 2 sort to 1, 2, 3.
            canExplorMaps.Sort((int a,int b) => 
                                                { 
                                                    int sa = mapDic[a].ExplorationSerial;
                                                    int sb = mapDic[b].ExplorationSerial;
                                                    return sa - sb;
                                                });
            
            // Walks from the end, so cards are created from the highest serial to the lowest; maps
            // that fail CanExploreMap get no card.
            for (int i = canExplorMaps.Count - 1; i >= 0; i--)
            {
                int mid = canExplorMaps[i];

                MapCfg cfg = CfgManager.GetConfigById<MapCfg>(mid);

                if (QYGlobalData.Instance.CanExploreMap(mid))
                {
                    GameObject mapCard = (GameObject)GameObject.Instantiate(m_mapCardTpl.gameObject);
                    Transform trans = mapCard.transform;

                    trans.parent = _mapGrid;
                    trans.LocalNormalize();

                    _ShowMapCard(trans, cfg);

                    m_mapCards.Add(trans);
                }
            }

            UIGrid grid = _mapGrid.GetComponent<UIGrid>();
            grid.repositionNow = true;

            _mapListView.ResetPosition();
        }

        /// <summary>
        /// Fills one card. The level text is the bracketed part of the map name, for example
        /// "Forest (Lv.30)" gives "(Lv.30)". If neither bracket is found, both indices are -1 and
        /// the text stays empty.
        /// </summary>
        void _ShowMapCard(Transform t, MapCfg cfg)
        {
            string lvString = QLanguage.GetLang( LangConfig.MAP_NAME, cfg.Id );
            int lv0 = lvString.IndexOf( '(' );
            int lv1 = lvString.IndexOf( ')' );
            string lvText = string.Empty;
            if ( lv1 - lv0 > 0 ) {
                lvText = lvString.Substring( lv0, lv1 - lv0 + 1 );
            }
            t.Find("Label_Name").GetComponent<UILabel>().text = QLanguage.GetLang( LangConfig.MAP_NAMEWITHOUTLVL, cfg.Id );
            
            Transform btn = t.Find("Btn");
            // Renamed to "Btn_<id>" so OnClickEnterMap can read the map ID back from the name's
            // end.
            btn.name = "Btn_" + cfg.Id;
            t.Find("Label_Level").GetComponent<UILabel>().text = lvText;

            UIEventListener.Get(btn.gameObject).onClick = OnClickEnterMap;

            UISprite bg = t.Find("SceneBG").GetComponent<UISprite>();
            bg.spriteName = cfg.Background;

            // Only the current map's card gets the highlight sprites; clones of the template keep
            // its sprites otherwise.
            if (cfg.Id == QYGlobalData.Instance.CurrentMapId)
            {
                t.GetComponent<UISprite>().spriteName = HL_BG_SpriteName;
                btn.Find("BG").GetComponent<UISprite>().spriteName = HL_Btn_SpriteName;
            }

            t.gameObject.SetActive(true);
        }

        #region Register
        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent( EEvent.Exploring_MapStart, HandleMapExpStart );
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent( EEvent.Exploring_MapStart, HandleMapExpStart );
        }
        #endregion

        /// <summary>
        /// Closes this window once an exploration has started.
        /// </summary>
        void HandleMapExpStart( object param )
        {
            OnBtnCloseClicked(null);
        }

        #region EventHandler
        void OnClickHelp(GameObject obj)
        {
            QUIManager.Instance.CreateHelpUi(120101);
        }

        /// <summary>
        /// A full bag blocks entry and shows the bag-full tip; otherwise the ID is taken from the
        /// button name and the start flow begins.
        /// </summary>
        void OnClickEnterMap(GameObject g)
        {
            if (QYBagData.Instance.IsAnyBagFull())
            {
                QCommon.CreateBagFullTipsUI();
            }
            else
            {
                int mapId = QCommon.GetIntFromStringEnding(g.name);

                _selectedMapId = mapId;

                StartConfirm(false);
            }
        }

        /// <summary>
        /// The current map starts at once. Another map with a config is made current and loaded as
        /// a new scene; an ID without a config does nothing.
        /// </summary>
        void StartConfirm(bool isResume)
        {
            if (_selectedMapId == QYGlobalData.Instance.CurrentMapId)
            {
                _data.RequestStartMapExploration();
            }
            else
            {
                MapCfg cfg = CfgManager.GetConfigById<MapCfg>(_selectedMapId);
                if (cfg != null)
                {
                    // Set before the scene change, so exploration can start after the new map
                    // loads.
                    _data.arrangedStartExp = true;
                    QYGlobalData.Instance.CurrentMapId = _selectedMapId;
                    QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_MAP, cfg.MapRes);
                }
            }
        }

        void OnBtnCloseClicked(GameObject go)
        {
            QUIManager.Instance.RemoveUIByName("UI_MapExplore");
        }
        #endregion
    }
}
