/*
 * Adapts the map UI for guild fight. It marks the UI as guild fight before base setup, attaches
 * the guild_fight_ui Lua table, updates chat and expressions every frame, and hands the exit-scene
 * button to Lua.
 */
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    public class QGuildFightUIController : QMapUIController
    {
        private BaseLua baseLua;

        protected override void PreInit()
        {
            IsInGuildFight = true;

            base.PreInit();

            string path = string.Empty;

            path = "guild_fight/guild_fight_ui";

            string table_name = "ui_guildfight";

            baseLua = QCommon.AddBaseLua(gameObject, path + ":" + table_name);
        }

        void Update()
        {
            UpdateChatAndExpression();
        }

        protected override void OnClick_BtnExitScene(GameObject obj)
        {
            if (baseLua != null)
            {
                baseLua.CallLuaFunction("on_click_btn_exit_scene", new object[] { });
            }
        }
    }
}
