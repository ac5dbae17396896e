/*
 * Popup that plays the reveal of a newly unlocked function. The NewFunctionUnlock event plays a
 * sound and a first effect at the icon slot. A timer then fires after that effect's particle
 * duration plus 0.2 s; it destroys the first effect, fills in the icon from
 * QTaskFunctionData.m_NewUnlockFunctionData, shows the icon and the continue button, and plays a
 * second effect that another timer removes after 10 s. Pressing continue clones the icon, closes
 * the popup and sends the clone in a MoveUnlockIcon event.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
    public class QNewFunctionUnlockUIController : QBaseController
    {
        #region UI attributes
        Transform m_panel;
        Transform m_BtnContinue;
        Transform m_Icon;
        #endregion

        #region logic attributes
        private QTaskFunctionData functionData;
        #endregion

        #region func
        protected override void PreInit()
        {
            //cache
            functionData = QTaskFunctionData.Instance;

            InitUI();
        }

        protected override void PostInit()
        {

        }

        protected override void DoDestroy()
        {

        }
        void InitUI()
        {
            m_panel = transform.Find("Root/Panel");

            m_BtnContinue = m_panel.Find("BtnContinue");
            // Kept hidden until UpdateNewFunctionUnlock, which runs after the first effect has
            // finished.
            m_BtnContinue.gameObject.SetActive(false);

            m_Icon = m_panel.Find("BtnPrefab");
            m_Icon.gameObject.SetActive(false);

            UILabel labelContinue = m_BtnContinue.Find("Label").GetComponent<UILabel>();
            labelContinue.text = QLanguage.GetLangCustom("TapScreen_Continue");
        }

        #endregion

        #region Event Register

        protected override void RegisterEvent()
        {
            UIEventListener.Get(m_BtnContinue.gameObject).onClick = OnClick_BtnContinue;
            QEventCenter.Instance.RegisterEvent(QEvent.NewFunctionUnlock, NewFunctionUnlock_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEvent.NewFunctionUnlock, NewFunctionUnlock_Handler);
        }

        #endregion

        #region UnlockEffect
        private void NewFunctionUnlock_Handler(object param)
        {
            QSoundManager.Instance.PlaySfx(11002);

            BeforeEffect_1();
        }

        private void BeforeEffect_1()
        {
            // The reveal in BeforeEffect_2 is scheduled only from inside the branch below.
            var fxInfo = QFxManager.Instance.CreateFx("8_JM_kaiqibaodian_01", 3, transUiFx, Vector3.zero, Quaternion.identity);
            if (fxInfo != null && fxInfo.fxObject != null)
            {
                var fxTrans = fxInfo.fxObject.transform;
                // The effect is created at the origin of transUiFx, then moved over the icon slot
                // in world space.
                fxTrans.position = m_Icon.position;
                QCommon.ChangeParticleRenderQueue(fxTrans, 3005);

                // Waits for the particle run plus 0.2 s: a 1.5 s effect gives a 1.7 s delay before
                // BeforeEffect_2.
                float duration = QFxManager.GetParticleDuration(fxTrans) + 0.2f;
                QEventCenter.Instance.SendTimerHandlerEvent(QTimerEvent.Tiemr_Function5, BeforeEffect_2, fxInfo.fxObject, duration);
            }
        }

        private void BeforeEffect_2(object param)
        {
            // The timer passes back the first effect's object, which is destroyed before the
            // second effect starts.
            GameObject fxObj = (GameObject)param;
            if (fxObj != null)
            {
                UnityEngine.Object.Destroy(fxObj);
            }

            UpdateNewFunctionUnlock();

            var fxInfo = QFxManager.Instance.CreateFx("8_JM_kaiqi_02", 3, transUiFx, Vector3.zero, Quaternion.identity);
            if (fxInfo != null && fxInfo.fxObject != null)
            {
                var fxTrans = fxInfo.fxObject.transform;
                fxTrans.position = m_Icon.position;
                QCommon.ChangeParticleRenderQueue(fxTrans, 3005);

                // The second effect is left to play and is removed by DestroyGameObject after 10
                // s.
                QEventCenter.Instance.SendTimerHandlerEvent(QTimerEvent.Tiemr_Function5, DestroyGameObject, fxInfo.fxObject, 10f);
            }
        }

        private void UpdateNewFunctionUnlock()
        {
            m_BtnContinue.gameObject.SetActive(true);
            m_Icon.gameObject.SetActive(true);

            UISprite iconSprite = m_Icon.Find("Icon").GetComponent<UISprite>();
            UISprite bgSprite = m_Icon.Find("Bg").GetComponent<UISprite>();
            UILabel label = m_Icon.Find("Label").GetComponent<UILabel>();

            // The label and icon come from the unlock data stored in QTaskFunctionData, not from
            // the event parameter.
            label.text = functionData.m_NewUnlockFunctionData.Name;

            //特殊处理：指引按钮不同显示
            QTaskFunctionData.FunctionData funcData = functionData.m_NewUnlockFunctionData;
            int index = funcData.Id;
            // The point-guide entry takes its icon from the first comma-separated item of its
            // MiscCfg Para1, and gets no background and no label. For example, Para1 "5,6" gives
            // main_hud_tab_5.
            if ((int)FunctionId.POINTGUIDE == index)
            {
                MiscCfg cfg = CfgManager.GetConfigById<MiscCfg>(index);
                string []pointGuideIconSprites = cfg.Para1.Split(',');
                funcData.IconSpriteName = "main_hud_tab_" + pointGuideIconSprites[0];
                funcData.BgSpriteName = string.Empty;

                //Icon设置
                iconSprite.spriteName = funcData.IconSpriteName;
                iconSprite.MakePixelPerfect();

                // 背景外框
                bgSprite.spriteName = funcData.BgSpriteName;

                // Label
                label.enabled = false;
            }
            else
            {
                // The background depends on placement: top-left "Other" entries get none, other
                // "Other" entries get main_hud_bg2, and everything else gets main_hud_bg1.
                if (funcData.PositionType == QTaskFunctionData.FunctionPositionType.Other)
                {
                    if (funcData.otherType == QTaskFunctionData.OtherType.TopLeft)
                    {
                        funcData.BgSpriteName = string.Empty;
                        bgSprite.spriteName = funcData.BgSpriteName;
                    }
                    else
                    {
                        bgSprite.spriteName = "main_hud_bg" + 2;
                    }
                }
                else
                {
                    bgSprite.spriteName = "main_hud_bg" + 1;
                }

                iconSprite.spriteName = funcData.IconSpriteName;

                // These two functions also get an extra effect attached to the icon.
                if ((int)FunctionId.RECOURCEBACK == index || (int)FunctionId.SHAREACTIVITY == index)
                {
                    CreateBtnSpecialEffect(index, m_Icon);
                }
            }
        }

        /// <summary>
        /// Picks the effect file by function id and parents the effect under the icon, 15 units up
        /// and scaled by 320.
        /// </summary>
        private void CreateBtnSpecialEffect(int functionId, Transform parent)
        {
            string fxFileName = string.Empty;
            switch (functionId)
            {
                case (int)FunctionId.RECOURCEBACK:
                    fxFileName = "8_jinzhu";
                    break;

                case (int)FunctionId.SHAREACTIVITY:
                    fxFileName = "8_fenxiang";
                    break;
            }

            var fxInfo = QFxManager.Instance.CreateFx(fxFileName, 3, parent);
            fxInfo.fxObject.transform.localPosition = new Vector3(0, 15, 0);
            fxInfo.fxObject.transform.localScale = new Vector3(320, 320, 320);
        }
        #endregion

        #region UIFunction

        void OnClick_BtnContinue(GameObject obj)
        {
            QSoundManager.Instance.PlaySfx(11003);

            // The clone is instantiated without a parent, so it sits outside this UI and is not
            // removed when the UI closes. It keeps the icon's world position and is renamed
            // CopyIcon.
            Transform iconTrans = GameObject.Instantiate(m_Icon.gameObject).transform;
            iconTrans.LocalNormalize();
            iconTrans.position = m_Icon.position;
            iconTrans.name = "CopyIcon";

            CloseCurrentUi();
            //发送icon过去的事件
            QEventCenter.Instance.SendEvent(QEvent.MoveUnlockIcon, iconTrans);
        }

        void CloseCurrentUi()
        {
            QUIManager.Instance.RemoveUIByName("UI_NewFunctionUnlock");
        }
        #endregion
    }
}
