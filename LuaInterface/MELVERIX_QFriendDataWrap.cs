/*
 * Exposes MELVERIX.QFriendData to Lua, with QBaseData passed to RegisterLib as its base type. New
 * builds an object only when it gets no arguments, and Instance is a read-only static accessor.
 * The four forwarded methods take the object in slot 1 followed by integer player arguments, which
 * are truncated from Lua numbers. Only GetRelationScoreByPlayerId pushes a result, one int.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua bindings for MELVERIX.QFriendData, registered with QBaseData as its base type.
	/// </summary>
	public class MELVERIX_QFriendDataWrap
	{
		public MELVERIX_QFriendDataWrap()
		{
		}

		#region Register LuaBind
		/// <summary>
		/// Cached Type that GetClassType pushes back to Lua.
		/// </summary>
		private static System.Type classType = typeof(MELVERIX.QFriendData);

		public static void Register(System.IntPtr L)
		{	
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("RequestAddBlack", new LuaCSFunction(RequestAddBlack)),
				new LuaMethod("RequestRemoveBlacklist", new LuaCSFunction(RequestRemoveBlacklist)),
				new LuaMethod("GetRelationScoreByPlayerId", new LuaCSFunction(GetRelationScoreByPlayerId)),
				new LuaMethod("AddRelationScoreByPlayerId", new LuaCSFunction(AddRelationScoreByPlayerId)),
				new LuaMethod("New", _CreateMELVERIX_QFriendData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("m_TargetName", get_m_TargetName, set_m_TargetName),
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QFriendData", typeof(MELVERIX.QFriendData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		/// <summary>
		/// QFriendData.New() has zero arguments and pushes a new object; any argument, including
		/// the table in a colon call, raises the error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QFriendData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QFriendData obj = new MELVERIX.QFriendData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFriendData.New");
			}

			// luaL_error does not return normally; this return only satisfies C#'s rule that every
			// path returns.
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
		#endregion
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_m_TargetName(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFriendData instance = (MELVERIX.QFriendData)o;
			
			// A missing object becomes a Lua error: a table in slot 1 is reported as an unknown
			// member, and anything else as indexing nil.
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_TargetName");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index m_TargetName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, instance.m_TargetName);
			return 1;
		}
		
		/// <summary>
		/// Static, so there is no instance check; it pushes whatever Instance holds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QFriendData.Instance);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_m_TargetName(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFriendData instance = (MELVERIX.QFriendData)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_TargetName");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index m_TargetName on a nil value");
				}
			}

			// The new name is read from slot 3, after the object and the field name.
			instance.m_TargetName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestAddBlack(IntPtr L)
		{
			// Two slots: the object and a player id, truncated toward zero to an int.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFriendData obj = (MELVERIX.QFriendData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFriendData");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.RequestAddBlack(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestRemoveBlacklist(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFriendData obj = (MELVERIX.QFriendData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFriendData");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.RequestRemoveBlacklist(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetRelationScoreByPlayerId(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFriendData obj = (MELVERIX.QFriendData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFriendData");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int score is pushed, and returning 1 tells Lua there is one result.
			int o = obj.GetRelationScoreByPlayerId(param0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int AddRelationScoreByPlayerId(IntPtr L)
		{
			// Three slots: the object, then two ints passed in order, each truncated from a Lua
			// number.
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QFriendData obj = (MELVERIX.QFriendData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFriendData");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int param1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.AddRelationScoreByPlayerId(param0, param1);
			return 0;
		}
	}
}
