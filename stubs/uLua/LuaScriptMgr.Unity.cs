// Stands in for the parts of uLua's LuaScriptMgr that use the engine: Vector3/Quaternion values and the script
// loader, which reads <Application.streamingAssetsPath>/Lua/<name>.
using System;
using System.IO;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public partial class LuaScriptMgr
    {
        /// <summary>The script of that name in the Lua folder of the streaming assets, null when there is none.</summary>
        protected static byte[] Loader(string name)
        {
            string path = Path.Combine(Application.streamingAssetsPath, "Lua", name);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>An engine object (a component, game object, transform) as userdata, nil once destroyed; without it the
        /// object's bool conversion would take the push.</summary>
        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            PushObject(L, obj != null ? obj : null);
        }

        /// <summary>A Vector3 as the table {x =, y =, z =}.</summary>
        public static void Push(IntPtr L, Vector3 v)
        {
            Lua l = Lua.FromIntPtr(L);
            l.NewTable();
            l.PushNumber(v.x);
            l.SetField(-2, "x");
            l.PushNumber(v.y);
            l.SetField(-2, "y");
            l.PushNumber(v.z);
            l.SetField(-2, "z");
        }

        static float Field(IntPtr L, int stackPos, string name)
        {
            Lua l = Lua.FromIntPtr(L);
            l.PushString(name);
            l.RawGet(stackPos < 0 ? stackPos - 1 : stackPos);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        /// <summary>A table {x, y, z} or a Vector3 userdata.</summary>
        public static Vector3 GetVector3(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TTABLE)
            {
                return new Vector3(Field(L, stackPos, "x"), Field(L, stackPos, "y"), Field(L, stackPos, "z"));
            }
            return (Vector3)GetNetObject(L, stackPos, typeof(Vector3));
        }

        /// <summary>A table {x, y, z, w} or a Quaternion userdata.</summary>
        public static Quaternion GetQuaternion(IntPtr L, int stackPos)
        {
            if (LuaDLL.lua_type(L, stackPos) == LuaTypes.LUA_TTABLE)
            {
                return new Quaternion(Field(L, stackPos, "x"), Field(L, stackPos, "y"), Field(L, stackPos, "z"), Field(L, stackPos, "w"));
            }
            return (Quaternion)GetNetObject(L, stackPos, typeof(Quaternion));
        }
    }
}
