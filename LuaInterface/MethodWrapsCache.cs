using System;
using System.Diagnostics;
using Debugger = UnityEngine.Debug;

#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    public enum ObjAmbig
    {
        None = 0,
        U3dObj = 1,
        NetObj = 2,
        All = U3dObj | NetObj,
    }

    internal struct MethodArgs
    {        
        public int index;
        public ExtractValue extractValue;
        public bool isParamsArray;
        public Type paramsArrayType;
    }

    public delegate byte[] ReadLuaFile(string name);
}
