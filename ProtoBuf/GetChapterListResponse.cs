/*
 * Returns the chapter list as repeated ChapterDto items under tag 1, plus the usual extension
 * object for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoBuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterListResponse")]
  public class GetChapterListResponse : global::ProtoBuf.IExtensible
  {
    public GetChapterListResponse() {}
    
    /// <summary>
    /// Getter-only readonly list: deserializing appends to it, and an empty list is never null and
    /// writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChapterDto> _chapter = new global::System.Collections.Generic.List<ChapterDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChapterDto> chapter
    {
      get { return _chapter; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
