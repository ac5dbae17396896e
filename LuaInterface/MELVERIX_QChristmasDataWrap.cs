/*
 * Binds MELVERIX.QChristmasData to Lua with QBaseData as its parent type: a zero-argument New,
 * GetClassType, the read-only static Instance, and two instance methods that take nothing beyond
 * the receiver. StartAutoPathfinding pushes nothing back, while CountDownStrFromMinute returns one
 * string to the script.
 */
namespace LuaInterface
{
	using System;
    using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QChristmasData: Instance, auto-pathfinding, and a countdown string.
    /// </summary>
    public class MELVERIX_QChristmasDataWrap
	{
		static Type classType = typeof(MELVERIX.QChristmasData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("StartAutoPathfinding", StartAutoPathfinding),
				new LuaMethod("CountDownStrFromMinute", CountDownStrFromMinute),
				new LuaMethod("New", _CreateMELVERIX_QChristmasData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QChristmasData", typeof(MELVERIX.QChristmasData), regs, fields, typeof(MELVERIX.QBaseData));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QChristmasData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QChristmasData obj = new MELVERIX.QChristmasData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QChristmasData.New");
			}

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
			LuaScriptMgr.PushObject(L, MELVERIX.QChristmasData.Instance);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int StartAutoPathfinding(IntPtr L)
		{
			// Exactly one slot, the receiver, is expected, so call it as
			// data:StartAutoPathfinding(); a dot call with no object leaves zero slots and does
			// not match the count of 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QChristmasData obj = (MELVERIX.QChristmasData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QChristmasData");
			obj.StartAutoPathfinding();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CountDownStrFromMinute(IntPtr L)
		{
			// Takes no minutes argument; only the receiver occupies the stack.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QChristmasData obj = (MELVERIX.QChristmasData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QChristmasData");
			// The string from CountDownStrFromMinute is pushed as the method's single Lua result,
			// hence the return of 1.
			System.String o = obj.CountDownStrFromMinute();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
