/*
 * Binds MELVERIX.QBagData to Lua with QBaseData as its parent type, a zero-argument constructor, a
 * read-only static Instance and one instance method, RequestUseMaterial. Scripts obtain an object
 * through Instance or New and call the method with colon syntax, so the object lands in slot 1.
 */
namespace LuaInterface
{
	using System;
    using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QBagData: the static Instance, a constructor, and RequestUseMaterial.
    /// </summary>
    public class MELVERIX_QBagDataWrap
	{
		static Type classType = typeof(MELVERIX.QBagData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("RequestUseMaterial", RequestUseMaterial),
				new LuaMethod("New", _CreateMELVERIX_QBagData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QBagData", typeof(MELVERIX.QBagData), regs, fields, typeof(MELVERIX.QBaseData));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QBagData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QBagData obj = new MELVERIX.QBagData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QBagData.New");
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
			LuaScriptMgr.PushObject(L, MELVERIX.QBagData.Instance);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestUseMaterial(IntPtr L)
		{
			// Five stack slots are required: the QBagData in slot 1 and four arguments, so the
			// call has the form bag:RequestUseMaterial(a, b, c, s).
			LuaScriptMgr.CheckArgsCount(L, 5);
			MELVERIX.QBagData obj = (MELVERIX.QBagData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QBagData");
			// Each number is truncated to int, so 10.8 passes as 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			string arg3 = LuaScriptMgr.GetLuaString(L, 5);
			// The last three arguments are fixed at 0f; scripts cannot set them through this
			// binding.
			obj.RequestUseMaterial(arg0, arg1, arg2, arg3, 0f, 0f, 0f);
			return 0;
		}
	}
}
