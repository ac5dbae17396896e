/*
 * Converts a group of game message and data types to and from the protobuf wire format by hand, as
 * private static Write and Read overloads on the partial MessageSerializer type model. Each
 * message Write first rejects any object whose runtime type is not exactly the declared type. It
 * then emits the known fields, each with its own header, and wraps nested child messages in
 * StartSubItem/EndSubItem pairs before appending any extension data held on the instance. Each
 * message Read loops over field headers until the reader reports none left, creates the target
 * object when it is first needed, and dispatches on the field number. Any unknown field goes into
 * the instance's extension data, so a later Write emits it again. The enum overloads translate
 * between enum members and fixed wire numbers in both directions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
    namespace ProtoBuf
    {
        public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
        {
            
            /// <summary>
            /// Merges an ExchangeItemRequest from the reader into instance, or builds a new one
            /// when instance is null. The result is never null, because an empty message still
            /// reaches the creation step after the loop. Field 1 is read as a 32-bit varint into
            /// exchange_id; if field 1 appears twice, the later value overwrites the earlier one.
            /// </summary>
            private static ExchangeItemRequest Read(ExchangeItemRequest instance, ProtoReader source)
            {
                int num;
                // ReadFieldHeader yields the next field number, and a value of zero or less ends
                // the loop. That happens at the end of the stream or, inside a nested message, at
                // the end of the length the caller opened with StartSubItem.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        // The object is created on the first field seen and registered with the
                        // reader through NoteObject before any value is stored in it. Every branch
                        // repeats this block, so whichever field arrives first triggers it.
                        if(instance == null)
                        {
                            instance = new ExchangeItemRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.exchange_id = source.ReadInt32();
                        break;
                    // Any field number other than 1 is not understood here. AppendExtensionData
                    // stores its raw bytes on the instance, which therefore has to implement
                    // IExtensible, and the matching writer replays those bytes so unknown fields
                    // survive a round trip.
                    default:
                        if(instance == null)
                        {
                            instance = new ExchangeItemRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                // Reached when the stream held no fields at all, for example a zero-length
                // sub-message. A default instance is still returned, so callers never receive
                // null.
                if(instance == null)
                {
                    instance = new ExchangeItemRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Writes an ExchangeItemResponse as field 1 result, then repeated field 2
            /// exchange_infos, then field 3 exchange_id, followed by its extension data. The
            /// instance must not be null, since GetType is called on it before anything else.
            /// result and exchange_id are written even when they hold default values.
            /// </summary>
            private static void Write(ExchangeItemResponse instance, ProtoWriter dest)
            {
                // Only the exact type is accepted; an instance of a subclass goes to
                // ThrowUnexpectedSubtype instead of being written with this layout.
                if(instance.GetType() != typeof(ExchangeItemResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExchangeItemResponse), instance.GetType());
                }
                ExchangeItemResponse.ExchangeItemResult value = (ExchangeItemResponse.ExchangeItemResult) instance.result;
                // The header is written before the switch, so each branch below must emit exactly
                // one varint. Example: C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY produces the header
                // byte 0x08 (field 1 shifted left three bits, wire type 0) followed by 0x03.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Members are mapped to fixed wire numbers 1 to 4 by name rather than cast, so the
                // bytes on the wire do not depend on the numeric values in the enum declaration.
                // Any other value goes to ThrowEnumException.
                switch (value)
                {
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
                }
                
                // A null list writes nothing, and an empty list also writes nothing, so a reader
                // cannot tell the two apart.
                if(instance.exchange_infos != null)
                {
                    foreach(var item in instance.exchange_infos)
                    {
                
                        // Each element becomes its own field 2 record with header byte 0x12 (2 <<
                        // 3 | 2). StartSubItem and EndSubItem must be paired around the nested
                        // Write so that the element's byte length ends up in front of its
                        // contents; the token ties the two calls together.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            // The cast selects the RareMonsterExchangeInfoDto overload of Write,
                            // which emits only that element's own fields; the enclosing header and
                            // length come from the lines around it.
                            Write((RareMonsterExchangeInfoDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // exchange_id goes last as field 3 with header byte 0x18. A negative value written
                // as an int32 varint takes ten bytes on the wire.
                int _exchange_id = (int) instance.exchange_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_exchange_id, dest);

                // Extension data captured by Read for unknown field numbers is written back after
                // the known fields.
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Reads fields 1 to 3 of an ExchangeItemResponse in whatever order they arrive,
            /// merging into instance when one is supplied; unknown numbers go to extension data as
            /// in the other readers.
            /// </summary>
            private static ExchangeItemResponse Read(ExchangeItemResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // num is reused to hold the enum's wire value; the outer loop reassigns it
                        // from ReadFieldHeader before using it again, so iteration is not
                        // disturbed. Wire value 2, for example, sets result to
                        // C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH, and a value outside 1 to 4 goes
                        // to ThrowEnumException with no member assigned.
                        num = source.ReadInt32();
                        switch (num)
                        {
                        case 1: instance.result = ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK; break;
                        case 2: instance.result = ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH; break;
                        case 3: instance.result = ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY; break;
                        case 4: instance.result = ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER; break;
                            default:
                                source.ThrowEnumException(typeof (ExchangeItemResponse.ExchangeItemResult), num);
                                break;
                        }
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<RareMonsterExchangeInfoDto> exchangeInfos = instance.exchange_infos;
                        if(exchangeInfos == null)
                        {
                            exchangeInfos = new List<RareMonsterExchangeInfoDto>();
                        }
                        // field is set to the current field number so the do-while can keep
                        // pulling consecutive field 2 records. TryReadFieldHeader consumes the
                        // next header only when it carries this same number; otherwise it leaves
                        // the header for the outer loop.
                        field = source.FieldNumber;
                        do
                        {
                            // StartSubItem reads the length prefix and bounds the reader to it, so
                            // the nested Read loop stops at the end of this one element.
                            // EndSubItem then restores the outer limit.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested reader build a fresh element each
                            // time, so no two entries share an object.
                            RareMonsterExchangeInfoDto exchangeInfo = Read((RareMonsterExchangeInfoDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            exchangeInfos.Add(exchangeInfo);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // exchange_id comes from field 3 here, whereas ExchangeItemRequest carries
                        // it in field 1; the two messages number this field differently.
                        instance.exchange_id = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new ExchangeItemResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Writes a lone ExchangeItemResult as field 1 with the same 1 to 4 mapping used for
            /// the result field of ExchangeItemResponse. This switch, that writer's switch and both
            /// readers must stay in step if members are added.
            /// </summary>
            private static void Write(ExchangeItemResponse.ExchangeItemResult enumValue, ProtoWriter dest)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (enumValue)
                {
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Reverses the mapping above for a value whose field header the caller has already
            /// consumed; the value argument is not read. The default return after
            /// ThrowEnumException is there because every path of the method has to return a value.
            /// </summary>
            private static ExchangeItemResponse.ExchangeItemResult Read(ExchangeItemResponse.ExchangeItemResult value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: return ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK;
                case 2: return ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH;
                case 3: return ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY;
                case 4: return ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER;
                default:
                    source.ThrowEnumException(typeof(ExchangeItemResponse.ExchangeItemResult), num);
                    return default(ExchangeItemResponse.ExchangeItemResult);
            }
        }
            
        /// <summary>
        /// ExchangeTimeType is numbered from 0, unlike the result enums above: DAY_ONCE is 0,
        /// WEEK_ONCE is 1 and MONTH_ONCE is 2. Because the header is always emitted, a DAY_ONCE
        /// value still produces the two bytes 0x08 0x00 instead of being omitted.
        /// </summary>
        private static void Write(ExchangeTimeType enumValue, ProtoWriter dest)
        {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (enumValue)
                {
                    case ExchangeTimeType.DAY_ONCE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case ExchangeTimeType.WEEK_ONCE:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExchangeTimeType.MONTH_ONCE:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Maps wire values 0 to 2 back to ExchangeTimeType; any other number, such as 3, goes
            /// to ThrowEnumException.
            /// </summary>
            private static ExchangeTimeType Read(ExchangeTimeType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: return ExchangeTimeType.DAY_ONCE;
                case 1: return ExchangeTimeType.WEEK_ONCE;
                case 2: return ExchangeTimeType.MONTH_ONCE;
                default:
                    source.ThrowEnumException(typeof(ExchangeTimeType), num);
                    return default(ExchangeTimeType);
            }
        }
            
            
            /// <summary>
            /// ExitLoginRequest carries one enum field, exit_type, which is always written as field
            /// 1, with PROTECT_EXIT as 1 and IMMEDIATE_EXIT as 2.
            /// </summary>
            private static void Write(ExitLoginRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ExitLoginRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExitLoginRequest), instance.GetType());
                }
                ExitLoginRequest.ExitType value = (ExitLoginRequest.ExitType) instance.exit_type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (value)
                {
                    case ExitLoginRequest.ExitType.PROTECT_EXIT:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExitLoginRequest.ExitType.IMMEDIATE_EXIT:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// If field 1 never appears, exit_type keeps whatever value the newly created or
            /// supplied instance already holds, because nothing assigns it.
            /// </summary>
            private static ExitLoginRequest Read(ExitLoginRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new ExitLoginRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Wire value 1 becomes PROTECT_EXIT and 2 becomes IMMEDIATE_EXIT. A 0 is
                        // not a valid wire value here and is rejected like any other unknown
                        // number.
                        num = source.ReadInt32();
                        switch (num)
                        {
                        case 1: instance.exit_type = ExitLoginRequest.ExitType.PROTECT_EXIT; break;
                        case 2: instance.exit_type = ExitLoginRequest.ExitType.IMMEDIATE_EXIT; break;
                            default:
                                source.ThrowEnumException(typeof (ExitLoginRequest.ExitType), num);
                                break;
                        }
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new ExitLoginRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new ExitLoginRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Standalone field 1 writer for ExitType. Its numbers must match the ones used in the
            /// ExitLoginRequest writer and reader above.
            /// </summary>
            private static void Write(ExitLoginRequest.ExitType enumValue, ProtoWriter dest)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (enumValue)
                {
                    case ExitLoginRequest.ExitType.PROTECT_EXIT:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExitLoginRequest.ExitType.IMMEDIATE_EXIT:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Reads one ExitType value and ignores the value argument; the default return exists
            /// only because every path of the method has to return.
            /// </summary>
            private static ExitLoginRequest.ExitType Read(ExitLoginRequest.ExitType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: return ExitLoginRequest.ExitType.PROTECT_EXIT;
                case 2: return ExitLoginRequest.ExitType.IMMEDIATE_EXIT;
                default:
                    source.ThrowEnumException(typeof(ExitLoginRequest.ExitType), num);
                    return default(ExitLoginRequest.ExitType);
            }
        }
            
            
            /// <summary>
            /// ExitLoginResponse has no known fields, so after the type check the only bytes
            /// written are its extension data. An instance without any produces an empty message.
            /// </summary>
            private static void Write(ExitLoginResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ExitLoginResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExitLoginResponse), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// With no known fields there is no switch. Every field header that appears is stored
            /// as extension data, and the instance is created when the first one arrives.
            /// </summary>
            private static ExitLoginResponse Read(ExitLoginResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new ExitLoginResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new ExitLoginResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Same shape as the ExitLoginResponse writer: a type check followed by extension data
            /// only.
            /// </summary>
            private static void Write(ExitRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ExitRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExitRequest), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Every incoming field of ExitRequest is kept as extension data, and an empty stream
            /// still yields a new instance.
            /// </summary>
            private static ExitRequest Read(ExitRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new ExitRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new ExitRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Type check, then extension data only, as for the other field-less messages.
            /// </summary>
            private static void Write(ExitResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(ExitResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExitResponse), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Keeps every incoming field as extension data and never returns null.
            /// </summary>
            private static ExitResponse Read(ExitResponse instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new ExitResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new ExitResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
        /// <summary>
        /// ExpirationType is numbered from 0: TIME_EXPIRATION is 0, DAY_EXPIRATION 1,
        /// MONTH_EXPIRATION 2 and FOREVER_EXPIRATION 3. FashionDto's expiration_type field further
        /// down is written as a plain int and does not pass through this mapping.
        /// </summary>
        private static void Write(ExpirationType enumValue, ProtoWriter dest)
        {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (enumValue)
                {
                    case ExpirationType.TIME_EXPIRATION:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case ExpirationType.DAY_EXPIRATION:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ExpirationType.MONTH_EXPIRATION:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case ExpirationType.FOREVER_EXPIRATION:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Inverse of the writer above: wire value 3 yields FOREVER_EXPIRATION, and 4 or any
            /// negative number goes to ThrowEnumException.
            /// </summary>
            private static ExpirationType Read(ExpirationType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: return ExpirationType.TIME_EXPIRATION;
                case 1: return ExpirationType.DAY_EXPIRATION;
                case 2: return ExpirationType.MONTH_EXPIRATION;
                case 3: return ExpirationType.FOREVER_EXPIRATION;
                default:
                    source.ThrowEnumException(typeof(ExpirationType), num);
                    return default(ExpirationType);
            }
        }
            
            
            /// <summary>
            /// open is always written, even when false, so this message is never empty: true gives
            /// 0x08 0x01 and false gives 0x08 0x00.
            /// </summary>
            private static void Write(FallenWelfareActivityStatePush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FallenWelfareActivityStatePush))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FallenWelfareActivityStatePush), instance.GetType());
                }
                bool _open = (bool) instance.open;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(_open, dest);

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Field 1 is decoded with ReadBoolean into open; if field 1 repeats, the later value
            /// overwrites the earlier one.
            /// </summary>
            private static FallenWelfareActivityStatePush Read(FallenWelfareActivityStatePush instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FallenWelfareActivityStatePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.open = source.ReadBoolean();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FallenWelfareActivityStatePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FallenWelfareActivityStatePush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// FallenWelfareBoxDto uses field numbers 1, 2, 4 and 5. This writer has no field 3,
            /// and the reader below sends any field 3 to extension data.
            /// </summary>
            private static void Write(FallenWelfareBoxDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FallenWelfareBoxDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FallenWelfareBoxDto), instance.GetType());
                }
                // typeid and position are written unconditionally, so a zero typeid still costs
                // the two bytes 0x08 0x00.
                int _typeid = (int) instance.typeid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_typeid, dest);
                int _position = (int) instance.position;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_position, dest);
                if(instance.player_id != null)
                {
                    foreach(var item in instance.player_id)
                    {
                        // player_id is written unpacked, with each id getting its own header byte
                        // 0x20 (4 << 3 | 0). For ids 7 and 9 the bytes are 0x20 0x07 0x20 0x09.
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }

                // left_time is skipped when it is zero. A reader that sees no field 5 therefore
                // leaves left_time at the value its instance already holds.
                if(instance.left_time != 0)
                {
                    int _left_time = (int) instance.left_time;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(_left_time, dest);
                }


                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Accepts the fields in any order and merges them into an existing instance when one
            /// is passed.
            /// </summary>
            private static FallenWelfareBoxDto Read(FallenWelfareBoxDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.typeid = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.position = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<int> playerIds = instance.player_id;
                        if(playerIds == null)
                        {
                            playerIds = new List<int>();
                        }
                        // Repeated ints can arrive in either protobuf encoding. A varint wire type
                        // means the unpacked form that this file's writer produces, read one id
                        // per header. Wire type String means the packed form: a single 0x22 header
                        // and a length, then the ids back to back, read until HasSubValue reports
                        // the block is used up.
                        if (source.WireType != WireType.String) 
                        { 
                            // TryReadFieldHeader(field) keeps consuming headers while they repeat
                            // field 4, so a run such as 0x20 0x07 0x20 0x09 is taken in a single
                            // pass of this case.
                            field = source.FieldNumber;
                            do playerIds.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(field));
                        } 
                        else 
                        { 
                                // For packed input, StartSubItem bounds the reader to the block's
                                // length so the while loop cannot run into the next field.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    playerIds.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // When the sender is this file's writer, field 5 is present only if its
                        // left_time was non-zero.
                        instance.left_time = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FallenWelfareBoxDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Writes each FallenWelfareBoxDto in dto as a separate field 1 record with header
            /// 0x0A, each wrapped in its own StartSubItem/EndSubItem pair. A null or empty dto adds
            /// nothing.
            /// </summary>
            private static void Write(FallenWelfareBoxPush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FallenWelfareBoxPush))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FallenWelfareBoxPush), instance.GetType());
                }
                if(instance.dto != null)
                {
                    foreach(var item in instance.dto)
                    {
                
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            Write((FallenWelfareBoxDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Repeated field 1 records are read in runs. Each record is a length-delimited
            /// FallenWelfareBoxDto decoded by that type's Read, starting from a null instance.
            /// </summary>
            private static FallenWelfareBoxPush Read(FallenWelfareBoxPush instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<FallenWelfareBoxDto> boxes = instance.dto;
                        if(boxes == null)
                        {
                            boxes = new List<FallenWelfareBoxDto>();
                        }
                        // The do-while handles the first record, whose header the outer loop has
                        // already read, and continues while the next header is again field 1.
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            FallenWelfareBoxDto box = Read((FallenWelfareBoxDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            boxes.Add(box);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FallenWelfareBoxPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FallenWelfareBoxPush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// typeid, num and everynum are always written as varint fields 1 to 3, whether or not
            /// they are zero.
            /// </summary>
            private static void Write(FallenWelfareDropDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FallenWelfareDropDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FallenWelfareDropDto), instance.GetType());
                }
                int _typeid = (int) instance.typeid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_typeid, dest);
                int _num = (int) instance.num;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_num, dest);
                int _everynum = (int) instance.everynum;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_everynum, dest);

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Each of fields 1 to 3 maps to one int member; if a field appears twice, the last
            /// value is kept.
            /// </summary>
            private static FallenWelfareDropDto Read(FallenWelfareDropDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.typeid = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.num = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.everynum = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FallenWelfareDropDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// fashion_id and fashion_cfg are always written, while use_state, expiration_time and
            /// expiration_type are written only when non-zero. A FashionDto with only its id and
            /// cfg set therefore encodes to fields 1 and 2 plus any extension data.
            /// </summary>
            private static void Write(FashionDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FashionDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FashionDto), instance.GetType());
                }
                int _fashion_id = (int) instance.fashion_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_fashion_id, dest);
                int _fashion_cfg = (int) instance.fashion_cfg;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(_fashion_cfg, dest);

                if(instance.use_state != 0)
                {
                    int _use_state = (int) instance.use_state;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(_use_state, dest);
                }

                if(instance.expiration_time != 0)
                {
                    int _expiration_time = (int) instance.expiration_time;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(_expiration_time, dest);
                }

                // expiration_type is written as a raw int rather than through the ExpirationType
                // writer, so its wire value equals the stored number, and a 0 is omitted.
                if(instance.expiration_type != 0)
                {
                    int _expiration_type = (int) instance.expiration_type;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(_expiration_type, dest);
                }


                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Fields 1 to 5 each map directly to one int member, so an optional field that is
            /// absent leaves its member at the value the instance already had.
            /// </summary>
            private static FashionDto Read(FashionDto instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.fashion_id = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.fashion_cfg = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.use_state = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.expiration_time = source.ReadInt32();
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The stored number is taken as it is: unlike the enum readers, no range
                        // check is applied to expiration_type here.
                        instance.expiration_type = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FashionDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// player_name is written as field 1 with header 0x0A only when it is non-null. An
            /// empty string is still written, as a zero-length value.
            /// </summary>
            private static void Write(FindFriendRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FindFriendRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FindFriendRequest), instance.GetType());
                }
                if(instance.player_name != null)
                {
                    string _player_name = (string) instance.player_name;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(_player_name, dest);
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Decodes field 1 into player_name and keeps any unknown fields as extension data.
            /// </summary>
            private static FindFriendRequest Read(FindFriendRequest instance, ProtoReader source)
            {
                int num;
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new FindFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string playerName = source.ReadString();
                        // If ReadString returns null, any existing player_name is left in place
                        // rather than cleared.
                        if(playerName != null)
                        {
                            instance.player_name = playerName;
                        }
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new FindFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new FindFriendRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Each ChatPlayerDto in find_players is written as its own field 1 sub-message with
            /// header 0x0A. A null or empty list adds no bytes before the extension data.
            /// </summary>
            private static void Write(FindFriendResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(FindFriendResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FindFriendResponse), instance.GetType());
                }
                if(instance.find_players != null)
                {
                    foreach(var item in instance.find_players)
                    {
                
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            // The cast selects the ChatPlayerDto overload of Write, which writes
                            // only the element's own fields inside the length opened just above.
                            Write((ChatPlayerDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            

        }
    }
