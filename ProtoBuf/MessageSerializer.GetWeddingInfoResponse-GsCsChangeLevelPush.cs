/*
 * Encodes and decodes a set of message types and two enums to and from the protobuf wire format,
 * as private static Write and Read overloads on a partial TypeModel subclass. Each message Write
 * first rejects any runtime subtype. It then emits its known fields in ascending field-number
 * order, each as a header followed by the value, and wraps nested messages in length-prefixed
 * sub-items. It ends by appending any stored unknown-field data. Each message Read loops over
 * field headers until the reader reports none, dispatches on field number, creates the target
 * object lazily and registers it with the reader, and hands unrecognised fields to extension
 * storage. Nested and repeated message fields call the Write or Read overload for the element
 * type, so the encoding of one message depends on the overloads of the types it contains.
 */
namespace ProtoBuf
{
    using global::System;
    
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Emits fields 1, 2, 3, 5 and 6 in that order, and no field 4. Field 1 is always written.
        /// The other fields are written only when they hold a non-default value: a non-null object,
        /// a non-zero number, true, or a non-empty list. A decoder that meets an absent field
        /// leaves the property at its default, so skipping defaults loses nothing for fields 3 and
        /// 6.
        /// </summary>
        private static void Write(GetWeddingInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is exact, so a subclass instance fails here rather than being encoded
            // with only the base fields. A null value fails even earlier, at GetType(), so callers
            // must pass a non-null object.
            if (value.GetType() != typeof(GetWeddingInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetWeddingInfoResponse), value.GetType());
            }
            
            // The cast puts the value into the int that WriteInt32 takes. Field 1 has no default
            // check, so a zero is still sent: for example, type 0 produces the header for field 1
            // as a varint followed by a single 0 byte.
            int val0 = ((int)value.type);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            // The nested order is written only when present. A null marry_order leaves field 2 out
            // of the output entirely, and Read then keeps whatever marry_order the target already
            // had.
            MarryOrderDto val1 = value.marry_order;
            if (val1 != null)
            {
                // WireType.String here means length-delimited, the wire type protobuf uses for
                // embedded messages as well as strings and bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region and returns a token. The nested
                // Write must run between it and the matching EndSubItem, which closes the region
                // and settles the length. Swapping these calls or skipping EndSubItem would leave
                // the prefix wrong and corrupt every field after it.
                global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
            }
            // Zero is treated as "not set". For example, wedding_process 0 emits nothing, while
            // wedding_process 3 emits the field-3 header and a varint 3.
            int val2 = value.wedding_process;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            
            // A null list and an empty list both produce no output for field 5. Each element gets
            // its own header and length-prefixed body, so three gifts become three separate
            // field-5 entries rather than one packed block.
            global::System.Collections.Generic.List<WeddingGiftDto> val3 = value.gift_log;
            if (val3 != null)
            {
                // The List enumerator is a struct used directly, so iterating does not box it.
                // Changing the list during this loop would make MoveNext throw.
                global::System.Collections.Generic.List<WeddingGiftDto>.Enumerator en0 = val3.GetEnumerator();
                while (en0.MoveNext())
                {
                    WeddingGiftDto item0 = en0.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                }
            }
            
            // The cast yields a bool for WriteBoolean. False is the default and is skipped, so
            // only a true hand_flower reaches the output, as field 6 with value 1.
            bool val4 = ((bool)value.hand_flower);
            if (val4 != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
            }
            
            // This copies back any fields that an earlier Read stored as extension data because it
            // did not recognise their numbers. Because it runs after the known fields, unknown
            // fields always follow them in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Merges fields from the reader into value, or into a new object when value is null, and
        /// returns the result. It never returns null: the object is created on the first field
        /// seen, or after the loop if the stream had no fields. A non-null value passed in is
        /// updated in place, so fields absent from the stream keep their prior contents.
        /// </summary>
        private static GetWeddingInfoResponse Read(GetWeddingInfoResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 when the current message or
            // sub-item has no more data. That 0 is what ends this loop for both top-level and
            // nested messages.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // Each case repeats this lazy creation, so the instance exists before its
                        // first property is set. NoteObject registers the instance with the reader
                        // before any nested content is read into it.
                        if (value == null)
                        {
                            GetWeddingInfoResponse tmp0 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value in the stream wins.
                        int val0 = source.ReadInt32();
                        value.type = val0;
                        break;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            GetWeddingInfoResponse tmp1 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        // The current marry_order is passed to the nested Read so that a second
                        // field-2 occurrence merges into the existing object instead of replacing
                        // it. The sub-item token bounds that nested Read to this field's length
                        // prefix.
                        MarryOrderDto tmp2 = value.marry_order;
                        global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        MarryOrderDto val1 = Read(tmp2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        // The property is only reassigned when the nested Read produced an object,
                        // so a null result never clears an existing marry_order.
                        if (val1 != null)
                        {
                            MarryOrderDto val2 = val1;
                            value.marry_order = val2;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            GetWeddingInfoResponse tmp3 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            value = tmp3;
                        }
                        
                        // Zero arrives here only when the sender wrote it explicitly, because
                        // Write skips a zero wedding_process.
                        int val3 = source.ReadInt32();
                        value.wedding_process = val3;
                        break;
                    }
                    case 5:
                    {
                        if (value == null)
                        {
                            GetWeddingInfoResponse tmp4 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        // A missing list is replaced by a new empty list before any element is
                        // read, so the Add calls below always have a target.
                        global::System.Collections.Generic.List<WeddingGiftDto> tmp5 = value.gift_log;
                        if (tmp5 == null)
                        {
                            tmp5 = new global::System.Collections.Generic.List<WeddingGiftDto>();
                        }
                        
                        // The do-while reads one element for the header already consumed. It then
                        // keeps going while the very next header has the same field number. For
                        // example, three consecutive field-5 entries are read in one pass. If
                        // another field interrupts them, the remaining field-5 entries come back
                        // through this case later and are added to the list held in tmp5.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<WeddingGiftDto> tmp6 = tmp5;
                            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from default(WeddingGiftDto), so every gift is a
                            // fresh object rather than a merge into an existing list entry.
                            WeddingGiftDto tmp7 = Read(default(WeddingGiftDto), source);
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
                            GetWeddingInfoResponse tmp8 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp8, source);
                            value = tmp8;
                        }
                        
                        // Any non-zero varint decodes as true. The setter always runs, so an
                        // explicit false in the stream clears a previously true flag.
                        bool val4 = source.ReadBoolean();
                        value.hand_flower = val4;
                        break;
                    }
                    // An unknown field number, such as 4, is captured in the object's extension
                    // data instead of being skipped. A later Write can then reproduce it through
                    // AppendExtensionData.
                    default:
                    {
                        if (value == null)
                        {
                            GetWeddingInfoResponse tmp9 = new GetWeddingInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            value = tmp9;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // This branch runs only when value came in null and the stream had no fields at all.
            // An empty payload therefore still yields a new instance with every property at its
            // default.
            if (value == null)
            {
                GetWeddingInfoResponse tmp = new GetWeddingInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This request type has no known fields, so the only possible output is any extension data
        /// captured by an earlier Read. A freshly constructed request encodes to zero bytes.
        /// </summary>
        private static void Write(GetWeeklyRechargeActivityInfoRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            // An exact type match is required here too, so subclasses are rejected just as for
            // messages that have fields.
            if (value.GetType() != typeof(GetWeeklyRechargeActivityInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetWeeklyRechargeActivityInfoRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// With no known fields there is no switch: every field number goes to extension storage.
        /// The loop body also performs the lazy creation, so the first unknown field is what causes
        /// the object to exist.
        /// </summary>
        private static GetWeeklyRechargeActivityInfoRequest Read(GetWeeklyRechargeActivityInfoRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetWeeklyRechargeActivityInfoRequest tmp0 = new GetWeeklyRechargeActivityInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            // If the stream was empty and no instance was passed in, a default request is created
            // so the method never returns null.
            if (value == null)
            {
                GetWeeklyRechargeActivityInfoRequest tmp = new GetWeeklyRechargeActivityInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// The only field is repeated field 1. Each reward entry is written as its own
        /// length-delimited sub-message, and a null or empty reward list writes nothing apart from
        /// extension data.
        /// </summary>
        private static void Write(GetWeeklyRechargeActivityInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GetWeeklyRechargeActivityInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetWeeklyRechargeActivityInfoResponse), value.GetType());
            }
            
            global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto> val0 = value.reward;
            if (val0 != null)
            {
                global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto>.Enumerator en0 = val0.GetEnumerator();
                while (en0.MoveNext())
                {
                    RechargeActivityWeekyRewardStatusDto item0 = en0.Current;
                    // The header is repeated for every element because the list is encoded
                    // unpacked, one field-1 entry per reward.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    // Dispatches to the element type's overload inside the sub-item, so that
                    // overload's own type check and field rules apply to each entry.
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Collects consecutive field-1 entries into the reward list. Every other field number is
        /// kept as extension data.
        /// </summary>
        private static GetWeeklyRechargeActivityInfoResponse Read(GetWeeklyRechargeActivityInfoResponse value, global::ProtoBuf.ProtoReader source)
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
                            GetWeeklyRechargeActivityInfoResponse tmp0 = new GetWeeklyRechargeActivityInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        // Reuses the existing reward list when one is present, so reading into an
                        // already populated object adds to its entries rather than replacing them.
                        global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto> tmp1 = value.reward;
                        if (tmp1 == null)
                        {
                            tmp1 = new global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto>();
                        }
                        
                        // The field number just consumed is saved so TryReadFieldHeader only
                        // advances when the next header repeats it. A different header is left
                        // unconsumed for the outer loop to read.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<RechargeActivityWeekyRewardStatusDto> tmp2 = tmp1;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each reward is decoded into a new object, bounded by the sub-item
                            // token so the nested Read stops at the element's length prefix.
                            RechargeActivityWeekyRewardStatusDto tmp3 = Read(default(RechargeActivityWeekyRewardStatusDto), source);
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
                            GetWeeklyRechargeActivityInfoResponse tmp4 = new GetWeeklyRechargeActivityInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Guarantees a non-null result when the stream carried no fields and no instance was
            // supplied.
            if (value == null)
            {
                GetWeeklyRechargeActivityInfoResponse tmp = new GetWeeklyRechargeActivityInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Has no known fields, so only captured extension data is written. An empty instance
        /// produces an empty payload.
        /// </summary>
        private static void Write(GetWorldLevelInfoRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GetWorldLevelInfoRequest))
            {
                ThrowUnexpectedSubtype(typeof(GetWorldLevelInfoRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Every incoming field is unknown to this type and is stored as extension data. The first
        /// such field creates the instance.
        /// </summary>
        private static GetWorldLevelInfoRequest Read(GetWorldLevelInfoRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GetWorldLevelInfoRequest tmp0 = new GetWorldLevelInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            // An empty stream with a null input still returns a new request.
            if (value == null)
            {
                GetWorldLevelInfoRequest tmp = new GetWorldLevelInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// world_level is always written, even when it is zero. For example, level 0 produces the
        /// field-1 header and a single 0 byte, so a decoder sees it set explicitly.
        /// </summary>
        private static void Write(GetWorldLevelInfoResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GetWorldLevelInfoResponse))
            {
                ThrowUnexpectedSubtype(typeof(GetWorldLevelInfoResponse), value.GetType());
            }
            
            int val0 = value.world_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Field 1 sets world_level. The last occurrence wins if it repeats, and every other field
        /// number goes to extension data.
        /// </summary>
        private static GetWorldLevelInfoResponse Read(GetWorldLevelInfoResponse value, global::ProtoBuf.ProtoReader source)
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
                            GetWorldLevelInfoResponse tmp0 = new GetWorldLevelInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        // ReadInt32 decodes the varint written by WriteInt32, so a negative level
                        // survives the round trip.
                        int val0 = source.ReadInt32();
                        value.world_level = val0;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            GetWorldLevelInfoResponse tmp1 = new GetWorldLevelInfoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Ensures a non-null result for an empty stream.
            if (value == null)
            {
                GetWorldLevelInfoResponse tmp = new GetWorldLevelInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Encodes the enum as field 1 with a fixed number per member: 1 through 4, in the order of
        /// the cases. The header is written before the switch, so an unmapped member throws only
        /// after the header is already in the output. Any value outside the four named members
        /// reaches ThrowEnumException.
        /// </summary>
        private static void Write(GiftBagErrorCode value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                // The wire numbers come from these case labels, not from the enum's underlying
                // values. Reordering the enum declaration would not change the encoding, but
                // editing a case here would.
                case GiftBagErrorCode.NOT_FOUND_GIFT_BAG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case GiftBagErrorCode.GIFT_BAG_IS_SELL_OUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case GiftBagErrorCode.NOT_ENOUGH_DIAMOND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case GiftBagErrorCode.NOT_ENOUGH_MONEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Maps a varint back to a member. For example, 3 becomes NOT_ENOUGH_DIAMOND. Any number
        /// other than 1 to 4, such as 0 or 7, goes to ThrowEnumException. The value parameter is
        /// not consulted: the result depends only on the number read.
        /// </summary>
        private static GiftBagErrorCode Read(GiftBagErrorCode value, global::ProtoBuf.ProtoReader source)
        {
            // This default is only what result holds before the switch. Each accepted number
            // assigns a named member, and every other number reaches the throw.
            GiftBagErrorCode result = default(GiftBagErrorCode);
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    result = GiftBagErrorCode.NOT_FOUND_GIFT_BAG;
                    break;
                case 2:
                    result = GiftBagErrorCode.GIFT_BAG_IS_SELL_OUT;
                    break;
                case 3:
                    result = GiftBagErrorCode.NOT_ENOUGH_DIAMOND;
                    break;
                case 4:
                    result = GiftBagErrorCode.NOT_ENOUGH_MONEY;
                    break;
                default:
                    source.ThrowEnumException(typeof(GiftBagErrorCode), num);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Fields 1, 3 and 4 are always written, even when zero. Field 2 is a repeated sub-message
        /// that is omitted when the list is null or empty. The order on the wire is 1, 2 (zero or
        /// more entries), 3, 4, then extension data.
        /// </summary>
        private static void Write(GlamourInfoDto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GlamourInfoDto))
            {
                ThrowUnexpectedSubtype(typeof(GlamourInfoDto), value.GetType());
            }
            
            int val0 = value.daily_send_count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            // A null send_flower list is skipped without error, which looks the same on the wire
            // as an empty list.
            global::System.Collections.Generic.List<SendFlowerInfoDto> val1 = value.send_flower;
            if (val1 != null)
            {
                global::System.Collections.Generic.List<SendFlowerInfoDto>.Enumerator en0 = val1.GetEnumerator();
                while (en0.MoveNext())
                {
                    SendFlowerInfoDto item0 = en0.Current;
                    // One field-2 entry per flower record. The element's own Write runs inside the
                    // length-prefixed region opened here.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            // total_glamour and can_use_glamour are written unconditionally, so zeros are
            // transmitted explicitly rather than omitted.
            int val2 = value.total_glamour;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            int val3 = value.can_use_glamour;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads scalar fields 1, 3 and 4 with last-wins semantics, and gathers field-2 entries
        /// into the list held in tmp2. Any other field number is stored as extension data.
        /// </summary>
        private static GlamourInfoDto Read(GlamourInfoDto value, global::ProtoBuf.ProtoReader source)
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
                            GlamourInfoDto tmp0 = new GlamourInfoDto();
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
                            GlamourInfoDto tmp1 = new GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        // An existing list is reused, so decoding into a populated object appends
                        // new flower records after the ones already there.
                        global::System.Collections.Generic.List<SendFlowerInfoDto> tmp2 = value.send_flower;
                        if (tmp2 == null)
                        {
                            tmp2 = new global::System.Collections.Generic.List<SendFlowerInfoDto>();
                        }
                        
                        // Consecutive field-2 entries are drained in this loop. Entries separated
                        // by other fields re-enter this case one run at a time.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<SendFlowerInfoDto> tmp3 = tmp2;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each flower record is built from a fresh default instance inside its
                            // own sub-item bounds.
                            SendFlowerInfoDto tmp4 = Read(default(SendFlowerInfoDto), source);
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
                            GlamourInfoDto tmp5 = new GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            value = tmp5;
                        }
                        
                        // Overwrites total_glamour with each occurrence, so only the last field-3
                        // value in the stream remains.
                        int val1 = source.ReadInt32();
                        value.total_glamour = val1;
                        break;
                    }
                    case 4:
                    {
                        if (value == null)
                        {
                            GlamourInfoDto tmp6 = new GlamourInfoDto();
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
                            GlamourInfoDto tmp7 = new GlamourInfoDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp7, source);
                            value = tmp7;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Produces a default object for an empty stream, so callers never receive null.
            if (value == null)
            {
                GlamourInfoDto tmp = new GlamourInfoDto();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Fields 1 to 3 are always written. Fields 4 and 5 are written only when non-zero. For
        /// example, level_limit 0 and activity_id 12 produce fields 1, 2, 3 and 5, and no field 4.
        /// </summary>
        private static void Write(GmOpenActivityDto value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GmOpenActivityDto))
            {
                ThrowUnexpectedSubtype(typeof(GmOpenActivityDto), value.GetType());
            }
            
            int val0 = value.function_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            // begin_time and end_time are encoded as 32-bit varints, so they round-trip only
            // within the int range.
            int val1 = value.begin_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            int val2 = value.end_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            // A zero level_limit is omitted. The decoder then leaves the property at 0, so the
            // result matches.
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
        /// <summary>
        /// One case per known field. Each sets its property directly with last-wins semantics, and
        /// any unlisted field number goes to extension data.
        /// </summary>
        private static GmOpenActivityDto Read(GmOpenActivityDto value, global::ProtoBuf.ProtoReader source)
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
                            GmOpenActivityDto tmp0 = new GmOpenActivityDto();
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
                            GmOpenActivityDto tmp1 = new GmOpenActivityDto();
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
                            GmOpenActivityDto tmp2 = new GmOpenActivityDto();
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
                            GmOpenActivityDto tmp3 = new GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            value = tmp3;
                        }
                        
                        // Reached only when the sender wrote a non-zero level_limit, or when
                        // another encoder chose to write an explicit zero.
                        int val3 = source.ReadInt32();
                        value.level_limit = val3;
                        break;
                    }
                    case 5:
                    {
                        if (value == null)
                        {
                            GmOpenActivityDto tmp4 = new GmOpenActivityDto();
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
                            GmOpenActivityDto tmp5 = new GmOpenActivityDto();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp5, source);
                            value = tmp5;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Creates the instance when the stream was empty and value was null.
            if (value == null)
            {
                GmOpenActivityDto tmp = new GmOpenActivityDto();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Writes the repeated gm_activity_dto list as unpacked field-1 entries, each encoded by
        /// the GmOpenActivityDto overload above. A null list writes nothing.
        /// </summary>
        private static void Write(GmOpenActivityInfoPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GmOpenActivityInfoPush))
            {
                ThrowUnexpectedSubtype(typeof(GmOpenActivityInfoPush), value.GetType());
            }
            
            global::System.Collections.Generic.List<GmOpenActivityDto> val0 = value.gm_activity_dto;
            if (val0 != null)
            {
                global::System.Collections.Generic.List<GmOpenActivityDto>.Enumerator en0 = val0.GetEnumerator();
                while (en0.MoveNext())
                {
                    GmOpenActivityDto item0 = en0.Current;
                    // Each activity carries its own header and length prefix, so a list of two
                    // activities yields two field-1 entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoWriter.StartSubItem(item0, dest);
                    Write(item0, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Adds each field-1 sub-message to the activity list in tmp1, using the GmOpenActivityDto
        /// reader for the element body. Any other field number is kept as extension data.
        /// </summary>
        private static GmOpenActivityInfoPush Read(GmOpenActivityInfoPush value, global::ProtoBuf.ProtoReader source)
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
                            GmOpenActivityInfoPush tmp0 = new GmOpenActivityInfoPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                            value = tmp0;
                        }
                        
                        global::System.Collections.Generic.List<GmOpenActivityDto> tmp1 = value.gm_activity_dto;
                        if (tmp1 == null)
                        {
                            tmp1 = new global::System.Collections.Generic.List<GmOpenActivityDto>();
                        }
                        
                        // Drains consecutive field-1 headers. The first non-matching header is
                        // left for the outer ReadFieldHeader call to consume.
                        int tmpFieldNumber = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.List<GmOpenActivityDto> tmp2 = tmp1;
                            global::ProtoBuf.SubItemToken token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A new GmOpenActivityDto is built for each entry, so duplicate
                            // entries in the stream become separate list items rather than a
                            // merged one.
                            GmOpenActivityDto tmp3 = Read(default(GmOpenActivityDto), source);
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
                            GmOpenActivityInfoPush tmp4 = new GmOpenActivityInfoPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // An empty stream with null input yields a new push object with no list entries added.
            if (value == null)
            {
                GmOpenActivityInfoPush tmp = new GmOpenActivityInfoPush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// This request has no known fields. Only extension data from an earlier Read can appear in
        /// its output.
        /// </summary>
        private static void Write(GoldenTouchRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GoldenTouchRequest))
            {
                ThrowUnexpectedSubtype(typeof(GoldenTouchRequest), value.GetType());
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Routes every field number to extension storage and creates the instance on the first
        /// field seen.
        /// </summary>
        private static GoldenTouchRequest Read(GoldenTouchRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    GoldenTouchRequest tmp0 = new GoldenTouchRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0, source);
                    value = tmp0;
                }
                
                source.AppendExtensionData(value);
            }
            
            // Ensures a non-null return when no fields were present.
            if (value == null)
            {
                GoldenTouchRequest tmp = new GoldenTouchRequest();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// critical_times is always emitted as field 1, so a response with zero criticals still
        /// carries the field explicitly.
        /// </summary>
        private static void Write(GoldenTouchResponse value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GoldenTouchResponse))
            {
                ThrowUnexpectedSubtype(typeof(GoldenTouchResponse), value.GetType());
            }
            
            int val0 = value.critical_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Field 1 fills critical_times. Repeated occurrences overwrite it, and other numbers are
        /// preserved as extension data.
        /// </summary>
        private static GoldenTouchResponse Read(GoldenTouchResponse value, global::ProtoBuf.ProtoReader source)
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
                            GoldenTouchResponse tmp0 = new GoldenTouchResponse();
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
                            GoldenTouchResponse tmp1 = new GoldenTouchResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Returns a default response for an empty stream and a null input.
            if (value == null)
            {
                GoldenTouchResponse tmp = new GoldenTouchResponse();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Writes gm_notcie_id, using that property name as it stands, as field 1 unconditionally,
        /// followed by any extension data.
        /// </summary>
        private static void Write(GsCsCancelGmNoticePush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GsCsCancelGmNoticePush))
            {
                ThrowUnexpectedSubtype(typeof(GsCsCancelGmNoticePush), value.GetType());
            }
            
            int val0 = value.gm_notcie_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Field 1 sets gm_notcie_id, with the last occurrence winning. All other fields are
        /// captured as extension data.
        /// </summary>
        private static GsCsCancelGmNoticePush Read(GsCsCancelGmNoticePush value, global::ProtoBuf.ProtoReader source)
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
                            GsCsCancelGmNoticePush tmp0 = new GsCsCancelGmNoticePush();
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
                            GsCsCancelGmNoticePush tmp1 = new GsCsCancelGmNoticePush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            value = tmp1;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Creates the push object when the stream had no fields and none was supplied.
            if (value == null)
            {
                GsCsCancelGmNoticePush tmp = new GsCsCancelGmNoticePush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Writes player_id and guild_id unconditionally as fields 1 and 2, then operate_type as
        /// field 3 mapped through the switch: JOIN to 1 and QUIT to 2. Any other OperateType value
        /// throws after the field-3 header has already been written.
        /// </summary>
        private static void Write(GsCsChangeGuildPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GsCsChangeGuildPush))
            {
                ThrowUnexpectedSubtype(typeof(GsCsChangeGuildPush), value.GetType());
            }
            
            int val0 = value.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            int val1 = value.guild_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            // The enum is written by explicit mapping rather than by casting to int, so the wire
            // numbers are fixed by the case labels below.
            GsCsChangeGuildPush.OperateType val2 = value.operate_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (val2)
            {
                case GsCsChangeGuildPush.OperateType.JOIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case GsCsChangeGuildPush.OperateType.QUIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    // Any OperateType outside JOIN and QUIT, including an undefined numeric value
                    // cast to the enum, ends in ThrowEnumException.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2);
                    break;
            }
            
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Fields 1 and 2 are plain ints, with the last occurrence winning. Field 3 is decoded
        /// through a switch that accepts only 1 and 2, and any other field number goes to extension
        /// data.
        /// </summary>
        private static GsCsChangeGuildPush Read(GsCsChangeGuildPush value, global::ProtoBuf.ProtoReader source)
        {
            // This decoded enum value is declared outside the loop. Every accepted field-3 number
            // overwrites it before use, and an unaccepted number throws before the assignment.
            GsCsChangeGuildPush.OperateType tmp3 = default(GsCsChangeGuildPush.OperateType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            GsCsChangeGuildPush tmp0 = new GsCsChangeGuildPush();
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
                            GsCsChangeGuildPush tmp1 = new GsCsChangeGuildPush();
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
                            GsCsChangeGuildPush tmp2 = new GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp2, source);
                            value = tmp2;
                        }
                        
                        // For example, a varint 2 yields QUIT. A varint 0 or 3 matches no case and
                        // reaches ThrowEnumException, so the message fails to decode instead of
                        // carrying an unknown operation.
                        int num0 = source.ReadInt32();
                        switch (num0)
                        {
                            case 1:
                                tmp3 = GsCsChangeGuildPush.OperateType.JOIN;
                                break;
                            case 2:
                                tmp3 = GsCsChangeGuildPush.OperateType.QUIT;
                                break;
                            default:
                                source.ThrowEnumException(typeof(GsCsChangeGuildPush.OperateType), num0);
                                break;
                        }
                        
                        // operate_type is set only after a successful mapping, so a rejected
                        // number never reaches the object.
                        GsCsChangeGuildPush.OperateType val2 = tmp3;
                        value.operate_type = val2;
                        break;
                    }
                    default:
                    {
                        if (value == null)
                        {
                            GsCsChangeGuildPush tmp4 = new GsCsChangeGuildPush();
                            global::ProtoBuf.ProtoReader.NoteObject(tmp4, source);
                            value = tmp4;
                        }
                        
                        source.AppendExtensionData(value);
                        break;
                    }
                }
            }
            
            // Guarantees a non-null result for an empty stream and a null input.
            if (value == null)
            {
                GsCsChangeGuildPush tmp = new GsCsChangeGuildPush();
                global::ProtoBuf.ProtoReader.NoteObject(tmp, source);
                value = tmp;
            }
            
            return value;
        }
        /// <summary>
        /// Standalone encoding of OperateType as field 1, using the same numbering as field 3 of
        /// GsCsChangeGuildPush: JOIN to 1 and QUIT to 2. Any other value throws after the header is
        /// written.
        /// </summary>
        private static void Write(GsCsChangeGuildPush.OperateType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case GsCsChangeGuildPush.OperateType.JOIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case GsCsChangeGuildPush.OperateType.QUIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Decodes a single varint into OperateType with the same mapping used inside
        /// GsCsChangeGuildPush. Numbers other than 1 and 2 throw, and the incoming value parameter
        /// does not affect the result.
        /// </summary>
        private static GsCsChangeGuildPush.OperateType Read(GsCsChangeGuildPush.OperateType value, global::ProtoBuf.ProtoReader source)
        {
            // Holds the default only until the switch runs. Both accepted numbers assign a named
            // member, and every other number throws.
            GsCsChangeGuildPush.OperateType result = default(GsCsChangeGuildPush.OperateType);
            int num = source.ReadInt32();
            switch (num)
            {
                case 1:
                    result = GsCsChangeGuildPush.OperateType.JOIN;
                    break;
                case 2:
                    result = GsCsChangeGuildPush.OperateType.QUIT;
                    break;
                default:
                    source.ThrowEnumException(typeof(GsCsChangeGuildPush.OperateType), num);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes player_id and player_level as fields 1 and 2 unconditionally, so zero values are
        /// sent explicitly, followed by any stored extension data. As with the other messages, a
        /// subclass instance is rejected before anything is written.
        /// </summary>
        private static void Write(GsCsChangeLevelPush value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(GsCsChangeLevelPush))
            {
                ThrowUnexpectedSubtype(typeof(GsCsChangeLevelPush), value.GetType());
            }
            
            int val0 = value.player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            // player_level follows player_id on the wire. A decoder matches fields by number, not
            // by position, so the order matters only for producing identical bytes.
            int val1 = value.player_level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
