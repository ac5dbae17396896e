/*
 * Connects Lua scripts to the looping grid component MELVERIX.QGridLoop. Register builds a table
 * of name-to-callback pairs and hands it to LuaScriptMgr.RegisterLib, after which each callback
 * runs when Lua calls the named member. Each method callback checks the argument count, fetches
 * the component, converts the remaining stack slots to C# values, calls the component and pushes
 * any result back, returning how many values it pushed. SetDelegate is the one place where Lua
 * functions outlive a single call: they are wrapped in C# delegates that the component invokes
 * later.
 */
namespace LuaInterface
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Exposes MELVERIX.QGridLoop to Lua as a MonoBehaviour-derived type; every method takes the
	/// component itself as stack slot 1.
	/// </summary>
	public class MELVERIX_QGridLoopWrap
	{
		public MELVERIX_QGridLoopWrap()
		{
		}

		/// <summary>
		/// Cached System.Type that GetClassType pushes to Lua; it names the same type that is
		/// passed to RegisterLib below.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QGridLoop);

		public static void Register(IntPtr L)
		{
			// Maps Lua-visible names to the static callbacks below; the "__eq" entry routes Lua's
			// == on two grid components to Lua_Eq.
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("Init", Init),
				new LuaMethod("GetCurrentCell", GetCurrentCell),
				new LuaMethod("SetScrollPosition", SetScrollPosition),
				new LuaMethod("ResetToBegin", ResetToBegin),
				new LuaMethod("SetDelegate", SetDelegate),
				new LuaMethod("UpdateDataSource", UpdateDataSource),
				new LuaMethod("GetUsedCell", GetUsedCell),
				new LuaMethod("CheckIsUsedCell", CheckIsUsedCell),
				new LuaMethod("New", _CreateMELVERIX_QGridLoop),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			// No fields or properties are exposed, so all access goes through the methods above.
			LuaField[] fields = new LuaField[]
			{
			};

			// MonoBehaviour is given as the base so inherited members resolve on grid components,
			// and the name string here matches the one each callback passes to GetUnityObjectSelf.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QGridLoop", typeof(MELVERIX.QGridLoop), regs, fields, typeof(UnityEngine.MonoBehaviour));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QGridLoop(IntPtr L)
		{
			// The component cannot be created from Lua, so New raises a Lua error instead of
			// constructing anything.
			LuaDLL.luaL_error(L, "MELVERIX.QGridLoop class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Init(IntPtr L)
		{
			// Four slots are expected: the component, two numbers and a Transform; the (int) casts
			// drop any fraction, so a Lua 2.9 arrives as 2.
			LuaScriptMgr.CheckArgsCount(L, 4);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.Transform));
			obj.Init(arg0,arg1,arg2);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetCurrentCell(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			// The returned CellInfo is pushed as an object, so Lua reads its index, transCell,
			// param and widget through the separate CellInfo binding.
			MELVERIX.QGridLoop.CellInfo o = obj.GetCurrentCell();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SetScrollPosition(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetScrollPosition(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ResetToBegin(IntPtr L)
		{
			// Two slots are required: the component and a boolean that is passed straight to
			// ResetToBegin.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.ResetToBegin(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SetDelegate(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			// Slot 2 may be a Lua function, which is wrapped below, or anything else, which is
			// read as an existing C# delegate of the matching type.
			MELVERIX.QGridLoop.OnItemChange arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (MELVERIX.QGridLoop.OnItemChange)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.QGridLoop.OnItemChange));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The closure keeps L and func, so each later item change pushes param0 as the
				// single argument onto that same Lua state and calls the function in protected
				// mode; the top returned by BeginPCall goes to EndPCall so the stack is restored
				// afterwards.
				arg0 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			MELVERIX.QGridLoop.OnEndScroll arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (MELVERIX.QGridLoop.OnEndScroll)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QGridLoop.OnEndScroll));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// The end-of-scroll callback takes no arguments, so the plain Call form is enough.
				arg1 = () => {
					func.Call();
				};
			}

			// Both delegates are built before SetDelegate runs, so a conversion error on slot 3
			// stops the call before the component receives either delegate.
			obj.SetDelegate(arg0,arg1);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int UpdateDataSource(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.UpdateDataSource(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetUsedCell(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			// Slot 2 is truncated to an int before GetUsedCell receives it, and the CellInfo it
			// returns is pushed as one value.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			MELVERIX.QGridLoop.CellInfo o = obj.GetUsedCell(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int CheckIsUsedCell(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGridLoop obj = (MELVERIX.QGridLoop)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGridLoop");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The bool result comes back to Lua as a boolean, the single return value.
			bool o = obj.CheckIsUsedCell(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both operands are read with as, so any value that is not a UnityEngine.Object
			// becomes null; Unity's overloaded == then compares them, which also treats a
			// destroyed object as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
