/*
 * Fills a Lua state with the C# types that scripts may use, then passes the Lua message buffer to
 * QCommon. LuaScriptMgr's partial Bind calls LuaBinder.Bind with the state first, so every wrap is
 * in place before the buffer pointer is handed over. Only the first two Register calls have a
 * required position. The rest, after those two, are in name order and are independent of one
 * another in the shown code.
 */
using System;

namespace LuaInterface
{
    /// <summary>
    /// Registers every wrap into a Lua state. A wrap's Lua base must be registered before it: QBaseController
    /// (base of QMapController, QGameManager, QResourceManager, QSoundManager, QCommonProgressUIController), then
    /// QMapController (base of QGuildFightController).
    /// </summary>
    public static class LuaBinder
    {
        /// <summary>
        /// L is the raw native state pointer, not a LuaState object, and each Register call adds
        /// one type's bindings to it.
        /// </summary>
        public static void Bind(IntPtr L)
        {
            // Keep these two above every other call: they are the Lua bases named in the summary
            // above. A derived wrap such as QGuildFightController's must stay after
            // QMapController's.
            MELVERIX_QBaseControllerWrap.Register(L);
            MELVERIX_QMapControllerWrap.Register(L);
            MELVERIX_CutsceneScriptWrap.Register(L);
            MELVERIX_QActorTypeWrap.Register(L);
            MELVERIX_QAdTipsAutoDataWrap.Register(L);
            MELVERIX_QAssetBundleTypeWrap.Register(L);
            MELVERIX_QBagDataWrap.Register(L);
            MELVERIX_QChatLogicWrap.Register(L);
            MELVERIX_QChatLuaBridgeWrap.Register(L);
            MELVERIX_QChatServiceWrap.Register(L);
            MELVERIX_QChristmasDataWrap.Register(L);
            MELVERIX_QCommonProgressUIControllerWrap.Register(L);
            MELVERIX_QFirstCombatWrap.Register(L);
            MELVERIX_QFlowerDataWrap.Register(L);
            MELVERIX_QFriendDataWrap.Register(L);
            MELVERIX_QFxManagerWrap.Register(L);
            // A nested type's wrap joins the outer type's name and its own with an underscore, as
            // with QFxManager_FxInfo and QPetData_PetBase. Each is registered separately from its
            // outer type.
            MELVERIX_QFxManager_FxInfoWrap.Register(L);
            MELVERIX_QGameManagerWrap.Register(L);
            MELVERIX_QGameModeManagerWrap.Register(L);
            MELVERIX_QGridLoopWrap.Register(L);
            MELVERIX_QGridLoop_CellInfoWrap.Register(L);
            MELVERIX_QGuildFightControllerWrap.Register(L);
            MELVERIX_QGuildFightDataWrap.Register(L);
            MELVERIX_QLanguageWrap.Register(L);
            MELVERIX_QLoginDataWrap.Register(L);
            MELVERIX_QMapDataWrap.Register(L);
            MELVERIX_QMessageServiceWrap.Register(L);
            MELVERIX_QNewEventRemindManagerWrap.Register(L);
            MELVERIX_QParticleMoveQuardEffectWrap.Register(L);
            MELVERIX_QPetDataWrap.Register(L);
            MELVERIX_QPetData_PetBaseWrap.Register(L);
            MELVERIX_QPlayerInfoDataWrap.Register(L);
            MELVERIX_QRechargeBonusDataWrap.Register(L);
            MELVERIX_QResourceManagerWrap.Register(L);
            MELVERIX_QSceneManagerWrap.Register(L);
            MELVERIX_QSkillDataWrap.Register(L);
            MELVERIX_QSoundManagerWrap.Register(L);
            MELVERIX_QTaskDataNewWrap.Register(L);
            MELVERIX_QTaskDataNew_UnlockTypeWrap.Register(L);
            MELVERIX_QTeamDataWrap.Register(L);
            MELVERIX_QUICenterAutoWrap.Register(L);
            MELVERIX_QUIManagerWrap.Register(L);
            MELVERIX_QUIManager_UI_InstanceWrap.Register(L);
            MELVERIX_QVipDataWrap.Register(L);
            MELVERIX_QVirtualBattleDataWrap.Register(L);
            MELVERIX_QYBagDataWrap.Register(L);
            MELVERIX_QYGlobalDataWrap.Register(L);
            MELVERIX_ResourceVersionWrap.Register(L);
            MELVERIX_SDKManagerWrap.Register(L);
            MELVERIX_SignInCfgWrap.Register(L);
            // This is the only wrap name without the MELVERIX_ prefix, which is why it sorts last.
            UIToggledObjectsWrap.Register(L);
        }
    }

    public partial class LuaScriptMgr
    {
        /// <summary>Run by Start: binds the wraps and hands the Lua message buffer to the network.</summary>
        static partial void Bind(IntPtr L)
        {
            // All wraps are registered before the pointer is set.
            LuaBinder.Bind(L);
            // QCommon receives the pointer of LuaProtoBuffer, the Lua side's protobuf buffer,
            // instead of a copy of its contents.
            MELVERIX.QCommon.SetProtoBufferPointer(LuaProtoBuffer.Pointer);
        }
    }
}
