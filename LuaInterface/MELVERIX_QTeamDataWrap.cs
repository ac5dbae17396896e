/*
 * Makes QTeamData reachable from Lua as "MELVERIX.QTeamData", registered with QBaseData as its
 * base type. Lua usually reaches the shared team state through the static Instance field, though
 * New can also build a fresh object. The five instance methods take the team object from slot 1
 * and pass their result straight back to Lua. The object travels through PushObject and
 * GetNetObjectSelf, so it is handled as a plain .NET object rather than a Unity one.
 */
using System;
using LuaInterface;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
	public class MELVERIX_QTeamDataWrap
	{
		public MELVERIX_QTeamDataWrap()
		{
		}

		static System.Type classType = typeof(MELVERIX.QTeamData);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("GetTeamMemberList", new LuaCSFunction(GetTeamMemberList)),
				new LuaMethod("RequestQuitTeam", new LuaCSFunction(RequestQuitTeam)),
				new LuaMethod("IsInTeam", new LuaCSFunction(IsInTeam)),
				new LuaMethod("IsTeamLeader", new LuaCSFunction(IsTeamLeader)),
				new LuaMethod("IsTeamLeaderOrNoTeam", new LuaCSFunction(IsTeamLeaderOrNoTeam)),
				new LuaMethod("GetTeamMemberCount", new LuaCSFunction(GetTeamMemberCount)),
				new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QTeamData)),
				new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			};

			// Both fields have a null setter, so Lua can read them but not assign them.
			LuaField[] fields = new LuaField[]{
				new LuaField("Instance", new LuaCSFunction(get_Instance), null),
				new LuaField("TeamLeaderId", new LuaCSFunction(get_TeamLeaderId), null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QTeamData", typeof(MELVERIX.QTeamData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QTeamData(IntPtr L)
		{
			// Only a call with no arguments builds an object; any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QTeamData obj = new MELVERIX.QTeamData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QTeamData.New");
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// Static, so nothing is read from the stack.
			LuaScriptMgr.PushObject(L, MELVERIX.QTeamData.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_TeamLeaderId(IntPtr L)
		{
			// The team object comes from slot 1; a nil there or a plain table takes the error path
			// below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TeamLeaderId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TeamLeaderId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.TeamLeaderId);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetTeamMemberList(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			// The whole ArrayList is pushed as one value, not copied element by element into a Lua
			// table.
			System.Collections.ArrayList o = obj.GetTeamMemberList();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int RequestQuitTeam(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			// Nothing is pushed, so the Lua call returns no values.
			obj.RequestQuitTeam();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsInTeam(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			bool o = obj.IsInTeam();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsTeamLeader(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			bool o = obj.IsTeamLeader();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsTeamLeaderOrNoTeam(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			bool o = obj.IsTeamLeaderOrNoTeam();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetTeamMemberCount(IntPtr L)
		{
			// The member count is pushed as a Lua number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QTeamData obj = (MELVERIX.QTeamData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QTeamData");
			int o = obj.GetTeamMemberCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
