/*
 * Exposes MELVERIX.QGameManager to Lua, registered with MELVERIX.QBaseController as its base type
 * so the base class's wrapped members stay reachable. Lua cannot construct one, because New always
 * raises an error, and scripts reach the manager through the Instance field, which they can both
 * read and assign. The static queries (channel type, channel, free space) take no arguments, while
 * the login and memory calls expect the manager in slot 1 and are made with colon syntax. An __eq
 * entry makes == in Lua compare two wrapped values as Unity objects.
 */
using UnityEngine;
using System;
using MELVERIX;

namespace LuaInterface
{
    public class MELVERIX_QGameManagerWrap
    {
        private static System.Type classType = typeof(MELVERIX.QGameManager);
        public static void Register(IntPtr L)
        {
            // The static entries (GetChannelType, GetChannel, GetFreeSpace) are called with a dot,
            // and the rest need the instance passed as self.
            LuaMethod[] regs = new LuaMethod[]
            {
            new LuaMethod("GetChannelType", GetChannelType),
            new LuaMethod("GetChannel", GetChannel),
            new LuaMethod("GetFreeSpace", GetFreeSpace),
            new LuaMethod("CleanMemory", CleanMemory),
            new LuaMethod("ForceToLoginSceneDirectly", ForceToLoginSceneDirectly),
            new LuaMethod("ForceToLoginScene", ForceToLoginScene),
            new LuaMethod("Logout", Logout),
            new LuaMethod("ReturnToLogin", ReturnToLogin),
            new LuaMethod("ReturnToSelectRole", ReturnToSelectRole),
            new LuaMethod("New", _CreateMELVERIX_QGameManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
            };

            LuaField[] fields = new LuaField[]
            {
            new LuaField("Instance", get_Instance, set_Instance),
            };
            // Unlike the FxManager wrappers, the base type is QBaseController and not
            // System.Object, so lookups can go on into that class's registration.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QGameManager", typeof(MELVERIX.QGameManager), regs, fields, typeof(MELVERIX.QBaseController));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_QGameManager(IntPtr L)
        {
            // This callback never creates an object, and it raises the error on every call
            // whatever arguments are passed.
            LuaDLL.luaL_error(L, "MELVERIX.QGameManager class does not have a constructor function");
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
            LuaScriptMgr.Push(L, MELVERIX.QGameManager.Instance);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_Instance(IntPtr L)
        {
            // The value in slot 3 must be a QGameManager Unity object, and this replaces the
            // shared Instance for every later caller.
            MELVERIX.QGameManager.Instance = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QGameManager));
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetChannelType(IntPtr L)
        {
            // Zero arguments means GetChannelType is called with a dot, and passing the manager as
            // self would change the count and fail the check.
            LuaScriptMgr.CheckArgsCount(L, 0);
            // The enum result is pushed to Lua through the generic Push.
            MELVERIX.QGameManager.EChannelType o = MELVERIX.QGameManager.GetChannelType();
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetChannel(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            int o = MELVERIX.QGameManager.GetChannel();
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetFreeSpace(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            int o = MELVERIX.QGameManager.GetFreeSpace();
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int CleanMemory(IntPtr L)
        {
            // The one argument is the manager itself, which GetUnityObjectSelf reads from slot 1
            // as a Unity object and not as a plain .NET object.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            obj.CleanMemory();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ForceToLoginSceneDirectly(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            obj.ForceToLoginSceneDirectly();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ForceToLoginScene(IntPtr L)
        {
            // Three values are self plus two strings, in that order, passed to ForceToLoginScene
            // as its first and second arguments.
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            string arg1 = LuaScriptMgr.GetLuaString(L, 3);
            obj.ForceToLoginScene(arg0, arg1);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Logout(IntPtr L)
        {
            // Two values are self plus one string that is passed to Logout.
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            obj.Logout(arg0);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ReturnToLogin(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            obj.ReturnToLogin();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ReturnToSelectRole(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QGameManager obj = (MELVERIX.QGameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGameManager");
            obj.ReturnToSelectRole();
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Lua_Eq(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            // The as casts turn any value that is not a UnityEngine.Object into null before the
            // comparison.
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used, and
            // under it a destroyed object compares equal to null.
            bool o = obj1 == obj2;
            LuaScriptMgr.Push(L, o);
            return 1;
        }
    }
}
