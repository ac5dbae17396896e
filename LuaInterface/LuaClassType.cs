using System;

#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    internal struct LuaClassType
    {
        public Type klass;
        public Type[][] returnTypes;
    }
}
