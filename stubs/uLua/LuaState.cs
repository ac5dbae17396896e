// Stands in for uLua's LuaState, LuaBase, LuaTable and LuaFunction, on the Lua 5.4 engine of NuGet's KeraLua.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    /// <summary>A Lua state with the standard libraries open.</summary>
    public class LuaState : IDisposable
    {
        public IntPtr L;
        Lua lua;
        internal LuaRuntime runtime;

        public LuaState()
        {
            lua = new Lua(true);
            L = lua.Handle;
            runtime = LuaRuntime.Open(lua);
        }

        /// <summary>Runs the script that LuaStatic.Load reads for the name.</summary>
        public object[] DoFile(string fileName)
        {
            byte[] chunk = LuaStatic.Load == null ? null : LuaStatic.Load(fileName);
            if (chunk == null)
            {
                throw new LuaException("cannot open " + fileName);
            }
            return runtime.DoBuffer(L, chunk, "@" + fileName);
        }

        public object[] DoString(string chunk)
        {
            return runtime.DoBuffer(L, Encoding.UTF8.GetBytes(chunk), "chunk");
        }

        public void Close()
        {
            if (lua != null)
            {
                lua.Close();
                runtime.Close();
                lua = null;
                L = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>A Lua value held in the registry of its state.</summary>
    public abstract class LuaBase : IDisposable
    {
        protected int reference;
        internal readonly LuaRuntime runtime;
        readonly IntPtr identity;

        internal LuaBase(int reference, LuaRuntime runtime)
        {
            this.reference = reference;
            this.runtime = runtime;
            runtime.lua.RawGetInteger(LuaRegistry.Index, reference);
            identity = runtime.lua.ToPointer(-1);
            runtime.lua.Pop(1);
        }

        /// <summary>Two handles of the same Lua table or function are equal.</summary>
        public override bool Equals(object o)
        {
            LuaBase other = o as LuaBase;
            return other != null && other.runtime == runtime && other.identity == identity;
        }

        public override int GetHashCode()
        {
            return identity.GetHashCode();
        }

        internal IntPtr L
        {
            get { return runtime.lua.Handle; }
        }

        internal void Push(IntPtr L)
        {
            Lua.FromIntPtr(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference > 0 && !runtime.closed)
            {
                runtime.lua.Unref(LuaRegistry.Index, reference);
            }
            reference = -1;
        }
    }

    public class LuaTable : LuaBase
    {
        internal LuaTable(int reference, LuaRuntime runtime) : base(reference, runtime)
        {
        }

        /// <summary>
        /// This indexer only reads fields; uLua's LuaTable indexer can also set a field by its
        /// name.
        /// </summary>
        public object this[string field]
        {
            get { return runtime.Get(L, reference, field); }
        }

        /// <summary>The array part (1..n) converted to T.</summary>
        public T[] ToArray<T>()
        {
            Lua l = runtime.lua;
            Push(L);
            int n = (int)l.RawLen(-1);
            T[] array = new T[n];
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(-1, i + 1);
                object o = runtime.ToObject(L, -1);
                array[i] = o is T t ? t : (T)Convert.ChangeType(o, typeof(T));
                l.Pop(1);
            }
            l.Pop(1);
            return array;
        }
    }

    public class LuaFunction : LuaBase
    {
        internal LuaFunction(int reference, LuaRuntime runtime) : base(reference, runtime)
        {
        }

        /// <summary>Calls the function; its results, or null when it returned none. A Lua error throws LuaException.</summary>
        public object[] Call(params object[] args)
        {
            int top = BeginPCall();
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++)
            {
                runtime.PushVar(L, args[i]);
            }
            return runtime.Call(L, top, n);
        }

        /// <summary>Pushes the error handler and the function; the arguments follow, then PCall.</summary>
        public int BeginPCall()
        {
            Lua l = runtime.lua;
            int top = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, runtime.tracebackRef);
            Push(L);
            return top;
        }

        public bool PCall(int oldTop, int args)
        {
            Lua l = runtime.lua;
            if (l.PCall(args, -1, oldTop + 1) != LuaStatus.OK)
            {
                string err = l.ToString(-1, false);
                l.SetTop(oldTop);
                throw new LuaException(err);
            }
            return true;
        }

        public void EndPCall(int oldTop)
        {
            runtime.lua.SetTop(oldTop);
        }
    }
}
