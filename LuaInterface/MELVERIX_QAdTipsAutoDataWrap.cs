/*
 * Binds MELVERIX.QAdTipsAutoData to Lua under the name MELVERIX.QAdTipsAutoData, with QBaseData
 * passed as the parent type. Register lists the callable methods New and GetClassType separately
 * from the fields. Each field pairs a getter with a setter, and Instance has no setter, so scripts
 * can only read it. Every instance accessor fetches the target object from stack slot 1 and raises
 * a Lua error when it is missing, before touching the member.
 */
namespace LuaInterface
{
	using System;
	using System.Collections.Generic;
    using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QAdTipsAutoData: a constructor, the static Instance and two
    /// List&lt;string&gt; notice queues.
    /// </summary>
    public class MELVERIX_QAdTipsAutoDataWrap
	{
		static Type classType = typeof(MELVERIX.QAdTipsAutoData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("New", _CreateMELVERIX_QAdTipsAutoData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("queueNotice", get_queueNotice, set_queueNotice),
				new LuaField("queueNoticeFly", get_queueNoticeFly, set_queueNoticeFly),
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QAdTipsAutoData", typeof(MELVERIX.QAdTipsAutoData), regs, fields, typeof(MELVERIX.QBaseData));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QAdTipsAutoData(IntPtr L)
		{
			// Only a call with an empty stack builds an object; a colon call such as
			// QAdTipsAutoData:New() puts the table in slot 1, so count is 1 and the error branch
			// runs.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QAdTipsAutoData obj = new MELVERIX.QAdTipsAutoData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QAdTipsAutoData.New");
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
		static int get_queueNotice(IntPtr L)
		{
			// The cast throws InvalidCastException if slot 1 holds a wrapped object of another
			// type; a null result reaches the check below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QAdTipsAutoData obj = (MELVERIX.QAdTipsAutoData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain Lua table in slot 1 means the member was looked up on something that is
				// not a wrapped object, so the message reports an unknown member rather than a nil
				// index.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name queueNotice");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index queueNotice on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.queueNotice);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_queueNoticeFly(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QAdTipsAutoData obj = (MELVERIX.QAdTipsAutoData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name queueNoticeFly");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index queueNoticeFly on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.queueNoticeFly);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// Reads a static member, so slot 1 is not read and no null check is needed.
			LuaScriptMgr.PushObject(L, MELVERIX.QAdTipsAutoData.Instance);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_queueNotice(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QAdTipsAutoData obj = (MELVERIX.QAdTipsAutoData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name queueNotice");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index queueNotice on a nil value");
				}
			}

			// The new value comes from slot 3 and slot 2 is not read; GetNetObject is asked for a
			// List<string>, and the assignment replaces the whole list rather than merging into
			// it.
			obj.queueNotice = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_queueNoticeFly(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QAdTipsAutoData obj = (MELVERIX.QAdTipsAutoData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name queueNoticeFly");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index queueNoticeFly on a nil value");
				}
			}

			obj.queueNoticeFly = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
			return 0;
		}
	}
}
