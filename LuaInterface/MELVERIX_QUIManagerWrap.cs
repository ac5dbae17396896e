/*
 * Exposes the UI manager singleton to Lua scripts. Register builds a table of name-to-callback
 * pairs and a read-only Instance field, then hands both to LuaScriptMgr.RegisterLib. Each callback
 * reads its receiver from stack slot 1, converts the remaining slots to C# values, calls the
 * matching manager method and pushes at most one result. Lua has no way to construct a manager, so
 * scripts reach it through Instance and call methods with colon syntax, which puts the manager in
 * slot 1.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QUIManager; every callback reads its arguments from the Lua stack and
	/// returns how many results it pushed.
	/// </summary>
	public class MELVERIX_QUIManagerWrap
	{
		public MELVERIX_QUIManagerWrap()
		{
		}
		/// <summary>
		/// Stored once so that GetClassType can push it on every call.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QUIManager);
		public static void Register(IntPtr L)
		{
			// These strings are the names Lua scripts call, so renaming one changes the
			// script-facing API while the C# method keeps its own name.
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("GetUIAtlas", GetUIAtlas),
				new LuaMethod("GetUIByName", GetUIByName),
				new LuaMethod("RemoveUIByName", RemoveUIByName),
				new LuaMethod("RemoveAllUI", RemoveAllUI),
				new LuaMethod("LoadUI", LoadUI),
				new LuaMethod("CreateUI", CreateUI),
				new LuaMethod("CreateCommonGoodsTips", CreateCommonGoodsTips),
				new LuaMethod("CreateHelpUi", CreateHelpUi),
				new LuaMethod("CreateSkillTipsUI", CreateSkillTipsUI),
				new LuaMethod("CreateLuaCommonBuyGoodsUI", CreateLuaCommonBuyGoodsUI),
				new LuaMethod("New", _CreateMELVERIX_QUIManager),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Instance has a getter and a null setter, so Lua can read the singleton but has no
			// way to write it.
			LuaField[] fields = new LuaField[]{
				new LuaField("Instance", get_Instance, null),
			};

			// Registers the table under the dotted name "MELVERIX.QUIManager" with System.Object as
			// base, so no inherited members are exposed beyond Object's.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QUIManager", typeof(MELVERIX.QUIManager), regs, fields, typeof(System.Object));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QUIManager(IntPtr L)
		{
			// Lua-side New always raises this error because no construction path is offered;
			// scripts get the manager through Instance.
			LuaDLL.luaL_error(L, "MELVERIX.QUIManager class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QUIManager.Instance);

			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetUIAtlas(IntPtr L)
		{
			// The slot count must be 2: the receiver plus the name. For example,
			// mgr:GetUIAtlas("x") gives 2 slots, while mgr.GetUIAtlas("x") gives only 1 and does
			// not match.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UIAtlas o = obj.GetUIAtlas(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetUIByName(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			MELVERIX.QUIManager.UI_Instance o = obj.GetUIByName(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RemoveUIByName(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.RemoveUIByName(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RemoveAllUI(IntPtr L)
		{
			// Only the receiver is expected, so ui:RemoveAllUI() passes one slot, and any extra
			// argument makes the count differ from 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			obj.RemoveAllUI();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int LoadUI(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.GameObject o = obj.LoadUI(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateUI(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			MELVERIX.QUIManager.UI_Instance o = obj.CreateUI(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateCommonGoodsTips(IntPtr L)
		{
			// The overloads are told apart by the number of stack slots, and that number includes
			// the receiver in slot 1.
			int count = LuaDLL.lua_gettop(L);

			// Two slots mean the receiver plus an integer, and the other three parameters are
			// filled with false, null and 0. For example, mgr:CreateCommonGoodsTips(7) calls
			// CreateCommonGoodsTips(7, false, null, 0).
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QUIManager), typeof(System.Int32)))
			{
				MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
				// Lua numbers arrive as doubles and the int cast truncates toward zero, so 7.9
				// becomes 7.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				obj.CreateCommonGoodsTips(arg0, false, null, 0);
				return 0;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QUIManager), typeof(System.Int32), typeof(System.Boolean), typeof(System.Object), typeof(System.Int32)))
			{
				// Slots 2 to 5 feed the four parameters in order, and slot 4 is read with
				// GetVarObject rather than a typed getter.
				MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
				object arg2 = LuaScriptMgr.GetVarObject(L, 4);
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
				obj.CreateCommonGoodsTips(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other slot count, such as 3 or 4, or a type mismatch on 2 or 5 slots ends
				// here with a Lua error.
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QUIManager.CreateCommonGoodsTips");
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateHelpUi(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			// The same truncating cast applies here, so 2.5 is passed as 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CreateHelpUi(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateSkillTipsUI(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CreateSkillTipsUI(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateLuaCommonBuyGoodsUI(IntPtr L)
		{
			// Eight slots are expected: the receiver plus seven arguments, read from slots 2 to 8
			// into arg0 to arg6 in order.
			LuaScriptMgr.CheckArgsCount(L, 8);
			MELVERIX.QUIManager obj = (MELVERIX.QUIManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QUIManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Slots 6 and 7 are passed on as objects, without the int cast used for the other
			// argument slots.
			object arg4 = LuaScriptMgr.GetVarObject(L, 6);
			object arg5 = LuaScriptMgr.GetVarObject(L, 7);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 8);
			obj.CreateLuaCommonBuyGoodsUI(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
	}
}
