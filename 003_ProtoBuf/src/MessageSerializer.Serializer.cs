namespace ProtoBuf
{
    using global::System;
    
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::GetWeddingInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance throws here, because this writer
            // emits only the fields declared on GetWeddingInfoResponse and would drop anything a
            // subclass adds. A null value throws NullReferenceException at GetType.
            if (value.GetType() != typeof(global::GetWeddingInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(global::GetWeddingInfoResponse), value.GetType());
            }
            
            // Field 1 is written even when it is zero, so the wire always carries it. Its tag byte
            // is (1 << 3) | 0 = 0x08, and a zero value costs two bytes, 0x08 0x00.
            int val0 = ((int)value.type);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::MarryOrderDto val1 = value.marry_order;
            // A null marry_order omits field 2 entirely. The reader then keeps whatever
            // marry_order its target already holds.
            if (val1 != null)
            {
                // The length-delimited tag for field 2 is (2 << 3) | 2 = 0x12. StartSubItem
                // reserves the length prefix and EndSubItem fills it in. Each StartSubItem must be
                // closed with its own token before the next field is written.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            int val2 = value.wedding_process;
            // Zero is skipped. A reader then sees no field 3 and keeps the instance's own starting
            // value, which equals zero only if the class starts wedding_process at zero.
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            
            global::System.Collections.Generic.List<global::WeddingGiftDto> val3 = value.gift_log;
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart.
            if (val3 != null)
            {
                global::System.Collections.Generic.List<global::WeddingGiftDto>.Enumerator en0 = val3.GetEnumerator();
                while (en0.MoveNext())
                {
                    // Every element must be non-null, because the nested Write calls GetType on
                    // it.
                    global::WeddingGiftDto item0 = en0.Current;
                    // Each element gets its own field 5 header and is not packed. Three gifts
                    // produce three separate tag, length and body records. Field numbers jump from
                    // 3 to 5, and a field 4 on the wire has no case in Read.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            
            bool val4 = ((bool)value.hand_flower);
            // Only true is written, and false is the absent state. A missing field 6 reads back as
            // the instance's starting value.
            if (val4 != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
            }
            
            // Unknown fields that Read captured are written again after the known ones. A message
            // passing through this code therefore keeps fields it does not understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// This merges into value when one is passed, and otherwise creates an instance. Scalars
        /// take the last value seen, the nested message merges, and lists gain items.
        /// </summary>
        private static global::GetWeddingInfoResponse Read(global::GetWeddingInfoResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
            // length-limited sub-item, and that ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created on the first field seen. It is registered with
                        // NoteObject before any of its fields are read, so a reader that tracks
                        // object references can resolve it.
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp0 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.type = val0;
                        break;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp1 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        // The existing marry_order is passed in, so a second field 2 in the same
                        // stream merges into the first object rather than replacing it. A fresh
                        // object is created only when none is held yet.
                        global::MarryOrderDto tmp2 = value.marry_order;
                        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::MarryOrderDto val1 = Read(tmp2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        if (val1 != null)
                        {
                            global::MarryOrderDto val2 = val1;
                            value.marry_order = val2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp3 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            value = tmp3;
                        }
                        
                        int val3 = source.ReadInt32();
                        value.wedding_process = val3;
                        break;
                    }
                    case 5:
                    {
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp4 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        global::System.Collections.Generic.List<global::WeddingGiftDto> tmp5 = value.gift_log;
                        if (tmp5 == null)
                        {
                            tmp5 = new global::System.Collections.Generic.List<global::WeddingGiftDto>();
                        }
                        
                        // This loop reads every consecutive field 5 record in one pass.
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // number, and otherwise leaves it for the outer loop. A field 5 that
                        // arrives later, after some other field, comes back through this case and
                        // is read the same way.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::WeddingGiftDto> tmp6 = tmp5;
                            // StartSubItem limits the nested Read to the element's length prefix.
                            // The inner loop therefore stops at the element boundary instead of
                            // reading on into the parent's fields.
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default makes each element a new instance, so no gift is
                            // merged into another.
                            global::WeddingGiftDto tmp7 = Read(default(global::WeddingGiftDto), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
                            tmp6.Add(tmp7);
                        }
                        while (source.TryReadFieldHeader(tmpFieldNumber));
                        
                        break;
                    }
                    case 6:
                    {
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp8 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                            value = tmp8;
                        }
                        
                        bool val4 = source.ReadBoolean();
                        value.hand_flower = val4;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GetWeddingInfoResponse tmp9 = new global::GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            value = tmp9;
                        }
                        
                        // Unrecognised field numbers, 4 included, are stored with the instance so
                        // that Write can emit them again.
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // A message with no fields at all, zero bytes on the wire, still yields a non-null
            // instance.
            if (value == null)
            {
                global::GetWeddingInfoResponse tmp = new global::GetWeddingInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This request declares no fields. Only extension data is written, so an instance without
        /// any encodes as zero bytes.
        /// </summary>
        private static void Write(global::GetWeeklyRechargeActivityInfoRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GetWeeklyRechargeActivityInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(global::GetWeeklyRechargeActivityInfoRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GetWeeklyRechargeActivityInfoRequest Read(global::GetWeeklyRechargeActivityInfoRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // This request has no known fields, so every field read goes into extension data.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    global::GetWeeklyRechargeActivityInfoRequest tmp0 = new global::GetWeeklyRechargeActivityInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            if (value == null)
            {
                global::GetWeeklyRechargeActivityInfoRequest tmp = new global::GetWeeklyRechargeActivityInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GetWeeklyRechargeActivityInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GetWeeklyRechargeActivityInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(global::GetWeeklyRechargeActivityInfoResponse), value.GetType());
            }
            
            // Each reward status is written as its own field 1 record. A null list and an empty
            // list both write nothing.
            global::System.Collections.Generic.List<global::RechargeActivityWeekyRewardStatusDto> val0 = value.reward;
            if (val0 != null)
            {
                global::System.Collections.Generic.List<global::RechargeActivityWeekyRewardStatusDto>.Enumerator en0 = val0.GetEnumerator();
                while (en0.MoveNext())
                {
                    // Every element must be non-null, because the nested Write calls GetType on
                    // it.
                    global::RechargeActivityWeekyRewardStatusDto item0 = en0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GetWeeklyRechargeActivityInfoResponse Read(global::GetWeeklyRechargeActivityInfoResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GetWeeklyRechargeActivityInfoResponse tmp0 = new global::GetWeeklyRechargeActivityInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        global::System.Collections.Generic.List<global::RechargeActivityWeekyRewardStatusDto> tmp1 = value.reward;
                        if (tmp1 == null)
                        {
                            tmp1 = new global::System.Collections.Generic.List<global::RechargeActivityWeekyRewardStatusDto>();
                        }
                        
                        // This loop reads consecutive field 1 records in one pass. A field 1 that
                        // arrives later, after some other field, re-enters this case.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::RechargeActivityWeekyRewardStatusDto> tmp2 = tmp1;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each reward status starts from a new instance rather than merging
                            // into an earlier one.
                            global::RechargeActivityWeekyRewardStatusDto tmp3 = Read(default(global::RechargeActivityWeekyRewardStatusDto), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            tmp2.Add(tmp3);
                        }
                        while (source.TryReadFieldHeader(tmpFieldNumber));
                        
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GetWeeklyRechargeActivityInfoResponse tmp4 = new global::GetWeeklyRechargeActivityInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GetWeeklyRechargeActivityInfoResponse tmp = new global::GetWeeklyRechargeActivityInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This request has no fields, so it encodes as zero bytes unless it carries extension
        /// data.
        /// </summary>
        private static void Write(global::GetWorldLevelInfoRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GetWorldLevelInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(global::GetWorldLevelInfoRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GetWorldLevelInfoRequest Read(global::GetWorldLevelInfoRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    global::GetWorldLevelInfoRequest tmp0 = new global::GetWorldLevelInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            if (value == null)
            {
                global::GetWorldLevelInfoRequest tmp = new global::GetWorldLevelInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GetWorldLevelInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GetWorldLevelInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(global::GetWorldLevelInfoResponse), value.GetType());
            }
            
            // world_level is always written, so zero goes out as 0x08 0x00 rather than being left
            // out.
            int val0 = value.world_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GetWorldLevelInfoResponse Read(global::GetWorldLevelInfoResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GetWorldLevelInfoResponse tmp0 = new global::GetWorldLevelInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.world_level = val0;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GetWorldLevelInfoResponse tmp1 = new global::GetWorldLevelInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GetWorldLevelInfoResponse tmp = new global::GetWorldLevelInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This writer is used when the enum is serialised on its own, and it wraps the value as
        /// field 1. Only the four named members map, to 1 through 4. Any other value, such as an
        /// integer cast to the enum, throws instead of being written, after the field header has
        /// already gone out.
        /// </summary>
        private static void Write(global::GiftBagErrorCode value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::GiftBagErrorCode.NOT_FOUND_GIFT_BAG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::GiftBagErrorCode.GIFT_BAG_IS_SELL_OUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::GiftBagErrorCode.NOT_ENOUGH_DIAMOND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::GiftBagErrorCode.NOT_ENOUGH_MONEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        private static global::GiftBagErrorCode Read(global::GiftBagErrorCode value, global::ProtoBuf.ProtoReader source)
        {
            global::GiftBagErrorCode result = default(global::GiftBagErrorCode);
            // Wire numbers outside 1 to 4 throw, so an unmapped code fails the read rather than
            // decoding quietly.
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    result = global::GiftBagErrorCode.NOT_FOUND_GIFT_BAG;
                    break;
                case 2:
                    result = global::GiftBagErrorCode.GIFT_BAG_IS_SELL_OUT;
                    break;
                case 3:
                    result = global::GiftBagErrorCode.NOT_ENOUGH_DIAMOND;
                    break;
                case 4:
                    result = global::GiftBagErrorCode.NOT_ENOUGH_MONEY;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::GiftBagErrorCode), num);
                    break;
            }
            return result;
        }
        private static void Write(global::GlamourInfoDto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GlamourInfoDto))
            {
                ThrowUnexpectedSubtype(typeof(global::GlamourInfoDto), value.GetType());
            }
            
            // Fields 1, 3 and 4 are written even when they are zero, and only the send_flower list
            // can be absent. The output follows field-number order, with the list between the
            // scalars.
            int val0 = value.daily_send_count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::System.Collections.Generic.List<global::SendFlowerInfoDto> val1 = value.send_flower;
            if (val1 != null)
            {
                global::System.Collections.Generic.List<global::SendFlowerInfoDto>.Enumerator en0 = val1.GetEnumerator();
                while (en0.MoveNext())
                {
                    // Every flower entry must be non-null, because the nested Write calls GetType
                    // on it.
                    global::SendFlowerInfoDto item0 = en0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            int val2 = value.total_glamour;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            int val3 = value.can_use_glamour;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GlamourInfoDto Read(global::GlamourInfoDto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GlamourInfoDto tmp0 = new global::GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.daily_send_count = val0;
                        break;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            global::GlamourInfoDto tmp1 = new global::GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        global::System.Collections.Generic.List<global::SendFlowerInfoDto> tmp2 = value.send_flower;
                        if (tmp2 == null)
                        {
                            tmp2 = new global::System.Collections.Generic.List<global::SendFlowerInfoDto>();
                        }
                        
                        // This loop reads consecutive field 2 records together. Flower entries
                        // that arrive after other fields re-enter this case.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::SendFlowerInfoDto> tmp3 = tmp2;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each flower entry is read into a new instance.
                            global::SendFlowerInfoDto tmp4 = Read(default(global::SendFlowerInfoDto), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            tmp3.Add(tmp4);
                        }
                        while (source.TryReadFieldHeader(tmpFieldNumber));
                        
                        break;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            global::GlamourInfoDto tmp5 = new global::GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            value = tmp5;
                        }
                        
                        int val1 = source.ReadInt32();
                        value.total_glamour = val1;
                        break;
                    }
                    case 4:
                    {
                        if (value == null)
                        {
                            global::GlamourInfoDto tmp6 = new global::GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp6, source);
                            value = tmp6;
                        }
                        
                        int val2 = source.ReadInt32();
                        value.can_use_glamour = val2;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GlamourInfoDto tmp7 = new global::GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            value = tmp7;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GlamourInfoDto tmp = new global::GlamourInfoDto();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GmOpenActivityDto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GmOpenActivityDto))
            {
                ThrowUnexpectedSubtype(typeof(global::GmOpenActivityDto), value.GetType());
            }
            
            // function_id, begin_time and end_time are always written. level_limit and activity_id
            // are written only when non-zero, so for those two a zero and a missing field read
            // back the same.
            int val0 = value.function_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            // These are int32 varints. A value from 0 to 127 takes one byte, while any negative
            // value takes ten bytes on the wire.
            int val1 = value.begin_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            int val2 = value.end_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            int val3 = value.level_limit;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            
            int val4 = value.activity_id;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GmOpenActivityDto Read(global::GmOpenActivityDto value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp0 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.function_id = val0;
                        break;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp1 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        int val1 = source.ReadInt32();
                        value.begin_time = val1;
                        break;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp2 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                            value = tmp2;
                        }
                        
                        int val2 = source.ReadInt32();
                        value.end_time = val2;
                        break;
                    }
                    case 4:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp3 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            value = tmp3;
                        }
                        
                        int val3 = source.ReadInt32();
                        value.level_limit = val3;
                        break;
                    }
                    case 5:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp4 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        int val4 = source.ReadInt32();
                        value.activity_id = val4;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityDto tmp5 = new global::GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            value = tmp5;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GmOpenActivityDto tmp = new global::GmOpenActivityDto();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GmOpenActivityInfoPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GmOpenActivityInfoPush))
            {
                ThrowUnexpectedSubtype(typeof(global::GmOpenActivityInfoPush), value.GetType());
            }
            
            // Each activity is written as its own field 1 record. A null list and an empty list
            // both write nothing.
            global::System.Collections.Generic.List<global::GmOpenActivityDto> val0 = value.gm_activity_dto;
            if (val0 != null)
            {
                global::System.Collections.Generic.List<global::GmOpenActivityDto>.Enumerator en0 = val0.GetEnumerator();
                while (en0.MoveNext())
                {
                    // Every activity entry must be non-null, because the nested Write calls
                    // GetType on it.
                    global::GmOpenActivityDto item0 = en0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GmOpenActivityInfoPush Read(global::GmOpenActivityInfoPush value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityInfoPush tmp0 = new global::GmOpenActivityInfoPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        global::System.Collections.Generic.List<global::GmOpenActivityDto> tmp1 = value.gm_activity_dto;
                        if (tmp1 == null)
                        {
                            tmp1 = new global::System.Collections.Generic.List<global::GmOpenActivityDto>();
                        }
                        
                        // This loop reads consecutive field 1 records in one pass. A field 1 that
                        // arrives later, after some other field, re-enters this case.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<global::GmOpenActivityDto> tmp2 = tmp1;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each activity starts from a new instance, so entries never merge.
                            global::GmOpenActivityDto tmp3 = Read(default(global::GmOpenActivityDto), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            tmp2.Add(tmp3);
                        }
                        while (source.TryReadFieldHeader(tmpFieldNumber));
                        
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GmOpenActivityInfoPush tmp4 = new global::GmOpenActivityInfoPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GmOpenActivityInfoPush tmp = new global::GmOpenActivityInfoPush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This request has no fields, so it encodes as zero bytes unless it carries extension
        /// data.
        /// </summary>
        private static void Write(global::GoldenTouchRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GoldenTouchRequest))
            {
                ThrowUnexpectedSubtype(typeof(global::GoldenTouchRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GoldenTouchRequest Read(global::GoldenTouchRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    global::GoldenTouchRequest tmp0 = new global::GoldenTouchRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            if (value == null)
            {
                global::GoldenTouchRequest tmp = new global::GoldenTouchRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GoldenTouchResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GoldenTouchResponse))
            {
                ThrowUnexpectedSubtype(typeof(global::GoldenTouchResponse), value.GetType());
            }
            
            // critical_times is always written, zero included.
            int val0 = value.critical_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GoldenTouchResponse Read(global::GoldenTouchResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GoldenTouchResponse tmp0 = new global::GoldenTouchResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.critical_times = val0;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GoldenTouchResponse tmp1 = new global::GoldenTouchResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GoldenTouchResponse tmp = new global::GoldenTouchResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GsCsCancelGmNoticePush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GsCsCancelGmNoticePush))
            {
                ThrowUnexpectedSubtype(typeof(global::GsCsCancelGmNoticePush), value.GetType());
            }
            
            // gm_notcie_id is always written, zero included.
            int val0 = value.gm_notcie_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GsCsCancelGmNoticePush Read(global::GsCsCancelGmNoticePush value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GsCsCancelGmNoticePush tmp0 = new global::GsCsCancelGmNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.gm_notcie_id = val0;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GsCsCancelGmNoticePush tmp1 = new global::GsCsCancelGmNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GsCsCancelGmNoticePush tmp = new global::GsCsCancelGmNoticePush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        private static void Write(global::GsCsChangeGuildPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GsCsChangeGuildPush))
            {
                ThrowUnexpectedSubtype(typeof(global::GsCsChangeGuildPush), value.GetType());
            }
            
            // player_id and guild_id are always written, zero included.
            int val0 = value.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            int val1 = value.guild_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            // Only JOIN and QUIT map, to 1 and 2. Any other operate_type throws after the field 3
            // header has already been written.
            global::GsCsChangeGuildPush.OperateType val2 = value.operate_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (val2)
            {
                case global::GsCsChangeGuildPush.OperateType.JOIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::GsCsChangeGuildPush.OperateType.QUIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2);
                    break;
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        private static global::GsCsChangeGuildPush Read(global::GsCsChangeGuildPush value, global::ProtoBuf.ProtoReader source)
        {
            // tmp3 is shared across loop passes and each field 3 overwrites it, so the last
            // occurrence wins. Without a field 3, operate_type keeps the value the constructor
            // gave it.
            global::GsCsChangeGuildPush.OperateType tmp3 = default(global::GsCsChangeGuildPush.OperateType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            global::GsCsChangeGuildPush tmp0 = new global::GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        int val0 = source.ReadInt32();
                        value.player_id = val0;
                        break;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            global::GsCsChangeGuildPush tmp1 = new global::GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        int val1 = source.ReadInt32();
                        value.guild_id = val1;
                        break;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            global::GsCsChangeGuildPush tmp2 = new global::GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                            value = tmp2;
                        }
                        
                        // Wire values other than 1 and 2 throw rather than falling back to the
                        // default held in tmp3.
                        int num0 = source.ReadInt32();
                        switch (num0)
                        {
                            case 1:
                                tmp3 = global::GsCsChangeGuildPush.OperateType.JOIN;
                                break;
                            case 2:
                                tmp3 = global::GsCsChangeGuildPush.OperateType.QUIT;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::GsCsChangeGuildPush.OperateType), num0);
                                break;
                        }
                        
                        global::GsCsChangeGuildPush.OperateType val2 = tmp3;
                        value.operate_type = val2;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            global::GsCsChangeGuildPush tmp4 = new global::GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            if (value == null)
            {
                global::GsCsChangeGuildPush tmp = new global::GsCsChangeGuildPush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This writer is used when OperateType is serialised on its own, wrapped as field 1.
        /// Values other than JOIN and QUIT throw after the header is written.
        /// </summary>
        private static void Write(global::GsCsChangeGuildPush.OperateType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::GsCsChangeGuildPush.OperateType.JOIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::GsCsChangeGuildPush.OperateType.QUIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        private static global::GsCsChangeGuildPush.OperateType Read(global::GsCsChangeGuildPush.OperateType value, global::ProtoBuf.ProtoReader source)
        {
            global::GsCsChangeGuildPush.OperateType result = default(global::GsCsChangeGuildPush.OperateType);
            // Wire values other than 1 and 2 throw, so an unmapped value fails the read.
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    result = global::GsCsChangeGuildPush.OperateType.JOIN;
                    break;
                case 2:
                    result = global::GsCsChangeGuildPush.OperateType.QUIT;
                    break;
                default:
                    source.ThrowEnumException(typeof(global::GsCsChangeGuildPush.OperateType), num);
                    break;
            }
            return result;
        }
        private static void Write(global::GsCsChangeLevelPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::GsCsChangeLevelPush))
            {
                ThrowUnexpectedSubtype(typeof(global::GsCsChangeLevelPush), value.GetType());
            }
            
            // player_id and player_level are always written, zero included.
            int val0 = value.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            int val1 = value.player_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
