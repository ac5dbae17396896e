/*
 * Lua state callback returning int; Cdecl sets native calling convention.
 */
using System.Runtime.InteropServices;
using System;

namespace LuaInterface
{    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);
}
