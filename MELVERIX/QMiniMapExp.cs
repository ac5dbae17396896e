/*
 * Small board shown beside the map's exploration button while exploration mode is on. Init wires
 * the EXPLORE button to open the exploration UI and the stop button to a cancel request, and it
 * caches the labels and tweens. RefreshState compares a cached flag with QGameModeManager's
 * exploring mode and shows or hides the board only when the two differ. While that mode is on,
 * Update writes the elapsed exploration time every frame.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QMiniMapExp : QBaseController
    {
        QMapExploringData _data;
        QGameModeManager gameModeMgr;
        string _sbase;
        UILabel _labelCD;
        UILabel _labelBtn;
        Transform _btnExp;
        Transform _btnStop;
        TweenAlpha _ta;
        TweenPosition _tp;
        /// <summary>
        /// Last shown state of the board; RefreshState flips it to follow IsInExploringMode.
        /// </summary>
        bool _isInExp;
        /// <summary>
        /// Lets RefreshState run Init if it is called before PreInit has run.
        /// </summary>
        bool _inited;

        protected override void PreInit()
        {
            // cache
            gameModeMgr = QGameModeManager.Instance;
            _data = QMapExploringData.Instance;

            Init();
        }

        void Init()
        {
            var trans = transform;
            // The button is a sibling on the parent, named "Btn_" followed by the numeric EXPLORE
            // id. If it is absent, only the board is set up.
            _btnExp = trans.parent.Find("Btn_" + (int)FunctionId.EXPLORE);

            if (_btnExp != null)
            {
                UIEventListener.Get(_btnExp.gameObject).onClick = OnClick_Exploration;
            }
            //面板相关设置
            {
                var panel = trans.Find("Board");
                _ta = panel.GetComponent<TweenAlpha>();
                _tp = panel.GetComponent<TweenPosition>();

                _labelCD = panel.Find("LabelCD").GetComponent<UILabel>();

                _btnStop = panel.Find("BtnStop");
                _labelBtn = _btnStop.Find("Label").GetComponent<UILabel>();
                _labelBtn.text = QLanguage.GetLangWithSpace("UI_EquipmentStrength_Btn_Stop", 1);
                UIEventListener.Get(_btnStop.gameObject).onClick = OnClick_CancelExp;
                _sbase = QLanguage.GetLangCustom("MapExploration_UI_Label_Time");

                var labelTitle = panel.Find("LabelTitle").GetComponent<UILabel>();
                labelTitle.text = QLanguage.GetLangCustom("MapExplore_Title");
            }
            _inited = true;
        }

        void OnClick_CancelExp(GameObject go)
        {
            _data.RequestCancelMapExploration();
        }

        void OnClick_Exploration(GameObject go)
        {
            QGameModeManager.Instance.OpenUI(FunctionId.EXPLORE, null);
        }

        public void RefreshState()
        {
            if (!_inited)
            {
                Init();
            }
            // check state to set show or hide
            bool visiable = true;
            if (_btnExp != null)
            {
                _btnExp.Find("Icon").GetComponent<UISprite>().color = visiable ? Color.white : Color.black;
                _btnExp.GetComponent<UIButtonScale>().enabled = visiable;
            }

            // Acting only on a change keeps the tweens from restarting on every refresh.
            if (_isInExp != QGameModeManager.Instance.IsInExploringMode)
            {
                _isInExp = !_isInExp;
                ShowMiniBoard(_isInExp);
            }
        }

        void ShowMiniBoard(bool show)
        {
            // The object is set active before the forward tweens play.
            gameObject.SetActive(show);
            if (show)
            {
                _ta.PlayForward();
                _tp.PlayForward();
            }
            else
            {
                _ta.PlayReverse();
                _tp.PlayReverse();
            }
        }


        void Update()
        {
            if (gameModeMgr.IsInExploringMode)
            {
                var data = _data.ExplorationData;
                // Elapsed unscaled seconds since the recorded start, rounded up. A start 61.2 s
                // ago shows _sbase followed by the time string for 62.
                _labelCD.text = _sbase + QCommon.Sec2TimeString(Mathf.CeilToInt(Time.unscaledTime - data.startTime));
            }
        }
    }
}
