using System;

namespace LuaInterface
{
    #region lua reader struct

    /// <summary>
    /// The reader sends chunkData once and then sets finished, so the next call returns nothing.
    /// </summary>
    public struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }

    /*
   ** Reader  --  read chunks. called at lua code.
   */
    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);
    #endregion
}
