using System;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The "where to get it" part of a goods tip: one button per way of the goods' GainWay list
    /// (ShortcutCfg ids separated by semicolons). A click jumps there and closes the tip.
    /// </summary>
    public class QCommonShortcutController : MonoBehaviour
    {
        private const int MAX_WAY = 4;

        private int[] ways = new int[0];
        private Action closeTips;

        public void DisplayGainWay(QGoodsIconParamStruct param, Action closeTips)
        {
            this.closeTips = closeTips;
            string gainWay = null;
            if (param.ConfigType == QConfigType.MATERIAL)
            {
                MaterialCfg cfg = CfgManager.GetConfigById<MaterialCfg>(param.ConfigId);
                if (cfg != null) gainWay = cfg.GainWay;
            }
            else if (param.ConfigType == QConfigType.GEM)
            {
                GemCfg cfg = CfgManager.GetConfigById<GemCfg>(param.ConfigId);
                if (cfg != null) gainWay = cfg.GainWay;
            }
            ways = string.IsNullOrEmpty(gainWay) ? new int[0] : QCommon.SplitIntsBySemicolon(gainWay);
            for (int i = 0; i < MAX_WAY; i++)
            {
                Transform btn = transform.Find("Way" + i);
                btn.gameObject.SetActive(i < ways.Length);
                if (i < ways.Length)
                {
                    btn.Find("Label").GetComponent<UILabel>().text = QLanguage.GetLangCustom("Shortcut_" + ways[i]);
                    UIEventListener.Get(btn.gameObject).onClick = OnClick_Way;
                }
            }
        }

        private void OnClick_Way(GameObject go)
        {
            int index = QCommon.GetIntFromStringEnding(go.name);
            if (closeTips != null) closeTips();
            QCommon.QuickJump(ways[index]);
        }
    }
}
