/*
 * Converts buff-related battle messages between objects and the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload for a message loops over field
 * headers until the reader reports 0. It creates its instance on the first field it sees and
 * registers it with NoteObject, copies known fields, and hands unknown ones to extension data.
 * Repeated message fields recurse: the BuffTarget reader calls the BuffInfo overload for each
 * element, which in turn calls the CombaterDto overload, each inside a StartSubItem/EndSubItem
 * pair. The enum overloads map BuffTriggerType and BuffType members to fixed integers written as
 * field 1, and throw on values outside that mapping.
 */
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a BuffInfo from the reader's current message. The instance argument may be
    /// null; it is then created on the first field seen, or after the loop if the message has no
    /// fields, so the result is never null. Field 4 and any number above 11 have no case and are
    /// kept as extension data.
    /// </summary>
    private static BuffInfo Read(BuffInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or at the end of the current
      // sub-item's length, which ends the loop. Every case ends in continue, so only unmatched
      // field numbers reach the extension-data code below the switch.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          // Field 1 is a varint. For example, the bytes 08 2A give num 1 (0x08 is field 1 shifted
          // left three bits, wire type 0) and set buff_id to 42.
          case 1:
            // Each case repeats the creation step because any field may arrive first. NoteObject
            // records the new object with the reader before its fields are read, so reference
            // tracking can resolve it.
            if (instance == null)
            {
              BuffInfo local = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local, source);
              instance = local;
            }
            {
              int num2 = source.ReadInt32();
              instance.buff_id = num2;
              continue;
            }
          // Field 2, hp_add, is a plain int32 varint rather than zigzag, so under the protobuf
          // encoding a negative value such as -1 takes ten bytes on the wire.
          case 2:
            if (instance == null)
            {
              BuffInfo local2 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local2, source);
              instance = local2;
            }
            {
              int num2 = source.ReadInt32();
              instance.hp_add = num2;
              continue;
            }
          // Field 3 is a repeated int32 that may arrive either unpacked (one varint per header) or
          // packed (one length-delimited block). The wire type of the header just read decides
          // which branch runs.
          case 3:
            if (instance == null)
            {
              BuffInfo local3 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local3, source);
              instance = local3;
            }
            {
              global::System.Collections.Generic.List<int> list = instance.cleared_buff_id;
              if (list == null)
              {
                list = new global::System.Collections.Generic.List<int>();
              }
              // Unpacked form: the first value belongs to the header the outer loop already read.
              // TryReadFieldHeader(key) consumes the next header only if it carries the same field
              // number, so consecutive entries are gathered here. For example, 18 05 18 07 adds 5
              // and then 7, and a following header for another field is left for the outer loop.
              if (source.WireType != global::ProtoBuf.WireType.String)
              {
                int key = source.FieldNumber;
                do
                {
                  list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(key));
              }
              else
              {
                // Packed form: StartSubItem reads the length prefix and limits the reader to it,
                // HasSubValue stays true while bytes remain, and EndSubItem restores the outer
                // limit. For example, 1A 02 05 07 (field 3, wire type String, length 2) yields 5
                // and 7.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                  list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              }
              continue;
            }
          case 5:
            if (instance == null)
            {
              BuffInfo local4 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local4, source);
              instance = local4;
            }
            {
              int num2 = source.ReadInt32();
              instance.new_speed = num2;
              continue;
            }
          case 6:
            if (instance == null)
            {
              BuffInfo local5 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local5, source);
              instance = local5;
            }
            {
              int num2 = source.ReadInt32();
              instance.mutiple_sucked_hp = num2;
              continue;
            }
          case 7:
            if (instance == null)
            {
              BuffInfo local6 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local6, source);
              instance = local6;
            }
            {
              int num2 = source.ReadInt32();
              instance.hp_revive = num2;
              continue;
            }
          case 8:
            if (instance == null)
            {
              BuffInfo local7 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local7, source);
              instance = local7;
            }
            {
              // Field 8 is a varint boolean; the bytes 40 01 (field 8, wire type 0) set
              // immediately_remove to true.
              bool flag = source.ReadBoolean();
              instance.immediately_remove = flag;
              continue;
            }
          case 9:
            if (instance == null)
            {
              BuffInfo local8 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local8, source);
              instance = local8;
            }
            {
              // Field 9 uses the same packed-or-unpacked handling as field 3, here for
              // clear_cd_skill_id.
              global::System.Collections.Generic.List<int> list = instance.clear_cd_skill_id;
              if (list == null)
              {
                list = new global::System.Collections.Generic.List<int>();
              }
              if (source.WireType != global::ProtoBuf.WireType.String)
              {
                int key = source.FieldNumber;
                do
                {
                  list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(key));
              }
              else
              {
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                {
                  list.Add(source.ReadInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              }
              continue;
            }
          case 10:
            if (instance == null)
            {
              BuffInfo local9 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local9, source);
              instance = local9;
            }
            {
              // Field 10 is a repeated embedded message, so it has no packed form: every element
              // carries its own header with wire type String and its own length prefix.
              global::System.Collections.Generic.List<CombaterDto> list = instance.elite_combater;
              if (list == null)
              {
                list = new global::System.Collections.Generic.List<CombaterDto>();
              }
              // Each pass wraps one element in StartSubItem/EndSubItem so the CombaterDto reader's
              // header loop stops at that element's end. The null argument, cast to CombaterDto,
              // selects that overload and makes it create a fresh element every time.
              int key = source.FieldNumber;
              do
              {
                global::System.Collections.Generic.List<CombaterDto> list2 = list;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                CombaterDto item = Read((CombaterDto)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                list2.Add(item);
              }
              while (source.TryReadFieldHeader(key));
              continue;
            }
          case 11:
            if (instance == null)
            {
              BuffInfo local10 = new BuffInfo();
              global::ProtoBuf.ProtoReader.NoteObject(local10, source);
              instance = local10;
            }
            {
              int num2 = source.ReadInt32();
              instance.energy_add = num2;
              continue;
            }
        }
        // Reached only when no case matched, for example field 4 or field 12. The object must
        // exist before AppendExtensionData so that the unknown field's raw bytes are stored on it
        // rather than dropped.
        if (instance == null)
        {
          BuffInfo local11 = new BuffInfo();
          global::ProtoBuf.ProtoReader.NoteObject(local11, source);
          instance = local11;
        }
        source.AppendExtensionData(instance);
      }
      // An empty message, such as a zero-length sub-item, never enters the loop. Creating the
      // object here makes Read return a BuffInfo with default fields instead of null.
      if (instance == null)
      {
        BuffInfo local12 = new BuffInfo();
        global::ProtoBuf.ProtoReader.NoteObject(local12, source);
        instance = local12;
      }
      return instance;
    }
    /// <summary>
    /// Writes a BuffTarget as fields 1, 2 and repeated 4, followed by any stored extension data.
    /// Only the exact BuffTarget type is accepted; a derived type reaches ThrowUnexpectedSubtype
    /// before anything is written.
    /// </summary>
    private static void Write(BuffTarget instance, global::ProtoBuf.ProtoWriter dest)
    {
      System.Type expected = typeof(BuffTarget);
      if (instance.GetType() != expected)
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, instance.GetType());
      }
      // position_id and damage are written even when they are zero, so every serialized BuffTarget
      // carries fields 1 and 2. For example, position_id 3 becomes the bytes 08 03.
      int num = instance.position_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      int num2 = instance.damage;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      global::System.Collections.Generic.List<BuffInfo> list = instance.buff;
      // A null buff list writes no field 4 at all. An empty list produces the same bytes, because
      // the loop has no items.
      if (list != null)
      {
        // The explicit enumerator, disposed in finally, behaves like a foreach over the list.
        global::System.Collections.Generic.List<BuffInfo>.Enumerator enumerator = list.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            BuffInfo item = enumerator.Current;
            // Each BuffInfo goes out as field 4 with wire type String. StartSubItem and EndSubItem
            // frame the nested Write's output with its length prefix, which the reader's
            // StartSubItem later uses as the element boundary.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // The argument's static type BuffInfo makes overload resolution pick the BuffInfo
            // writer, not this method.
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // Extension data is written last, so unknown fields captured by the BuffTarget reader follow
      // the known fields on the wire.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a BuffTarget using the same creation pattern as the BuffInfo reader. Field numbers 1,
    /// 2 and 4 match what the BuffTarget writer emits; anything else, including field 3, is kept as
    /// extension data.
    /// </summary>
    private static BuffTarget Read(BuffTarget instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              BuffTarget local = new BuffTarget();
              global::ProtoBuf.ProtoReader.NoteObject(local, source);
              instance = local;
            }
            {
              int num2 = source.ReadInt32();
              instance.position_id = num2;
              continue;
            }
          case 2:
            if (instance == null)
            {
              BuffTarget local2 = new BuffTarget();
              global::ProtoBuf.ProtoReader.NoteObject(local2, source);
              instance = local2;
            }
            {
              int num2 = source.ReadInt32();
              instance.damage = num2;
              continue;
            }
          case 4:
            if (instance == null)
            {
              BuffTarget local3 = new BuffTarget();
              global::ProtoBuf.ProtoReader.NoteObject(local3, source);
              instance = local3;
            }
            {
              global::System.Collections.Generic.List<BuffInfo> list = instance.buff;
              if (list == null)
              {
                list = new global::System.Collections.Generic.List<BuffInfo>();
              }
              // Collects consecutive field-4 entries, each an embedded BuffInfo read inside its
              // own sub-item so that BuffInfo's header loop ends at the element boundary. For
              // example, 22 00 22 00 adds two BuffInfo objects with default fields, because each
              // zero-length element goes through that reader's empty-message path.
              int key = source.FieldNumber;
              do
              {
                global::System.Collections.Generic.List<BuffInfo> list2 = list;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                BuffInfo item = Read((BuffInfo)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                list2.Add(item);
              }
              while (source.TryReadFieldHeader(key));
              continue;
            }
        }
        // Unknown fields of a BuffTarget are stored here, and the writer's AppendExtensionData
        // call emits them again.
        if (instance == null)
        {
          BuffTarget local4 = new BuffTarget();
          global::ProtoBuf.ProtoReader.NoteObject(local4, source);
          instance = local4;
        }
        source.AppendExtensionData(instance);
      }
      // With no fields at all, the result is still a new BuffTarget, never null.
      if (instance == null)
      {
        BuffTarget local5 = new BuffTarget();
        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
        instance = local5;
      }
      return instance;
    }
    /// <summary>
    /// Writes a BuffTriggerType as field 1 with its wire integer: BEFORE_ATTACK is 1, AFTER_ATTACK
    /// is 2 and DIE is 3. Any other value, such as an integer cast to the enum, reaches
    /// ThrowEnumException.
    /// </summary>
    private static void Write(BuffTriggerType value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case BuffTriggerType.BUFF_TRIGGER_TYPE_BEFORE_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case BuffTriggerType.BUFF_TRIGGER_TYPE_AFTER_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case BuffTriggerType.BUFF_TRIGGER_TYPE_DIE:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
    /// <summary>
    /// Maps the wire integer back to a BuffTriggerType. Only the varint value is read here, so the
    /// caller must already have consumed the field header. Only 1, 2 and 3 are accepted, so a 0 on
    /// the wire goes to ThrowEnumException instead of becoming a member.
    /// </summary>
    private static BuffTriggerType Read(BuffTriggerType value, global::ProtoBuf.ProtoReader source)
    {
      // result starts at the enum's default and is overwritten by each recognised case.
      BuffTriggerType result = default(BuffTriggerType);
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          result = BuffTriggerType.BUFF_TRIGGER_TYPE_BEFORE_ATTACK;
          break;
        case 2:
          result = BuffTriggerType.BUFF_TRIGGER_TYPE_AFTER_ATTACK;
          break;
        case 3:
          result = BuffTriggerType.BUFF_TRIGGER_TYPE_DIE;
          break;
        default:
          source.ThrowEnumException(typeof(BuffTriggerType), num);
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes a BuffType as field 1 with a fixed wire integer for each member. The numbers run from
    /// 0 to 29, then 32 to 99, 101 to 106 and 111 to 133; 30, 31, 100 and 107 to 110 belong to no
    /// member. Changing any number here breaks compatibility with data already written and with
    /// anything that decodes these values.
    /// </summary>
    private static void Write(BuffType value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        // BUFF_TYPE_ATTACK_ADD_HP maps to 0, unlike BuffTriggerType, whose numbering starts at 1.
        // It is still written explicitly, as the bytes 08 00.
        case BuffType.BUFF_TYPE_ATTACK_ADD_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        case BuffType.BUFF_TYPE_BREAK_OPERATION:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case BuffType.BUFF_TYPE_STOP:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case BuffType.BUFF_TYPE_PERCENT_DEFENSE:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case BuffType.BUFF_TYPE_WEAK:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        case BuffType.BUFF_TYPE_DIZZY:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        case BuffType.BUFF_TYPE_BLEED:
          global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
          break;
        case BuffType.BUFF_TYPE_RETURN:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
          break;
        case BuffType.BUFF_TYPE_REBIRTH:
          global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_REDUCE:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
          break;
        case BuffType.BUFF_TYPE_SHIELD_BLOCK_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
          break;
        case BuffType.BUFF_TYPE_CLEAR_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
          break;
        case BuffType.BUFF_TYPE_PERCENT_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
          break;
        case BuffType.BUFF_TYPE_SLOWLY:
          global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_CD_FORROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
          break;
        case BuffType.BUFF_TYPE_PERCENT_SHIELD:
          global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
          break;
        case BuffType.BUFF_TYPE_LOWER_DEFENSE:
          global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
          break;
        case BuffType.BUFF_TYPE_RECOVER_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
          break;
        case BuffType.BUFF_TYPE_IMMEDIATELY_ATTACK_ADD_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_ATTACK_ADD_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_SUB_ARMY_FROZE:
          global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_SUB_ARMY_BY_PERCENT:
          global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
          break;
        case BuffType.BUFF_TYPE_INSTEAD_BE_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_REFLECT:
          global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
          break;
        case BuffType.BUFF_TYPE_DEFENSE_ROUND_ADD_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
          break;
        case BuffType.BUFF_TYPE_MIRACLE_CHANGE_RECOVER_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
          break;
        case BuffType.BUFF_TYPE_SUB_NEXT_COUNT_CD:
          global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_CRITICAL_MULITPLE_RATE:
          global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_ADD_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
          break;
        case BuffType.BUFF_TYPE_ALL_MIRACLE_ADD_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
          break;
        // The numbering skips 30 and 31 here: ALL_MIRACLE_ADD_ENERGY is 29, and
        // CALCULATE_DAMAGE_CN follows with 32.
        case BuffType.BUFF_TYPE_CALCULATE_DAMAGE_CN:
          global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
          break;
        case BuffType.BUFF_TYPE_SUCK_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_MISS_PERCENT:
          global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
          break;
        case BuffType.BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TAKEN_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
          break;
        case BuffType.BUFF_TYPE_SELF_MULTIPLE_ATTACKED_TO_OTHERS:
          global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
          break;
        case BuffType.BUFF_TYPE_FAKE_DERVICE:
          global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
          break;
        case BuffType.BUFF_TYPE_MIRACLE_CD_ROUND_HP_RECOVER:
          global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_SUB_ARMY_BY_VALUE:
          global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
          break;
        case BuffType.BUFF_TYPE_PERCENT_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
          break;
        case BuffType.BUFF_TYPE_NUCLEAR_BLAST:
          global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
          break;
        case BuffType.BUFF_TYPE_POSION_VALUE_DEPEND_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
          break;
        case BuffType.BUFF_TYPE_ATTACK_ADD_CD:
          global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_HP_ROUND_RECOVER:
          global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_SHIELD_PERCENT:
          global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_ATTACK_ROUND_RECOVER_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_ADD_DEFENSE_ROUND_RECOVER_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_CLEAR_HARMFUL_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
          break;
        case BuffType.BUFF_TYPE_LEVEL_EVERY_ROUND_ADD_CD:
          global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
          break;
        case BuffType.BUFF_TYPE_LOWER_DEFENSE_BY_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
          break;
        case BuffType.BUFF_TYPE_FIXED_SLOWLY:
          global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
          break;
        case BuffType.BUFF_TYPE_SLOWLY_BY_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
          break;
        case BuffType.BUFF_TYPE_CD_TWISTING_BY_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
          break;
        case BuffType.BUFF_TYPE_FIRE_BY_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
          break;
        case BuffType.BUFF_TYPE_CONFUSE:
          global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
          break;
        case BuffType.BUFF_TYPE_CHANGE_HIT_RATE:
          global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
          break;
        case BuffType.BUFF_TYPE_POSITION_POWERUP_RATE:
          global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
          break;
        case BuffType.BUFF_TYPE_DEVIATION:
          global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
          break;
        case BuffType.BUFF_TYPE_CLEAR_ALL_BUFFS:
          global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_DEFENSE:
          global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
          break;
        case BuffType.BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_HARMFUL:
          global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
          break;
        case BuffType.BUFF_TYPE_MIRACLE_CLEAR_ROUND_AURAS_AFIT:
          global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
          break;
        case BuffType.BUFF_TYPE_DELAY_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
          break;
        case BuffType.BUFF_TYPE_LOWER_SPEED:
          global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_SPEED:
          global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
          break;
        case BuffType.BUFF_TYPE_TREAT:
          global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
          break;
        case BuffType.BUFF_TYPE_BLINK:
          global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
          break;
        case BuffType.BUFF_TYPE_REFRACT:
          global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
          break;
        case BuffType.BUFF_TYPE_BLOODSUCKING:
          global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
          break;
        case BuffType.BUFF_TYPE_HURT_PER_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
          break;
        case BuffType.BUFF_TYPE_POISONING:
          global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
          break;
        case BuffType.BUFF_TYPE_CLEAR_PROTECT:
          global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_CLEAR_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
          break;
        case BuffType.BUFF_TYPE_BEFORE_ATK_ADD_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_ADD_BUFF_NOTLAST_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
          break;
        case BuffType.BUFF_TYPE_CONVERT_DURATION_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
          break;
        case BuffType.BUFF_TYPE_OVERLAP:
          global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
          break;
        case BuffType.BUFF_TYPE_EXCEED_NUMBER_ADD_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
          break;
        case BuffType.BUFF_TYPE_EXCEED_NUMBER_ADD_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
          break;
        case BuffType.BUFF_TYPE_ADD_HP_ENERGY_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
          break;
        case BuffType.BUFF_TYPE_CONTROL_PET:
          global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
          break;
        case BuffType.BUFF_TYPE_DISEASES:
          global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
          break;
        case BuffType.BUFF_TYPE_DIE_RESTITUTION:
          global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
          break;
        case BuffType.BUFF_TYPE_DIE_RESTITUTION_DISAPPEAR:
          global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
          break;
        case BuffType.BUFF_TYPE_DIE_RESTITUTION_EXPLODE:
          global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
          break;
        case BuffType.BUFF_TYPE_ELECTRICAL_SHOCK:
          global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
          break;
        case BuffType.BUFF_TYPE_LOWER_DAMEGE_BY_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
          break;
        case BuffType.BUFF_TYPE_CLEAR_DEBUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_POWER_UP:
          global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
          break;
        case BuffType.BUFF_TYPE_RECOVER_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
          break;
        case BuffType.BUFF_TYPE_DAMAGE_HEALTA:
          global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
          break;
        case BuffType.BUFF_TYPE_DISABLE_HEALTH_HEAL:
          global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
          break;
        case BuffType.BUFF_TYPE_PERCENT_ATTACK_IMMEDIATELY:
          global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
          break;
        case BuffType.BUFF_TYPE_PER_HP_REDUCE_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
          break;
        // 100 is skipped; this member takes 101.
        case BuffType.BUFF_TYPE_CONSUME_OTHERS_BUFF_ADD_ADD_DAMAGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
          break;
        case BuffType.BUFF_TYPE_CONSUME_DEBUFF_ADD_ATTACK:
          global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
          break;
        case BuffType.BUFF_TYPE_PER_ROUND_ADD_HEALTA:
          global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
          break;
        case BuffType.BUFF_TYPE_FAKE_DEAD_CD3:
          global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
          break;
        case BuffType.BUFF_TYPE_DEFENSE_ADD_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
          break;
        case BuffType.BUFF_TYPE_DEFENSE_ADD_BUFF_NOTLAST_ROUND:
          global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
          break;
        // 107 to 110 are skipped, and the TREASURE members start at 111.
        case BuffType.BUFF_TYPE_TREASURE_BUPIAO:
          global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_MOUSQUITOAO:
          global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_PAOTAIAO:
          global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_ZHUGE:
          global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_HONGFENG:
          global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_MONINGKENG:
          global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_DUOSHIKUI:
          global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
          break;
        case BuffType.BUFF_TYPE_TREASURE_DIAN:
          global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
          break;
        case BuffType.BUFF_TYPE_NATURAL_MIRACLE:
          global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
          break;
        case BuffType.BUFF_TYPE_ATTACK_TREASURE_HONGFENG:
          global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
          break;
        case BuffType.BUFF_TYPE_ATTACK_TREASURE_MONINGKENG:
          global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
          break;
        case BuffType.BUFF_TYPE_STIFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
          break;
        case BuffType.BUFF_TYPE_CONTINUE_NATURAL_ADD_HP:
          global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
          break;
        case BuffType.BUFF_TYPE_FAKE_DIE:
          global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
          break;
        case BuffType.BUFF_TYPE_MIDDLE_DURATION_SPLIT:
          global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
          break;
        case BuffType.BUFF_TYPE_COUNT_CLEAR_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
          break;
        case BuffType.BUFF_TYPE_EXPLODE_NEXT_HARMFUL_BUFF:
          global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
          break;
        case BuffType.BUFF_TYPE_AVOID_IMMEDIATE_SKILL:
          global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
          break;
        case BuffType.BUFF_TYPE_FLY_HEIGHT:
          global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
          break;
        case BuffType.BUFF_TYPE_DARKNESS:
          global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
          break;
        case BuffType.BUFF_TYPE_FAKE_SHIELD:
          global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
          break;
        case BuffType.BUFF_TYPE_FAKE_SHIELD_EXPLODE:
          global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
          break;
        case BuffType.BUFF_TYPE_CANNOT_SKILL_ENERGY:
          global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
          break;
        // Any value without a case here, such as an integer cast to BuffType that matches no
        // member, goes to ThrowEnumException.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
          break;
      }
    }
  }
}
