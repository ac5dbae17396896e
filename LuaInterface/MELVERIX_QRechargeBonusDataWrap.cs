/*
 * Publishes QRechargeBonusData to Lua under the name MELVERIX.QRechargeBonusData, passing
 * RegisterLib a table of method callbacks, a table of property getter/setter pairs, and QBaseData
 * as the base type. Most method callbacks follow one pattern: check the Lua argument count, take
 * self from slot 1 and the arguments from later slots, call the C# member, then push any result
 * and return the number of values pushed. Property accessors skip the count check and raise a Lua
 * error when slot 1 yields no instance. New, GetClassType, Destroy and the Instance getter never
 * read a self object.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Exposes QRechargeBonusData to Lua as "MELVERIX.QRechargeBonusData", with QBaseData as the
	/// registered base type.
	/// </summary>
	public class MELVERIX_QRechargeBonusDataWrap
	{
		public MELVERIX_QRechargeBonusDataWrap()
		{
		}

		/// <summary>
		/// Cached Type that GetClassType pushes, so every call hands Lua the same Type object.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QRechargeBonusData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("CreateInternalData", CreateInternalData),
				new LuaMethod("DestroyInternalData", DestroyInternalData),
				new LuaMethod("Cleanup", Cleanup),
				new LuaMethod("Destroy", Destroy),
				new LuaMethod("RequestClaimRechargeActivityReward", RequestClaimRechargeActivityReward),
				new LuaMethod("CheckActivityNowOpen", CheckActivityNowOpen),
				new LuaMethod("RequestGetRechargeActivityInfo", RequestGetRechargeActivityInfo),
				new LuaMethod("NewRemindState", NewRemindState),
				new LuaMethod("IsShowIcon", IsShowIcon),
				new LuaMethod("SpecialByActivityType", SpecialByActivityType),
				new LuaMethod("SetRechargeActivityTimeEvent", SetRechargeActivityTimeEvent),
				new LuaMethod("RewardIsClaim", RewardIsClaim),
				new LuaMethod("GetCfgByGroup", GetCfgByGroup),
				new LuaMethod("getRechargeAmountByActivityId", getRechargeAmountByActivityId),
				new LuaMethod("GetExtraRechargeActivityDtoByID", GetExtraRechargeActivityDtoByID),
				new LuaMethod("IsOpenActivity", IsOpenActivity),
				new LuaMethod("New", _CreateMELVERIX_QRechargeBonusData),
				new LuaMethod("GetClassType", GetClassType),
			};
			// Each field pairs a getter callback with a setter callback. Instance passes null as
			// its setter, so no assignment callback exists for it.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("IsRequested", get_IsRequested, set_IsRequested),
				new LuaField("IsFirstShowEffect", get_IsFirstShowEffect, set_IsFirstShowEffect),
				new LuaField("internalData", get_internalData, set_internalData),
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QRechargeBonusData", typeof(MELVERIX.QRechargeBonusData), methods, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _CreateMELVERIX_QRechargeBonusData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; calling New with any argument raises a Lua
			// error naming the method instead of building an object.
			if (count == 0)
			{
				MELVERIX.QRechargeBonusData obj = new MELVERIX.QRechargeBonusData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QRechargeBonusData.New");
				return 0;
			}
		}

		/// <summary>
		/// 获取类型
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int get_IsRequested(IntPtr L)
		{
			// Slot 1 holds the value being indexed. The key in slot 2 is never read, because each
			// getter serves one fixed member.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			// A null result covers two cases. A table in slot 1 gets an unknown-member error, and
			// any other value gets a nil-index error, so the message tells the Lua side which kind
			// of mistake it made.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsRequested");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsRequested on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.IsRequested);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int get_IsFirstShowEffect(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsFirstShowEffect");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsFirstShowEffect on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.IsFirstShowEffect);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int get_internalData(IntPtr L)
		{
			// Uses the same lookup and error split as the bool getters above.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name internalData");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index internalData on a nil value");
				}
			}
			// The nested InternalData value goes out through PushObject, while the bool members
			// above use Push.
			LuaScriptMgr.PushObject(L, obj.internalData);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int get_Instance(IntPtr L)
		{
			// Reads the static Instance, so nothing is taken from the Lua stack before the push.
			LuaScriptMgr.PushObject(L, MELVERIX.QRechargeBonusData.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int set_IsRequested(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsRequested");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsRequested on a nil value");
				}
			}
			// The assigned value is read from slot 3, after the object in slot 1 and the member
			// key in slot 2, the order Lua passes to a __newindex handler.
			obj.IsRequested = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int set_IsFirstShowEffect(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsFirstShowEffect");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsFirstShowEffect on a nil value");
				}
			}
			// Same slot layout as set_IsRequested: the object is in slot 1 and the new bool in
			// slot 3.
			obj.IsFirstShowEffect = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int set_internalData(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name internalData");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index internalData on a nil value");
				}
			}
			// Slot 3 is fetched through GetNetObject with the nested InternalData type, then cast
			// to it before assignment.
			obj.internalData = (MELVERIX.QRechargeBonusData.InternalData)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QRechargeBonusData.InternalData));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int CreateInternalData(IntPtr L)
		{
			// A count of 1 means self only, so Lua calls it as data:CreateInternalData() with no
			// further arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.CreateInternalData();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int DestroyInternalData(IntPtr L)
		{
			// Same shape as CreateInternalData: self only, nothing pushed, so the callback returns
			// 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.DestroyInternalData();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int Cleanup(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.Cleanup();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int Destroy(IntPtr L)
		{
			// Static member: the count check expects zero arguments, so Lua calls it with dot
			// syntax, QRechargeBonusData.Destroy(), and no instance is looked up.
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QRechargeBonusData.Destroy();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int RequestClaimRechargeActivityReward(IntPtr L)
		{
			// Three slots: self, then two numbers.
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Lua numbers arrive as double, and the int cast drops any fraction toward zero, so
			// 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.RequestClaimRechargeActivityReward(arg0, arg1);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int CheckActivityNowOpen(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Slot 2 is fetched as a RechargeActivityCfg object, and the number in slot 3 is
			// truncated to int for the second argument.
			MELVERIX.RechargeActivityCfg arg0 = (MELVERIX.RechargeActivityCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.RechargeActivityCfg));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The bool result is pushed, and the callback returns 1 so Lua receives exactly one
			// return value.
			bool o = obj.CheckActivityNowOpen(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int RequestGetRechargeActivityInfo(IntPtr L)
		{
			// Self only; the call returns nothing to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.RequestGetRechargeActivityInfo();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int NewRemindState(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.NewRemindState();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int IsShowIcon(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Self only in, one bool out, so Lua receives a single boolean.
			bool o = obj.IsShowIcon();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int SpecialByActivityType(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Two slots: self, then the RechargeActivityCfg object whose result is pushed back as
			// a bool.
			MELVERIX.RechargeActivityCfg arg0 = (MELVERIX.RechargeActivityCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.RechargeActivityCfg));
			bool o = obj.SpecialByActivityType(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int SetRechargeActivityTimeEvent(IntPtr L)
		{
			// Self only, and nothing is pushed, so Lua receives no return value.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			obj.SetRechargeActivityTimeEvent();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int RewardIsClaim(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Both numbers are truncated to int exactly as in RequestClaimRechargeActivityReward
			// before the lookup.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.RewardIsClaim(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int GetCfgByGroup(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The enum comes back boxed and is unboxed as int before the cast to GMActivityType,
			// so the boxed value must be an int or an enum whose underlying type is int, otherwise
			// the unboxing throws InvalidCastException.
			MELVERIX.GMActivityType arg1 = (MELVERIX.GMActivityType)(int)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.GMActivityType));
			System.Collections.Generic.List<MELVERIX.CfgBase> o = obj.GetCfgByGroup(arg0, arg1);
			// The whole List goes to Lua as one value through PushObject.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int getRechargeAmountByActivityId(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int result is pushed with Push and reaches Lua as a number.
			int o = obj.getRechargeAmountByActivityId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int GetExtraRechargeActivityDtoByID(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// The id in slot 2 is truncated to int before the lookup.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ProtoBuf.RechargeActivityDto o = obj.GetExtraRechargeActivityDtoByID(arg0);
			// The RechargeActivityDto found for that id is passed to Lua through PushObject.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int IsOpenActivity(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QRechargeBonusData obj = (MELVERIX.QRechargeBonusData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QRechargeBonusData");
			// Uses the same unboxing as GetCfgByGroup: slot 2 is unboxed as int, then cast to
			// GMActivityType.
			MELVERIX.GMActivityType arg0 = (MELVERIX.GMActivityType)(int)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.GMActivityType));
			// IsOpenActivity yields an int rather than a bool, so Lua receives a number.
			int o = obj.IsOpenActivity(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

	}
}
