/*
 * Exposes MELVERIX.QYBagData to Lua. Register builds a method table and an Instance field and
 * passes both to LuaScriptMgr.RegisterLib under the type's full name. Scripts can then construct
 * objects with New, read the shared object through Instance, or run the two bag queries on an
 * object given as the first argument.
 */
using System;
using Object = UnityEngine.Object;

namespace LuaInterface
{
    /// <summary>
    /// Lua binding for MELVERIX.QYBagData. Each callback reads its arguments from the Lua stack and
    /// returns how many results it pushed.
    /// </summary>
    public class MELVERIX_QYBagDataWrap
    {
        public MELVERIX_QYBagDataWrap() { }

        /// <summary>
        /// Cached once and pushed by GetClassType, so Lua can obtain the Type object without
        /// reflection on each call.
        /// </summary>
        private static Type classType = typeof(MELVERIX.QYBagData);

        public static void Register(IntPtr L)
        {
            LuaMethod[] regs = new LuaMethod[]
            {
            	new LuaMethod("GetGoodsCountInBag", GetGoodsCountInBag),
            	new LuaMethod("IsAnyBagFull", IsAnyBagFull),
            	new LuaMethod("New", _CreateMELVERIX_QYBagData),               
            new LuaMethod("GetClassType", GetClassType),
            };

            // Instance has a getter and a null setter, so Lua can read it but cannot assign it.
            LuaField[] fields = new LuaField[]
            {
                new LuaField("Instance", get_Instance, null),
            };

            // The last argument registers MELVERIX.QBaseData as the base, so Lua lookups that miss
            // here fall through to the base type's bindings.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QYBagData", typeof(MELVERIX.QYBagData), regs, fields, typeof(MELVERIX.QBaseData));
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_QYBagData(IntPtr L)
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments constructs an object; passing anything makes
            // luaL_error raise a Lua error.
            if (count == 0)
            {
                MELVERIX.QYBagData obj = new MELVERIX.QYBagData();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QYBagData.New");
                return 0;
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int get_Instance(IntPtr L)
        {
            LuaScriptMgr.PushObject(L, MELVERIX.QYBagData.Instance);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetGoodsCountInBag(IntPtr L)
        {
            // Exactly two stack values are required, the object itself and a number, matching the
            // colon form obj:GetGoodsCountInBag(id).
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.QYBagData obj = (MELVERIX.QYBagData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYBagData");
            // Lua numbers arrive as doubles and the int cast truncates toward zero, so 3.9 becomes
            // 3 and -2.5 becomes -2.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            var ret = obj.GetGoodsCountInBag(arg0);
            LuaScriptMgr.Push(L, ret);
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int IsAnyBagFull(IntPtr L)
        {
            // Only the object itself is expected, so scripts call obj:IsAnyBagFull() with no extra
            // arguments.
            LuaScriptMgr.CheckArgsCount(L, 1);
            MELVERIX.QYBagData obj = (MELVERIX.QYBagData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QYBagData");
            var ret = obj.IsAnyBagFull();
            LuaScriptMgr.Push(L, ret);
            return 1;
        }
    }
}
