/*
 * Static Write and Read routines encode and decode a run of request and response messages in the
 * protocol buffer wire format, using the library's ProtoWriter and ProtoReader. Each Write first
 * checks that the runtime type is exactly the expected one. It then emits the known fields with
 * their field numbers and wire types, and finally appends any extension data kept on the instance,
 * so fields this code does not recognise survive a round trip. Each Read loops over field headers
 * until the reader reports zero, creates the target object only when it is first needed, and sends
 * unrecognised field numbers into extension data. Repeated message fields are written as one
 * length-delimited sub-item per element and read back through the element type's own Read
 * overload, called between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
namespace ProtoBuf {
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes a GetExchangeItemInfoResponse. A non-null instance passed in is filled in place
    /// rather than replaced, and input with no fields still yields a new empty object.
    /// </summary>
    private static GetExchangeItemInfoResponse Read(GetExchangeItemInfoResponse instance, ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, and zero ends the loop. That happens at the
      // end of the whole message or at the end of the enclosing sub-item.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // The object is created on the first field rather than up front, so a caller-supplied
            // instance is kept. NoteObject registers the new object with the reader before any of
            // its contents are read.
            if (instance == null) {
              instance = new GetExchangeItemInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              // When the field already holds a list, decoded elements are appended to it. Reading
              // into an existing instance therefore adds to the entries it already had.
              List<RareMonsterExchangeInfoDto> list = instance.exchange_infos;
              if (list == null) {
                list = new List<RareMonsterExchangeInfoDto>();
              }
              // The current field number is saved so the do-while can consume a run of adjacent
              // entries with that number in one pass. For example, three consecutive field-1
              // entries give three list items before control returns to the switch.
              int tmp2_1 = source.FieldNumber;
              do {
                // StartSubItem limits the reader to this element's length prefix, so the nested
                // Read stops at the element's end. EndSubItem must follow to restore the outer
                // message's limit.
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Passing null makes the element's Read allocate a new object for each entry, so
                // no two list items share an instance.
                RareMonsterExchangeInfoDto tmp0_0 = Read((RareMonsterExchangeInfoDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            // Field numbers not handled above are kept as extension data on the instance rather
            // than dropped. That is why the instance has to exist before AppendExtensionData is
            // called.
            if (instance == null) {
              instance = new GetExchangeItemInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // This is reached when the input had no fields at all, so callers get a non-null object even
      // from an empty payload.
      if (instance == null) {
        instance = new GetExchangeItemInfoResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// This message has no fields of its own. After the type check only captured extension data is
    /// written, so an instance without any writes an empty message.
    /// </summary>
    private static void Write(GetFallenWelfareActivityStateRequest instance, ProtoWriter dest) {
      // Only the exact type is accepted. An instance of a subclass throws here instead of being
      // written with this layout.
      if (((object) instance).GetType() != typeof(GetFallenWelfareActivityStateRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareActivityStateRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// There is no switch because this type knows no field numbers. Every field that arrives goes
    /// into extension data, and an empty payload still returns an object.
    /// </summary>
    private static GetFallenWelfareActivityStateRequest Read(GetFallenWelfareActivityStateRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFallenWelfareActivityStateRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFallenWelfareActivityStateRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFallenWelfareActivityStateResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFallenWelfareActivityStateResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareActivityStateResponse), ((object) instance).GetType()); }
      // is_opened is written on field 1 as a varint every time, even when false. By contrast,
      // scene_id and gift_code in this file are skipped at zero or null.
      bool tmp0_is_opened = instance.is_opened;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(tmp0_is_opened, dest);
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// A field-1 varint is decoded as a boolean into is_opened. If field 1 appears more than once,
    /// the last value read wins.
    /// </summary>
    private static GetFallenWelfareActivityStateResponse Read(GetFallenWelfareActivityStateResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFallenWelfareActivityStateResponse();
              ProtoReader.NoteObject(instance, source);
            }
            // ReadBoolean pairs with the WriteBoolean varint on the writing side. The wire type
            // written there must stay Variant for this read to line up.
            bool tmp0 = source.ReadBoolean();
            instance.is_opened = tmp0;
            break;
          default:
            if (instance == null) {
              instance = new GetFallenWelfareActivityStateResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFallenWelfareActivityStateResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// This Write emits one optional integer field and then any extension data.
    /// </summary>
    private static void Write(GetFallenWelfareBoxRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFallenWelfareBoxRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareBoxRequest), ((object) instance).GetType()); }
      // scene_id is omitted when it is zero. A reader then finds no field 1 and leaves scene_id as
      // the target object already holds it.
      int tmp = instance.scene_id;
      if (tmp != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// This Read mirrors the Write above: field 1 fills scene_id, and everything else becomes
    /// extension data.
    /// </summary>
    private static GetFallenWelfareBoxRequest Read(GetFallenWelfareBoxRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFallenWelfareBoxRequest();
              ProtoReader.NoteObject(instance, source);
            }
            // ReadInt32 decodes the varint written by WriteInt32. Both sides must agree on the
            // Variant wire type for field 1.
            int tmp0 = source.ReadInt32();
            instance.scene_id = tmp0;
            break;
          default:
            if (instance == null) {
              instance = new GetFallenWelfareBoxRequest();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFallenWelfareBoxRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFallenWelfareBoxResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFallenWelfareBoxResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareBoxResponse), ((object) instance).GetType()); }
      // A null dto list and an empty one produce the same output: no field-1 entries, only
      // extension data.
      List<FallenWelfareBoxDto> tmp0 = instance.dto;
      if (tmp0 != null) {
        List<FallenWelfareBoxDto>.Enumerator enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            FallenWelfareBoxDto tmp1 = enumerator0.Current;
            // Each element gets its own field-1 header with wire type String, meaning a
            // length-delimited payload. The list is written entry by entry, not as a single packed
            // block.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves the length prefix for this element, and EndSubItem fills it in
            // after the nested Write has emitted the element's fields. The two calls must stay
            // paired around Write.
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            // Overload resolution on FallenWelfareBoxDto picks that element type's own Write,
            // which runs its own exact-type check.
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      // Extension data goes after the known fields, so unknown fields captured on an earlier read
      // are written again at the end of the message.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetFallenWelfareBoxResponse whose only known field is the repeated dto list on
    /// field 1.
    /// </summary>
    private static GetFallenWelfareBoxResponse Read(GetFallenWelfareBoxResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFallenWelfareBoxResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<FallenWelfareBoxDto> list = instance.dto;
              if (list == null) {
                list = new List<FallenWelfareBoxDto>();
              }
              // Entries for field 1 that sit next to each other are read in one loop. If another
              // field comes between them, the switch runs case 1 again and appending continues.
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Each dto element is decoded from its bounded sub-item into a newly allocated
                // FallenWelfareBoxDto.
                FallenWelfareBoxDto tmp0_0 = Read((FallenWelfareBoxDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetFallenWelfareBoxResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFallenWelfareBoxResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// This message writes nothing but extension data once the exact-type check passes.
    /// </summary>
    private static void Write(GetFallenWelfareExpRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFallenWelfareExpRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareExpRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every incoming field is stored as extension data, since this message defines none of its
    /// own.
    /// </summary>
    private static GetFallenWelfareExpRequest Read(GetFallenWelfareExpRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFallenWelfareExpRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFallenWelfareExpRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFallenWelfareExpResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFallenWelfareExpResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFallenWelfareExpResponse), ((object) instance).GetType()); }
      // Entries in the drop list are written in list order, each as its own length-delimited
      // field-1 entry. A null list is skipped entirely.
      List<FallenWelfareDropDto> tmp0 = instance.drop;
      if (tmp0 != null) {
        List<FallenWelfareDropDto>.Enumerator enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            FallenWelfareDropDto tmp1 = enumerator0.Current;
            // The header and the sub-item must use the same field number that the Read below
            // matches in case 1. If they differ, elements land in extension data instead.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetFallenWelfareExpResponse by collecting field-1 sub-items into the drop list and
    /// keeping other fields as extension data.
    /// </summary>
    private static GetFallenWelfareExpResponse Read(GetFallenWelfareExpResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFallenWelfareExpResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<FallenWelfareDropDto> list = instance.drop;
              if (list == null) {
                list = new List<FallenWelfareDropDto>();
              }
              // The run length is set by the input, not by a count. With no next field-1 header,
              // TryReadFieldHeader returns false and the run ends.
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                FallenWelfareDropDto tmp0_0 = Read((FallenWelfareDropDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetFallenWelfareExpResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFallenWelfareExpResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Like the other empty requests here, only extension data is written.
    /// </summary>
    private static void Write(GetFashionInfoRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFashionInfoRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFashionInfoRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetFashionInfoRequest Read(GetFashionInfoRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFashionInfoRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFashionInfoRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFashionInfoResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFashionInfoResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFashionInfoResponse), ((object) instance).GetType()); }
      // fashion_info entries are written as field-1 sub-items in list order. A null list adds no
      // bytes.
      List<FashionDto> tmp0 = instance.fashion_info;
      if (tmp0 != null) {
        List<FashionDto>.Enumerator enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            FashionDto tmp1 = enumerator0.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetFashionInfoResponse. FashionDto elements are appended for every field-1 entry,
    /// and other fields go to extension data.
    /// </summary>
    private static GetFashionInfoResponse Read(GetFashionInfoResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFashionInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<FashionDto> list = instance.fashion_info;
              if (list == null) {
                list = new List<FashionDto>();
              }
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Each FashionDto is decoded between StartSubItem and EndSubItem, so its field
                // headers cannot run past its own length prefix.
                FashionDto tmp0_0 = Read((FashionDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetFashionInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFashionInfoResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes only extension data for this field-less request.
    /// </summary>
    private static void Write(GetFormationRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFormationRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFormationRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// This Read has no switch: every field becomes extension data, and a new object is returned
    /// when the caller passed null.
    /// </summary>
    private static GetFormationRequest Read(GetFormationRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFormationRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFormationRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFormationResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFormationResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFormationResponse), ((object) instance).GetType()); }
      // player_formation_slot is written on field 1 even when it is zero. Its presence on the wire
      // does not depend on its value.
      int tmp0_player_formation_slot = instance.player_formation_slot;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp0_player_formation_slot, dest);
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetFormationResponse Read(GetFormationResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFormationResponse();
              ProtoReader.NoteObject(instance, source);
            }
            // The field-1 varint is read as a 32-bit integer into player_formation_slot. A
            // repeated field 1 overwrites the earlier value.
            int tmp0 = source.ReadInt32();
            instance.player_formation_slot = tmp0;
            break;
          default:
            if (instance == null) {
              instance = new GetFormationResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFormationResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes only extension data for this field-less request.
    /// </summary>
    private static void Write(GetFreeCapsuleToysInfoRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFreeCapsuleToysInfoRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFreeCapsuleToysInfoRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// All fields of this request are kept as extension data because it has no known field numbers.
    /// </summary>
    private static GetFreeCapsuleToysInfoRequest Read(GetFreeCapsuleToysInfoRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFreeCapsuleToysInfoRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFreeCapsuleToysInfoRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFreeCapsuleToysInfoResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFreeCapsuleToysInfoResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFreeCapsuleToysInfoResponse), ((object) instance).GetType()); }
      // left_time is always written on field 1, including zero, because no default check surrounds
      // it.
      int tmp0_left_time = instance.left_time;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmp0_left_time, dest);
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetFreeCapsuleToysInfoResponse Read(GetFreeCapsuleToysInfoResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFreeCapsuleToysInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            // left_time is read from the field-1 varint. It keeps whatever value it had before the
            // read if field 1 is absent.
            int tmp0 = source.ReadInt32();
            instance.left_time = tmp0;
            break;
          default:
            if (instance == null) {
              instance = new GetFreeCapsuleToysInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFreeCapsuleToysInfoResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes only extension data for this field-less request.
    /// </summary>
    private static void Write(GetFriendInfoRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFriendInfoRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendInfoRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetFriendInfoRequest Read(GetFriendInfoRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetFriendInfoRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetFriendInfoRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetFriendInfoResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetFriendInfoResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendInfoResponse), ((object) instance).GetType()); }
      // friends and blacklist share the FriendDto layout and are told apart on the wire only by
      // field number: 1 for friends, 2 for blacklist.
      List<FriendDto> tmp0 = instance.friends;
      if (tmp0 != null) {
        var enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            FriendDto tmp1 = enumerator0.Current;
            // All friends entries go out before any blacklist entries. The reader does not depend
            // on that order, because each case handles whichever field arrives.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      List<FriendDto> tmp10 = instance.blacklist;
      if (tmp10 != null) {
        var enumerator10 = tmp10.GetEnumerator();
        try {
          while (enumerator10.MoveNext()) {
            FriendDto tmp11 = enumerator10.Current;
            // Blacklist entries use field 2. Swapping this number with the one above would
            // silently swap the two lists when read back.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken tmp14 = ProtoWriter.StartSubItem(tmp11, dest);
            Write(tmp11, dest);
            ProtoWriter.EndSubItem(tmp14, dest);
          }
        } finally {
          ((IDisposable) enumerator10).Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetFriendInfoResponse with two repeated FriendDto fields. If entries of the two
    /// fields alternate on the wire, each run re-enters its own case and appends to the matching
    /// list.
    /// </summary>
    private static GetFriendInfoResponse Read(GetFriendInfoResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetFriendInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<FriendDto> list = instance.friends;
              if (list == null) {
                list = new List<FriendDto>();
              }
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Each friends entry is decoded into a new FriendDto from its bounded sub-item.
                FriendDto tmp0_0 = Read((FriendDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          case 2:
            if (instance == null) {
              instance = new GetFriendInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<FriendDto> list10 = instance.blacklist;
              if (list10 == null) {
                list10 = new List<FriendDto>();
              }
              // The saved field number is 2 here, so TryReadFieldHeader only continues while
              // consecutive entries belong to the blacklist.
              int tmp11_1 = source.FieldNumber;
              do {
                SubItemToken token10 = ProtoReader.StartSubItem(source);
                // Each blacklist entry is decoded into a new FriendDto, just like the friends
                // entries.
                FriendDto tmp10_00 = Read((FriendDto) null, source);
                ProtoReader.EndSubItem(token10, source);
                list10.Add(tmp10_00);
              } while (source.TryReadFieldHeader(tmp11_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetFriendInfoResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetFriendInfoResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes only extension data for this field-less request.
    /// </summary>
    private static void Write(GetGemListRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetGemListRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetGemListRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetGemListRequest Read(GetGemListRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetGemListRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetGemListRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetGemListResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetGemListResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetGemListResponse), ((object) instance).GetType()); }
      // gemsList elements are each written as a separate length-delimited field-1 entry. A null
      // list writes none.
      List<GemDto> tmp0 = instance.gemsList;
      if (tmp0 != null) {
        List<GemDto>.Enumerator enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            GemDto tmp1 = enumerator0.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetGemListResponse by appending each field-1 GemDto sub-item and keeping other
    /// fields as extension data.
    /// </summary>
    private static GetGemListResponse Read(GetGemListResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetGemListResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<GemDto> list = instance.gemsList;
              if (list == null) {
                list = new List<GemDto>();
              }
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // The element Read is given null so it allocates a new GemDto for every entry in
                // the run.
                GemDto tmp0_0 = Read((GemDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetGemListResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetGemListResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes only extension data for this field-less request.
    /// </summary>
    private static void Write(GetGemRecipeListRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetGemRecipeListRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetGemRecipeListRequest), ((object) instance).GetType()); }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static GetGemRecipeListRequest Read(GetGemRecipeListRequest instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (instance == null) {
          instance = new GetGemRecipeListRequest();
          ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null) {
        instance = new GetGemRecipeListRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetGemRecipeListResponse instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetGemRecipeListResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetGemRecipeListResponse), ((object) instance).GetType()); }
      // gem_recipes entries are written in list order as field-1 sub-items. The reader's case 1
      // below expects exactly this field number and wire type.
      List<GemRecipeDto> tmp0 = instance.gem_recipes;
      if (tmp0 != null) {
        List<GemRecipeDto>.Enumerator enumerator0 = tmp0.GetEnumerator();
        try {
          while (enumerator0.MoveNext()) {
            GemRecipeDto tmp1 = enumerator0.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmp4 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tmp4, dest);
          }
        } finally {
          ((IDisposable) enumerator0).Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GetGemRecipeListResponse whose one known field is the repeated gem_recipes list on
    /// field 1.
    /// </summary>
    private static GetGemRecipeListResponse Read(GetGemRecipeListResponse instance, ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (instance == null) {
              instance = new GetGemRecipeListResponse();
              ProtoReader.NoteObject(instance, source);
            }
            {
              List<GemRecipeDto> list = instance.gem_recipes;
              if (list == null) {
                list = new List<GemRecipeDto>();
              }
              int tmp2_1 = source.FieldNumber;
              do {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Each GemRecipeDto is read inside its own sub-item so its fields stay separate
                // from the outer message.
                GemRecipeDto tmp0_0 = Read((GemRecipeDto) null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(tmp0_0);
              } while (source.TryReadFieldHeader(tmp2_1));
            }
            break;
          default:
            if (instance == null) {
              instance = new GetGemRecipeListResponse();
              ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) {
        instance = new GetGemRecipeListResponse();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(GetGiftBagRequest instance, ProtoWriter dest) {
      if (((object) instance).GetType() != typeof(GetGiftBagRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetGiftBagRequest), ((object) instance).GetType()); }
      // Only a null gift_code skips field 1. Any non-null string, even an empty one, is written as
      // a length-prefixed field-1 entry.
      string tmp = instance.gift_code;
      if (tmp != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(tmp, dest);
      }
      // Extension data is written last, after the optional gift_code field.
      ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
