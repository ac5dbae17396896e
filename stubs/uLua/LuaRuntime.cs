// Stands in for uLua's native glue (its object translator and C function bridge), on the real Lua 5.4 engine of
// NuGet's KeraLua. One LuaRuntime per Lua state: C# objects as userdata, conversions, and the one callback wrapper.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Ties each Lua state to one runtime, found through the main thread's handle, and keeps the
    /// boot chunk's helpers as registry references. Each C# callback is stored once and pushed as a
    /// closure over the shared trampoline, whose success flag the Lua wrapper turns into results or
    /// a Lua error. Objects become userdata holding an integer id; a weak-valued Lua table lets an
    /// object reuse its live userdata, and GetObject accepts a userdata only if that table holds
    /// the same one. Protected calls use the traceback handler, throw LuaException on failure and
    /// restore the stack height.
    /// </summary>
    internal sealed class LuaRuntime
    {
        static readonly Dictionary<IntPtr, LuaRuntime> states = new Dictionary<IntPtr, LuaRuntime>();
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        // Kept in a static field: native Lua holds this delegate's pointer for the life of the process.
        static readonly KeraLua.LuaFunction trampoline = Trampoline;

        // A C# callback runs inside Trampoline and reports (true, results...) or (false, message); this Lua side
        // turns the second into a Lua error, so neither a C# exception nor a Lua error unwinds across C# frames.
        const string Boot = @"
local error, select = error, select
local function check(ok, ...)
    if ok then return ... end
    error((...), 2)
end
local function wrap(cf)
    return function(...) return check(cf(...)) end
end
local function get(t, k)
    return t[k]
end
local function path(p)
    local v = _G
    for name in p:gmatch('[^.]+') do
        if type(v) ~= 'table' then return nil end
        v = v[name]
    end
    return v
end
return wrap, setmetatable({}, { __mode = 'v' }), debug.traceback, get, path";

        internal const string DefaultMeta = "luaNet_objectmeta";

        internal readonly Lua lua;
        internal bool closed;
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextId = 1;
        readonly int wrapRef;
        readonly int cacheRef;
        internal readonly int tracebackRef;
        readonly int getRef;
        readonly int pathRef;

        LuaRuntime(Lua lua)
        {
            this.lua = lua;
            states[lua.Handle] = this;
            lua.LoadString(Boot, "boot");
            lua.Call(0, 5);
            pathRef = lua.Ref(LuaRegistry.Index);
            getRef = lua.Ref(LuaRegistry.Index);
            tracebackRef = lua.Ref(LuaRegistry.Index);
            cacheRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            lua.NewMetaTable(DefaultMeta);
            SetFunction(lua, "__gc", LuaScriptMgr.__gc);
            SetFunction(lua, "__eq", ObjectEquals);
            SetFunction(lua, "__tostring", ObjectToString);
            lua.Pop(1);
            LuaProtoBuffer.Open(lua);
        }

        internal static LuaRuntime Open(Lua lua)
        {
            return new LuaRuntime(lua);
        }

        internal void Close()
        {
            closed = true;
            states.Remove(lua.Handle);
        }

        internal static LuaRuntime Of(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            return states[l.MainThread.Handle];
        }

        internal static Lua Api(IntPtr L)
        {
            return Lua.FromIntPtr(L);
        }

        static int Trampoline(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            int n;
            try
            {
                LuaCSFunction f = functions[(int)l.ToInteger(Lua.UpValueIndex(1))];
                n = f(L);
            }
            catch (Exception e)
            {
                l.PushBoolean(false);
                l.PushString(e is LuaException ? e.Message : e.GetType().FullName + ": " + e.Message);
                return 2;
            }
            l.PushBoolean(true);
            l.Insert(-(n + 1));
            return n + 1;
        }

        /// <summary>Pushes a C# callback as a Lua function (through the one wrapper).</summary>
        internal static void PushFunction(IntPtr L, LuaCSFunction f)
        {
            Lua l = Lua.FromIntPtr(L);
            int id;
            if (!functionIds.TryGetValue(f, out id))
            {
                id = functions.Count;
                functions.Add(f);
                functionIds[f] = id;
            }
            l.RawGetInteger(LuaRegistry.Index, Of(L).wrapRef);
            l.PushInteger(id);
            l.PushCClosure(trampoline, 1);
            l.Call(1, 1);
        }

        static void SetFunction(Lua l, string name, LuaCSFunction f)
        {
            PushFunction(l.Handle, f);
            l.SetField(-2, name);
        }

        static int ObjectEquals(IntPtr L)
        {
            LuaRuntime rt = Of(L);
            object a = rt.GetObject(L, 1), b = rt.GetObject(L, 2);
            Api(L).PushBoolean(a == null ? b == null : a.Equals(b));
            return 1;
        }

        static int ObjectToString(IntPtr L)
        {
            object o = Of(L).GetObject(L, 1);
            Api(L).PushString(o == null ? "null" : o.ToString());
            return 1;
        }

        // ---- objects ----

        internal void PushObject(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            if (o == null)
            {
                l.PushNil();
                return;
            }
            int id;
            if (ids.TryGetValue(o, out id))
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                if (l.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            id = nextId++;
            IntPtr p = l.NewUserData(sizeof(int));
            Marshal.WriteInt32(p, id);
            objects[id] = o;
            ids[o] = id;
            PushMetaTable(l, o.GetType());
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, cacheRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, id);
            l.Pop(1);
        }

        /// <summary>The metatable registered for the type or its nearest registered base.</summary>
        static void PushMetaTable(Lua l, Type t)
        {
            if (t.IsArray && l.GetMetaTable("luaNet_array") == LuaType.Table)
            {
                return;
            }
            if (t.IsArray)
            {
                l.Pop(1);
            }
            for (Type b = t; b != null; b = b.BaseType)
            {
                if (l.GetMetaTable(b.FullName) == LuaType.Table)
                {
                    return;
                }
                l.Pop(1);
            }
            l.GetMetaTable(DefaultMeta);
        }

        /// <summary>The C# object of a userdata this runtime made, else null.</summary>
        internal object GetObject(IntPtr L, int index)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(index) != LuaType.UserData)
            {
                return null;
            }
            index = l.AbsIndex(index);
            int id = Marshal.ReadInt32(l.ToUserData(index));
            l.RawGetInteger(LuaRegistry.Index, cacheRef);
            l.RawGetInteger(-1, id);
            bool ours = l.RawEqual(-1, index);
            l.Pop(2);
            object o;
            return ours && objects.TryGetValue(id, out o) ? o : null;
        }

        /// <summary>Finalizer of our userdata: drops the object unless a newer userdata took it over.</summary>
        internal void Collect(IntPtr L, int index)
        {
            Lua l = Lua.FromIntPtr(L);
            IntPtr p = l.ToUserData(index);
            if (p == IntPtr.Zero)
            {
                return;
            }
            int id = Marshal.ReadInt32(p);
            object o;
            if (objects.Remove(id, out o))
            {
                int current;
                if (ids.TryGetValue(o, out current) && current == id)
                {
                    ids.Remove(o);
                }
            }
        }

        // ---- values ----

        internal object ToObject(IntPtr L, int index)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(index))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(index);
                case LuaType.Number:
                    return l.ToNumber(index);
                case LuaType.String:
                    return l.ToString(index, false);
                case LuaType.Table:
                    l.PushCopy(index);
                    return new LuaTable(l.Ref(LuaRegistry.Index), this);
                case LuaType.Function:
                    l.PushCopy(index);
                    return new LuaFunction(l.Ref(LuaRegistry.Index), this);
                case LuaType.UserData:
                    return GetObject(L, index);
                default:
                    return null;
            }
        }

        internal void PushVar(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (o)
            {
                case null:
                    l.PushNil();
                    break;
                case bool b:
                    l.PushBoolean(b);
                    break;
                case string s:
                    l.PushString(s);
                    break;
                case Enum e:
                    l.PushInteger(Convert.ToInt64(e));
                    break;
                case double or float or decimal:
                    l.PushNumber(Convert.ToDouble(o));
                    break;
                case int or long or short or sbyte or byte or ushort or uint or char:
                    l.PushInteger(Convert.ToInt64(o));
                    break;
                case ulong u:
                    l.PushNumber(u);
                    break;
                case LuaBase lb:
                    lb.Push(L);
                    break;
                default:
                    PushObject(L, o);
                    break;
            }
        }

        internal static string TypeName(IntPtr L, int index)
        {
            Lua l = Lua.FromIntPtr(L);
            return l.TypeName(l.Type(index));
        }

        /// <summary>t[key] with metamethods, run protected; t is the registry value ref.</summary>
        internal object Get(IntPtr L, int tableRef, string key)
        {
            return CallHelper(L, getRef, tableRef, key);
        }

        /// <summary>The value at a dotted path of globals ("A.b.c"), or null.</summary>
        internal object GetPath(IntPtr L, string path)
        {
            return CallHelper(L, pathRef, 0, path);
        }

        object CallHelper(IntPtr L, int helperRef, int tableRef, string key)
        {
            Lua l = Lua.FromIntPtr(L);
            int top = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, tracebackRef);
            l.RawGetInteger(LuaRegistry.Index, helperRef);
            if (tableRef != 0)
            {
                l.RawGetInteger(LuaRegistry.Index, tableRef);
            }
            l.PushString(key);
            object[] r = Call(L, top, tableRef != 0 ? 2 : 1);
            return r == null ? null : r[0];
        }

        /// <summary>Runs a chunk; its results, or a LuaException with the Lua error and traceback.</summary>
        internal object[] DoBuffer(IntPtr L, byte[] chunk, string name)
        {
            Lua l = Lua.FromIntPtr(L);
            int top = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, tracebackRef);
            if (l.LoadBuffer(chunk, name) != LuaStatus.OK)
            {
                string err = l.ToString(-1, false);
                l.SetTop(top);
                throw new LuaException(err);
            }
            return Call(L, top, 0);
        }

        /// <summary>Calls the function above the traceback handler at top+1 with nArgs pushed.</summary>
        internal object[] Call(IntPtr L, int top, int nArgs)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.PCall(nArgs, -1, top + 1) != LuaStatus.OK)
            {
                string err = l.ToString(-1, false);
                l.SetTop(top);
                throw new LuaException(err);
            }
            int n = l.GetTop() - top - 1;
            object[] results = null;
            if (n > 0)
            {
                results = new object[n];
                for (int i = 0; i < n; i++)
                {
                    results[i] = ToObject(L, top + 2 + i);
                }
            }
            l.SetTop(top);
            return results;
        }
    }
}
