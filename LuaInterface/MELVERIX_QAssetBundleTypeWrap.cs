/*
 * Publishes the MELVERIX.QAssetBundleType enum to Lua as the table MELVERIX.QAssetBundleType, with
 * one getter callback per named member plus IntToEnum. Register passes the static enums array to
 * LuaScriptMgr.RegisterLib, and each getter pushes a single fixed value and returns 1 as its
 * result count.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Exposes the MELVERIX.QAssetBundleType members to Lua, plus IntToEnum for raw numbers.
    /// </summary>
    public class MELVERIX_QAssetBundleTypeWrap
	{
		public MELVERIX_QAssetBundleTypeWrap()
		{
		}

		/// <summary>
		/// Lua keys are case-sensitive and these are spelled in mixed case, so scripts must write
		/// MELVERIX.QAssetBundleType.Character, not CHARACTER.
		/// </summary>
		private static LuaMethod[] enums = new LuaMethod[]
		{
			new LuaMethod("NONE", new LuaCSFunction(GetNONE)),
			new LuaMethod("Character", new LuaCSFunction(GetCharacter)),
			new LuaMethod("UI", new LuaCSFunction(GetUI)),
			new LuaMethod("FX", new LuaCSFunction(GetFX)),
			new LuaMethod("Scene", new LuaCSFunction(GetScene)),
			new LuaMethod("Sound", new LuaCSFunction(GetSound)),
			new LuaMethod("Config", new LuaCSFunction(GetConfig)),
			new LuaMethod("Language", new LuaCSFunction(GetLanguage)),
			new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
		};

		public static void Register(IntPtr L)
		{
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QAssetBundleType", typeof(MELVERIX.QAssetBundleType), enums);
		}
        
		/// <summary>
		/// Like every getter here, ignores the stack and leaves one value for Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetNONE(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.NONE);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetCharacter(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.Character);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetUI(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.UI);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetFX(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.FX);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetScene(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.Scene);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetSound(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.Sound);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetConfig(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.Config);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetLanguage(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QAssetBundleType.Language);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int IntToEnum(IntPtr L)
		{
			// Non-numeric input converts to 0 and fractions truncate toward zero, so 2.9 yields 2.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
			// The cast accepts any int; a value with no named member is pushed unchanged as a
			// QAssetBundleType.
			MELVERIX.QAssetBundleType o = (MELVERIX.QAssetBundleType)arg0;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
