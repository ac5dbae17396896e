/*
 * Lets Lua scripts create MELVERIX.SignInCfg objects with New and read or write ten reward fields
 * on them. Register pairs each field name with a getter and a setter; the getter takes the object
 * from stack slot 1 and pushes the field's value, and the setter takes the object from slot 1 and
 * the new value from slot 3. Every accessor repeats the same guard: when slot 1 yields null it
 * raises a Lua error whose text depends on whether slot 1 is a table, so neither a read nor a
 * write reaches a null object.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
    /// <summary>
    /// Lua binding for MELVERIX.SignInCfg with read and write access to its reward item ids and counts.
    /// The normal set has two id and count pairs and the senior set has three; each count sits next
    /// to the id with the same suffix.
    /// </summary>
    public class MELVERIX_SignInCfgWrap
    {
        public MELVERIX_SignInCfgWrap()
        {
        }
        private static Type classType = typeof(MELVERIX.SignInCfg);

        public static void Register(IntPtr L)
        {
            // Only New and GetClassType are registered as methods; all data access goes through
            // the field table below.
            LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("New", _CreateMELVERIX_SignInCfg),
				new LuaMethod("GetClassType", GetClassType),
			};

            // Each entry binds a Lua field name to its getter and setter callbacks, and reads and
            // writes of that name from scripts are routed to them.
            LuaField[] fields = new LuaField[]{
				new LuaField("ItemId1", get_ItemId1, set_ItemId1),
				new LuaField("ItemCount1", get_ItemCount1, set_ItemCount1),
				new LuaField("ItemId2", get_ItemId2, set_ItemId2),
				new LuaField("ItemCount2", get_ItemCount2, set_ItemCount2),
				new LuaField("SeniorItemId1", get_SeniorItemId1, set_SeniorItemId1),
				new LuaField("SeniorItemCount1", get_SeniorItemCount1, set_SeniorItemCount1),
				new LuaField("SeniorItemId2", get_SeniorItemId2, set_SeniorItemId2),
				new LuaField("SeniorItemCount2", get_SeniorItemCount2, set_SeniorItemCount2),
				new LuaField("SeniorItemId3", get_SeniorItemId3, set_SeniorItemId3),
				new LuaField("SeniorItemCount3", get_SeniorItemCount3, set_SeniorItemCount3),
			};

            // Registered with MELVERIX.CfgBase as base, so members of the base config type resolve
            // through its metatable.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.SignInCfg", typeof(MELVERIX.SignInCfg), regs, fields, typeof(MELVERIX.CfgBase));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_SignInCfg(IntPtr L)
        {
            int count = LuaDLL.lua_gettop(L);

            // Zero arguments is the only accepted shape; calling New with any value, or with a
            // colon so the class table is passed, reaches the error below.
            if (count == 0)
            {
                MELVERIX.SignInCfg obj = new MELVERIX.SignInCfg();
                // The new object is pushed as a C# reference, so later field writes from Lua
                // change this same object.
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            // luaL_error raises a Lua error and does not return normally; the return 0 exists for
            // the compiler.
            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.SignInCfg.New");
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ItemId1(IntPtr L)
        {
            // Slot 1 holds the object whose field is read.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // A null object is reported instead of dereferenced: luaL_error does not return, so
            // the Push below is reached only when an object was found.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // A table in slot 1 means a plain Lua table rather than a C# object was indexed,
                // so the message names an unknown member; nil or any other type gets the nil-index
                // message.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemId1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemId1 on a nil value");
                }
            }

            // Pushes the value and returns 1, the number of results handed back to Lua.
            LuaScriptMgr.Push(L, obj.ItemId1);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ItemCount1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // Same guard as get_ItemId1, with ItemCount1 in both messages so the script error
            // names the field actually read.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemCount1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemCount1 on a nil value");
                }
            }

            // Returning 1 tells Lua that exactly one value, the count, is on the stack as the
            // result.
            LuaScriptMgr.Push(L, obj.ItemCount1);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ItemId2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // The message text is chosen only by the Lua type of slot 1; the value at slot 2 is
            // never read.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemId2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemId2 on a nil value");
                }
            }

            // The pushed value is the second id as stored on the object at the moment of the read;
            // nothing is cached in this class.
            LuaScriptMgr.Push(L, obj.ItemId2);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_ItemCount2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // Without this guard the field read below would throw a NullReferenceException inside
            // a callback invoked from native code; raising a Lua error instead keeps the failure
            // on the script side.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemCount2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemCount2 on a nil value");
                }
            }

            // The one result returned is the current ItemCount2; a setter call in between changes
            // what this returns.
            LuaScriptMgr.Push(L, obj.ItemCount2);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemId1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // The senior fields start here; their accessors use the same guard and push pattern as
            // the normal ones.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId1 on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.SeniorItemId1);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemCount1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // When slot 1 is a Lua table that yields no object, the error reads unknown member
            // name SeniorItemCount1 even though the field is registered.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount1 on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.SeniorItemCount1);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemId2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // Guard and messages match the other accessors, differing only in the field name
            // embedded in each string.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId2 on a nil value");
                }
            }

            // Returns 1 after pushing the second senior id.
            LuaScriptMgr.Push(L, obj.SeniorItemId2);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemCount2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // lua_type is called only after GetLuaObject returned null, so a successful read calls
            // just GetLuaObject and Push.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount2 on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.SeniorItemCount2);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemId3(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // SeniorItemId3 has no counterpart in the normal set, which stops at ItemId2.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId3");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId3 on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.SeniorItemId3);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int get_SeniorItemCount3(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // This is the last getter; its guard mirrors set_SeniorItemCount3 below, so read and
            // write failures look alike.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount3");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount3 on a nil value");
                }
            }

            // Pushes the third senior count as the sole result.
            LuaScriptMgr.Push(L, obj.SeniorItemCount3);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ItemId1(IntPtr L)
        {
            // Setters read the object from slot 1 like the getters, but the assigned value from
            // slot 3.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // The guard runs before the value is read, so an assignment to a missing object never
            // converts slot 3.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemId1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemId1 on a nil value");
                }
            }

            // The Lua number is truncated toward zero by the int cast: assigning 1001.7 stores
            // 1001 and -2.5 stores -2.
            obj.ItemId1 = (int)LuaScriptMgr.GetNumber(L, 3);
            // Returning 0 pushes nothing back; an assignment in Lua produces no value.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ItemCount1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemCount1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemCount1 on a nil value");
                }
            }

            // A count written as 4.99 is stored as 4, since the fraction is dropped rather than
            // rounded.
            obj.ItemCount1 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ItemId2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // Because the checks match the getters, reading and writing a field on a table that
            // yields no object fail with the same message.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemId2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemId2 on a nil value");
                }
            }

            // The assignment changes the SignInCfg object itself, so every Lua reference to it,
            // and any C# code holding it, sees the new id.
            obj.ItemId2 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_ItemCount2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name ItemCount2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index ItemCount2 on a nil value");
                }
            }

            // Only slot 3 is converted; slot 2 is never read by any setter in this class.
            obj.ItemCount2 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemId1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId1 on a nil value");
                }
            }

            // Writes the first id of the senior set; its paired count is set through
            // set_SeniorItemCount1.
            obj.SeniorItemId1 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemCount1(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount1");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount1 on a nil value");
                }
            }

            // Example: cfg.SeniorItemCount1 = 10 in Lua puts 10 in slot 3 and stores 10 here.
            obj.SeniorItemCount1 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemId2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            // Any receiver that yields null stops at luaL_error, so the write below never runs on
            // null.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId2 on a nil value");
                }
            }

            // A whole number such as 7.0 passes through the cast unchanged as 7.
            obj.SeniorItemId2 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemCount2(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount2");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount2 on a nil value");
                }
            }

            // Example: 2.999 becomes 2, so fractional counts lose their fraction rather than
            // rounding up.
            obj.SeniorItemCount2 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemId3(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // A table in slot 1 gets the unknown-member message here too, even for a write.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemId3");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemId3 on a nil value");
                }
            }

            // The third id exists only in the senior set; Register lists no plain ItemId3 field.
            obj.SeniorItemId3 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int set_SeniorItemCount3(IntPtr L)
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.SignInCfg obj = (MELVERIX.SignInCfg)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SeniorItemCount3");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SeniorItemCount3 on a nil value");
                }
            }

            // Last field of the table; writing it completes the senior set's three id and count
            // pairs.
            obj.SeniorItemCount3 = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
    }
}
