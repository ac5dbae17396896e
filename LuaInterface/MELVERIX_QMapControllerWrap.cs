/*
 * Exposes MELVERIX.QMapController to Lua. Register builds tables of method and field callbacks and
 * hands them to LuaScriptMgr.RegisterLib under the class's full name, with QBaseController as the
 * base type. Each callback takes the Lua state, reads the target object from stack slot 1 and any
 * arguments from later slots, calls the matching member, and returns the count of values it
 * pushed. The field getters and setters share one guard that raises a Lua error when slot 1 does
 * not resolve to a QMapController. New always raises an error, so Lua code cannot create
 * controllers through this binding.
 */
using System;
using UnityEngine;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QMapController. Every callback reads its arguments from the Lua stack
	/// and returns how many results it pushed.
	/// </summary>
	public class MELVERIX_QMapControllerWrap
	{
		/// <summary>
		/// Holds no state; every member of the wrapper is static.
		/// </summary>
		public MELVERIX_QMapControllerWrap()
		{
		}

		/// <summary>
		/// Returned by GetClassType; computed once, when the wrapper type is initialised.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QMapController);

		public static void Register(IntPtr L)
		{
			// The string is the name scripts call and the delegate is the C# callback, so renaming
			// a string changes the script-facing API only. The __eq entry makes Lua's == on two
			// wrapped values use Lua_Eq.
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("GetRespawnById", GetRespawnById),
				new LuaMethod("CreateFallenWareBox", CreateFallenWareBox),
				new LuaMethod("CreateSpark", CreateSpark),
				new LuaMethod("FindOtherPlayer", FindOtherPlayer),
				new LuaMethod("ShowInteractiveUi", ShowInteractiveUi),
				new LuaMethod("UpdateActorActive", UpdateActorActive),
				new LuaMethod("GetOtherPlayerActorById", GetOtherPlayerActorById),
				new LuaMethod("New", _CreateMELVERIX_QMapController),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			// Each entry pairs a getter with a setter; PlayerPosition registers null as its
			// setter, so no assignment callback exists for it.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("uiController", get_uiController, set_uiController),
				new LuaField("actorClicked", get_actorClicked, set_actorClicked),
				new LuaField("player", get_player, set_player),
				new LuaField("PlayerPosition", get_PlayerPosition, null),
			};

			// The arrays must be filled before this call, since RegisterLib receives them as they
			// are; QBaseController is given as the base type.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QMapController", typeof(MELVERIX.QMapController), methods, fields, typeof(MELVERIX.QBaseController));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QMapController(IntPtr L)
		{
			// luaL_error raises a Lua error and does not return, so the return below only
			// satisfies the C# compiler.
			LuaDLL.luaL_error(L, "MELVERIX.QMapController class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			// One result: the Type cached in classType.
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_uiController(IntPtr L)
		{
			// The cast passes null through, so a nil or unmapped slot 1 reaches the check below; a
			// non-null value of another type throws InvalidCastException here.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				// The message depends on what slot 1 holds: a table gets an unknown-member error,
				// any other value a nil-index error.
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name uiController");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index uiController on a nil value");
				}
			}

			// Reached only with a non-null obj, because luaL_error above does not return.
			LuaScriptMgr.Push(L, obj.uiController);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_actorClicked(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actorClicked");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actorClicked on a nil value");
				}
			}

			// Same guard as get_uiController; only the field name in the messages differs.
			LuaScriptMgr.Push(L, obj.actorClicked);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_player(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name player");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index player on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.player);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_PlayerPosition(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerPosition");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerPosition on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PlayerPosition);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_uiController(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name uiController");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index uiController on a nil value");
				}
			}

			// The new value is read from slot 3; slot 2 is not read by this setter. GetUnityObject
			// converts it to QMapUIController before the assignment.
			obj.uiController = (MELVERIX.QMapUIController)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QMapUIController));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_actorClicked(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actorClicked");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actorClicked on a nil value");
				}
			}

			// Same pattern: slot 3 converted to QActorController and stored in actorClicked.
			obj.actorClicked = (MELVERIX.QActorController)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QActorController));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_player(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)o;

			if (obj == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name player");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index player on a nil value");
				}
			}

			// player takes the same QActorController type as actorClicked, also read from slot 3.
			obj.player = (MELVERIX.QActorController)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QActorController));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetRespawnById(IntPtr L)
		{
			// Two stack values are expected: the controller and the id.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.9 becomes 3
			// and -3.9 becomes -3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Transform o = obj.GetRespawnById(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int CreateFallenWareBox(IntPtr L)
		{
			// Four values: controller, a FallenWelfareCfg fetched as a plain .NET object with
			// GetNetObject, then two integers.
			LuaScriptMgr.CheckArgsCount(L, 4);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			MELVERIX.FallenWelfareCfg arg0 = (MELVERIX.FallenWelfareCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.FallenWelfareCfg));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			MELVERIX.QActorController o = obj.CreateFallenWareBox(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int CreateSpark(IntPtr L)
		{
			// Three values: controller, an integer and a Vector3 in slot 3; nothing is pushed
			// back.
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			obj.CreateSpark(arg0, arg1);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int FindOtherPlayer(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			MELVERIX.QActorController o = obj.FindOtherPlayer(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ShowInteractiveUi(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			// The actor argument sits in slot 2 here, not slot 3 as in the field setters.
			MELVERIX.QActorController arg0 = (MELVERIX.QActorController)LuaScriptMgr.GetUnityObject(L, 2, typeof(MELVERIX.QActorController));
			obj.ShowInteractiveUi(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int UpdateActorActive(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			MELVERIX.QActorController arg0 = (MELVERIX.QActorController)LuaScriptMgr.GetUnityObject(L, 2, typeof(MELVERIX.QActorController));
			// GetNetObject returns an object that is unboxed as int before the cast to QActorType;
			// a null throws NullReferenceException, and a boxed value of another type throws
			// InvalidCastException.
			MELVERIX.QActorType arg1 = (MELVERIX.QActorType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QActorType));
			bool o = obj.UpdateActorActive(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetOtherPlayerActorById(IntPtr L)
		{
			// Same shape as FindOtherPlayer: an integer id in, a QActorController out.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QMapController obj = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QMapController");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			MELVERIX.QActorController o = obj.GetOtherPlayerActorById(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as cast turns any value that is not a UnityEngine.Object into null, so two such
			// values compare equal.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// UnityEngine.Object overloads ==, so a destroyed object compares equal to null.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
