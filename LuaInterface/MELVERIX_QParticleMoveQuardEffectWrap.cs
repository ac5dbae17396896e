/*
 * Exposes the MELVERIX.QParticleMoveQuardEffect component to Lua with MonoBehaviour as its base
 * type. Scripts set the effect up with InitParticle, adjust the render queue, and start or stop it
 * with Play and Stop; none of these push a result. New always raises an error. __eq compares two
 * wrapped values as UnityEngine.Object instances.
 */
using System;
using UnityEngine;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for the MELVERIX.QParticleMoveQuardEffect component, which exposes no fields.
	/// </summary>
	public class MELVERIX_QParticleMoveQuardEffectWrap
	{
		public MELVERIX_QParticleMoveQuardEffectWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QParticleMoveQuardEffect);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("InitParticle", InitParticle),
				new LuaMethod("SetRenderQueue", SetRenderQueue),
				new LuaMethod("Play", Play),
				new LuaMethod("Stop", Stop),
				new LuaMethod("New", _CreateMELVERIX_QParticleMoveQuardEffect),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			// Empty, so RegisterLib receives no field callbacks for this type.
			LuaField[] fields = new LuaField[]
			{
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QParticleMoveQuardEffect", typeof(MELVERIX.QParticleMoveQuardEffect), methods, fields, typeof(UnityEngine.MonoBehaviour));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QParticleMoveQuardEffect(IntPtr L)
		{
			// Always raises a Lua error; the return below is never reached.
			LuaDLL.luaL_error(L, "MELVERIX.QParticleMoveQuardEffect class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int InitParticle(IntPtr L)
		{
			// Six values: the component, a string, then four integers.
			LuaScriptMgr.CheckArgsCount(L, 6);
			MELVERIX.QParticleMoveQuardEffect obj = (MELVERIX.QParticleMoveQuardEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QParticleMoveQuardEffect");
			// The string in slot 2 is read with GetLuaString; slots 3 to 6 are each truncated to
			// int, so 2.9 becomes 2.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.InitParticle(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SetRenderQueue(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QParticleMoveQuardEffect obj = (MELVERIX.QParticleMoveQuardEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QParticleMoveQuardEffect");
			// The render queue value is truncated to int before the call.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetRenderQueue(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Play(IntPtr L)
		{
			// Play and Stop take only the component itself, so exactly one stack value is
			// expected.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QParticleMoveQuardEffect obj = (MELVERIX.QParticleMoveQuardEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QParticleMoveQuardEffect");
			obj.Play();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Stop(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QParticleMoveQuardEffect obj = (MELVERIX.QParticleMoveQuardEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QParticleMoveQuardEffect");
			obj.Stop();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Values that are not Unity objects become null through as, and Unity's overloaded ==
			// then treats a destroyed component as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
