/*
 * Exposes MELVERIX.QSkillData to Lua with a zero-argument New, a read-only static Instance and a
 * GetSkillInfoStruct lookup, registering QBaseData as its base type.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
/// <summary>
/// Lua binding for MELVERIX.QSkillData, which registers QBaseData as its base type.
/// </summary>
public class MELVERIX_QSkillDataWrap
{
	public MELVERIX_QSkillDataWrap()
	{

	}
	static Type classType = typeof(MELVERIX.QSkillData);

	public static void Register (System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod ("GetSkillInfoStruct", GetSkillInfoStruct),
			new LuaMethod ("New", _CreateMELVERIX_QSkillData),
			new LuaMethod ("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField ("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib (L, "MELVERIX.QSkillData", typeof(MELVERIX.QSkillData), methods, fields, typeof(MELVERIX.QBaseData));
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _CreateMELVERIX_QSkillData (IntPtr L)
	{
		// Only a call with no arguments creates an object; anything else raises a Lua error.
		int count = LuaDLL.lua_gettop (L);

		if (count == 0) {
			MELVERIX.QSkillData obj = new MELVERIX.QSkillData ();
			LuaScriptMgr.PushObject (L, obj);
			return 1;
		}
		else {
			LuaDLL.luaL_error (L, "invalid arguments to method: MELVERIX.QSkillData.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int GetClassType (IntPtr L)
	{
		LuaScriptMgr.Push (L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_Instance (IntPtr L)
	{
		LuaScriptMgr.PushObject (L, MELVERIX.QSkillData.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int GetSkillInfoStruct (IntPtr L)
	{
		// Count 2 is self plus the id. mgr:GetSkillInfoStruct(3.9) looks up 3, since the cast to
		// int drops the fraction.
		LuaScriptMgr.CheckArgsCount (L, 2);
		MELVERIX.QSkillData obj = (MELVERIX.QSkillData)LuaScriptMgr.GetNetObjectSelf (L, 1, "MELVERIX.QSkillData");
		int arg0 = (int)LuaScriptMgr.GetNumber (L, 2);
		MELVERIX.QSkillData.QSkillInfoStruct o = obj.GetSkillInfoStruct (arg0);
		// The QSkillInfoStruct result is pushed with PushValue rather than the PushObject used for
		// Instance.
		LuaScriptMgr.PushValue (L, o);
		return 1;
	}
}
}
