/*
 * Binds the nested PetBase class to Lua with a parameterless constructor, a GetClassType callback
 * and get/set accessors for its petDto field. After Register has run, each access to these names
 * reaches the static callbacks below. The accessors read the instance from stack slot 1 and, for
 * assignment, the new value from slot 3.
 */
using System;
using ProtoBuf;
using UnityEngine;
using LuaInterface;
namespace LuaInterface {
    /// <summary>
    /// Lua binding for the nested MELVERIX.QPetData.PetBase class, registered under the name
    /// "MELVERIX.QPetData.PetBase" with object as its base, so it exposes only the petDto field and the
    /// two methods listed.
    /// </summary>
    public class MELVERIX_QPetData_PetBaseWrap {
        public MELVERIX_QPetData_PetBaseWrap() { }

        /// <summary>
        /// Pushed by GetClassType; it is set once when the class initializes.
        /// </summary>
        private static System.Type classType = typeof(MELVERIX.QPetData.PetBase);

        public static void Register(System.IntPtr L) {
            LuaMethod[] methods = new LuaMethod[]{new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QPetData_PetBase)), new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))};
            LuaField[] fields = new LuaField[]{new LuaField("petDto", new LuaCSFunction(get_petDto), new LuaCSFunction(set_petDto))};
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QPetData.PetBase", typeof(MELVERIX.QPetData.PetBase), methods, fields, typeof(object));
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_QPetData_PetBase(System.IntPtr L) {
            int count = LuaDLL.lua_gettop(L);

            // Only New() with no arguments builds an instance; any argument, such as the table
            // passed by a colon call, leads to the error below.
            if (count == 0) {
                MELVERIX.QPetData.PetBase obj = new MELVERIX.QPetData.PetBase();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QPetData.PetBase.New");
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetClassType(System.IntPtr L) {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_petDto(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QPetData.PetBase v = (MELVERIX.QPetData.PetBase)o;

            // A null here means slot 1 held nothing of this type; a plain table and a nil or other
            // value get different messages.
            if (v == null) {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name petDto");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index petDto on a nil value");
                }
            }

            // petDto is a ProtoBuf.PetDto reference, handed to Lua with PushObject.
            LuaScriptMgr.PushObject(L, v.petDto);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_petDto(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QPetData.PetBase v = (MELVERIX.QPetData.PetBase)o;

            if (v == null) {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name petDto");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index petDto on a nil value");
                }
            }

            // Slot 3 holds the assigned value because slot 2 is the name, so for pb.petDto = d it
            // is d.
            v.petDto = (ProtoBuf.PetDto)LuaScriptMgr.GetNetObject(L, 3, typeof(ProtoBuf.PetDto));
            return 0;
        }
    }
}
