// Stands in for uLua's marker attributes: MonoPInvokeCallbackAttribute (the AOT callback marker on every wrap
// callback) and ExportToLuaAttribute (the wrap generator's export list). Both are inert on .NET.
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    /// <summary>Thrown for a Lua error; a wrap callback that throws it raises the same error in Lua.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    /// <summary>A name and callback of a wrap's class table.</summary>
    public struct LuaMethod
    {
        public string name;
        public LuaCSFunction func;

        public LuaMethod(string str, LuaCSFunction f)
        {
            name = str;
            func = f;
        }
    }

    /// <summary>A field of a wrap: getter and setter (null when read-only).</summary>
    public struct LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;

        public LuaField(string str, LuaCSFunction g, LuaCSFunction s)
        {
            name = str;
            getter = g;
            setter = s;
        }
    }

    public static class LuaIndexes
    {
        public const int LUA_REGISTRYINDEX = (int)KeraLua.LuaRegistry.Index;
    }

    public static class LuaStatic
    {
        /// <summary>Reads a script by name; LuaState.DoFile goes through it.</summary>
        public static ReadLuaFile Load;
    }
}

[AttributeUsage(AttributeTargets.All)]
public sealed class ExportToLuaAttribute : Attribute
{
}
