/*
 * Gives Lua scripts access to MELVERIX.SDKManager without letting them construct one: they read
 * the manager through the Instance field, which has no setter, and call its methods on it. Each
 * method callback checks the exact argument count (self included), fetches self from slot 1,
 * converts the remaining slots to C# types, calls the matching method and returns how many values
 * it pushed, which is 1 for GetRechargeMonthCardCfg and 0 for the other manager methods.
 * PackageName is a static string that scripts can read and assign, and __eq lets scripts compare
 * manager references.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
    /// <summary>
    /// Lua binding for MELVERIX.SDKManager. Every instance method takes the manager as argument 1, so
    /// scripts must call them with colon syntax, e.g. SDKManager.Instance:Recharge(cfg).
    /// </summary>
    public class MELVERIX_SDKManagerWrap
    {
        public MELVERIX_SDKManagerWrap()
        {
        }
        private static Type classType = typeof(MELVERIX.SDKManager);

        public static void Register(IntPtr L)
        {
            LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("EnterLoginUI", EnterLoginUI),
				new LuaMethod("GetRechargeMonthCardCfg", GetRechargeMonthCardCfg),
				new LuaMethod("RechargeMonthCard", RechargeMonthCard),
				new LuaMethod("Recharge", Recharge),
				new LuaMethod("SDKOnPurchase", SDKOnPurchase),
				new LuaMethod("GameCallLogOut", GameCallLogOut),
				new LuaMethod("CallCustomerService", CallCustomerService),
				new LuaMethod("BindTourist", BindTourist),
				new LuaMethod("RechargeInit", RechargeInit),
				new LuaMethod("PayResult", PayResult),
				new LuaMethod("New", _CreateMELVERIX_SDKManager),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

            // PackageName gets both a getter and a setter, while Instance gets a null setter,
            // leaving scripts no callback to assign the manager reference.
            LuaField[] fields = new LuaField[]{
				new LuaField("PackageName", get_PackageName, set_PackageName),
				new LuaField("Instance", get_Instance, null),
			};

            LuaScriptMgr.RegisterLib(L, "MELVERIX.SDKManager", typeof(MELVERIX.SDKManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_SDKManager(IntPtr L)
        {
            // Every call to New errors regardless of its arguments; scripts reach the manager
            // through the Instance field instead.
            LuaDLL.luaL_error(L, "MELVERIX.SDKManager class does not have a constructor function");
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_PackageName(IntPtr L)
        {
            // PackageName is static, so the getter ignores whatever object sits in slot 1.
            LuaScriptMgr.Push(L, MELVERIX.SDKManager.PackageName);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_Instance(IntPtr L)
        {
            // Casting to UnityEngine.Object makes overload resolution treat the manager as a Unity
            // object when choosing which Push to call.
            LuaScriptMgr.Push(L, (UnityEngine.Object)MELVERIX.SDKManager.Instance);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_PackageName(IntPtr L)
        {
            // The assigned value is read from slot 3, not 2; like the getter, this touches only
            // the static field, so slot 1 is never examined.
            MELVERIX.SDKManager.PackageName = LuaScriptMgr.GetString(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int EnterLoginUI(IntPtr L)
        {
            // The count of 1 is only self; calling with a dot instead of a colon leaves the stack
            // empty and fails this check.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            obj.EnterLoginUI();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetRechargeMonthCardCfg(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            // A Lua number is truncated toward zero by the int cast, so 3.9 is passed as 3.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            MELVERIX.RechargeCfg o = obj.GetRechargeMonthCardCfg(arg0);
            // The result is pushed as a C# object, making this the only manager method here that
            // returns a value to the script.
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int RechargeMonthCard(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            obj.RechargeMonthCard(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Recharge(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            // The config must be an MELVERIX.RechargeCfg object pushed from C#, such as the one
            // GetRechargeMonthCardCfg returns, not a plain Lua table.
            MELVERIX.RechargeCfg arg0 = (MELVERIX.RechargeCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.RechargeCfg));
            obj.Recharge(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SDKOnPurchase(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            // The middle argument stays a double, unlike the two around it, so a value such as
            // 0.99 reaches SDKOnPurchase unrounded.
            double arg1 = LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            obj.SDKOnPurchase(arg0, arg1, arg2);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GameCallLogOut(IntPtr L)
        {
            // Like the other no-argument methods, only self is expected; any extra argument makes
            // the count check fail.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            obj.GameCallLogOut();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CallCustomerService(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            obj.CallCustomerService();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int BindTourist(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            obj.BindTourist();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int RechargeInit(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            obj.RechargeInit();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int PayResult(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.SDKManager obj = (MELVERIX.SDKManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.SDKManager");
            // The second slot is read as a string and passed on unchanged.
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            obj.PayResult(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Lua_Eq(IntPtr L)
        {
            // Registered under __eq, the name Lua uses for the equality metamethod, which receives
            // both operands; hence the count of 2.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // The as casts turn anything that is not a UnityEngine.Object into null, and the
            // comparison then uses Unity's overloaded ==, under which a destroyed object also
            // equals null.
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            bool o = obj1 == obj2;
            LuaScriptMgr.Push(L, o);
            return 1;
        }
    }
}
