/*
 * Converts a set of DTO classes to and from the protobuf wire format with protobuf-net's low-level
 * ProtoWriter and ProtoReader, one static Write or Read overload per type and no reflection. Each
 * Write emits the fields in tag order and then any stored extension data. Each Read loops over
 * field headers until the current message or sub-item ends, and unknown tags go into the object's
 * extension data. Nested messages such as WorldBossCombatResultDto → WorldBossCombatDto →
 * WorldBossRankDto are written inside length-prefixed sub-items by calling the matching overload.
 * GetKeyImpl maps a runtime type to its integer key in knownTypes.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace ProtoBuf {
  public sealed partial class MessageSerializer : TypeModel {
    
    /// <summary>
    /// Fills the given WingDto, or a new one if value is null, from the reader's current message.
    /// Every field is an int32 varint, so each tag read overwrites the field it maps to. If a tag
    /// repeats, the last value on the wire wins.
    /// </summary>
    private static WingDto Read(WingDto value, ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, and that
      // ends the loop. The uint cast makes the test "any non-zero header".
      while (((uint) (num = source.ReadFieldHeader())) > 0U) {
        switch (num) {
          case 1:
            // The instance is created on the first field seen, so a caller-supplied object is
            // merged into, not replaced. NoteObject registers the new object with the reader
            // before it is filled, so reference tracking can resolve back to it.
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int id = source.ReadInt32();
            value.id = id;
            continue;
          case 2:
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int cfg_id = source.ReadInt32();
            value.cfg_id = cfg_id;
            continue;
          case 3:
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int expiration = source.ReadInt32();
            value.expiration = expiration;
            continue;
          case 4:
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int useState = source.ReadInt32();
            value.useState = useState;
            continue;
          case 5:
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int expire_type = source.ReadInt32();
            value.expire_type = expire_type;
            continue;
          // Tags outside 1–5 are kept as extension data instead of being dropped. This lets a
          // later Write of the same object emit them again.
          default:
            if (value == null) {
              WingDto note = new WingDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) value);
            continue;
        }
      }
      // An empty message, or a sub-item with no fields, still returns a fresh, registered
      // instance. As a result this method never returns null.
      if (value == null) {
        WingDto note = new WingDto();
        ProtoBuf.ProtoReader.NoteObject((object) note, source);
        value = note;
      }
      return value;
    }
    
    /// <summary>
    /// Writes WinLoginDto as two optional length-delimited strings. A null obj fails at GetType
    /// before anything is written.
    /// </summary>
    private static void Write(WinLoginDto obj, ProtoBuf.ProtoWriter dest) {
      // The exact-type check rejects subclasses. Serializing a subclass here would silently drop
      // any members it adds.
      if (((object) obj).GetType() != typeof (WinLoginDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (WinLoginDto), ((object) obj).GetType());
      string account_name = obj.account_name;
      // A null string is omitted entirely rather than written as empty. Field 1 with
      // WireType.String produces the tag byte (1<<3)|2 = 10.
      if (account_name != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(account_name, dest);
      }
      string password = obj.password;
      if (password != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(password, dest);
      }
      // Extension data goes after the known fields. This way unknown tags read earlier round-trip
      // unchanged.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    
    /// <summary>
    /// Mirrors the WinLoginDto Write: tags 1 and 2 are strings, and anything else becomes extension
    /// data.
    /// </summary>
    private static WinLoginDto Read(WinLoginDto value, ProtoBuf.ProtoReader source) {
      int num;
      while (((uint) (num = source.ReadFieldHeader())) > 0U) {
        switch (num) {
          case 1:
            if (value == null) {
              WinLoginDto note = new WinLoginDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            string str1 = source.ReadString();
            // Assignment only happens for a non-null result. An existing value on a passed-in
            // object is therefore never cleared to null by this branch.
            if (str1 != null) {
              value.account_name = str1;
              continue;
            }
            continue;
          case 2:
            if (value == null) {
              WinLoginDto note = new WinLoginDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            string str2 = source.ReadString();
            if (str2 != null) {
              value.password = str2;
              continue;
            }
            continue;
          default:
            if (value == null) {
              WinLoginDto note = new WinLoginDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null) {
        WinLoginDto note = new WinLoginDto();
        ProtoBuf.ProtoReader.NoteObject((object) note, source);
        value = note;
      }
      return value;
    }
    
    /// <summary>
    /// Writes the combat snapshot. It holds a repeated rank list, an optional own-rank sub-message
    /// and three int32 values.
    /// </summary>
    private static void Write(WorldBossCombatDto obj, ProtoBuf.ProtoWriter dest) {
      if (((object) obj).GetType() != typeof (WorldBossCombatDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (WorldBossCombatDto), ((object) obj).GetType());
      List<WorldBossRankDto> list = obj.top_five_rank;
      if (list != null) {
        // Repeated fields are not packed. Each list element gets its own field-1 header and its
        // own length-prefixed sub-item, so three ranks produce three separate tag-10 records.
        using (List<WorldBossRankDto>.Enumerator enumerator = list.GetEnumerator()) {
          while (enumerator.MoveNext()) {
            WorldBossRankDto item = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem back-fills it once the
            // nested Write has finished. The two calls must stay paired around the nested Write.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      WorldBossRankDto myself_rank = obj.myself_rank;
      if (myself_rank != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) myself_rank, dest);
        Write(myself_rank, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Unlike the strings and sub-messages, these int32 fields are written even when zero. A
      // value of 0 still costs a header byte plus one varint byte.
      int boss_left_hp = obj.boss_left_hp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(boss_left_hp, dest);
      int boss_left_time = obj.boss_left_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(boss_left_time, dest);
      int boss_max_hp = obj.boss_max_hp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(boss_max_hp, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    
    /// <summary>
    /// Reads a combat snapshot. Sub-messages are entered with StartSubItem so the nested Read stops
    /// at the sub-item boundary instead of consuming the parent's fields.
    /// </summary>
    private static WorldBossCombatDto Read(WorldBossCombatDto value, ProtoBuf.ProtoReader source) {
      int num1;
      while (((uint) (num1 = source.ReadFieldHeader())) > 0U) {
        switch (num1) {
          case 1:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            List<WorldBossRankDto> topFiveRank = value.top_five_rank;
            List<WorldBossRankDto> obj1 = topFiveRank != null ? topFiveRank : new List<WorldBossRankDto>();
            // The current field number is captured so the loop below can keep consuming
            // consecutive records with the same tag.
            int field = source.FieldNumber;
            // Each pass reads one WorldBossRankDto sub-item and adds it to the list.
            // TryReadFieldHeader advances only if the next header is also field 1. Otherwise it
            // leaves the header for the outer loop, so interleaved tags are still handled.
            do {
              List<WorldBossRankDto> obj = obj1;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes every element a fresh instance rather than merging into an
              // earlier one.
              WorldBossRankDto item = Read((WorldBossRankDto) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              obj.Add(item);
            }
            while (source.TryReadFieldHeader(field));
            continue;
          case 2:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            // The existing myself_rank is passed in, so a second field-2 record on the wire merges
            // its fields into the same object instead of replacing it.
            WorldBossRankDto myselfRank = value.myself_rank;
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            WorldBossRankDto obj2 = Read(myselfRank, source);
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            if (obj2 != null) {
              value.myself_rank = obj2;
              continue;
            }
            continue;
          case 3:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int num2 = source.ReadInt32();
            value.boss_left_hp = num2;
            continue;
          case 4:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int num3 = source.ReadInt32();
            value.boss_left_time = num3;
            continue;
          case 5:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int num4 = source.ReadInt32();
            value.boss_max_hp = num4;
            continue;
          default:
            if (value == null) {
              WorldBossCombatDto note = new WorldBossCombatDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null) {
        WorldBossCombatDto note = new WorldBossCombatDto();
        ProtoBuf.ProtoReader.NoteObject((object) note, source);
        value = note;
      }
      return value;
    }
    
    /// <summary>
    /// Writes a battle result as a boolean, an int32 and an optional nested WorldBossCombatDto.
    /// That nested object in turn holds the rank sub-messages.
    /// </summary>
    private static void Write(WorldBossCombatResultDto obj, ProtoBuf.ProtoWriter dest) {
      if (((object) obj).GetType() != typeof (WorldBossCombatResultDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (WorldBossCombatResultDto), ((object) obj).GetType());
      bool is_win = obj.is_win;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // WriteBoolean encodes the flag as a varint 0 or 1, and it is written even when false.
      ProtoBuf.ProtoWriter.WriteBoolean(is_win, dest);
      int combat_total_damage = obj.combat_total_damage;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(combat_total_damage, dest);
      // The nested snapshot is skipped when null. When present, it is framed as a length-delimited
      // field 3 (tag byte 26).
      WorldBossCombatDto combat_result = obj.world_boss_combat_result;
      if (combat_result != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) combat_result, dest);
        Write(combat_result, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    
    /// <summary>
    /// Reads a battle result. Tag 3 descends through the WorldBossCombatDto Read and from there
    /// into the rank Read, each bounded by its own sub-item.
    /// </summary>
    private static WorldBossCombatResultDto Read(WorldBossCombatResultDto value, ProtoBuf.ProtoReader source) {
      int num;
      while (((uint) (num = source.ReadFieldHeader())) > 0U) {
        switch (num) {
          case 1:
            if (value == null) {
              WorldBossCombatResultDto note = new WorldBossCombatResultDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            bool flag = source.ReadBoolean();
            value.is_win = flag;
            continue;
          case 2:
            if (value == null) {
              WorldBossCombatResultDto note = new WorldBossCombatResultDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int num1 = source.ReadInt32();
            value.combat_total_damage = num1;
            continue;
          case 3:
            if (value == null) {
              WorldBossCombatResultDto note = new WorldBossCombatResultDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            // Like myself_rank, an already-present combat result is merged into rather than
            // replaced.
            WorldBossCombatDto combatResult = value.world_boss_combat_result;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            WorldBossCombatDto obj = Read(combatResult, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            if (obj != null) {
              value.world_boss_combat_result = obj;
              continue;
            }
            continue;
          default:
            if (value == null) {
              WorldBossCombatResultDto note = new WorldBossCombatResultDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null) {
        WorldBossCombatResultDto note = new WorldBossCombatResultDto();
        ProtoBuf.ProtoReader.NoteObject((object) note, source);
        value = note;
      }
      return value;
    }
    
    /// <summary>
    /// Writes one rank entry. The name is omitted when null and rank is omitted when zero, while
    /// damage is always written.
    /// </summary>
    private static void Write(WorldBossRankDto obj, ProtoBuf.ProtoWriter dest) {
      if (((object) obj).GetType() != typeof (WorldBossRankDto))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (WorldBossRankDto), ((object) obj).GetType());
      string name = obj.name;
      if (name != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(name, dest);
      }
      // Damage is written unconditionally. For damage 0 the output is the header byte (2<<3)|0 =
      // 16 followed by one byte 0.
      int damage = obj.damage;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(damage, dest);
      int rank = obj.rank;
      // Rank 0 produces no bytes. For name "A", damage 0 and rank 0, only tags 10 and 16 appear on
      // the wire.
      if (rank != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }
    
    /// <summary>
    /// Reads one rank entry. Because a zero rank is not written, a missing tag 3 leaves rank at the
    /// value already in the object, which is the default for a new instance.
    /// </summary>
    private static WorldBossRankDto Read(WorldBossRankDto value, ProtoBuf.ProtoReader source) {
      int num1;
      while (((uint) (num1 = source.ReadFieldHeader())) > 0U) {
        switch (num1) {
          case 1:
            if (value == null) {
              WorldBossRankDto note = new WorldBossRankDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            string str = source.ReadString();
            if (str != null) {
              value.name = str;
              continue;
            }
            continue;
          case 2:
            if (value == null) {
              WorldBossRankDto note = new WorldBossRankDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            int num2 = source.ReadInt32();
            value.damage = num2;
            continue;
          case 3:
            if (value == null) {
              WorldBossRankDto note = new WorldBossRankDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            // Negative values are valid here. Under standard protobuf int32 encoding they arrive
            // as 10-byte varints.
            int num3 = source.ReadInt32();
            value.rank = num3;
            continue;
          default:
            if (value == null) {
              WorldBossRankDto note = new WorldBossRankDto();
              ProtoBuf.ProtoReader.NoteObject((object) note, source);
              value = note;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null) {
        WorldBossRankDto note = new WorldBossRankDto();
        ProtoBuf.ProtoReader.NoteObject((object) note, source);
        value = note;
      }
      return value;
    }
    
    /// <summary>
    /// Looks up the integer key assigned to a type in knownTypes.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
      int num;
      // Types absent from the dictionary return -1, which the TypeModel base treats as "not
      // handled by this model".
      if (!MessageSerializer.knownTypes.TryGetValue(type, out num))
        return -1;
      return num;
    }
  }
}
