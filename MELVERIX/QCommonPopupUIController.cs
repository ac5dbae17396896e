/*
 * Builds a generic popup with up to three buttons from a key/value dictionary. SetParam takes C#
 * delegates and SetLuaParam takes Lua function objects. Both hide every button, write the content
 * in a colour tag and label buttons in list order, or show one localized OK button when no labels
 * are given. Both also read an optional timeout and lay out the visible buttons. A button click
 * closes the popup and then runs the callback stored for that button's slot. FixedUpdate runs the
 * timeout callback and closes if the deadline passes before any button is pressed.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QCommonPopupUIController : QBaseController
    {
        /// <summary>
        /// Size of the Buttons array and both callback arrays; each label takes the next slot, so
        /// label lists are expected to hold at most three entries.
        /// </summary>
        private const int MAX_COUNT = 3;

        public const string KEY_CONTENT = "content";
        public const string KEY_BTN_LABEL = "btn_label";
        public const string KEY_BTN_CALLBACK = "btn_callback";
        public const string KEY_OVERTIME = "overtime";
        public const string KEY_OVERTIME_CALLBACK = "overtime_callback";
        public const string KEY_CONTENT_FONT_SIZE = "keyfontsize";
        public const string UI_POS = "ui_pos";
        public const string KEY_CONTENT_ALIGNMENT = "ContentAlignment";
        public const string KEY_CONTENT_WIDGET_PIVOT = "ContentPivot";
        public const string KEY_IS_CLICK_ON_ANY_CLOSE = "ClickOneAnyClose";
        public const string KEY_CONTENT_OVERFLOW = "ContentOverflow";

        public const string KEY_BG_WIDTH = "keyBgWidth";
        public const string KEY_BG_HEIGH = "keyBgHeigh";

        public delegate void Callback();
        /// <summary>
        /// Indexed by button slot and filled by SetParam; SetLuaParam fills luaCallbacks instead.
        /// </summary>
        private Callback[] callbacks;
        /// <summary>
        /// Holds Lua functions typed as object; OnClick_Btn and FixedUpdate cast them back to
        /// LuaFunction before calling.
        /// </summary>
        private object[] luaCallbacks;

        private Callback callbackOvertime;
        private object luaCallbackOvertime;

        private UILabel Content;
        private GameObject[] Buttons = new GameObject[MAX_COUNT];

        /// <summary>
        /// Timeout in seconds; the default of zero turns off the deadline check in FixedUpdate.
        /// </summary>
        private int OverTime;
        private UISprite Bg;

        /// <summary>
        /// Deadline measured on realtimeSinceStartup, so it keeps counting while Time.timeScale is
        /// zero.
        /// </summary>
        private float _timeEnd;
        /// <summary>
        /// Set by a button click so that a deadline passing later does not also run the timeout
        /// path.
        /// </summary>
        private bool IsAnswered;

        private bool IsClickOneAnyClose;

        private Transform mPanel;

        public QCommonPopupUIController()
        {
        }

        protected override void PreInit()
        {
            InitUI();
        }

        protected override void PostInit()
        {
        }

        protected override void DoDestroy()
        {
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        public void SetParam(Dictionary<string, object> dic)
        {
            // A fresh array on each call drops callbacks left by an earlier SetParam on this
            // instance.
            callbacks = new Callback[MAX_COUNT];
            HideAllBtn();

            string content = (string)dic[KEY_CONTENT];
            // NGUI colour markup: the text is drawn in ffffb0 and [-] ends the colour.
            Content.text = "[ffffb0]" + content + "[-]";

            int btnCnt = 0;
            if (dic.ContainsKey(KEY_BTN_LABEL))
            {
                List<string> btnLabels = (List<string>)dic[KEY_BTN_LABEL];
                // Read whenever labels are present and indexed alongside them, so it needs at
                // least as many entries as the label list.
                List<Callback> btnCallbacks = (List<Callback>)dic[KEY_BTN_CALLBACK];

                for (int i = 0; i < btnLabels.Count; i++)
                {
                    Buttons[btnCnt].transform.Find("Label").GetComponent<UILabel>().text = btnLabels[i];
                    // Substituting CloseUI means OnClick_Btn finds a non-null delegate in every
                    // filled slot.
                    callbacks[btnCnt] = btnCallbacks[i] ?? CloseUI;
                    btnCnt++;
                }
            }
            else
            {
                // Without labels one button shows the localized OK text and its only action is
                // closing the popup.
                Buttons[btnCnt].transform.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_OK");
                callbacks[btnCnt] = CloseUI;
                btnCnt++;
            }

            if (dic.ContainsKey(KEY_OVERTIME))
            {
                OverTime = (int)dic[KEY_OVERTIME];
                // Example: an overtime of 10 read when realtimeSinceStartup is 120.5 gives a
                // deadline of 130.5.
                _timeEnd = Time.realtimeSinceStartup + OverTime;
            }
            if (dic.ContainsKey(KEY_OVERTIME_CALLBACK))
            {
                callbackOvertime = (Callback)dic[KEY_OVERTIME_CALLBACK];
            }

            if (dic.ContainsKey(KEY_CONTENT_FONT_SIZE))
            {
                Content.fontSize = (int)dic[KEY_CONTENT_FONT_SIZE];
            }

            if (dic.ContainsKey(UI_POS))
            {
                // Moves the whole panel, not just the content label, to the given local position.
                transform.Find("Root/Panel").localPosition = (Vector3)dic[UI_POS];
            }

            if (dic.ContainsKey(KEY_CONTENT_ALIGNMENT))
            {
                Content.alignment = (NGUIText.Alignment)dic[KEY_CONTENT_ALIGNMENT];
            }

            if (dic.ContainsKey(KEY_CONTENT_WIDGET_PIVOT))
            {
                Content.pivot = (UIWidget.Pivot)dic[KEY_CONTENT_WIDGET_PIVOT];
            }

            if (dic.ContainsKey(KEY_IS_CLICK_ON_ANY_CLOSE))
            {
                IsClickOneAnyClose = (bool)dic[KEY_IS_CLICK_ON_ANY_CLOSE];
            }

            if (dic.ContainsKey(KEY_CONTENT_OVERFLOW))
            {
                Content.overflowMethod = (UILabel.Overflow)dic[KEY_CONTENT_OVERFLOW];
            }

            if (dic.ContainsKey(KEY_BG_WIDTH))
            {
                Bg.width = (int)dic[KEY_BG_WIDTH];
            }

            // Buttons are laid out before the height change below, which then shifts them from
            // these positions.
            SetBtnPos(btnCnt);

            if (dic.ContainsKey(KEY_BG_HEIGH))
            {
                // A custom height hides the top and bottom divider lines; each is looked up by
                // name and skipped if absent.
                var line = mPanel.Find("LineTop");
                if (line != null)
                {
                    line.gameObject.SetActive(false);
                }

                line = mPanel.Find("LineBottom");
                if(line != null)
                {
                    line.gameObject.SetActive(false);
                }
                // The offset uses the old height, so it has to be computed before Bg.height is
                // overwritten; e.g. going from 400 to 300 gives (400 - 300) / 2 = 50, raising
                // every button by 50.
                ResetSetBtnPos((Bg.height-(int)dic[KEY_BG_HEIGH])/2);
                Bg.height = (int)dic[KEY_BG_HEIGH];
            }
        }

        /// <summary>
        /// Shifts all three buttons, shown or hidden, by the same vertical amount; a positive value
        /// moves them up.
        /// </summary>
        private void ResetSetBtnPos(int OffsetValue)
        {
            for (int i = 0; i < Buttons.Length; i++)
            {
                Vector3 pos = Buttons[i].transform.localPosition;
                pos.y += OffsetValue;
                Buttons[i].transform.localPosition = pos;
            }
        }
        /// <summary>
        /// Follows the same steps as SetParam but stores Lua callbacks, and reads only the content,
        /// button and timeout keys.
        /// </summary>
        public void SetLuaParam(Dictionary<string, object> dic)
        {
            luaCallbacks = new object[MAX_COUNT];
            HideAllBtn();

            string content = (string)dic[KEY_CONTENT];
            Content.text = "[ffffb0]" + content + "[-]";

            int btnCnt = 0;
            if (dic.ContainsKey(KEY_BTN_LABEL))
            {
                List<string> btnLabels = (List<string>)dic[KEY_BTN_LABEL];
                List<object> btnCallbacks = (List<object>)dic[KEY_BTN_CALLBACK];

                for (int i = 0; i < btnLabels.Count; i++)
                {
                    Buttons[btnCnt].transform.Find("Label").GetComponent<UILabel>().text = btnLabels[i];
                    // Unlike SetParam, a null entry stays null, so that button only closes the
                    // popup.
                    luaCallbacks[btnCnt] = btnCallbacks[i];
                    btnCnt++;
                }
            }
            else
            {
                Buttons[btnCnt].transform.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Common_OK");
                // The default OK button has no Lua callback, so its click only closes the popup.
                luaCallbacks[btnCnt] = null;
                btnCnt++;
            }

            if (dic.ContainsKey(KEY_OVERTIME))
            {
                OverTime = (int)dic[KEY_OVERTIME];
                _timeEnd = Time.realtimeSinceStartup + OverTime;
            }
            if (dic.ContainsKey(KEY_OVERTIME_CALLBACK))
            {
                luaCallbackOvertime = dic[KEY_OVERTIME_CALLBACK];
            }

            SetBtnPos(btnCnt);
        }

        private void InitUI()
        {
            Transform tfPanel = transform.Find("Root/Panel");
            mPanel = tfPanel;
            Bg = tfPanel.GetComponent<UISprite>();

            Transform tfMaskBg = transform.Find("Root/MaskBg");
            UIEventListener.Get(tfMaskBg.gameObject).onClick = OnClick_MaskBg;

            Content = tfPanel.Find("Content").GetComponent<UILabel>();
            Content.color = Color.white;
            // Binds Btns/Btn1..Btn3 and renames them Btn_1..Btn_3 so the click handler can recover
            // the slot from the end of the name.
            for (int i = 0; i < Buttons.Length; i++)
            {
                Buttons[i] = tfPanel.Find("Btns/Btn" + (i + 1)).gameObject;
                Buttons[i].name = "Btn_" + (i + 1);
                UIEventListener.Get(Buttons[i]).onClick = OnClick_Btn;
            }
        }

        private void OnClick_MaskBg(GameObject obj)
        {
            // Mask clicks close the popup only when KEY_IS_CLICK_ON_ANY_CLOSE was passed as true,
            // and no callback runs.
            if (IsClickOneAnyClose)
            {
                CloseUI();
            }
        }

        private void OnClick_Btn(GameObject obj)
        {
            CloseUI();

            // Button names end in their 1-based slot: Btn_2 selects callbacks[1] and
            // luaCallbacks[1]. A result of 0 or less skips both arrays.
            int index = QCommon.GetIntFromStringEnding(obj.name);
            if (index > 0)
            {
                if (callbacks != null && callbacks[index - 1] != null)
                {
                    callbacks[index - 1]();
                }

                if (luaCallbacks != null && luaCallbacks[index - 1] != null)
                {
                    LuaFunction callback = (LuaFunction)luaCallbacks[index - 1];
                    callback.Call();
                }
            }

            IsAnswered = true;
        }

        private void HideAllBtn()
        {
            for (int i = 0; i < MAX_COUNT; i++)
            {
                Buttons[i].SetActive(false);
            }
        }

        private void SetBtnPos(int num)
        {
            // Every button is assumed to share the first button's sprite width.
            int width = Buttons[0].GetComponent<UISprite>().width;

            int padding = 0;
            // Example with width 200: two buttons sit at x = -140 and 140 (half width 100 plus
            // padding 40), and three sit at -215, 0 and 215 (full width plus padding 15). Any
            // other count leaves positions unchanged.
            switch (num)
            {
                case 1:
                    {
                        Buttons[0].transform.localPosition = Vector3.zero;
                    }
                    break;
                case 2:
                    {
                        padding = 40;
                        Buttons[0].transform.localPosition = new Vector3(-width / 2 - padding, 0f, 0f);
                        Buttons[1].transform.localPosition = new Vector3(width / 2 + padding, 0f, 0f);
                    }
                    break;
                case 3:
                    {
                        padding = 15;
                        Buttons[0].transform.localPosition = new Vector3(-width - padding, 0f, 0f);
                        Buttons[1].transform.localPosition = Vector3.zero;
                        Buttons[2].transform.localPosition = new Vector3(width + padding, 0f, 0f);
                    }
                    break;
            }

            // Shows exactly the first num slots and hides the rest.
            for (int i = 0; i < MAX_COUNT; i++)
            {
                Buttons[i].SetActive(i < num);
            }
        }

        private void CloseUI()
        {
            QUIManager.Instance.RemoveUIByName("UI_CommonPopup");
        }

        void FixedUpdate()
        {
            // Acts only when a timeout was set and its deadline has passed.
            if (OverTime > 0 && _timeEnd < Time.realtimeSinceStartup)
            {
                if (IsAnswered)
                    return;
                // If both are set, the C# and the Lua timeout callbacks each run before the popup
                // is closed.
                if (null != callbackOvertime)
                {
                    callbackOvertime();
                }
                if (luaCallbackOvertime != null)
                {
                    LuaFunction callback = (LuaFunction)luaCallbackOvertime;
                    callback.Call();
                }
                CloseUI();
            }
        }
    }
}
