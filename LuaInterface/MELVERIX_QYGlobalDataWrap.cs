/*
 * Exposes the game-state class MELVERIX.QYGlobalData to Lua scripts through a table that Register
 * builds once, pairing each script-visible name with a static callback. Every callback gets only
 * the Lua state pointer. It reads its arguments from numbered stack slots, calls into the wrapped
 * object, and returns how many results it pushed back. Property getters and setters share one
 * guard: slot 1 must resolve to an instance, and otherwise they raise a Lua error whose text
 * depends on whether slot 1 was a table. Method wrappers check the argument count first and then
 * resolve the instance from slot 1, so scripts must call them with colon syntax. The only state
 * kept here is the cached type handle read by GetClassType.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
    /// <summary>
    /// Works only through its static members: the public constructor has an empty body and there
    /// are no instance members, so every piece of behaviour runs through the callbacks that
    /// Register hands to LuaScriptMgr.
    /// </summary>
    public class MELVERIX_QYGlobalDataWrap
    {
        public MELVERIX_QYGlobalDataWrap()
        {
        }


        /// <summary>
        /// Read only by GetClassType, which passes it to scripts unchanged on every call.
        /// </summary>
        private static Type classType = typeof(MELVERIX.QYGlobalData);

        /// <summary>
        /// Publishes the Lua table "MELVERIX.QYGlobalData". Every name listed here must match a wrapper
        /// below, and the strings are the exact names scripts use, so renaming one breaks every
        /// script that uses the old name.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Nine callable entries. "New" and "GetClassType" are table-level helpers that never
            // resolve an instance, while the other seven forward to QYGlobalData methods of the
            // same name and expect the instance as their first argument.
            LuaMethod[] regs = new LuaMethod[]
            {
				new LuaMethod("ChangePlayerHeadState", new LuaCSFunction(ChangePlayerHeadState)),
				new LuaMethod("GetCurrDateTime", new LuaCSFunction(GetCurrDateTime)),
				new LuaMethod("GetCurrTime", new LuaCSFunction(GetCurrTime)),
				new LuaMethod("GetCurrSeconds", new LuaCSFunction(GetCurrSeconds)),
				new LuaMethod("GetCurrDay", new LuaCSFunction(GetCurrDay)),
				new LuaMethod("GetBlessingPromptDay", new LuaCSFunction(GetBlessingPromptDay)),
				new LuaMethod("CheckIsMarryPlayer", new LuaCSFunction(CheckIsMarryPlayer)),
				new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QYGlobalData)),
				new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			};

            // Twenty-two properties, each with a getter. Instance and CurrentMapConfig pass null
            // where the setter goes, so they have no assignment wrapper. Adding a property means
            // writing a get_ wrapper, and usually a set_ wrapper, then adding one row here with
            // the exact script-facing name.
            LuaField[] fields = new LuaField[]
            {
				new LuaField("KeepBattleCamera", new LuaCSFunction(get_KeepBattleCamera), new LuaCSFunction(set_KeepBattleCamera)),
				new LuaField("isReminderPetUpStar", new LuaCSFunction(get_isReminderPetUpStar), new LuaCSFunction(set_isReminderPetUpStar)),
				new LuaField("canIntensifyList", new LuaCSFunction(get_canIntensifyList), new LuaCSFunction(set_canIntensifyList)),
				new LuaField("CityRuinsLayer", new LuaCSFunction(get_CityRuinsLayer), new LuaCSFunction(set_CityRuinsLayer)),
				new LuaField("ActivityRandomPositioin", new LuaCSFunction(get_ActivityRandomPositioin), new LuaCSFunction(set_ActivityRandomPositioin)),
				new LuaField("OpenMarryUiAfterWeddingVideo", new LuaCSFunction(get_OpenMarryUiAfterWeddingVideo), new LuaCSFunction(set_OpenMarryUiAfterWeddingVideo)),
				new LuaField("IsReviewWeddingVideo", new LuaCSFunction(get_IsReviewWeddingVideo), new LuaCSFunction(set_IsReviewWeddingVideo)),
				new LuaField("Et_SelectedTower", new LuaCSFunction(get_Et_SelectedTower), new LuaCSFunction(set_Et_SelectedTower)),
				new LuaField("Et_OpenedMaxTower", new LuaCSFunction(get_Et_OpenedMaxTower), new LuaCSFunction(set_Et_OpenedMaxTower)),
				new LuaField("Et_MaxTowerMaxFloor", new LuaCSFunction(get_Et_MaxTowerMaxFloor), new LuaCSFunction(set_Et_MaxTowerMaxFloor)),
				new LuaField("Et_MoveToFloor", new LuaCSFunction(get_Et_MoveToFloor), new LuaCSFunction(set_Et_MoveToFloor)),
				new LuaField("TreasureMapAutoUsedCount", new LuaCSFunction(get_TreasureMapAutoUsedCount), new LuaCSFunction(set_TreasureMapAutoUsedCount)),
				new LuaField("playerHeadState", new LuaCSFunction(get_playerHeadState), new LuaCSFunction(set_playerHeadState)),
				new LuaField("encounteredBattle", new LuaCSFunction(get_encounteredBattle), new LuaCSFunction(set_encounteredBattle)),
				new LuaField("IsInLoading", new LuaCSFunction(get_IsInLoading), new LuaCSFunction(set_IsInLoading)),
				new LuaField("ComingMarryOrder", new LuaCSFunction(get_ComingMarryOrder), new LuaCSFunction(set_ComingMarryOrder)),
				new LuaField("Instance", new LuaCSFunction(get_Instance), null),
				new LuaField("CurrentMapId", new LuaCSFunction(get_CurrentMapId), new LuaCSFunction(set_CurrentMapId)),
				new LuaField("CurrentMapConfig", new LuaCSFunction(get_CurrentMapConfig), null),
				new LuaField("IsShowExchangRemind", new LuaCSFunction(get_IsShowExchangRemind), new LuaCSFunction(set_IsShowExchangRemind)),
				new LuaField("IsTalkingToNpc", new LuaCSFunction(get_IsTalkingToNpc), new LuaCSFunction(set_IsTalkingToNpc)),
				new LuaField("IsShowPrayRemind", new LuaCSFunction(get_IsShowPrayRemind), new LuaCSFunction(set_IsShowPrayRemind)),
			};

            // Passes MELVERIX.QBaseData as the base type along with both arrays. The name string
            // must stay identical to the one given to every GetNetObjectSelf call below, because
            // those calls resolve instances by this name.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QYGlobalData", typeof(MELVERIX.QYGlobalData), regs, fields, typeof(MELVERIX.QBaseData));
        }

        /// <summary>
        /// The attribute marks the function as a callback from native code, which Mono
        /// ahead-of-time builds need for delegates handed to the Lua runtime. Every wrapper in this
        /// class carries it, and any new wrapper needs it too.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_QYGlobalData(IntPtr L)
        {
            // lua_gettop returns the number of values on the stack, which here is the argument
            // count. QYGlobalData.New() gives 0. QYGlobalData:New() gives 1, because colon syntax
            // passes the table as the first argument, and that call is rejected below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // Builds a fresh object on each call, distinct from whatever the Instance property
                // returns.
                MELVERIX.QYGlobalData obj = new MELVERIX.QYGlobalData();
                // Reference-typed values in this class are pushed with PushObject, while int and
                // bool values use Push.
                LuaScriptMgr.PushObject(L, obj);
                // Returning 1 tells Lua that exactly one value, the new object, sits on top of the
                // stack as the call's result.
                return 1;
            }
            else
            {
                // luaL_error raises a Lua error and does not return normally, so the return only
                // satisfies the C# signature. Any nonzero argument count ends up here. For
                // example, New(5) has a count of 1.
                return LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QYGlobalData.New");
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetClassType(IntPtr L)
        {
            // Reads no arguments at all, so it gives the same Type whether a script calls it on
            // the class table or on an instance, and with any number of arguments.
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_KeepBattleCamera(IntPtr L)
        {
            // Slot 1 holds the value the script indexed. The cast assumes GetLuaObject resolved it
            // to a QYGlobalData or to null.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            // A null result is split by the Lua type of slot 1. A table, such as the class table
            // indexed without an instance, gets "unknown member name". Any other type, such as
            // nil, gets the "attempt to index" message. Every getter except get_Instance, and
            // every setter, repeats this exact guard with its own member name.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name KeepBattleCamera");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index KeepBattleCamera on a nil value");
                }
            }

            // KeepBattleCamera is a bool, pushed as a Lua boolean. Returning 1 reports that one
            // value.
            LuaScriptMgr.Push(L, obj.KeepBattleCamera);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_isReminderPetUpStar(IntPtr L)
        {
            // Same guard as get_KeepBattleCamera; only the member name in the two messages
            // changes.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name isReminderPetUpStar");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index isReminderPetUpStar on a nil value");
                }
            }

            // Pushes the bool. Scripts change it only through set_isReminderPetUpStar, which reads
            // slot 3.
            LuaScriptMgr.Push(L, obj.isReminderPetUpStar);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_canIntensifyList(IntPtr L)
        {
            // Same slot-1 guard as the other getters, applied before the list is touched.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name canIntensifyList");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index canIntensifyList on a nil value");
                }
            }

            // List<int> is a reference type, so it goes through PushObject like the other
            // object-valued members. set_canIntensifyList assigns a whole new list rather than
            // editing elements.
            LuaScriptMgr.PushObject(L, obj.canIntensifyList);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_CityRuinsLayer(IntPtr L)
        {
            // Same guard pattern, with the CityRuinsLayer name in the messages.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name CityRuinsLayer");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index CityRuinsLayer on a nil value");
                }
            }

            // An int. Its setter truncates fractional Lua numbers, so values read back here are
            // always whole.
            LuaScriptMgr.Push(L, obj.CityRuinsLayer);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_ActivityRandomPositioin(IntPtr L)
        {
            // Same guard; the member name keeps its spelling because it must match the Register
            // entry and the property on QYGlobalData.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name ActivityRandomPositioin");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index ActivityRandomPositioin on a nil value");
                }
            }

            // Pushes the stored vector. The matching setter fills it from slot 3 with GetVector3.
            LuaScriptMgr.Push(L, obj.ActivityRandomPositioin);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_OpenMarryUiAfterWeddingVideo(IntPtr L)
        {
            // Same guard with the OpenMarryUiAfterWeddingVideo name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name OpenMarryUiAfterWeddingVideo");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index OpenMarryUiAfterWeddingVideo on a nil value");
                }
            }

            // A bool flag, pushed as a Lua boolean; one result.
            LuaScriptMgr.Push(L, obj.OpenMarryUiAfterWeddingVideo);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsReviewWeddingVideo(IntPtr L)
        {
            // Same guard with the IsReviewWeddingVideo name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsReviewWeddingVideo");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsReviewWeddingVideo on a nil value");
                }
            }

            // A bool flag, paired with set_IsReviewWeddingVideo.
            LuaScriptMgr.Push(L, obj.IsReviewWeddingVideo);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Et_SelectedTower(IntPtr L)
        {
            // Same guard with the Et_SelectedTower name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_SelectedTower");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_SelectedTower on a nil value");
                }
            }

            // An int, stored by its setter after truncation.
            LuaScriptMgr.Push(L, obj.Et_SelectedTower);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Et_OpenedMaxTower(IntPtr L)
        {
            // Same guard with the Et_OpenedMaxTower name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_OpenedMaxTower");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_OpenedMaxTower on a nil value");
                }
            }

            // An int; one result.
            LuaScriptMgr.Push(L, obj.Et_OpenedMaxTower);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Et_MaxTowerMaxFloor(IntPtr L)
        {
            // Same guard with the Et_MaxTowerMaxFloor name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_MaxTowerMaxFloor");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_MaxTowerMaxFloor on a nil value");
                }
            }

            // An int; one result.
            LuaScriptMgr.Push(L, obj.Et_MaxTowerMaxFloor);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Et_MoveToFloor(IntPtr L)
        {
            // Same guard with the Et_MoveToFloor name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_MoveToFloor");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_MoveToFloor on a nil value");
                }
            }

            // An int; set_Et_MoveToFloor writes it from slot 3.
            LuaScriptMgr.Push(L, obj.Et_MoveToFloor);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_TreasureMapAutoUsedCount(IntPtr L)
        {
            // Same guard with the TreasureMapAutoUsedCount name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name TreasureMapAutoUsedCount");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index TreasureMapAutoUsedCount on a nil value");
                }
            }

            // An int count; its setter truncates, so 2.9 assigned from Lua reads back as 2.
            LuaScriptMgr.Push(L, obj.TreasureMapAutoUsedCount);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_playerHeadState(IntPtr L)
        {
            // Same guard with the playerHeadState name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name playerHeadState");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index playerHeadState on a nil value");
                }
            }

            // An int. It is readable here and writable through set_playerHeadState.
            LuaScriptMgr.Push(L, obj.playerHeadState);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_encounteredBattle(IntPtr L)
        {
            // Same guard with the encounteredBattle name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name encounteredBattle");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index encounteredBattle on a nil value");
                }
            }

            // A bool flag; one result.
            LuaScriptMgr.Push(L, obj.encounteredBattle);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsInLoading(IntPtr L)
        {
            // Same guard with the IsInLoading name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsInLoading");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsInLoading on a nil value");
                }
            }

            // A bool flag; one result.
            LuaScriptMgr.Push(L, obj.IsInLoading);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_ComingMarryOrder(IntPtr L)
        {
            // Same guard with the ComingMarryOrder name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name ComingMarryOrder");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index ComingMarryOrder on a nil value");
                }
            }

            // A ProtoBuf.MarryOrderDto, which is an object value, so it goes through PushObject.
            // Its setter converts slot 3 back to that type.
            LuaScriptMgr.PushObject(L, obj.ComingMarryOrder);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_Instance(IntPtr L)
        {
            // The only getter without a guard. It reads the static Instance and never looks at the
            // stack, so it answers the same whether slot 1 holds the class table, an instance or
            // nil.
            LuaScriptMgr.PushObject(L, MELVERIX.QYGlobalData.Instance);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_CurrentMapId(IntPtr L)
        {
            // Same guard with the CurrentMapId name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name CurrentMapId");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index CurrentMapId on a nil value");
                }
            }

            // An int map id; its setter truncates fractional values.
            LuaScriptMgr.Push(L, obj.CurrentMapId);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_CurrentMapConfig(IntPtr L)
        {
            // Same guard with the CurrentMapConfig name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name CurrentMapConfig");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index CurrentMapConfig on a nil value");
                }
            }

            // An object value pushed with PushObject. This member is read-only from Lua because
            // Register gives it no setter.
            LuaScriptMgr.PushObject(L, obj.CurrentMapConfig);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsShowExchangRemind(IntPtr L)
        {
            // Same guard with the IsShowExchangRemind name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsShowExchangRemind");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsShowExchangRemind on a nil value");
                }
            }

            // A bool flag; one result.
            LuaScriptMgr.Push(L, obj.IsShowExchangRemind);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsTalkingToNpc(IntPtr L)
        {
            // Same guard with the IsTalkingToNpc name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsTalkingToNpc");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsTalkingToNpc on a nil value");
                }
            }

            // A bool flag; one result.
            LuaScriptMgr.Push(L, obj.IsTalkingToNpc);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int get_IsShowPrayRemind(IntPtr L)
        {
            // Same guard with the IsShowPrayRemind name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsShowPrayRemind");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsShowPrayRemind on a nil value");
                }
            }

            // A bool flag; one result.
            LuaScriptMgr.Push(L, obj.IsShowPrayRemind);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_KeepBattleCamera(IntPtr L)
        {
            // Setters run the same slot-1 guard as the getters, so a missing instance raises an
            // error before slot 3 is read and nothing is assigned.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name KeepBattleCamera");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index KeepBattleCamera on a nil value");
                }
            }

            // The new value is read from slot 3; slot 2 is never read by any setter. GetBoolean
            // turns it into a C# bool, and returning 0 tells Lua that the assignment pushed
            // nothing.
            obj.KeepBattleCamera = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_isReminderPetUpStar(IntPtr L)
        {
            // Same guard with the isReminderPetUpStar name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name isReminderPetUpStar");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index isReminderPetUpStar on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored. No values are returned.
            obj.isReminderPetUpStar = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_canIntensifyList(IntPtr L)
        {
            // Same guard with the canIntensifyList name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name canIntensifyList");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index canIntensifyList on a nil value");
                }
            }

            // GetNetObject is asked for a List<int> from slot 3, and the cast result replaces the
            // whole list reference on the object.
            obj.canIntensifyList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_CityRuinsLayer(IntPtr L)
        {
            // Same guard with the CityRuinsLayer name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name CityRuinsLayer");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index CityRuinsLayer on a nil value");
                }
            }

            // The (int) cast truncates toward zero, so 3.9 stores 3 and -2.5 stores -2. Every int
            // setter below converts the same way.
            obj.CityRuinsLayer = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_ActivityRandomPositioin(IntPtr L)
        {
            // Same guard with the ActivityRandomPositioin name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name ActivityRandomPositioin");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index ActivityRandomPositioin on a nil value");
                }
            }

            // GetVector3 reads slot 3 as a vector, which is stored as the new position.
            obj.ActivityRandomPositioin = LuaScriptMgr.GetVector3(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_OpenMarryUiAfterWeddingVideo(IntPtr L)
        {
            // Same guard with the OpenMarryUiAfterWeddingVideo name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name OpenMarryUiAfterWeddingVideo");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index OpenMarryUiAfterWeddingVideo on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.OpenMarryUiAfterWeddingVideo = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsReviewWeddingVideo(IntPtr L)
        {
            // Same guard with the IsReviewWeddingVideo name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsReviewWeddingVideo");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsReviewWeddingVideo on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.IsReviewWeddingVideo = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_Et_SelectedTower(IntPtr L)
        {
            // Same guard with the Et_SelectedTower name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_SelectedTower");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_SelectedTower on a nil value");
                }
            }

            // Truncated to int before storing, for example 4.0 stores 4.
            obj.Et_SelectedTower = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_Et_OpenedMaxTower(IntPtr L)
        {
            // Same guard with the Et_OpenedMaxTower name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_OpenedMaxTower");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_OpenedMaxTower on a nil value");
                }
            }

            // Truncated to int before storing.
            obj.Et_OpenedMaxTower = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_Et_MaxTowerMaxFloor(IntPtr L)
        {
            // Same guard with the Et_MaxTowerMaxFloor name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_MaxTowerMaxFloor");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_MaxTowerMaxFloor on a nil value");
                }
            }

            // Truncated to int before storing. Nothing here compares it with the other Et_ values.
            obj.Et_MaxTowerMaxFloor = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_Et_MoveToFloor(IntPtr L)
        {
            // Same guard with the Et_MoveToFloor name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name Et_MoveToFloor");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index Et_MoveToFloor on a nil value");
                }
            }

            // Truncated to int before storing.
            obj.Et_MoveToFloor = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_TreasureMapAutoUsedCount(IntPtr L)
        {
            // Same guard with the TreasureMapAutoUsedCount name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name TreasureMapAutoUsedCount");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index TreasureMapAutoUsedCount on a nil value");
                }
            }

            // Truncated to int. A negative Lua number is stored as given, for example -1.5 stores
            // -1.
            obj.TreasureMapAutoUsedCount = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_playerHeadState(IntPtr L)
        {
            // Same guard with the playerHeadState name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name playerHeadState");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index playerHeadState on a nil value");
                }
            }

            // Writes the value directly. This wrapper does not go through the
            // ChangePlayerHeadState method.
            obj.playerHeadState = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_encounteredBattle(IntPtr L)
        {
            // Same guard with the encounteredBattle name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name encounteredBattle");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index encounteredBattle on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.encounteredBattle = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsInLoading(IntPtr L)
        {
            // Same guard with the IsInLoading name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsInLoading");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsInLoading on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.IsInLoading = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_ComingMarryOrder(IntPtr L)
        {
            // Same guard with the ComingMarryOrder name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name ComingMarryOrder");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index ComingMarryOrder on a nil value");
                }
            }

            // GetNetObject is asked for a ProtoBuf.MarryOrderDto from slot 3, and the cast result
            // replaces the stored order.
            obj.ComingMarryOrder = (ProtoBuf.MarryOrderDto)LuaScriptMgr.GetNetObject(L, 3, typeof(ProtoBuf.MarryOrderDto));
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_CurrentMapId(IntPtr L)
        {
            // Same guard with the CurrentMapId name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name CurrentMapId");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index CurrentMapId on a nil value");
                }
            }

            // Stores only the truncated id. This wrapper does not touch CurrentMapConfig, which
            // has no setter of its own.
            obj.CurrentMapId = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsShowExchangRemind(IntPtr L)
        {
            // Same guard with the IsShowExchangRemind name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsShowExchangRemind");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsShowExchangRemind on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.IsShowExchangRemind = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsTalkingToNpc(IntPtr L)
        {
            // Same guard with the IsTalkingToNpc name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsTalkingToNpc");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsTalkingToNpc on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored.
            obj.IsTalkingToNpc = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int set_IsShowPrayRemind(IntPtr L)
        {
            // Same guard with the IsShowPrayRemind name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    return LuaDLL.luaL_error(L, "unknown member name IsShowPrayRemind");
                }
                else
                {
                    return LuaDLL.luaL_error(L, "attempt to index IsShowPrayRemind on a nil value");
                }
            }

            // Slot 3 is read as a bool and stored; no values are returned.
            obj.IsShowPrayRemind = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int ChangePlayerHeadState(IntPtr L)
        {
            // Exactly two stack values are required: the instance as self plus the new state.
            // obj:ChangePlayerHeadState(2) passes this check, while obj.ChangePlayerHeadState(2)
            // has one value and fails it.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // Resolves slot 1 by the same type-name string that Register uses. Unlike the property
            // wrappers, this path has no table-versus-nil message split.
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            // The state argument is truncated to int the same way the int setters do.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            // Returns 0 because the call pushes no result back to Lua.
            obj.ChangePlayerHeadState(arg0);
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetCurrDateTime(IntPtr L)
        {
            // Only self is allowed here, so any extra argument fails the count check before the
            // instance is resolved.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            System.DateTime o = obj.GetCurrDateTime();
            // The DateTime result goes through PushValue, while the int results of the following
            // wrappers use Push.
            LuaScriptMgr.PushValue(L, o);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetCurrTime(IntPtr L)
        {
            // Self only; the count check comes before resolving the instance.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            int o = obj.GetCurrTime();
            // The int result is pushed as a Lua number; one result.
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetCurrSeconds(IntPtr L)
        {
            // Self only; any other count is rejected.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            int o = obj.GetCurrSeconds();
            // The int result is pushed as a Lua number; one result.
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetCurrDay(IntPtr L)
        {
            // Self only; any other count is rejected.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            int o = obj.GetCurrDay();
            // The int result is pushed as a Lua number; one result.
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int GetBlessingPromptDay(IntPtr L)
        {
            // Self only; any other count is rejected.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            int o = obj.GetBlessingPromptDay();
            // The int result is pushed as a Lua number; one result.
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int CheckIsMarryPlayer(IntPtr L)
        {
            // Self plus one numeric argument. The argument is truncated to int before the call, so
            // 12.7 is passed as 12.
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QYGlobalData obj = (MELVERIX.QYGlobalData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYGlobalData");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            bool o = obj.CheckIsMarryPlayer(arg0);
            // The bool answer is pushed as a Lua boolean, and returning 1 reports that single
            // result.
            LuaScriptMgr.Push(L, o);
            return 1;
        }
    }
}
