// Stands in for uLua's LuaDLL (its P/Invoke table of the Lua C API): the calls the code makes, on KeraLua.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        /// <summary>Raises a Lua error: thrown here, raised in Lua by the callback wrapper. Never returns.</summary>
        public static int luaL_error(IntPtr luaState, string message)
        {
            throw new LuaException(message);
        }

        public static LuaTypes lua_type(IntPtr luaState, int index)
        {
            return (LuaTypes)Lua.FromIntPtr(luaState).Type(index);
        }

        public static int lua_gettop(IntPtr luaState)
        {
            return Lua.FromIntPtr(luaState).GetTop();
        }

        public static void lua_settop(IntPtr luaState, int newTop)
        {
            Lua.FromIntPtr(luaState).SetTop(newTop);
        }

        public static double lua_tonumber(IntPtr luaState, int index)
        {
            return Lua.FromIntPtr(luaState).ToNumber(index);
        }

        public static void lua_pushnumber(IntPtr luaState, double number)
        {
            Lua.FromIntPtr(luaState).PushNumber(number);
        }

        public static void lua_pushstring(IntPtr luaState, string str)
        {
            Lua.FromIntPtr(luaState).PushString(str);
        }

        public static void lua_setglobal(IntPtr luaState, string name)
        {
            Lua.FromIntPtr(luaState).SetGlobal(name);
        }

        public static void lua_rawset(IntPtr luaState, int index)
        {
            Lua.FromIntPtr(luaState).RawSet(index);
        }

        public static int luaL_newmetatable(IntPtr luaState, string meta)
        {
            return Lua.FromIntPtr(luaState).NewMetaTable(meta) ? 1 : 0;
        }

        public static int luaL_ref(IntPtr luaState, int t)
        {
            return Lua.FromIntPtr(luaState).Ref((LuaRegistry)t);
        }

        public static int lua_gc(IntPtr luaState, LuaGCOptions what, int data)
        {
            return Lua.FromIntPtr(luaState).GarbageCollector((LuaGC)what, data);
        }

        /// <summary>Runs a chunk, leaving its results on the stack; 0 on success, else the error is on the stack.</summary>
        public static int luaL_dostring(IntPtr luaState, string chunk)
        {
            Lua l = Lua.FromIntPtr(luaState);
            LuaStatus status = l.LoadBuffer(Encoding.UTF8.GetBytes(chunk), "chunk");
            if (status == LuaStatus.OK)
            {
                status = l.PCall(0, -1, 0);
            }
            return (int)status;
        }

        /// <summary>Pushes a C# function (upvalues are not used by the code: n is 0).</summary>
        public static void lua_pushstdcallcfunction(IntPtr luaState, LuaCSFunction function, int n = 0)
        {
            LuaRuntime.PushFunction(luaState, function);
        }
    }
}
