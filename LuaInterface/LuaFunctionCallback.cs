/*
 * Same shape as LuaCSFunction, but declared without the Cdecl attribute.
 */
using System;

namespace LuaInterface
{
    public delegate int LuaFunctionCallback(IntPtr luaState);
}
