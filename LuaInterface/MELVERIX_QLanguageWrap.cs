/*
 * Registers a Lua library that forwards calls to static text lookups on MELVERIX.QLanguage and
 * lets scripts create an instance or fetch the class Type. Register must run on a Lua state before
 * scripts use the library; each callback then reads its arguments from the Lua stack, calls the
 * matching C# method and pushes the result.
 */
namespace LuaInterface
{
	using System;
	using LuaAPI = LuaInterface.LuaDLL;

	/// <summary>
	/// Exposes the static text lookups of MELVERIX.QLanguage to Lua as the library "MELVERIX.QLanguage";
	/// each callback returns how many values it left on the Lua stack.
	/// </summary>
	public class MELVERIX_QLanguageWrap
	{
		public MELVERIX_QLanguageWrap()
		{
		}

		/// <summary>
		/// Cached once, so GetClassType pushes the same Type object on every call.
		/// </summary>
		static Type classType = typeof(MELVERIX.QLanguage);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("GetLangCustom", GetLangCustom),
				new LuaMethod("GetLangWithSpace", GetLangWithSpace),
				new LuaMethod("GetLang", GetLang),
				new LuaMethod("New", _CreateMELVERIX_QLanguage),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
			};

			// The fields array is empty, so nothing beyond the five functions in regs is
			// registered here as a member.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QLanguage", typeof(MELVERIX.QLanguage), regs, fields, typeof(System.Object));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _CreateMELVERIX_QLanguage(System.IntPtr L)
		{
			int count = LuaAPI.lua_gettop(L);

			// Only a call with an empty stack builds an object; New with any argument at all takes
			// the error branch instead.
			if (count == 0)
			{
				MELVERIX.QLanguage obj = new MELVERIX.QLanguage();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaAPI.luaL_error(L, "invalid arguments to method: MELVERIX.QLanguage.New");
			}

			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetLangCustom(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = MELVERIX.QLanguage.GetLangCustom(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetLangWithSpace(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The Lua number is cast to Int32, which truncates toward zero: 2.9 becomes 2 and -1.5
			// becomes -1.
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.String o = MELVERIX.QLanguage.GetLangWithSpace(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetLang(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.String o = MELVERIX.QLanguage.GetLang(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
