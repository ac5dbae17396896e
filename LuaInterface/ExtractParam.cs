using System;
using System.Diagnostics;
using Debugger = UnityEngine.Debug;
using LuaInterface;

#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    internal delegate object ExtractValue(IntPtr luaState, int stackPos);
}
