/*
 * Exposes MELVERIX.QFxManager.FxInfo to Lua as a class with a no-argument New and two readable and
 * writable fields, fxObject and fxPath. Each field has its own getter and setter callback, and all
 * four first take the instance from stack slot 1 and stop with a Lua error when there is no FxInfo
 * there. Getters push the field value, and setters read the new value from slot 3, which is where
 * Lua puts the assigned value in an index-assignment call (object, key, value).
 */
using System;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
    public class MELVERIX_QFxManager_FxInfoWrap
    {
        private static System.Type classType = typeof(MELVERIX.QFxManager.FxInfo);
        public static void Register(IntPtr L)
        {
            LuaMethod[] regs = new LuaMethod[]
            {
            new LuaMethod("New", _CreateMELVERIX_QFxManager_FxInfo),
            new LuaMethod("GetClassType", GetClassType),
            };

            // Both fields get a setter, unlike QFxManager.Instance, so Lua can build or change an
            // FxInfo before it passes one to the manager.
            LuaField[] fields = new LuaField[]
            {
            new LuaField("fxObject", get_fxObject, set_fxObject),
            new LuaField("fxPath", get_fxPath, set_fxPath),
            };
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QFxManager.FxInfo", typeof(MELVERIX.QFxManager.FxInfo), regs, fields, typeof(System.Object));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_QFxManager_FxInfo(IntPtr L)
        {

            // Only New() with no arguments is accepted, and any argument count above zero ends in
            // the Lua error below.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                MELVERIX.QFxManager.FxInfo obj = new MELVERIX.QFxManager.FxInfo();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFxManager.FxInfo.New");
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_fxObject(IntPtr L)
        {
            // GetLuaObject gives null when slot 1 holds no C# object, and the null check below
            // relies on that.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QFxManager.FxInfo obj = (MELVERIX.QFxManager.FxInfo)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // A table in slot 1 (for example the class table instead of an instance) is
                // reported as an unknown member, while anything else is reported as indexing nil.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name fxObject");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index fxObject on a nil value");
                }
            }

            // This is reached with a non-null obj only, because luaL_error in the branch above
            // does not return to this point.
            LuaScriptMgr.Push(L, obj.fxObject);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_fxPath(IntPtr L)
        {
            // Follows the same checks as get_fxObject, and only the field that is read and the
            // error text differ.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QFxManager.FxInfo obj = (MELVERIX.QFxManager.FxInfo)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name fxPath");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index fxPath on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.fxPath);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_fxObject(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QFxManager.FxInfo obj = (MELVERIX.QFxManager.FxInfo)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name fxObject");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index fxObject on a nil value");
                }
            }

            // Slot 3 holds the assigned value, and it is read as a GameObject through the Unity
            // object getter.
            obj.fxObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_fxPath(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QFxManager.FxInfo obj = (MELVERIX.QFxManager.FxInfo)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name fxPath");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index fxPath on a nil value");
                }
            }

            // The fxPath setter reads slot 3 with GetString, while the wrapped methods read their
            // string arguments with GetLuaString.
            obj.fxPath = LuaScriptMgr.GetString(L, 3);
            return 0;
        }
    }
}
