/*
 * Fills a popup from a dictionary built in Lua and sends its button clicks back to Lua.
 * SetLuaParam sets the title, shows one button per label up to MAX_BTN, writes the item counts and
 * keeps the callback list. OnClick_Btn later finds the callback from the digit at the end of the
 * clicked button's name, so SetLuaParam must run before any click.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// A popup with a title, a row of reward items and buttons whose callbacks are Lua functions,
    /// set through a dictionary: contentTitle, btn_label, btn_callback, itemcfgid, itemnum.
    /// </summary>
    public class QCommSignTipsUIController : QBaseController
    {
        private const int MAX_BTN = 2;
        private List<object> callbacks;

        public void SetLuaParam(Dictionary<string, object> param)
        {
            transform.Find("Root/Title").GetComponent<UILabel>().text = (string)param["contentTitle"];
            List<string> labels = (List<string>)param["btn_label"];
            callbacks = (List<object>)param["btn_callback"];
            for (int i = 0; i < MAX_BTN; i++)
            {
                Transform btn = transform.Find("Root/Btn" + i);
                // Buttons past the label count are hidden: two labels show Btn0 and Btn1, and one
                // label shows only Btn0.
                btn.gameObject.SetActive(i < labels.Count);
                if (i < labels.Count)
                {
                    btn.Find("Label").GetComponent<UILabel>().text = labels[i];
                    UIEventListener.Get(btn.gameObject).onClick = OnClick_Btn;
                }
            }
            List<int> ids = (List<int>)param["itemcfgid"];
            List<int> nums = (List<int>)param["itemnum"];
            // Only each item's count label is written, and nums is read with the same index, so
            // nums must be at least as long as ids.
            for (int i = 0; i < ids.Count; i++)
            {
                transform.Find("Root/Items/Item" + i + "/Num").GetComponent<UILabel>().text = nums[i].ToString();
            }
        }

        private void OnClick_Btn(GameObject go)
        {
            // Btn1 gives index 1, the second callback. The popup is removed before the Lua
            // function runs, and an entry that is not a LuaFunction is skipped.
            int index = QCommon.GetIntFromStringEnding(go.name);
            QUIManager.Instance.RemoveUIByName("UI_CommonSign");
            LuaFunction func = callbacks[index] as LuaFunction;
            if (func != null) func.Call();
        }
    }
}
