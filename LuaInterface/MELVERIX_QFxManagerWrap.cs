/*
 * Exposes MELVERIX.QFxManager to Lua: Register puts a table of C# callbacks and a read-only
 * Instance field into LuaScriptMgr.RegisterLib under the name MELVERIX.QFxManager. Each callback
 * reads its arguments from the Lua stack by position, calls the matching QFxManager member, pushes
 * any result and returns the number of values it pushed. CreateFx, CreateFxWithPool and ReleaseFx
 * expect the manager at stack slot 1, so Lua calls them with colon syntax; the static members read
 * their arguments from slot 1 onward. The FxInfo objects that the create calls hand back to Lua
 * are what ReleaseFx and the scaling calls take in.
 */
using System;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
    public class MELVERIX_QFxManagerWrap
    {
        /// <summary>
        /// Cached once per type so GetClassType can push it without calling typeof each time.
        /// </summary>
        private static System.Type classType = typeof(MELVERIX.QFxManager);
        public static void Register(IntPtr L)
        {
            // Each name here becomes a key Lua scripts can call on MELVERIX.QFxManager, and each
            // is bound to the static callback beside it.
            LuaMethod[] regs = new LuaMethod[]
            {
            new LuaMethod("CreateFx", CreateFx),
            new LuaMethod("CreateFxWithPool", CreateFxWithPool),
            new LuaMethod("ReleaseFx", ReleaseFx),
            new LuaMethod("Start", Start),
            new LuaMethod("Restart", Restart),
            new LuaMethod("ScaleParticle", ScaleParticle),
            new LuaMethod("ScaleParticleRC", ScaleParticleRC),
            new LuaMethod("AutoScaleParticle", AutoScaleParticle),
            new LuaMethod("New", _CreateMELVERIX_QFxManager),
            new LuaMethod("GetClassType", GetClassType),
            };

            // Instance has a getter and a null setter, so Lua can read the shared manager but has
            // no callback to assign it.
            LuaField[] fields = new LuaField[]
            {
            new LuaField("Instance", get_Instance, null),
            };
            // System.Object is given as the base type, so no other wrapped class supplies
            // inherited members for this one.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QFxManager", typeof(MELVERIX.QFxManager), regs, fields, typeof(System.Object));
        }

        /// <summary>
        /// The attribute marks the method as a callback that native Lua code calls directly, which
        /// ahead-of-time compiled builds need in order to find it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_QFxManager(IntPtr L)
        {

            // lua_gettop is the number of arguments Lua passed, so only a bare New() with nothing
            // on the stack builds a manager.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                MELVERIX.QFxManager obj = new MELVERIX.QFxManager();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            // luaL_error raises a Lua error in the calling script, and the return only completes
            // the C# method.
            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.New");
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
            // PushObject wraps whatever Instance holds at call time, so Lua always sees the
            // current shared manager.
            LuaScriptMgr.PushObject(L, MELVERIX.QFxManager.Instance);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CreateFx(IntPtr L)
        {
            // The count includes the manager in slot 1, so a call such as mgr:CreateFx(path, n,
            // flag, t) gives 5 and selects the short overload.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                MELVERIX.QFxManager obj = (MELVERIX.QFxManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFxManager");
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                // Lua numbers arrive as double, and the int cast truncates toward zero, so 2.7
                // becomes 2.
                int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
                bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
                MELVERIX.QFxManager.FxInfo o = obj.CreateFx(arg0, arg1, arg2, arg3);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else if (count == 8)
            {
                // With 8 values the extra Transform, Vector3 and Quaternion in slots 4 to 6 select
                // the overload that takes a parent and a placement.
                MELVERIX.QFxManager obj = (MELVERIX.QFxManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFxManager");
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
                UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.Transform));
                UnityEngine.Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
                UnityEngine.Quaternion arg4 = LuaScriptMgr.GetQuaternion(L, 6);
                bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
                float arg6 = (float)LuaScriptMgr.GetNumber(L, 8);
                MELVERIX.QFxManager.FxInfo o = obj.CreateFx(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else
            {
                // Any count other than 5 or 8 (for example 6) matches no overload and ends in this
                // Lua error.
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.CreateFx");
                return 0;
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CreateFxWithPool(IntPtr L)
        {
            // Overloads are chosen exactly as in CreateFx (5 or 8 values with self in slot 1), and
            // only the manager method that is called differs.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                MELVERIX.QFxManager obj = (MELVERIX.QFxManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFxManager");
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
                bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
                MELVERIX.QFxManager.FxInfo o = obj.CreateFxWithPool(arg0, arg1, arg2, arg3);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else if (count == 8)
            {
                MELVERIX.QFxManager obj = (MELVERIX.QFxManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFxManager");
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
                UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 4, typeof(UnityEngine.Transform));
                UnityEngine.Vector3 arg3 = LuaScriptMgr.GetVector3(L, 5);
                UnityEngine.Quaternion arg4 = LuaScriptMgr.GetQuaternion(L, 6);
                bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
                float arg6 = (float)LuaScriptMgr.GetNumber(L, 8);
                MELVERIX.QFxManager.FxInfo o = obj.CreateFxWithPool(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                LuaScriptMgr.PushObject(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.CreateFxWithPool");
                return 0;
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ReleaseFx(IntPtr L)
        {
            // Exactly self plus the FxInfo, which is normally one returned earlier by CreateFx or
            // CreateFxWithPool.
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QFxManager obj = (MELVERIX.QFxManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFxManager");
            MELVERIX.QFxManager.FxInfo arg0 = (MELVERIX.QFxManager.FxInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.QFxManager.FxInfo));
            obj.ReleaseFx(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Start(IntPtr L)
        {
            // Start is static, so slot 1 holds the Transform itself and Lua calls it with a dot,
            // not a colon.
            LuaScriptMgr.CheckArgsCount(L, 1);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
            MELVERIX.QFxManager.Start(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Restart(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
            MELVERIX.QFxManager.Restart(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ScaleParticle(IntPtr L)
        {
            // Both overloads take two arguments, so the count alone cannot choose one and the
            // runtime types of the arguments decide.
            int count = LuaDLL.lua_gettop(L);

            // The Transform form is tried first, and the FxInfo form is used only when slot 1 is
            // not accepted as a Transform.
            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(float)))
            {
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetLuaObject(L, 1);
                // The branch condition has already checked slot 2 as a number, so it is read
                // directly with lua_tonumber instead of through a checked getter.
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                MELVERIX.QFxManager.ScaleParticle(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QFxManager.FxInfo), typeof(float)))
            {
                MELVERIX.QFxManager.FxInfo arg0 = (MELVERIX.QFxManager.FxInfo)LuaScriptMgr.GetLuaObject(L, 1);
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                MELVERIX.QFxManager.ScaleParticle(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.ScaleParticle");
                return 0;
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ScaleParticleRC(IntPtr L)
        {
            // Chosen the same way as ScaleParticle, by two arguments with a Transform or an FxInfo
            // in slot 1.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(float)))
            {
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetLuaObject(L, 1);
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                MELVERIX.QFxManager.ScaleParticleRC(arg0, arg1);
                return 0;
            }
            else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QFxManager.FxInfo), typeof(float)))
            {
                MELVERIX.QFxManager.FxInfo arg0 = (MELVERIX.QFxManager.FxInfo)LuaScriptMgr.GetLuaObject(L, 1);
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                MELVERIX.QFxManager.ScaleParticleRC(arg0, arg1);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.ScaleParticleRC");
                return 0;
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int AutoScaleParticle(IntPtr L)
        {
            // One argument only, the FxInfo, since AutoScaleParticle is static and takes no scale
            // value from Lua.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QFxManager.FxInfo arg0 = (MELVERIX.QFxManager.FxInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(MELVERIX.QFxManager.FxInfo));
            MELVERIX.QFxManager.AutoScaleParticle(arg0);
            return 0;
        }
    }
}
