/*
 * Bridges Lua scripts to MELVERIX.QPetData by building name-to-callback tables in Register and
 * handing them to LuaScriptMgr.RegisterLib. After that, each listed name a script uses runs one of
 * the static callbacks below. Most callbacks follow one pattern: read self and any arguments off
 * the Lua stack by position, call the C# member, push any result, and return how many values were
 * pushed. Field accessors find the object at stack slot 1 and, for setters, the new value at slot
 * 3. Method callbacks first check the exact argument count, self included. The wrapper's only
 * static state is the cached Type that GetClassType pushes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;
using LuaInterface;
namespace LuaInterface {
    /// <summary>
    /// Lua binding for MELVERIX.QPetData, exposing its pet and skill-book members to scripts under the
    /// name "MELVERIX.QPetData". Every callback reads its arguments from the Lua stack and returns how
    /// many values it pushed back.
    /// </summary>
    public class MELVERIX_QPetDataWrap {
        public MELVERIX_QPetDataWrap() { }

        /// <summary>
        /// Pushed by GetClassType so scripts can get the System.Type behind this binding; it is
        /// static and set once when the class initializes.
        /// </summary>
        private static System.Type classType = typeof(MELVERIX.QPetData);

        /// <summary>
        /// Registers the method and field tables with the Lua state. The base type passed last is
        /// MELVERIX.QBaseData, so members not listed here are looked up on that base binding. A name
        /// changed in these tables breaks every script that calls it, even though the C# still
        /// compiles.
        /// </summary>
        public static void Register(System.IntPtr L) {
            // Each entry pairs the Lua-visible name with its callback. The visible name "New" maps
            // to _CreateMELVERIX_QPetData, so scripts construct with MELVERIX.QPetData.New() and
            // never see the C# callback name.
            LuaMethod[] methods = new LuaMethod[]{new LuaMethod("GetSkillBookFromType", new LuaCSFunction(GetSkillBookFromType)), new LuaMethod("CheckEquipSkillBookIsOk", new LuaCSFunction(CheckEquipSkillBookIsOk)), new LuaMethod("RemoveAllSkillBook", new LuaCSFunction(RemoveAllSkillBook)), new LuaMethod("GetSkillBookListFromType", new LuaCSFunction(GetSkillBookListFromType)), new LuaMethod("GetSkillBookList", new LuaCSFunction(GetSkillBookList)), new LuaMethod("RequestEquipSkillBook", new LuaCSFunction(RequestEquipSkillBook)), new LuaMethod("RequestUnequipSkillBook", new LuaCSFunction(RequestUnequipSkillBook)), new LuaMethod("RequestAddStarSkillBook", new LuaCSFunction(RequestAddStarSkillBook)), new LuaMethod("RequestComposeSkillBook", new LuaCSFunction(RequestComposeSkillBook)), new LuaMethod("GetEquipSkillBookCost", new LuaCSFunction(GetEquipSkillBookCost)), new LuaMethod("GetEquipSkillBookRate", new LuaCSFunction(GetEquipSkillBookRate)), new LuaMethod("GetManualEquipSkillBookCost", new LuaCSFunction(GetManualEquipSkillBookCost)), new LuaMethod("GetSkillbookNewStar", new LuaCSFunction(GetSkillbookNewStar)), new LuaMethod("GetSkillBookExpString", new LuaCSFunction(GetSkillBookExpString)), new LuaMethod("GetSkillBookStatUpProgress", new LuaCSFunction(GetSkillBookStatUpProgress)), new LuaMethod("GetSkillBookStarUpRequireExp", new LuaCSFunction(GetSkillBookStarUpRequireExp)), new LuaMethod("GetSkillBookProvideExp", new LuaCSFunction(GetSkillBookProvideExp)), new LuaMethod("GetXpBookProvideExp", new LuaCSFunction(GetXpBookProvideExp)), new LuaMethod("GetSkillBookStarTips", new LuaCSFunction(GetSkillBookStarTips)), new LuaMethod("GetPetList", new LuaCSFunction(GetPetList)), new LuaMethod("GetDepositPetList", new LuaCSFunction(GetDepositPetList)), new LuaMethod("GetPetSkillBookList", new LuaCSFunction(GetPetSkillBookList)), new LuaMethod("GetPetNameByPetId", new LuaCSFunction(GetPetNameByPetId)), new LuaMethod("GetPetSkill", new LuaCSFunction(GetPetSkill)), new LuaMethod("CheckPetTargetClaimed", new LuaCSFunction(CheckPetTargetClaimed)), new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QPetData)), new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))};
            // Each field entry holds a getter and a setter. Instance has a null setter, so Lua
            // gets only a read path for it. IsNeedRereshAllSkillBook is registered with that exact
            // spelling, and scripts must use it as written.
            LuaField[] fields = new LuaField[]{new LuaField("IsNeedRereshAllSkillBook", new LuaCSFunction(get_IsNeedRereshAllSkillBook), new LuaCSFunction(set_IsNeedRereshAllSkillBook)), new LuaField("NeedGetNewFeatureId", new LuaCSFunction(get_NeedGetNewFeatureId), new LuaCSFunction(set_NeedGetNewFeatureId)), new LuaField("Instance", new LuaCSFunction(get_Instance), null), new LuaField("EquipSkillBook", new LuaCSFunction(get_EquipSkillBook), new LuaCSFunction(set_EquipSkillBook)), new LuaField("SelectedPet", new LuaCSFunction(get_SelectedPet), new LuaCSFunction(set_SelectedPet)), new LuaField("SelectedSkillBook", new LuaCSFunction(get_SelectedSkillBook), new LuaCSFunction(set_SelectedSkillBook))};
            // The dotted string is the path scripts use to reach the table. Both the method and
            // field arrays are passed in this one call, so both must be built before it.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QPetData", typeof(MELVERIX.QPetData), methods, fields, typeof(MELVERIX.QBaseData));
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_QPetData(System.IntPtr L) {
            // lua_gettop gives the number of values on the stack, which for this callback is the
            // number of arguments passed to New.
            int count = LuaDLL.lua_gettop(L);
            // Only a bare New() is accepted. MELVERIX.QPetData.New() gives a count of 0, while a
            // colon call MELVERIX.QPetData:New() passes the table as an argument, gives a count of
            // 1 and reaches the error below.
            if (count == 0) {
                MELVERIX.QPetData obj = new MELVERIX.QPetData();
                // PushObject wraps the new C# instance for Lua, and the 1 returned tells Lua one
                // result was pushed.
                LuaScriptMgr.PushObject(L,obj);
                return 1;
            } else {
                // Raises a Lua error for the caller; the return 0 below gives the C# method a
                // value on every path.
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QPetData.New");
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetClassType(System.IntPtr L) {
            // Pushes the cached Type without reading any arguments from the stack.
            LuaScriptMgr.Push(L,classType);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsNeedRereshAllSkillBook(System.IntPtr L) {
            // Field getters are called with the indexed value at slot 1 and the member name at
            // slot 2, so for pet.IsNeedRereshAllSkillBook, slot 1 holds pet.
            object o = LuaScriptMgr.GetLuaObject(L,1);
            // A direct cast throws InvalidCastException if slot 1 holds a C# object of another
            // type. A null result leads to the error branch below.
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                // The slot type picks the message: a Lua table at slot 1 means the name was looked
                // up on a plain table, while anything else, such as nil, is reported as indexing a
                // nil value.
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name IsNeedRereshAllSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index IsNeedRereshAllSkillBook on a nil value");
                }
            }
            // The member is a bool, matching GetBoolean in the setter, and goes through Push to
            // reach Lua as a boolean.
            LuaScriptMgr.Push(L,obj.IsNeedRereshAllSkillBook);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_NeedGetNewFeatureId(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name NeedGetNewFeatureId");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index NeedGetNewFeatureId on a nil value");
                }
            }
            // Same null guard as the getter above; the flag is a bool that set_NeedGetNewFeatureId
            // writes back with GetBoolean.
            LuaScriptMgr.Push(L,obj.NeedGetNewFeatureId);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Instance(System.IntPtr L) {
            // Instance is static, so no self is read from the stack, and the result does not
            // depend on what the field was read through.
            LuaScriptMgr.PushObject(L,MELVERIX.QPetData.Instance);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_EquipSkillBook(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name EquipSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index EquipSkillBook on a nil value");
                }
            }
            // EquipSkillBook is handed to Lua with PushObject as a SkillBookDto reference;
            // set_EquipSkillBook reads the same type back from slot 3.
            LuaScriptMgr.PushObject(L,obj.EquipSkillBook);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_SelectedPet(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name SelectedPet");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index SelectedPet on a nil value");
                }
            }
            // SelectedPet is a MELVERIX.QPetData.PetBase, whose petDto field Lua reaches through
            // MELVERIX_QPetData_PetBaseWrap.
            LuaScriptMgr.PushObject(L,obj.SelectedPet);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_SelectedSkillBook(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name SelectedSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index SelectedSkillBook on a nil value");
                }
            }
            LuaScriptMgr.PushObject(L,obj.SelectedSkillBook);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsNeedRereshAllSkillBook(System.IntPtr L) {
            // Setters run on assignment with slot 1 as the target, slot 2 as the member name and
            // slot 3 as the new value; for pet.IsNeedRereshAllSkillBook = true, slot 3 is true.
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name IsNeedRereshAllSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index IsNeedRereshAllSkillBook on a nil value");
                }
            }
            // GetBoolean converts slot 3 to a C# bool. The return of 0 means the assignment pushes
            // no Lua values.
            obj.IsNeedRereshAllSkillBook = LuaScriptMgr.GetBoolean(L,3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_NeedGetNewFeatureId(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name NeedGetNewFeatureId");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index NeedGetNewFeatureId on a nil value");
                }
            }
            // Slot 3 again holds the assigned value; slot 2 is only the name
            // "NeedGetNewFeatureId".
            obj.NeedGetNewFeatureId = LuaScriptMgr.GetBoolean(L,3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_EquipSkillBook(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name EquipSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index EquipSkillBook on a nil value");
                }
            }
            // Slot 3 is fetched with the expected SkillBookDto type, cast and stored;
            // set_SelectedSkillBook uses the same conversion.
            obj.EquipSkillBook = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L,3,typeof(ProtoBuf.SkillBookDto));
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_SelectedPet(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name SelectedPet");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index SelectedPet on a nil value");
                }
            }
            // Slot 3 must hold a PetBase, for example one made with
            // MELVERIX.QPetData.PetBase.New() or one read from SelectedPet.
            obj.SelectedPet = (MELVERIX.QPetData.PetBase)LuaScriptMgr.GetNetObject(L,3,typeof(MELVERIX.QPetData.PetBase));
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_SelectedSkillBook(System.IntPtr L) {
            object o = LuaScriptMgr.GetLuaObject(L,1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)o;
            if (obj == null) {
                LuaTypes type = LuaDLL.lua_type(L,1);
                if (type == LuaTypes.LUA_TTABLE) {
                    LuaDLL.luaL_error(L, "unknown member name SelectedSkillBook");
                } else {
                    LuaDLL.luaL_error(L, "attempt to index SelectedSkillBook on a nil value");
                }
            }
            obj.SelectedSkillBook = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L,3,typeof(ProtoBuf.SkillBookDto));
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookFromType(System.IntPtr L) {
            // CheckArgsCount counts self too, so 2 means the instance plus one number.
            // pet:GetSkillBookFromType(3) puts pet at slot 1 and 3 at slot 2, while a dot call
            // without pet fails this check.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // GetNetObjectSelf takes the receiver from slot 1, given the Lua type name of this
            // binding.
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Lua numbers arrive as doubles, and the int cast drops the fraction toward zero, so
            // 2.7 becomes 2 and -1.5 becomes -1.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            ProtoBuf.SkillBookDto result = obj.GetSkillBookFromType(arg0);
            // The SkillBookDto result is pushed as one value, hence the return of 1.
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int CheckEquipSkillBookIsOk(System.IntPtr L) {
            // A count of 1 is self alone, so pet:CheckEquipSkillBookIsOk() takes no further
            // arguments.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            bool result = obj.CheckEquipSkillBookIsOk();
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int RemoveAllSkillBook(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Returns 0 because nothing is pushed, so Lua sees no result from
            // pet:RemoveAllSkillBook().
            obj.RemoveAllSkillBook();
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookListFromType(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            // The untyped ArrayList is pushed as one object, and its elements keep whatever C#
            // types GetSkillBookListFromType put in them.
            System.Collections.ArrayList result = obj.GetSkillBookListFromType(arg0);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookList(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Nothing is pushed after the call, so the Lua expression pet:GetSkillBookList()
            // yields no values.
            obj.GetSkillBookList();
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int RequestEquipSkillBook(System.IntPtr L) {
            // 4 is self plus three numbers, mapped in order: pet:RequestEquipSkillBook(a, b, c)
            // puts a, b and c at slots 2, 3 and 4, which become arg0, arg1 and arg2.
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            // No Lua values are returned, so the script gets no result of this request from this
            // callback.
            obj.RequestEquipSkillBook(arg0, arg1, arg2);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int RequestUnequipSkillBook(System.IntPtr L) {
            // 3 is self plus two numbers, read from slots 2 and 3.
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.RequestUnequipSkillBook(arg0, arg1);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int RequestAddStarSkillBook(System.IntPtr L) {
            // Same four-slot layout as RequestEquipSkillBook: self, then three numbers, each cast
            // to int.
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            obj.RequestAddStarSkillBook(arg0, arg1, arg2);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int RequestComposeSkillBook(System.IntPtr L) {
            // Self plus two numbers; an extra or missing argument makes CheckArgsCount reject the
            // call before anything is read.
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.RequestComposeSkillBook(arg0, arg1);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetEquipSkillBookCost(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // The string result goes through Push and reaches Lua as a Lua string.
            string result = obj.GetEquipSkillBookCost();
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetEquipSkillBookRate(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            string result = obj.GetEquipSkillBookRate();
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetManualEquipSkillBookCost(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            string result = obj.GetManualEquipSkillBookCost();
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillbookNewStar(System.IntPtr L) {
            // Self, a SkillBookDto at slot 2 and a number at slot 3; each read below names its own
            // slot, so a script must pass the arguments in this order.
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            ProtoBuf.SkillBookDto arg0 = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.SkillBookDto));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            // The int result is pushed as a Lua number.
            int result = obj.GetSkillbookNewStar(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookExpString(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            ProtoBuf.SkillBookDto arg0 = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.SkillBookDto));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            string result = obj.GetSkillBookExpString(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookStatUpProgress(System.IntPtr L) {
            // 2 slots: self and one SkillBookDto.
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            ProtoBuf.SkillBookDto arg0 = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.SkillBookDto));
            float result = obj.GetSkillBookStatUpProgress(arg0);
            // The float result is pushed as a Lua number.
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookStarUpRequireExp(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Two objects follow self: a SkillBookDto at slot 2, then a SkillBookCfg at slot 3,
            // each fetched with its own expected Type.
            ProtoBuf.SkillBookDto arg0 = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.SkillBookDto));
            MELVERIX.SkillBookCfg arg1 = (MELVERIX.SkillBookCfg)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.SkillBookCfg));
            int result = obj.GetSkillBookStarUpRequireExp(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookProvideExp(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            ProtoBuf.SkillBookDto arg0 = (ProtoBuf.SkillBookDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.SkillBookDto));
            MELVERIX.SkillBookCfg arg1 = (MELVERIX.SkillBookCfg)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.SkillBookCfg));
            int result = obj.GetSkillBookProvideExp(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetXpBookProvideExp(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Unlike the skill-book variants above it, this takes a MaterialDto at slot 2 and a
            // MaterialCfg at slot 3.
            ProtoBuf.MaterialDto arg0 = (ProtoBuf.MaterialDto)LuaScriptMgr.GetNetObject(L, 2, typeof(ProtoBuf.MaterialDto));
            MELVERIX.MaterialCfg arg1 = (MELVERIX.MaterialCfg)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.MaterialCfg));
            int result = obj.GetXpBookProvideExp(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetSkillBookStarTips(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // The number comes first at slot 2, and the SkillBookCfg follows at slot 3.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            MELVERIX.SkillBookCfg arg1 = (MELVERIX.SkillBookCfg)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.SkillBookCfg));
            string result = obj.GetSkillBookStarTips(arg0, arg1);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetPetList(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // No arguments beyond self; the ArrayList is pushed as one object.
            System.Collections.ArrayList result = obj.GetPetList();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetDepositPetList(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            System.Collections.ArrayList result = obj.GetDepositPetList();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetPetSkillBookList(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // The single number at slot 2 is truncated to int before being passed on.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            System.Collections.ArrayList result = obj.GetPetSkillBookList(arg0);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetPetNameByPetId(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            string result = obj.GetPetNameByPetId(arg0);
            LuaScriptMgr.Push(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetPetSkill(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            // Slot 2 must hold a PetCfg object, not a number.
            MELVERIX.PetCfg arg0 = (MELVERIX.PetCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.PetCfg));
            // The generic List<int> is pushed as one object through PushObject.
            System.Collections.Generic.List<int> result = obj.GetPetSkill(arg0);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int CheckPetTargetClaimed(System.IntPtr L) {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QPetData obj = (MELVERIX.QPetData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPetData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            // The bool result reaches Lua as a Lua boolean.
            bool result = obj.CheckPetTargetClaimed(arg0);
            LuaScriptMgr.Push(L, result);
            return 1;
        }
    }
}
