/*
 * Converts a group of message types to and from the protocol buffers wire format, with one static
 * Write and one static Read overload per type, picked by C# overload resolution on the parameter
 * type. Write emits each field as a tag (the field number shifted left three bits, ORed with the
 * wire type) followed by its value, and nests child messages between StartSubItem and EndSubItem
 * so each one is length-prefixed. Read walks field headers until the reader reports the end of the
 * current message or sub-item, creates the instance lazily on the first field and registers it
 * with NoteObject. Fields a type does not know are kept through AppendExtensionData on read and
 * written again at the end of Write. Nested calls such as Write(item, dest) or
 * Read((CityRuinsMonsterDto)null, source) resolve to the overloads of this same partial class for
 * those types.
 */
namespace ProtoBuf
{
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the instance from the reader field by field, creating it on the first field if null;
    /// fields 1, 2 and 4 are varint Int32s and field 3 is a string. Fields may arrive in any order,
    /// and a repeated field number overwrites the earlier value because each case simply assigns.
    /// </summary>
    private static RechargeActivityPlayerRankDto Read(RechargeActivityPlayerRankDto instance, global::ProtoBuf.ProtoReader source) {
      int key;
      // ReadFieldHeader returns the next tag's field number, and zero once the current message or
      // sub-item has ended, so the loop stops at the end of this message's bytes.
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            // NoteObject records the new object with the reader before any value is read into it;
            // the same guard repeats in every case because any field may be the first to arrive.
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.rank = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.player_id = tmpx;
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
            string tmpx = source.ReadString();
            // A null result leaves any earlier player_name in place instead of clearing it.
            if(tmpx != null) instance.player_name = tmpx;
            break;
          }
          case 4: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.amount = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
            // An unknown field number is not dropped: the raw field is copied into the instance's
            // extension data so it can be written back out later.
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      // A message with no fields at all, such as a zero-length sub-item, never enters the switch,
      // so this guard makes sure a fresh instance is returned instead of null.
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityPlayerRankDto(), source); }
      return instance;
    }
    /// <summary>
    /// Writes fields in number order 1 to 5: id and rank as varints, each reward item as a
    /// length-prefixed nested message under field 3, reward_percent as a varint and desc as a
    /// string. The int fields are written even when zero, so a zero rank still costs two bytes, tag
    /// 0x10 and value 0x00.
    /// </summary>
    private static void Write(RechargeActivityRankDto instance, global::ProtoBuf.ProtoWriter dest) 
    {
      // Only the exact type is accepted; a subclass instance throws, since this method knows only
      // this type's fields.
      if((object)instance.GetType() != (object)typeof(RechargeActivityRankDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeActivityRankDto), instance.GetType());
      {
        int tmp = instance.id;
        // The tag byte is (1 << 3) | 0 = 0x08; WriteInt32 encodes a negative value as a ten-byte
        // varint, so a negative id takes eleven bytes with its tag.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        int tmp = instance.rank;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      // A null list writes nothing, exactly like an empty one, so the reading side cannot tell the
      // two apart.
      if(instance.reward != null) {
        System.Collections.Generic.List<ItemDto> list = instance.reward;
        // Each element gets its own field-3 header; a list of messages is never packed.
        for(int j = 0; j < list.Count; j++) {
          ItemDto item = list[j];
          // The tag byte is (3 << 3) | 2 = 0x1A, the length-delimited wire type.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          {
            // StartSubItem opens a length-prefixed block and EndSubItem closes it with the token
            // it returned; the pair must stay balanced around the nested Write, which resolves to
            // the ItemDto overload.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest); 
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      {
        int tmp = instance.reward_percent;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      // A null desc is left out entirely, while an empty string is still written as tag 0x2A
      // followed by length 0.
      if(instance.desc != null) {
        string tmp = instance.desc;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
      }
      // Extension data gathered by Read is appended after the known fields, so unknown fields come
      // back out behind field 5 rather than at their original position.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above: varints for fields 1, 2 and 4, a string for field 5, and nested
    /// ItemDto messages for field 3.
    /// </summary>
    private static RechargeActivityRankDto Read(RechargeActivityRankDto instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.id = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.rank = tmpx;
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            // Elements are added to the existing reward list when one is present; a new list is
            // created only when it is null.
            System.Collections.Generic.List<ItemDto> tmpx = instance.reward;
            if(tmpx == null) {
              tmpx = new System.Collections.Generic.List<ItemDto>();
            }
            // The current field number is kept so the loop below can take further field-3 entries
            // that follow directly.
            int fieldNumber = source.FieldNumber;
            // TryReadFieldHeader at the bottom consumes the next header only if it is field 3
            // again, leaving any other header for the outer while loop. Example: tags 3, 3, 4, 3
            // read two items in this pass, then field 4, then one more item in a second pass
            // through this case.
            do {
              System.Collections.Generic.List<ItemDto> tmpy = tmpx;
              // Each element sits in its own length-prefixed block; StartSubItem limits reading to
              // that block, so the nested Read's header loop ends at its boundary.
              global::ProtoBuf.SubItemToken tmpszToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null first argument makes the ItemDto overload build a new element rather than
              // fill an existing one.
              ItemDto tmp = Read((ItemDto)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmpszToken, source);
              tmpy.Add(tmp);
            }
            while(source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 4: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            int tmpx = source.ReadInt32();
            instance.reward_percent = tmpx;
            break;
          }
          case 5: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            string tmpx = source.ReadString();
            if(tmpx != null) instance.desc = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityRankDto(), source); }
      return instance;
    }
    /// <summary>
    /// Writes the enum as field 1 holding its wire number, mapping each member by an explicit case
    /// rather than a cast, so the member's C# numeric value need not match the number on the wire.
    /// Any value without a case, such as an out-of-range cast, goes to ThrowEnumException.
    /// </summary>
    private static void Write(RechargeActivityType value, global::ProtoBuf.ProtoWriter dest)
    {
      // The field header goes out before the switch, so on the throwing path the header has
      // already been written to dest.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_SINGLE_NUM: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_TOTAL_NUM: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_SINGLE_RANK: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_DOUBLE_11: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_WEEK: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_DOUBLE_12: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
        case RechargeActivityType.RECHARGE_ACTIVITY_TYPE_QIXI: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_YONGSHIJIE: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_XIANGYIJIE: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_LISHIJIE: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_YUEDANJIE: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_RENTIANJIE: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
        case RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_MAYDAY: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }
    /// <summary>
    /// Reads one varint and maps it back to the member with that wire number; for example, wire
    /// value 5 yields RECHARGE_ACTIVITY_TYPE_WEEK.
    /// </summary>
    private static RechargeActivityType Read(RechargeActivityType value, global::ProtoBuf.ProtoReader source)
    {
      int wireValue = source.ReadInt32();
      switch (wireValue)
      {
        case 1: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_SINGLE_NUM;
        case 2: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_TOTAL_NUM;
        case 3: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_SINGLE_RANK;
        case 4: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_DOUBLE_11;
        case 5: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_WEEK;
        case 6: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_DOUBLE_12;
        case 7: return RechargeActivityType.RECHARGE_ACTIVITY_TYPE_QIXI;
        case 8: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_YONGSHIJIE;
        case 9: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_XIANGYIJIE;
        case 10: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_LISHIJIE;
        case 11: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_YUEDANJIE;
        case 12: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_RENTIANJIE;
        case 13: return RechargeActivityType.RECHARGE_ARCTIVITY_TYPE_MAYDAY;
        // Numbers outside 1 to 13, including 0, are rejected through ThrowEnumException instead of
        // becoming an unnamed member.
        default: source.ThrowEnumException(typeof(RechargeActivityType), wireValue); return default(RechargeActivityType);
      }
    }
    /// <summary>
    /// Writes activity_cfg_id and recharge_amount as varints, always, and each reward_cfg_id entry
    /// as its own field-2 varint. The list goes out unpacked: [7, 9] becomes 0x10 0x07 0x10 0x09,
    /// four bytes, where the packed form would be 0x12 0x02 0x07 0x09.
    /// </summary>
    private static void Write(RechargeActivityWeekyRewardStatusDto instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RechargeActivityWeekyRewardStatusDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeActivityWeekyRewardStatusDto), instance.GetType());
      {
        int tmp = instance.activity_cfg_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      // A null list writes nothing.
      if(instance.reward_cfg_id != null) {
        System.Collections.Generic.List<int> list = instance.reward_cfg_id;
        for(int j = 0; j < list.Count; j++) {
          int item = list[j];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
        }
      }
      {
        int tmp = instance.recharge_amount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts field 2 in either encoding, so it reads the unpacked form its own Write produces as
    /// well as the packed form.
    /// </summary>
    private static RechargeActivityWeekyRewardStatusDto Read(RechargeActivityWeekyRewardStatusDto instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityWeekyRewardStatusDto(), source); }
            int tmpx = source.ReadInt32();
            instance.activity_cfg_id = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityWeekyRewardStatusDto(), source); }
            // Values are appended to the existing reward_cfg_id list when there is one.
            System.Collections.Generic.List<int> tmpx = instance.reward_cfg_id;
            if(tmpx == null) {
              tmpx = new System.Collections.Generic.List<int>();
            }
            // Wire type String on a varint field means packed: one length-prefixed block holding
            // several varints with no tags between them.
            if(source.WireType == global::ProtoBuf.WireType.String) {
              global::ProtoBuf.SubItemToken tmpt = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // HasSubValue reports whether the block still has bytes left, so an empty packed
              // block adds nothing; a block of length 2 with bytes 07 09 adds 7 and then 9.
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                int tmpy = source.ReadInt32();
                tmpx.Add(tmpy); 
              }
              // EndSubItem must get the token from StartSubItem so the reader returns to the
              // enclosing message.
              global::ProtoBuf.ProtoReader.EndSubItem(tmpt, source);
            } else {
              // Unpacked path: each value has its own header.
              int fieldNumber= source.FieldNumber;
              // Consecutive field-2 headers are consumed in one pass, the same way as the message
              // lists; a later field-2 run re-enters this case and keeps appending.
              do {
                int tmpy = source.ReadInt32();
                tmpx.Add(tmpy); 
              } while (source.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityWeekyRewardStatusDto(), source); }
            int tmpx = source.ReadInt32();
            instance.recharge_amount = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityWeekyRewardStatusDto(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeActivityWeekyRewardStatusDto(), source); }
      return instance;
    }
    /// <summary>
    /// addRMB and type are always written; num is skipped when it is zero, so a zero num produces
    /// no bytes and the reading side simply never assigns it.
    /// </summary>
    private static void Write(RechargeDto instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RechargeDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RechargeDto), instance.GetType());
      {
        int tmp = instance.addRMB;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        int tmp = instance.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        int tmp = instance.num;
        // num 0 writes nothing, while num 4 writes 0x18 0x04.
        if(tmp != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Three varint fields; a field absent from the bytes is never assigned, so when an existing
    /// instance is passed in, its old value for that field stays.
    /// </summary>
    private static RechargeDto Read(RechargeDto instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeDto(), source); }
            int tmpx = source.ReadInt32();
            instance.addRMB = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeDto(), source); }
            int tmpx = source.ReadInt32();
            instance.type = tmpx;
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeDto(), source); }
            int tmpx = source.ReadInt32();
            instance.num = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeDto(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RechargeDto(), source); }
      return instance;
    }
    /// <summary>
    /// config_id and num are always written, send_name only when not null, and the last three ints
    /// only when non-zero; a push whose total_relation, add_relation and sender_id are all 0
    /// carries only fields 1 to 3.
    /// </summary>
    private static void Write(RecieveFlowerPush instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RecieveFlowerPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RecieveFlowerPush), instance.GetType());
      {
        int tmp = instance.config_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      if(instance.send_name != null) {
        string tmp = instance.send_name;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
      }
      {
        int tmp = instance.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        int tmp = instance.total_relation;
        // Zero counts as absent for fields 4 to 6, so the reading side cannot tell an explicit
        // zero from a missing value.
        if(tmp != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
      }
      {
        int tmp = instance.add_relation;
        if(tmp != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
      }
      {
        int tmp = instance.sender_id;
        if(tmp != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1 and 3 to 6 are varints and field 2 is a string; each case assigns independently, so
    /// fields may arrive in any order.
    /// </summary>
    private static RecieveFlowerPush Read(RecieveFlowerPush instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            int tmpx = source.ReadInt32();
            instance.config_id = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            string tmpx = source.ReadString();
            // A null string keeps the earlier send_name.
            if(tmpx != null) instance.send_name = tmpx;
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            int tmpx = source.ReadInt32();
            instance.num = tmpx;
            break;
          }
          case 4: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            int tmpx = source.ReadInt32();
            instance.total_relation = tmpx;
            break;
          }
          case 5: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            int tmpx = source.ReadInt32();
            instance.add_relation = tmpx;
            break;
          }
          case 6: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            int tmpx = source.ReadInt32();
            instance.sender_id = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RecieveFlowerPush(), source); }
      return instance;
    }
    /// <summary>
    /// property_id and quality go out as varints and value as a four-byte float, all three always,
    /// even when zero.
    /// </summary>
    private static void Write(RefinedPropertyDto instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RefinedPropertyDto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefinedPropertyDto), instance.GetType());
      {
        int tmp = instance.property_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        int tmp = instance.quality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
        float tmp = instance.value;
        // The tag byte is (3 << 3) | 5 = 0x1D; Fixed32 means the float's four IEEE 754 bytes
        // follow in little-endian order, so every value, 0 included, takes five bytes with its
        // tag.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the float back with ReadSingle, which expects the same Fixed32 layout the writer uses.
    /// </summary>
    private static RefinedPropertyDto Read(RefinedPropertyDto instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefinedPropertyDto(), source); }
            int tmpx = source.ReadInt32();
            instance.property_id = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefinedPropertyDto(), source); }
            int tmpx = source.ReadInt32();
            instance.quality = tmpx;
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefinedPropertyDto(), source); }
            float tmpx = source.ReadSingle();
            instance.value = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefinedPropertyDto(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefinedPropertyDto(), source); }
      return instance;
    }
    /// <summary>
    /// Same pattern as the recharge activity type: field 1 holds the wire number 1 to 5 chosen per
    /// member, and any value without a case throws.
    /// </summary>
    private static void Write(RefinedPropertyQuality value, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value)
      {
        case RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_WHITE: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_GREEN: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_BLUE: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_PURPLE: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_ORANGE: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }
    /// <summary>
    /// Wire value 3 yields REFINED_PROPERTY_QUALITY_BLUE; 0 and anything above 5 are rejected
    /// through ThrowEnumException.
    /// </summary>
    private static RefinedPropertyQuality Read(RefinedPropertyQuality value, global::ProtoBuf.ProtoReader source)
    {
      int wireValue = source.ReadInt32();
      switch (wireValue)
      {
        case 1: return RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_WHITE;
        case 2: return RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_GREEN;
        case 3: return RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_BLUE;
        case 4: return RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_PURPLE;
        case 5: return RefinedPropertyQuality.REFINED_PROPERTY_QUALITY_ORANGE;
        default: source.ThrowEnumException(typeof(RefinedPropertyQuality), wireValue); return default(RefinedPropertyQuality);
      }
    }
    /// <summary>
    /// Writes equipment_id always and each locked flag as its own field-2 varint, one byte 0 or 1
    /// after a 0x10 tag; [true, false, true] becomes 10 01 10 00 10 01.
    /// </summary>
    private static void Write(RefineEquipmentRequest instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RefineEquipmentRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefineEquipmentRequest), instance.GetType());
      {
        int tmp = instance.equipment_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      if(instance.locked != null) {
        System.Collections.Generic.List<bool> list = instance.locked;
        for(int j = 0; j < list.Count; j++) {
          bool item = list[j];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(item, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads locked in packed or unpacked form, like the int list above, appending each flag in
    /// wire order so list positions match their order in the bytes.
    /// </summary>
    private static RefineEquipmentRequest Read(RefineEquipmentRequest instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentRequest(), source); }
            int tmpx = source.ReadInt32();
            instance.equipment_id = tmpx;
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentRequest(), source); }
            System.Collections.Generic.List<bool> tmpx = instance.locked;
            if(tmpx == null) {
              tmpx = new System.Collections.Generic.List<bool>();
            }
            // Packed form: after tag 0x12 and a length, bytes such as 03 01 00 01 make the loop
            // add true, false, true.
            if(source.WireType == global::ProtoBuf.WireType.String) {
              global::ProtoBuf.SubItemToken tmpt = global::ProtoBuf.ProtoReader.StartSubItem(source);
              while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                bool tmpy = source.ReadBoolean();
                tmpx.Add(tmpy); 
              }
              global::ProtoBuf.ProtoReader.EndSubItem(tmpt, source);
            } else {
              int fieldNumber= source.FieldNumber;
              do {
                bool tmpy = source.ReadBoolean();
                tmpx.Add(tmpy); 
              } while (source.TryReadFieldHeader(fieldNumber));
            }
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentRequest(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentRequest(), source); }
      return instance;
    }
    /// <summary>
    /// The message has no known fields, so only extension data is written; an instance with none
    /// produces zero bytes.
    /// </summary>
    private static void Write(RefineEquipmentResponse instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RefineEquipmentResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefineEquipmentResponse), instance.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// With only a default case, every field read is stored as extension data, so the returned
    /// instance carries the whole message unparsed.
    /// </summary>
    private static RefineEquipmentResponse Read(RefineEquipmentResponse instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentResponse(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefineEquipmentResponse(), source); }
      return instance;
    }
    /// <summary>
    /// Writes monsters under field 1 and boxes under field 2, each as its own length-prefixed
    /// nested message, then refresh_type only when it is non-zero. Every monster goes out before
    /// any box, so on reading back the field-1 case takes the whole monster run in one pass.
    /// </summary>
    private static void Write(RefreshCityRuinsMonsterPush instance, global::ProtoBuf.ProtoWriter dest) 
    {
      if((object)instance.GetType() != (object)typeof(RefreshCityRuinsMonsterPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RefreshCityRuinsMonsterPush), instance.GetType());
      if(instance.city_ruins_monster != null) {
        System.Collections.Generic.List<CityRuinsMonsterDto> list = instance.city_ruins_monster;
        for(int j = 0; j < list.Count; j++) {
          CityRuinsMonsterDto item = list[j];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Resolves to the CityRuinsMonsterDto overload of Write.
            Write(item, dest); 
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      if(instance.city_ruins_box != null) {
        System.Collections.Generic.List<CityRuinsBoxDto> list = instance.city_ruins_box;
        for(int j = 0; j < list.Count; j++) {
          CityRuinsBoxDto item = list[j];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest); 
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      {
        int tmp = instance.refresh_type;
        // refresh_type 0 is omitted, while 2 writes 0x18 0x02.
        if(tmp != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Two repeated message lists and one varint; each list case reads a run of consecutive entries
    /// with the same field number and builds each element through the nested Read with a null
    /// instance.
    /// </summary>
    private static RefreshCityRuinsMonsterPush Read(RefreshCityRuinsMonsterPush instance, global::ProtoBuf.ProtoReader source) {
      int key;
      while((key = source.ReadFieldHeader()) > 0) {
        switch(key) {
          case 1: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefreshCityRuinsMonsterPush(), source); }
            // Elements join the existing city_ruins_monster list when one is present.
            System.Collections.Generic.List<CityRuinsMonsterDto> tmpx = instance.city_ruins_monster;
            if(tmpx == null) {
              tmpx = new System.Collections.Generic.List<CityRuinsMonsterDto>();
            }
            // The loop below stops at the first header that is not field 1, leaving it for the
            // outer switch.
            int fieldNumber = source.FieldNumber;
            do {
              System.Collections.Generic.List<CityRuinsMonsterDto> tmpy = tmpx;
              global::ProtoBuf.SubItemToken tmpszToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              CityRuinsMonsterDto tmp = Read((CityRuinsMonsterDto)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmpszToken, source);
              tmpy.Add(tmp);
            }
            while(source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 2: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefreshCityRuinsMonsterPush(), source); }
            System.Collections.Generic.List<CityRuinsBoxDto> tmpx = instance.city_ruins_box;
            if(tmpx == null) {
              tmpx = new System.Collections.Generic.List<CityRuinsBoxDto>();
            }
            // Same run handling as field 1, here for consecutive field-2 headers.
            int fieldNumber = source.FieldNumber;
            do {
              System.Collections.Generic.List<CityRuinsBoxDto> tmpy = tmpx;
              global::ProtoBuf.SubItemToken tmpszToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each box is read inside its own sub-item, so the nested header loop cannot run
              // past the box's length.
              CityRuinsBoxDto tmp = Read((CityRuinsBoxDto)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(tmpszToken, source);
              tmpy.Add(tmp);
            }
            while(source.TryReadFieldHeader(fieldNumber));
            break;
          }
          case 3: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefreshCityRuinsMonsterPush(), source); }
            int tmpx = source.ReadInt32();
            instance.refresh_type = tmpx;
            break;
          }
          default: {
            if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefreshCityRuinsMonsterPush(), source); }
            source.AppendExtensionData(instance); 
            break;
          }
        }
      }
      // A push with no fields, such as an empty payload, still returns a new instance.
      if ((object)instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new RefreshCityRuinsMonsterPush(), source); }
      return instance;
    }
  }
  
}
