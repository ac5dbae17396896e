#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    public enum MetaOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
        Mul = 4,
        Div = 8,
        Eq = 0x10,      // ==
        Neg = 0x20,
        ALL = Add | Sub | Mul | Div | Eq | Neg
    }    
}
