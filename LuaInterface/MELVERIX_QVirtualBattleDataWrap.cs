/*
 * Binds the virtual battle data type to Lua. Register lists eleven instance methods plus New and
 * GetClassType, and four fields with getter and setter pairs plus a getter-only Instance. Method
 * callbacks share one shape: check the slot count, take the instance from slot 1, convert the
 * remaining slots, call the method, and push at most one result. Field accessors instead fetch
 * slot 1 with GetLuaObject, and if it is null they raise a Lua error whose text depends on whether
 * slot 1 is a table.
 */
using System;
using System.Collections.Generic;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QVirtualBattleData; fields are readable and writable from Lua, and
	/// Instance is read-only.
	/// </summary>
	public class MELVERIX_QVirtualBattleDataWrap
	{
		public MELVERIX_QVirtualBattleDataWrap()
		{
		}
		/// <summary>
		/// Stored once so that GetClassType can push it without evaluating typeof on each call.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QVirtualBattleData);
		public static void Register(IntPtr L)
		{
			// The script-visible names match these strings exactly, so Lua must spell AddPreareDto
			// as written.
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("CloseVirtualBattleUI", CloseVirtualBattleUI),
				new LuaMethod("GetGloryScore", GetGloryScore),
				new LuaMethod("VirtualBattleChangeMode", VirtualBattleChangeMode),
				new LuaMethod("SetVirtualBattleMatchState", SetVirtualBattleMatchState),
				new LuaMethod("GetVirtualBattleMatchState", GetVirtualBattleMatchState),
				new LuaMethod("SetMinState", SetMinState),
				new LuaMethod("IsVirtualBattleOpen", IsVirtualBattleOpen),
				new LuaMethod("GetCutDownTime", GetCutDownTime),
				new LuaMethod("ResetState", ResetState),
				new LuaMethod("AddPreareDto", AddPreareDto),
				new LuaMethod("ClearPrepareStateList", ClearPrepareStateList),
				new LuaMethod("New", _CreateMELVERIX_QVirtualBattleData),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each of the four fields pairs a getter and a setter on the same member, and Instance
			// alone has a null setter, so Lua can only read it.
			LuaField[] fields = new LuaField[]{
				new LuaField("mCutDownTime", get_mCutDownTime, set_mCutDownTime),
				new LuaField("mIsMInState", get_mIsMInState, set_mIsMInState),
				new LuaField("mMatchTime", get_mMatchTime, set_mMatchTime),
				new LuaField("PlayerPrepareStateList", get_PlayerPrepareStateList, set_PlayerPrepareStateList),
				new LuaField("Instance", get_Instance, null),
			};

			// MELVERIX.QBaseData as base lets members declared there resolve from Lua through this
			// type.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QVirtualBattleData", typeof(MELVERIX.QVirtualBattleData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QVirtualBattleData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			// Only zero slots construct an object. QVirtualBattleData.New() works, while
			// QVirtualBattleData:New() passes one slot and errors.
			if (count == 0)
			{
				MELVERIX.QVirtualBattleData obj = new MELVERIX.QVirtualBattleData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QVirtualBattleData.New");
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_mCutDownTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			// Null here means slot 1 did not resolve to a C# object. A Lua table in slot 1 gives
			// "unknown member name mCutDownTime", and anything else gives the nil-index message.
			// The same check guards every field accessor below.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mCutDownTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mCutDownTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.mCutDownTime);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_mIsMInState(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mIsMInState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mIsMInState on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.mIsMInState);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_mMatchTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mMatchTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mMatchTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.mMatchTime);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_PlayerPrepareStateList(IntPtr L)
		{
			// Slot 1 is fetched with GetLuaObject rather than the GetNetObjectSelf used by the
			// methods, and is then cast directly to QVirtualBattleData.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerPrepareStateList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerPrepareStateList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.PlayerPrepareStateList);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// No slots are read or counted, so any arguments passed along with the read are
			// ignored.
			LuaScriptMgr.PushObject(L, MELVERIX.QVirtualBattleData.Instance);

			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_mCutDownTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			// Setters repeat the getters' null-target check before assigning, so the same two
			// messages appear on failed writes.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mCutDownTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mCutDownTime on a nil value");
				}
			}

			// The value comes from slot 3. Lua numbers are doubles and the int cast truncates
			// toward zero, so assigning 12.7 stores 12 and assigning -3.5 stores -3.
			obj.mCutDownTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_mIsMInState(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mIsMInState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mIsMInState on a nil value");
				}
			}

			obj.mIsMInState = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_mMatchTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mMatchTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mMatchTime on a nil value");
				}
			}

			// The value is narrowed from double to float, so a value such as 0.1 is stored at
			// float precision, slightly off from the double Lua held.
			obj.mMatchTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_PlayerPrepareStateList(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerPrepareStateList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerPrepareStateList on a nil value");
				}
			}

			// The field receives the list object that slot 3 resolves to, replacing the previous
			// reference.
			obj.PlayerPrepareStateList = (System.Collections.Generic.List<ProtoBuf.VirtualBattlePlayerPrepareStateDto>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<ProtoBuf.VirtualBattlePlayerPrepareStateDto>));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CloseVirtualBattleUI(IntPtr L)
		{
			// Methods without parameters expect exactly one slot, the receiver, as in
			// data:CloseVirtualBattleUI().
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			obj.CloseVirtualBattleUI();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetGloryScore(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			// The int result goes back as the call's single return value, so local s =
			// data:GetGloryScore() receives it.
			int o = obj.GetGloryScore();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int VirtualBattleChangeMode(IntPtr L)
		{
			// Methods taking one boolean expect two slots, the receiver and then the value, as in
			// data:VirtualBattleChangeMode(true).
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.VirtualBattleChangeMode(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SetVirtualBattleMatchState(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			// Here the boolean is read from slot 2, unlike the field setters, which read their
			// value from slot 3.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetVirtualBattleMatchState(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetVirtualBattleMatchState(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			// Returning 1 tells Lua exactly one value was pushed, so the call yields a single
			// boolean.
			bool o = obj.GetVirtualBattleMatchState();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SetMinState(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetMinState(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int IsVirtualBattleOpen(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			bool o = obj.IsVirtualBattleOpen();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetCutDownTime(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			// This method and the mCutDownTime field are separate registrations reached by
			// different names.
			int o = obj.GetCutDownTime();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ResetState(IntPtr L)
		{
			// ResetState takes a boolean, so it needs two slots, unlike the parameterless
			// ClearPrepareStateList.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.ResetState(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int AddPreareDto(IntPtr L)
		{
			// Five slots are expected: the receiver, then integer, boolean, integer and boolean in
			// slots 2 to 5. For example, data:AddPreareDto(3, true, 1, false) calls
			// AddPreareDto(3, true, 1, false).
			LuaScriptMgr.CheckArgsCount(L, 5);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			// Truncation applies to both integer slots, so 3.6 in slot 2 arrives as 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
			obj.AddPreareDto(arg0, arg1, arg2, arg3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ClearPrepareStateList(IntPtr L)
		{
			// Passing any argument changes the count from 1, so only the bare colon call matches.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVirtualBattleData obj = (MELVERIX.QVirtualBattleData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVirtualBattleData");
			obj.ClearPrepareStateList();
			return 0;
		}
	}
}
