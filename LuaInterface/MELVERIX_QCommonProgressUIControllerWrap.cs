/*
 * Exposes MELVERIX.QCommonProgressUIController to Lua through LuaScriptMgr. Register builds a
 * method table and registers it under the class's full name, with QBaseController as its base.
 * Each static callback reads its arguments from the Lua stack at L, acts on the C# side and
 * returns how many values it pushed. Scripts cannot construct the type; they can only compare
 * instances, get its Type and call SetParam on an existing object.
 */
namespace LuaInterface
{
    using System;
    using UnityEngine;

    public class MELVERIX_QCommonProgressUIControllerWrap
    {
        private static Type classType = typeof(MELVERIX.QCommonProgressUIController);

        public static void Register(IntPtr L)
        {
            LuaMethod[] methods = new LuaMethod[] { new LuaMethod("SetParam", new LuaCSFunction(MELVERIX_QCommonProgressUIControllerWrap.SetParam)), new LuaMethod("New", new LuaCSFunction(MELVERIX_QCommonProgressUIControllerWrap._CreateMELVERIX_QCommonProgressUIController)), new LuaMethod("GetClassType", new LuaCSFunction(MELVERIX_QCommonProgressUIControllerWrap.GetClassType)), new LuaMethod("__eq", new LuaCSFunction(MELVERIX_QCommonProgressUIControllerWrap.Lua_Eq)) };
            // No fields are exposed to Lua.
            LuaField[] fields = new LuaField[0];
            LuaScriptMgr.RegisterLib(L, "MELVERIX.QCommonProgressUIController", typeof(MELVERIX.QCommonProgressUIController), methods, fields, typeof(MELVERIX.QBaseController));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_QCommonProgressUIController(IntPtr L)
        {
            // Calling "New" from a script raises a Lua error instead of creating an object.
            LuaDLL.luaL_error(L, "MELVERIX.QCommonProgressUIController class does not have a constructor function");
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Lua_Eq(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            // A non-Unity argument becomes null through "as", so two such arguments compare equal.
            UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            bool returnObject = o1 == o2;
            LuaScriptMgr.Push(L, returnObject);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int SetParam(IntPtr L)
        {
            // Exactly six slots are expected: the instance, the size string, the callback, a
            // parameter, a number and a flag.
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.QCommonProgressUIController controller = (MELVERIX.QCommonProgressUIController) LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QCommonProgressUIController");
            string destFileSize = LuaScriptMgr.GetLuaString(L, 2);
            MELVERIX.QCommonProgressUIController.ProgressFinishCallBack back = null;
            LuaTypes luaType = LuaDLL.lua_type(L, 3);
            // A non-function third argument is read as an existing C# delegate of the callback
            // type.
            if (luaType != LuaTypes.LUA_TFUNCTION)
            {
                back = (MELVERIX.QCommonProgressUIController.ProgressFinishCallBack) LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QCommonProgressUIController.ProgressFinishCallBack));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                // Wraps the Lua function in a delegate that captures L. Each time it runs, it
                // pushes its single argument and calls the function in protected mode.
                back = delegate (object param0) {
                    int error = func.BeginPCall();
                    LuaScriptMgr.PushVarObject(L, param0);
                    // The 1 is the single argument pushed on the line above.
                    func.PCall(error, 1);
                    func.EndPCall(error);
                };
            }
            object param = LuaScriptMgr.GetVarObject(L, 4);
            // Lua numbers are doubles and are narrowed to float here.
            float value = (float) LuaScriptMgr.GetNumber(L, 5);
            bool returnBgFlag = LuaScriptMgr.GetBoolean(L, 6);
            controller.SetParam(destFileSize, back, param, value, returnBgFlag);
            // Nothing is pushed back, so the call returns no values to Lua.
            return 0;
        }
    }
}
