// Stands in for uLua's LuaScriptMgr: the game's Lua manager and the static API the wraps call, on KeraLua.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public partial class LuaScriptMgr
    {
        static LuaScriptMgr instance;

        /// <summary>The game's manager; made and started on first use, so it is never null.</summary>
        public static LuaScriptMgr Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LuaScriptMgr();
                    instance.Start();
                }
                return instance;
            }
        }

        protected LuaState lua;
        protected Dictionary<string, LuaBase> dict = new Dictionary<string, LuaBase>();
        protected HashSet<string> fileList = new HashSet<string>();
        protected static List<LuaScriptMgr> mgrList = new List<LuaScriptMgr>();
        protected static int mgrPos = 0;
        protected int enumMetaRef = -1;
        protected int typeMetaRef = -1;
        protected int delegateMetaRef = -1;
        protected int iterMetaRef = -1;
        protected int arrayMetaRef = -1;

        /// <summary>Script run when the game's manager starts: the constants GetConst reads.</summary>
        public const string ConstFile = "Const.lua";

        // Makers of the metamethods RegisterLib builds, kept in the registry as ToLua_Index, ToLua_NewIndex,
        // ToLua_TableCall and ToLua_EnumIndex. Getters and setters are the wraps' (self, key[, value]) callbacks.
        protected static string luaIndex = @"
return function(methods, getters, base)
    return function(self, key)
        local v = rawget(methods, key)
        if v ~= nil then return v end
        local get = getters[key]
        if get ~= nil then return get(self, key) end
        if base ~= nil then return base(self, key) end
        return nil
    end
end";
        protected static string luaNewIndex = @"
return function(setters, base)
    return function(self, key, value)
        local set = setters[key]
        if set ~= nil then return set(self, key, value) end
        if base ~= nil then return base(self, key, value) end
        error('field or property ' .. tostring(key) .. ' does not exist', 2)
    end
end";
        protected static string luaTableCall = @"
return function(class, ...)
    return class.New(...)
end";
        protected static string luaEnumIndex = @"
return function(enum, key)
    error('unknown enum member ' .. tostring(key), 2)
end";

        public LuaScriptMgr()
        {
        }

        public IntPtr L
        {
            get { return lua.L; }
        }

        /// <summary>Opens the Lua state, binds the wraps and runs the constants script (once; Instance already has).</summary>
        public void Start()
        {
            if (lua != null)
            {
                return;
            }
            LuaStatic.Load = Loader;
            lua = new LuaState();
            Bind(lua.L);
            mgrList.Add(this);
            LuaDLL.lua_pushnumber(lua.L, mgrPos);
            LuaDLL.lua_setglobal(lua.L, "_LuaScriptMgr");
            ++mgrPos;
            DoFile(ConstFile);
        }

        /// <summary>Binds the wraps (LuaBinder, part of the client).</summary>
        static partial void Bind(IntPtr L);

        public object[] DoFile(string fileName)
        {
            fileList.Add(fileName);
            return lua.DoFile(fileName);
        }

        public object[] DoString(string chunk)
        {
            return lua.DoString(chunk);
        }

        /// <summary>The global of that name converted to T, or def when the scripts do not set it.</summary>
        public T GetConst<T>(string name, T def)
        {
            Lua l = Lua.FromIntPtr(lua.L);
            l.GetGlobal(name);
            object o = lua.runtime.ToObject(lua.L, -1);
            l.Pop(1);
            if (o == null)
            {
                return def;
            }
            return o is T t ? t : (T)Convert.ChangeType(o, typeof(T));
        }

        LuaBase GetLuaObject(string path, LuaType type)
        {
            LuaBase o;
            if (dict.TryGetValue(path, out o))
            {
                return o;
            }
            o = lua.runtime.GetPath(lua.L, path) as LuaBase;
            if (o == null || (type == LuaType.Table) != (o is LuaTable))
            {
                return null;
            }
            dict[path] = o;
            return o;
        }

        public LuaTable GetLuaTable(string tableName)
        {
            return (LuaTable)GetLuaObject(tableName, LuaType.Table);
        }

        public LuaFunction GetLuaFunction(string name)
        {
            return (LuaFunction)GetLuaObject(name, LuaType.Function);
        }

        /// <summary>Calls the function at a dotted path; null when there is none or it returns nothing.</summary>
        public object[] CallLuaFunction(string name, params object[] args)
        {
            LuaFunction func = GetLuaFunction(name);
            return func == null ? null : func.Call(args);
        }

        protected void SafeRelease(ref LuaTable table)
        {
            if (table != null)
            {
                table.Dispose();
                table = null;
            }
        }

        protected void SafeUnRef(ref int reference)
        {
            if (reference > 0 && lua != null)
            {
                Lua.FromIntPtr(lua.L).Unref(LuaRegistry.Index, reference);
            }
            reference = -1;
        }

        /// <summary>A registry reference to the metatable RegisterLib made for the type (LUA_REFNIL when none).</summary>
        protected int GetTypeMetaRef(Type t)
        {
            Lua l = Lua.FromIntPtr(lua.L);
            l.GetMetaTable(t.FullName);
            return l.Ref(LuaRegistry.Index);
        }

        // ---- C# functions of the array metatable and of every object userdata ----

        protected internal static int __gc(IntPtr L)
        {
            LuaRuntime.Of(L).Collect(L, 1);
            return 0;
        }

        /// <summary>array[i] (0-based) and array.Length.</summary>
        protected static int IndexArray(IntPtr L)
        {
            Array array = (Array)LuaRuntime.Of(L).GetObject(L, 1);
            if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
            {
                string key = GetLuaString(L, 2);
                if (key != "Length")
                {
                    LuaDLL.luaL_error(L, "unknown member name " + key);
                }
                Push(L, array.Length);
                return 1;
            }
            PushVarObject(L, array.GetValue((int)GetNumber(L, 2)));
            return 1;
        }

        protected static int NewIndexArray(IntPtr L)
        {
            Array array = (Array)LuaRuntime.Of(L).GetObject(L, 1);
            int index = (int)GetNumber(L, 2);
            array.SetValue(GetNetObject(L, 3, array.GetType().GetElementType()), index);
            return 0;
        }

        // ---- registration ----

        static void PushHelper(Lua l, string key, string chunk)
        {
            if (l.GetField(LuaRegistry.Index, key) != LuaType.Function)
            {
                l.Pop(1);
                l.PushString(key);
                LuaDLL.luaL_dostring(l.Handle, chunk);
                l.PushCopy(-1);
                l.Insert(-3);
                l.RawSet(LuaRegistry.Index);
            }
        }

        /// <summary>t[name] = the value on top (popped), raw: class tables have a __newindex.</summary>
        static void RawSetField(Lua l, int t, string name)
        {
            t = l.AbsIndex(t);
            l.PushString(name);
            l.Insert(-2);
            l.RawSet(t);
        }

        /// <summary>The table at a dotted global path, made where missing, pushed.</summary>
        static void PushLibTable(Lua l, string libName)
        {
            l.PushGlobalTable();
            foreach (string name in libName.Split('.'))
            {
                l.PushString(name);
                if (l.RawGet(-2) != LuaType.Table)
                {
                    l.Pop(1);
                    l.NewTable();
                    l.PushCopy(-1);
                    RawSetField(l, -3, name);
                }
                l.Remove(-2);
            }
        }

        static void PushFunctions(Lua l, LuaField[] fields, bool setters)
        {
            l.NewTable();
            foreach (LuaField f in fields ?? new LuaField[0])
            {
                LuaCSFunction func = setters ? f.setter : f.getter;
                if (func != null)
                {
                    LuaRuntime.PushFunction(l.Handle, func);
                    l.SetField(-2, f.name);
                }
            }
        }

        /// <summary>
        /// Binds a class: the table at libName holds the methods; objects of t get a metatable whose __index and
        /// __newindex look up methods, then field getters/setters, then those of baseType (registered before).
        /// The class table itself serves the static fields through the same lookups.
        /// </summary>
        public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
        {
            Lua l = Lua.FromIntPtr(L);
            int top = l.GetTop();
            PushLibTable(l, libName);                                   // lib
            int lib = l.GetTop();
            l.NewMetaTable(t.FullName);                                 // meta
            int meta = l.GetTop();
            foreach (LuaMethod m in regs)
            {
                LuaRuntime.PushFunction(L, m.func);
                RawSetField(l, m.name.StartsWith("__") ? meta : lib, m.name);
            }
            LuaRuntime.PushFunction(L, __gc);
            l.SetField(meta, "__gc");
            bool hasBase = baseType != null && l.GetMetaTable(baseType.FullName) == LuaType.Table;
            int baseMeta = l.GetTop();

            PushHelper(l, "ToLua_Index", luaIndex);
            l.PushCopy(lib);
            PushFunctions(l, fields, false);
            if (hasBase) l.GetField(baseMeta, "__index"); else l.PushNil();
            l.Call(3, 1);                                               // index
            PushHelper(l, "ToLua_NewIndex", luaNewIndex);
            PushFunctions(l, fields, true);
            if (hasBase) l.GetField(baseMeta, "__newindex"); else l.PushNil();
            l.Call(2, 1);                                               // newindex
            l.PushCopy(-2);
            l.SetField(meta, "__index");
            l.PushCopy(-1);
            l.SetField(meta, "__newindex");

            l.NewTable();                                               // the class table's metatable
            l.Insert(-3);
            l.SetField(-3, "__newindex");
            l.SetField(-2, "__index");
            PushHelper(l, "ToLua_TableCall", luaTableCall);
            l.SetField(-2, "__call");
            l.SetMetaTable(lib);
            l.SetTop(top);
        }

        /// <summary>Binds an enum: each getter's value is stored under its name; IntToEnum stays a function.</summary>
        public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] enums)
        {
            Lua l = Lua.FromIntPtr(L);
            int top = l.GetTop();
            PushLibTable(l, libName);
            foreach (LuaMethod m in enums)
            {
                if (m.name == "IntToEnum")
                {
                    LuaRuntime.PushFunction(L, m.func);
                }
                else
                {
                    m.func(L);
                }
                RawSetField(l, -2, m.name);
            }
            l.NewTable();
            PushHelper(l, "ToLua_EnumIndex", luaEnumIndex);
            l.SetField(-2, "__index");
            l.SetMetaTable(-2);
            l.SetTop(top);
        }

        // ---- arguments ----

        static LuaException ArgError(IntPtr L, int index, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", index, expected, LuaRuntime.TypeName(L, index)));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments ({1} expected)", n, count));
            }
        }

        static bool IsNumeric(Type t)
        {
            return t.IsEnum || (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr)) || t == typeof(decimal);
        }

        /// <summary>Whether the arguments from begin on fit the types (the overload test of the wraps).</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            LuaRuntime rt = LuaRuntime.Of(L);
            for (int i = 0; i < types.Length; i++)
            {
                Type t = types[i];
                int index = begin + i;
                LuaTypes lt = LuaDLL.lua_type(L, index);
                bool ok;
                if (t == typeof(object))
                    ok = lt != LuaTypes.LUA_TNONE;
                else if (t == typeof(bool))
                    ok = lt == LuaTypes.LUA_TBOOLEAN;
                else if (t == typeof(string))
                    ok = lt == LuaTypes.LUA_TSTRING || lt == LuaTypes.LUA_TNIL;
                else if (IsNumeric(t))
                    ok = lt == LuaTypes.LUA_TNUMBER || t.IsInstanceOfType(rt.GetObject(L, index));
                else if (lt == LuaTypes.LUA_TNIL)
                    ok = !t.IsValueType;
                else if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaTypes.LUA_TFUNCTION)
                    ok = true;
                else
                    ok = t.IsInstanceOfType(rt.ToObject(L, index));
                if (!ok)
                {
                    return false;
                }
            }
            return true;
        }

        public static double GetNumber(IntPtr L, int stackPos)
        {
            double? d = Lua.FromIntPtr(L).ToNumberX(stackPos);
            if (d == null)
            {
                throw ArgError(L, stackPos, "number");
            }
            return d.Value;
        }

        /// <summary>Lua truth: only nil and false are false.</summary>
        public static bool GetBoolean(IntPtr L, int stackPos)
        {
            return Lua.FromIntPtr(L).ToBoolean(stackPos);
        }

        public static string GetLuaString(IntPtr L, int stackPos)
        {
            switch (LuaDLL.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TSTRING:
                case LuaTypes.LUA_TNUMBER:
                    return Lua.FromIntPtr(L).ToString(stackPos, false);
                case LuaTypes.LUA_TNIL:
                    return null;
                case LuaTypes.LUA_TUSERDATA:
                    object o = LuaRuntime.Of(L).GetObject(L, stackPos);
                    return o == null ? null : o.ToString();
                default:
                    throw ArgError(L, stackPos, "string");
            }
        }

        public static string GetString(IntPtr L, int stackPos)
        {
            return GetLuaString(L, stackPos);
        }

        /// <summary>The C# object of a userdata; null for anything else (so a class table reads as null).</summary>
        public static object GetLuaObject(IntPtr L, int stackPos)
        {
            return LuaRuntime.Of(L).GetObject(L, stackPos);
        }

        public static object GetVarObject(IntPtr L, int stackPos)
        {
            return LuaRuntime.Of(L).ToObject(L, stackPos);
        }

        public static LuaFunction GetLuaFunction(IntPtr L, int stackPos)
        {
            return LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TFUNCTION ? (LuaFunction)GetVarObject(L, stackPos) : null;
        }

        /// <summary>The receiver of an instance method; a Lua error when it is missing.</summary>
        public static object GetNetObjectSelf(IntPtr L, int stackPos, string type)
        {
            object o = LuaRuntime.Of(L).GetObject(L, stackPos);
            if (o == null)
            {
                throw ArgError(L, stackPos, type);
            }
            return o;
        }

        public static object GetUnityObjectSelf(IntPtr L, int stackPos, string type)
        {
            return GetNetObjectSelf(L, stackPos, type);
        }

        /// <summary>The argument as t: nil is null, a number becomes t's number or enum, else it must be a t.</summary>
        public static object GetNetObject(IntPtr L, int stackPos, Type t)
        {
            object o = GetVarObject(L, stackPos);
            if (o == null || t.IsInstanceOfType(o))
            {
                return o;
            }
            if (o is double d && IsNumeric(t))
            {
                return t.IsEnum ? Enum.ToObject(t, (long)d) : Convert.ChangeType(d, t);
            }
            throw ArgError(L, stackPos, t.FullName);
        }

        public static object GetUnityObject(IntPtr L, int stackPos, Type t)
        {
            return GetNetObject(L, stackPos, t);
        }

        // ---- results ----

        public static void Push(IntPtr L, bool b) { Lua.FromIntPtr(L).PushBoolean(b); }
        public static void Push(IntPtr L, int n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, uint n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, ulong n) { Lua.FromIntPtr(L).PushNumber(n); }
        public static void Push(IntPtr L, short n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, ushort n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, byte n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, sbyte n) { Lua.FromIntPtr(L).PushInteger(n); }
        public static void Push(IntPtr L, float n) { Lua.FromIntPtr(L).PushNumber(n); }
        public static void Push(IntPtr L, double n) { Lua.FromIntPtr(L).PushNumber(n); }

        public static void Push(IntPtr L, string s)
        {
            if (s == null) Lua.FromIntPtr(L).PushNil(); else Lua.FromIntPtr(L).PushString(s);
        }

        public static void Push(IntPtr L, Enum e)
        {
            PushVarObject(L, e);
        }

        public static void Push(IntPtr L, Type t)
        {
            PushObject(L, t);
        }

        public static void Push(IntPtr L, object o)
        {
            PushVarObject(L, o);
        }

        /// <summary>Any value: numbers, strings, booleans and Lua values as themselves, other objects as userdata.</summary>
        public static void PushVarObject(IntPtr L, object o)
        {
            LuaRuntime.Of(L).PushVar(L, o);
        }

        /// <summary>An object as userdata (nil for null); one object is one userdata while Lua holds it.</summary>
        public static void PushObject(IntPtr L, object o)
        {
            LuaRuntime.Of(L).PushObject(L, o);
        }

        /// <summary>A struct as userdata of its boxed copy.</summary>
        public static void PushValue(IntPtr L, object o)
        {
            LuaRuntime.Of(L).PushObject(L, o);
        }
    }
}
