/*
 * Converts pet, skill book, skill cooldown and skill emitter records to and from the protocol
 * buffers wire format, using one static Write overload per type and, for every type but the
 * emitter, a matching Read. Each Write checks the exact runtime type, then writes each field as a
 * numbered header followed by its value in ascending tag order. It finishes by appending any
 * unknown fields stored on the object. Each Read loops over field headers until the reader reports
 * none left, fills an existing instance or creates one, and hands unrecognised tags to the
 * extension store so a later Write sends them back out. Enum values go through explicit switches,
 * so a number outside the declared members raises an error in both directions.
 */
namespace ProtoBuf {
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// pValue must be non-null, because GetType is called on it first. Every field except name is
    /// written unconditionally, so a zero id or a false bound still costs a header and a value
    /// byte. Each tag key is (field &lt;&lt; 3) | wire type, so field 1 as a varint has key 8.
    /// </summary>
    private static void Write(SimplePetDto pValue, global::ProtoBuf.ProtoWriter dest) {
      var __typed_val = pValue;
      // The comparison is against the exact type, not assignability, so an instance of a derived
      // class is rejected rather than written with only the base fields.
      if((object)__typed_val.GetType() != (object)typeof(SimplePetDto))
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SimplePetDto), __typed_val.GetType());
      {
        var __val = __typed_val.pet_id;
        // pet_id is written even when it is zero. With the plain Variant wire type, 150 takes two
        // bytes, while a negative id would take ten.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.name;
        // A null name and an empty name both write nothing, so a reader cannot tell them apart. On
        // read, an absent tag 3 leaves the target's existing name untouched. This field is
        // length-delimited, which gives key (3 << 3) | 2 = 26.
        if (__val != null && __val != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
        }
      }
      {
        var __val = __typed_val.extra_qualification;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.qualification_level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.stoneNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.protection_status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        // The enum is mapped member by member rather than cast, so only the three declared members
        // reach the stream, each as its integer value.
        switch(__val)
        {
          case PetProtectionStatus.NotProtected: global::ProtoBuf.ProtoWriter.WriteInt32((int)PetProtectionStatus.NotProtected, dest); break;
          case PetProtectionStatus.NormalProtected: global::ProtoBuf.ProtoWriter.WriteInt32((int)PetProtectionStatus.NormalProtected, dest); break;
          case PetProtectionStatus.AllProtected: global::ProtoBuf.ProtoWriter.WriteInt32((int)PetProtectionStatus.AllProtected, dest); break;
          // Any other integer held in the enum, such as one produced by an unchecked cast, stops
          // the write here. By this point the header for tag 7 has already gone to dest.
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val); break;
        }
      }
      {
        var __val = __typed_val.bound;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
          // A bool goes out as the varint 0 or 1, so tag 8 always adds two bytes: key 64 and the
          // value.
          global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
      }
      // Unknown fields collected by Read's default branch are appended after the known ones. This
      // lets data from a newer schema survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed_val, dest);
    }
    /// <summary>
    /// When pValue is given, Read fills it: fields absent from the stream keep their prior values
    /// and fields present overwrite them. Fields may arrive in any order, and a repeated tag simply
    /// replaces the earlier value.
    /// </summary>
    private static SimplePetDto Read(SimplePetDto pValue, global::ProtoBuf.ProtoReader source) {
      // Reading starts from the caller's object so that it can merge into it. The variable stays
      // null until a field arrives or the end of input forces creation.
      SimplePetDto __result = pValue;
      int num;
      // This local is declared outside the loop and assigned only by the tag 7 branch. An unlisted
      // number throws before anything is stored.
      PetProtectionStatus read_protection_status = default(PetProtectionStatus);
      // ReadFieldHeader returns zero when the current message ends, which is what stops the loop.
      // Each positive value it returns is a field number.
      while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1: {
              // The instance is created only when the first field needs it and is passed to
              // NoteObject immediately after construction, before any field is assigned.
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.pet_id = __val;
              }
              continue;
            }
          case 2: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.cfg_id = __val;
              }
              continue;
            }
          case 3: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadString();
                // Only a non-null string replaces the current name. Otherwise the prior value, or
                // the constructor default, remains.
                if (__val != null)
                {
                  __result.name = __val;
                }
              }
              continue;
            }
          case 4: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.extra_qualification = __val;
              }
              continue;
            }
          case 5: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.qualification_level = __val;
              }
              continue;
            }
          case 6: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.stoneNum = __val;
              }
              continue;
            }
          case 7: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __readpint32 = source.ReadInt32();
                // This reverses Write's mapping: each declared integer becomes its enum member.
                // For example, the wire value equal to (int)PetProtectionStatus.AllProtected
                // becomes AllProtected.
                switch(__readpint32)
                {
                  case (int)PetProtectionStatus.NotProtected: read_protection_status = PetProtectionStatus.NotProtected; break;
                  case (int)PetProtectionStatus.NormalProtected: read_protection_status = PetProtectionStatus.NormalProtected; break;
                  case (int)PetProtectionStatus.AllProtected: read_protection_status = PetProtectionStatus.AllProtected; break;
                  // A number not listed above, for example one added by a newer peer, raises an
                  // error instead of being stored as an undeclared enum value.
                  default: source.ThrowEnumException(typeof(PetProtectionStatus), __readpint32); break;
                }
                __result.protection_status = read_protection_status;
              }
              continue;
            }
          case 8: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadBoolean();
                __result.bound = __val;
              }
              continue;
            }
          default: {
              if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              // Unrecognised tags, such as a field 9, are stored on the object with their payload
              // rather than dropped. This also consumes the value, so the next ReadFieldHeader
              // lands on the following field.
              source.AppendExtensionData(__result);
              continue;
            }
        }
      // This covers both a zero-length message and a null pValue, so the method never returns
      // null.
      if(__result == null) { __result = new SimplePetDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
      return __result;
    }
    /// <summary>
    /// Tags 1 and 3 through 6 are written unconditionally. equiped and slot are left out when they
    /// are false or zero, so those two cost no bytes in their default state.
    /// </summary>
    private static void Write(SkillBookDto pValue, global::ProtoBuf.ProtoWriter dest) {
      var __typed_val = pValue;
      if((object)__typed_val.GetType() != (object)typeof(SkillBookDto))
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillBookDto), __typed_val.GetType());
      {
        var __val = __typed_val.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.equiped;
        // Only true is written. A read that merges into an object whose equiped is already true
        // therefore keeps true, because the stream omits tag 2.
        if (__val)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
        }
      }
      {
        var __val = __typed_val.config_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.star;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.xp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.slot;
        // A zero slot is omitted. Because this field uses plain Variant rather than zigzag, a
        // negative slot would take ten bytes.
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed_val, dest);
    }
    /// <summary>
    /// Mirrors the SkillBookDto writer tag for tag, with the same lazy creation, merge into pValue
    /// and extension-data handling as the pet reader.
    /// </summary>
    private static SkillBookDto Read(SkillBookDto pValue, global::ProtoBuf.ProtoReader source) {
      SkillBookDto __result = pValue;
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.id = __val;
              }
              continue;
            }
          case 2: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadBoolean();
                // The stored value is whatever the stream carries. A false here can only come from
                // a writer other than the one above, which never emits false.
                __result.equiped = __val;
              }
              continue;
            }
          case 3: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.config_id = __val;
              }
              continue;
            }
          case 4: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.type = __val;
              }
              continue;
            }
          case 5: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.star = __val;
              }
              continue;
            }
          case 6: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.xp = __val;
              }
              continue;
            }
          case 7: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.slot = __val;
              }
              continue;
            }
          default: {
              if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              source.AppendExtensionData(__result);
              continue;
            }
        }
      if(__result == null) { __result = new SkillBookDto(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
      return __result;
    }
    /// <summary>
    /// Both cooldown fields are written every time, zeros included, followed by any extension data.
    /// </summary>
    private static void Write(SkillCdInfo pValue, global::ProtoBuf.ProtoWriter dest) {
      var __typed_val = pValue;
      if((object)__typed_val.GetType() != (object)typeof(SkillCdInfo))
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillCdInfo), __typed_val.GetType());
      {
        var __val = __typed_val.skill_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.skill_cd;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed_val, dest);
    }
    /// <summary>
    /// Reads the two cooldown fields into pValue or a new instance. Any other tag is kept as
    /// extension data, so it is written back out later.
    /// </summary>
    private static SkillCdInfo Read(SkillCdInfo pValue, global::ProtoBuf.ProtoReader source) {
      SkillCdInfo __result = pValue;
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
          case 1: {
              if(__result == null) { __result = new SkillCdInfo(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.skill_id = __val;
              }
              continue;
            }
          case 2: {
              if(__result == null) { __result = new SkillCdInfo(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              {
                var __val = source.ReadInt32();
                __result.skill_cd = __val;
              }
              continue;
            }
          default: {
              if(__result == null) { __result = new SkillCdInfo(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
              source.AppendExtensionData(__result);
              continue;
            }
        }
      if(__result == null) { __result = new SkillCdInfo(); global::ProtoBuf.ProtoReader.NoteObject(__result, source); }
      return __result;
    }
    /// <summary>
    /// Wraps the enum as field 1 of its own, so the value appears on the wire as a one-field
    /// message with key 8.
    /// </summary>
    private static void Write(SkillEmitPriorityType pValue, global::ProtoBuf.ProtoWriter dest) {
      var __val = pValue;
      // The header is written before the value is validated, so it reaches dest even if the switch
      // below rejects the value.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch(__val)
      {
        case SkillEmitPriorityType.TWICE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.TWICE_ATTACK, dest); break;
        case SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF, dest); break;
        case SkillEmitPriorityType.CRIT_DMG: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CRIT_DMG, dest); break;
        case SkillEmitPriorityType.CONTROL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CONTROL_BUFF, dest); break;
        case SkillEmitPriorityType.BRAND_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.BRAND_BUFF, dest); break;
        case SkillEmitPriorityType.ONE_HIT_DIE_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.ONE_HIT_DIE_BUFF, dest); break;
        case SkillEmitPriorityType.UNTARGETABLE_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.UNTARGETABLE_BUFF, dest); break;
        case SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE, dest); break;
        case SkillEmitPriorityType.BRAND_BUFF_DAMAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.BRAND_BUFF_DAMAGE, dest); break;
        case SkillEmitPriorityType.DEFENSE_ONE_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_ONE_TIME, dest); break;
        case SkillEmitPriorityType.DEFENSE_ALL_ROUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_ALL_ROUND, dest); break;
        case SkillEmitPriorityType.DEFENSE_IMMUNITY: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_IMMUNITY, dest); break;
        case SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF, dest); break;
        case SkillEmitPriorityType.NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.NORMAL, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val); break;
      }
    }
    /// <summary>
    /// Unlike the message readers, this reads no field header and has no loop. The caller must
    /// already have the reader positioned on the value, and pValue is never consulted.
    /// </summary>
    private static SkillEmitPriorityType Read(SkillEmitPriorityType pValue, global::ProtoBuf.ProtoReader source) {
      var __readpint32 = source.ReadInt32();
      switch(__readpint32)
      {
        case (int)SkillEmitPriorityType.TWICE_ATTACK: return SkillEmitPriorityType.TWICE_ATTACK;
        case (int)SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF: return SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF;
        case (int)SkillEmitPriorityType.CRIT_DMG: return SkillEmitPriorityType.CRIT_DMG;
        case (int)SkillEmitPriorityType.CONTROL_BUFF: return SkillEmitPriorityType.CONTROL_BUFF;
        case (int)SkillEmitPriorityType.BRAND_BUFF: return SkillEmitPriorityType.BRAND_BUFF;
        case (int)SkillEmitPriorityType.ONE_HIT_DIE_BUFF: return SkillEmitPriorityType.ONE_HIT_DIE_BUFF;
        case (int)SkillEmitPriorityType.UNTARGETABLE_BUFF: return SkillEmitPriorityType.UNTARGETABLE_BUFF;
        case (int)SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE: return SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE;
        case (int)SkillEmitPriorityType.BRAND_BUFF_DAMAGE: return SkillEmitPriorityType.BRAND_BUFF_DAMAGE;
        case (int)SkillEmitPriorityType.DEFENSE_ONE_TIME: return SkillEmitPriorityType.DEFENSE_ONE_TIME;
        case (int)SkillEmitPriorityType.DEFENSE_ALL_ROUND: return SkillEmitPriorityType.DEFENSE_ALL_ROUND;
        case (int)SkillEmitPriorityType.DEFENSE_IMMUNITY: return SkillEmitPriorityType.DEFENSE_IMMUNITY;
        case (int)SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF: return SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF;
        case (int)SkillEmitPriorityType.NORMAL: return SkillEmitPriorityType.NORMAL;
        // The return is reached only if ThrowEnumException returns. It gives the method a value on
        // every path.
        default: source.ThrowEnumException(typeof(SkillEmitPriorityType), __readpint32); return default(SkillEmitPriorityType);
      }
    }
    /// <summary>
    /// The tag numbering jumps from 1 to 3 and from 11 to 13, so tags 2 and 12 are never produced
    /// here. is_beast, position_id, skill_id, skill_type and energy_cost are always written. Every
    /// later scalar is omitted at zero or false, which keeps an emitter with few effects small.
    /// </summary>
    private static void Write(SkillEmitter pValue, global::ProtoBuf.ProtoWriter dest) {
      var __typed_val = pValue;
      if((object)__typed_val.GetType() != (object)typeof(SkillEmitter))
          global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillEmitter), __typed_val.GetType());
      {
        var __val = __typed_val.is_beast;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
      }
      {
        var __val = __typed_val.position_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.skill_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.skill_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        // Uses the same explicit member mapping as the standalone enum writer, but under tag 5
        // inside the emitter message.
        switch(__val)
        {
          case SkillEmitPriorityType.TWICE_ATTACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.TWICE_ATTACK, dest); break;
          case SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.TRIGGER_ADD_DAMAGE_WHEN_KILL_BUFF, dest); break;
          case SkillEmitPriorityType.CRIT_DMG: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CRIT_DMG, dest); break;
          case SkillEmitPriorityType.CONTROL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CONTROL_BUFF, dest); break;
          case SkillEmitPriorityType.BRAND_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.BRAND_BUFF, dest); break;
          case SkillEmitPriorityType.ONE_HIT_DIE_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.ONE_HIT_DIE_BUFF, dest); break;
          case SkillEmitPriorityType.UNTARGETABLE_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.UNTARGETABLE_BUFF, dest); break;
          case SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.CONTROL_BUFF_UNBREAKABLE, dest); break;
          case SkillEmitPriorityType.BRAND_BUFF_DAMAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.BRAND_BUFF_DAMAGE, dest); break;
          case SkillEmitPriorityType.DEFENSE_ONE_TIME: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_ONE_TIME, dest); break;
          case SkillEmitPriorityType.DEFENSE_ALL_ROUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_ALL_ROUND, dest); break;
          case SkillEmitPriorityType.DEFENSE_IMMUNITY: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.DEFENSE_IMMUNITY, dest); break;
          case SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.EMIT_SECOND_SKILL_BUFF, dest); break;
          case SkillEmitPriorityType.NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)SkillEmitPriorityType.NORMAL, dest); break;
          default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val); break;
        }
      }
      {
        var __val = __typed_val.energy_cost;
        // SignedVariant applies zigzag encoding, mapping 0, -1, 1, -2 to 0, 1, 2, 3. A cost of -1
        // therefore takes one byte instead of ten. A reader that decodes tag 6 without zigzag
        // would see 1 instead of -1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
      }
      {
        var __val = __typed_val.tolerance_value;
        // From here on, each numeric field is sent only when it is non-zero. A receiver gets no
        // tag for a zero value and must rely on its own default to recover zero.
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.tolerance_buff_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.bounced_damage;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.single_sucked_hp;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.control_enemy_buff_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.cfg_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.combater_type;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.trigger_add_crit_when_miss_buff_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.trigger_ignore_cd_buff_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.trigger_teammate_be_killed_buff;
        // A null buff is skipped entirely. A non-null one is written as a nested, length-delimited
        // message with key (17 << 3) | 2 = 138.
        if (__val != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
          // StartSubItem and EndSubItem bracket the nested write. The token returned here must be
          // passed to the matching EndSubItem, so that the length prefix covers exactly the bytes
          // written by the inner call.
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
          // Overload resolution on the field's static type chooses which Write runs for the nested
          // value.
          Write(__val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
      }
      {
        var __val = __typed_val.emit_second_skill_buff;
        if (__val != null)
        {
          // Uses the same nesting pattern as tag 17, with key (18 << 3) | 2 = 146.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
          var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
          Write(__val, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
      }
      {
        var __val = __typed_val.multi_stage_boss_index;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.host_anger;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.guest_anger;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.add_energy_position_id;
        // A null list writes nothing, and so does an empty list, so the two look the same on the
        // wire.
        if (__val != null)
        {
          var list = __val;
          { for(int __i = 0; __i < list.Count;++__i)
          {
            var x = list[__i];
            // Elements go out unpacked, each with its own header. A list [3, 5] becomes key 176,
            // value 3, key 176, value 5. Because 176 exceeds 127, each header takes two varint
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(x, dest);
          }
          }
        }
      }
      {
        var __val = __typed_val.trigger_hit_other_add_energy_value;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.add_attack_count;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.trigger_add_damage_when_kill_buff_id;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        var __val = __typed_val.add_crit_count;
        if (__val != 0)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
      }
      {
        // run_away and skill_cd_double, like equiped, appear only when they are true.
        var __val = __typed_val.run_away;
        if (__val)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
        }
      }
      {
        var __val = __typed_val.skill_cd_double;
        if (__val)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
        }
      }
      // Written last, after tag 28, so preserved unknown fields follow all known ones in the
      // output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(__typed_val, dest);
    }
  }
}
