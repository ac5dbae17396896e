using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
    namespace ProtoBuf
    {
        public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
        {
            
            /// <summary>
            /// Fills the given instance if there is one, and otherwise creates one on the first
            /// field. Always returns a non-null instance, even for an empty message.
            /// </summary>
            private static global::ExchangeItemRequest Read(global::ExchangeItemRequest instance, ProtoReader source)
            {
                int num;
                // ReadFieldHeader returns 0 at the end of the message or of the enclosing
                // sub-item, which ends the loop.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    switch (field)
                    {
                        case 1:
                        if(instance == null)
                        {
                            instance = new global::ExchangeItemRequest();
                            // The new object is registered with the reader through NoteObject
                            // before any field is stored into it.
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.exchange_id = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::ExchangeItemRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are kept as extension data instead of being
                        // skipped, so the matching Write can emit them again.
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                // An empty message has no fields to trigger creation, so the instance is created
                // here. Callers never receive null.
                if(instance == null)
                {
                    instance = new global::ExchangeItemRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::ExchangeItemResponse instance, ProtoWriter dest)
            {
                // Only the exact type is accepted. A subclass could carry members this writer does
                // not know about, so it is rejected instead of being partially written.
                if(instance.GetType() != typeof(global::ExchangeItemResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ExchangeItemResponse), instance.GetType());
                }
                global::ExchangeItemResponse.ExchangeItemResult value = (global::ExchangeItemResponse.ExchangeItemResult) instance.result;
                // Field 1 is always written. Fields go out in ascending number order, with
                // extension data last.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                // The wire number is chosen per member here, not taken from the enum's underlying
                // value. So renumbering or reordering the members does not change the encoding.
                // This switch must stay in step with the reader switches for the same enum.
                switch (value)
                {
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    default:
                    // Any value without a mapping throws instead of being written, including an
                    // integer cast to the enum.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
                }
                
                // A null list writes nothing, exactly like an empty list. A reader cannot tell the
                // two apart.
                if(instance.exchange_infos != null)
                {
                    foreach(var item in instance.exchange_infos)
                    {
                
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // StartSubItem reserves the length prefix for the nested message, and
                        // EndSubItem fills it in. The nested Write must therefore run between
                        // them, with the same token.
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            Write((global::RareMonsterExchangeInfoDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // exchange_id is always written, even when it is zero.
                int _exchange_id = (int) instance.exchange_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_exchange_id, dest);

                // Writes back any unknown fields kept when this instance was read. A message
                // passed through this code therefore keeps fields it has no member for.
                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::ExchangeItemResponse Read(global::ExchangeItemResponse instance, ProtoReader source)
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
                            instance = new global::ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // num is reused to hold the enum value. The loop condition reassigns it
                        // from the next header, so nothing is lost.
                        num = source.ReadInt32();
                        // Same mapping as the writer, wire values 1 to 4. An unknown number throws
                        // rather than being stored, so a result code added on one side breaks the
                        // other side's reader until both switches list it.
                        switch (num)
                        {
                        case 1: instance.result = global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK; break;
                        case 2: instance.result = global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH; break;
                        case 3: instance.result = global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY; break;
                        case 4: instance.result = global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER; break;
                            default:
                                source.ThrowEnumException(typeof (global::ExchangeItemResponse.ExchangeItemResult), num);
                                break;
                        }
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated entries of field 2 are collected into this list.
                        List<global::RareMonsterExchangeInfoDto> exchangeInfos = instance.exchange_infos;
                        if(exchangeInfos == null)
                        {
                            exchangeInfos = new List<global::RareMonsterExchangeInfoDto>();
                        }
                        field = source.FieldNumber;
                        // Consecutive entries of field 2 are read in one pass. Each one is its own
                        // length-prefixed message and gets a fresh object, because null is passed
                        // as the instance.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::RareMonsterExchangeInfoDto exchangeInfo = Read((global::RareMonsterExchangeInfoDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            exchangeInfos.Add(exchangeInfo);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.exchange_id = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::ExchangeItemResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::ExchangeItemResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// The standalone enum form writes its own field 1 header. Callers must not write a
            /// header before calling it.
            /// </summary>
            private static void Write(global::ExchangeItemResponse.ExchangeItemResult enumValue, ProtoWriter dest)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                switch (enumValue)
                {
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Expects the header to be consumed already, so the reader is positioned on the
            /// varint. The value parameter is not read; it only selects this overload.
            /// </summary>
            private static global::ExchangeItemResponse.ExchangeItemResult Read(global::ExchangeItemResponse.ExchangeItemResult value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: return global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_OK;
                case 2: return global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_ITEM_COUNT_NOT_ENOUGH;
                case 3: return global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_PER_DAY;
                case 4: return global::ExchangeItemResponse.ExchangeItemResult.C_EXCHANGE_ERROR_OUT_MAX_COUNT_FOREVER;
                default:
                    source.ThrowEnumException(typeof(global::ExchangeItemResponse.ExchangeItemResult), num);
                    // ThrowEnumException throws, so this return only satisfies the compiler.
                    return default(global::ExchangeItemResponse.ExchangeItemResult);
            }
        }
            
        /// <summary>
        /// Wire values are 0 to 2, and unlike the exchange result, 0 is a valid value here
        /// (DAY_ONCE).
        /// </summary>
        private static void Write(global::ExchangeTimeType enumValue, ProtoWriter dest)
        {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                switch (enumValue)
                {
                    case global::ExchangeTimeType.DAY_ONCE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::ExchangeTimeType.WEEK_ONCE:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExchangeTimeType.MONTH_ONCE:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Reverse of the mapping above. 3 and anything higher throw.
            /// </summary>
            private static global::ExchangeTimeType Read(global::ExchangeTimeType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: return global::ExchangeTimeType.DAY_ONCE;
                case 1: return global::ExchangeTimeType.WEEK_ONCE;
                case 2: return global::ExchangeTimeType.MONTH_ONCE;
                default:
                    source.ThrowEnumException(typeof(global::ExchangeTimeType), num);
                    // Reached only in form; the call above throws first.
                    return default(global::ExchangeTimeType);
            }
        }
            
            
            private static void Write(global::ExitLoginRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::ExitLoginRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ExitLoginRequest), instance.GetType());
                }
                // PROTECT_EXIT goes out as 1 and IMMEDIATE_EXIT as 2. No member maps to 0, so an
                // unmapped value throws.
                global::ExitLoginRequest.ExitType value = (global::ExitLoginRequest.ExitType) instance.exit_type;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                switch (value)
                {
                    case global::ExitLoginRequest.ExitType.PROTECT_EXIT:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExitLoginRequest.ExitType.IMMEDIATE_EXIT:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::ExitLoginRequest Read(global::ExitLoginRequest instance, ProtoReader source)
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
                            instance = new global::ExitLoginRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        num = source.ReadInt32();
                        // Accepts only 1 and 2. Anything else, 0 included, throws instead of
                        // leaving exit_type at its previous value.
                        switch (num)
                        {
                        case 1: instance.exit_type = global::ExitLoginRequest.ExitType.PROTECT_EXIT; break;
                        case 2: instance.exit_type = global::ExitLoginRequest.ExitType.IMMEDIATE_EXIT; break;
                            default:
                                source.ThrowEnumException(typeof (global::ExitLoginRequest.ExitType), num);
                                break;
                        }
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::ExitLoginRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::ExitLoginRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Same 1 and 2 mapping as in the message writer. Both places must change together.
            /// </summary>
            private static void Write(global::ExitLoginRequest.ExitType enumValue, ProtoWriter dest)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                switch (enumValue)
                {
                    case global::ExitLoginRequest.ExitType.PROTECT_EXIT:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExitLoginRequest.ExitType.IMMEDIATE_EXIT:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Inverse of the standalone writer. The value argument is ignored.
            /// </summary>
            private static global::ExitLoginRequest.ExitType Read(global::ExitLoginRequest.ExitType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: return global::ExitLoginRequest.ExitType.PROTECT_EXIT;
                case 2: return global::ExitLoginRequest.ExitType.IMMEDIATE_EXIT;
                default:
                    source.ThrowEnumException(typeof(global::ExitLoginRequest.ExitType), num);
                    return default(global::ExitLoginRequest.ExitType);
            }
        }
            
            
            /// <summary>
            /// This message has no declared fields. Its body is only extension data, which is empty
            /// for a newly built instance, so the encoded body has zero length.
            /// </summary>
            private static void Write(global::ExitLoginResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::ExitLoginResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ExitLoginResponse), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::ExitLoginResponse Read(global::ExitLoginResponse instance, ProtoReader source)
            {
                int num;
                // With no declared fields, every incoming field is unknown. All of them go to
                // extension data, so no switch is needed.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new global::ExitLoginResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new global::ExitLoginResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// Like the logout response: no declared fields, only extension data is written.
            /// </summary>
            private static void Write(global::ExitRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::ExitRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ExitRequest), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::ExitRequest Read(global::ExitRequest instance, ProtoReader source)
            {
                int num;
                // Every field read here is unknown and kept as extension data.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new global::ExitRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new global::ExitRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            /// <summary>
            /// No declared fields; only extension data is written.
            /// </summary>
            private static void Write(global::ExitResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::ExitResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ExitResponse), instance.GetType());
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::ExitResponse Read(global::ExitResponse instance, ProtoReader source)
            {
                int num;
                // All incoming fields are kept as extension data.
                while ((num = source.ReadFieldHeader()) > 0)
                {
                    int field = num;
                    if(instance == null)
                    {
                        instance = new global::ExitResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((IExtensible) instance);
                }
                if(instance == null)
                {
                    instance = new global::ExitResponse();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
        /// <summary>
        /// Wire values are 0 to 3, with TIME_EXPIRATION on 0. Any other member value throws.
        /// </summary>
        private static void Write(global::ExpirationType enumValue, ProtoWriter dest)
        {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                switch (enumValue)
                {
                    case global::ExpirationType.TIME_EXPIRATION:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case global::ExpirationType.DAY_EXPIRATION:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case global::ExpirationType.MONTH_EXPIRATION:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case global::ExpirationType.FOREVER_EXPIRATION:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                    ProtoWriter.ThrowEnumException(dest, enumValue);
                    break;
                }
            }
            
            /// <summary>
            /// Must stay the exact inverse of the writer mapping above.
            /// </summary>
            private static global::ExpirationType Read(global::ExpirationType value, ProtoReader source)
            {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: return global::ExpirationType.TIME_EXPIRATION;
                case 1: return global::ExpirationType.DAY_EXPIRATION;
                case 2: return global::ExpirationType.MONTH_EXPIRATION;
                case 3: return global::ExpirationType.FOREVER_EXPIRATION;
                default:
                    source.ThrowEnumException(typeof(global::ExpirationType), num);
                    return default(global::ExpirationType);
            }
        }
            
            
            private static void Write(global::FallenWelfareActivityStatePush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FallenWelfareActivityStatePush))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FallenWelfareActivityStatePush), instance.GetType());
                }
                // open is always written, false included, so a reader always sees field 1 from
                // this writer.
                bool _open = (bool) instance.open;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteBoolean(_open, dest);

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::FallenWelfareActivityStatePush Read(global::FallenWelfareActivityStatePush instance, ProtoReader source)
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
                            instance = new global::FallenWelfareActivityStatePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // A later occurrence of field 1 overwrites an earlier one.
                        instance.open = source.ReadBoolean();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareActivityStatePush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FallenWelfareActivityStatePush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FallenWelfareBoxDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FallenWelfareBoxDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FallenWelfareBoxDto), instance.GetType());
                }
                int _typeid = (int) instance.typeid;
                // typeid and position are always written, even when zero. Only left_time is
                // dropped when zero.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_typeid, dest);
                int _position = (int) instance.position;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_position, dest);
                // A null list writes no field 4 entries at all.
                if(instance.player_id != null)
                {
                    foreach(var item in instance.player_id)
                    {
                        // One header per item, in the unpacked form. The reader also accepts the
                        // packed form.
                        ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                }

                // Zero is left off the wire. A reader that never sees field 5 keeps whatever
                // default the property has. The value only round-trips if that default is also
                // zero.
                if(instance.left_time != 0)
                {
                    int _left_time = (int) instance.left_time;
                    ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
                    ProtoWriter.WriteInt32(_left_time, dest);
                }


                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::FallenWelfareBoxDto Read(global::FallenWelfareBoxDto instance, ProtoReader source)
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
                            instance = new global::FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.typeid = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.position = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated entries of field 4 are collected into this list.
                        List<int> playerIds = instance.player_id;
                        if(playerIds == null)
                        {
                            playerIds = new List<int>();
                        }
                        // Field 4 is accepted in both encodings. It may arrive as one varint per
                        // field header, or as a single length-delimited block of varints (packed
                        // form). The writer above always uses one header per item, but a peer may
                        // send the packed form, so both branches must stay.
                        if (source.WireType != WireType.String) 
                        { 
                            // Keep the field number so that TryReadFieldHeader only consumes the
                            // next header when it repeats field 4. Any other header is left for
                            // the outer loop to dispatch.
                            field = source.FieldNumber;
                            do playerIds.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(field));
                        } 
                        else 
                        { 
                                // Packed form: the token marks the block's bounds, and HasSubValue
                                // stops at its end. EndSubItem needs the same token back to check
                                // the block was fully read and to restore the outer limit.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Varint, source))
                                {
                                    playerIds.Add(source.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.left_time = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareBoxDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FallenWelfareBoxDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FallenWelfareBoxPush instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FallenWelfareBoxPush))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FallenWelfareBoxPush), instance.GetType());
                }
                // Each box becomes its own length-prefixed sub-message under field 1. A null list
                // writes nothing.
                if(instance.dto != null)
                {
                    foreach(var item in instance.dto)
                    {
                
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            // The nested Write checks the exact type of each box, so a subclass
                            // element throws here.
                            Write((global::FallenWelfareBoxDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::FallenWelfareBoxPush Read(global::FallenWelfareBoxPush instance, ProtoReader source)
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
                            instance = new global::FallenWelfareBoxPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Repeated entries of field 1 are collected into this list.
                        List<global::FallenWelfareBoxDto> boxes = instance.dto;
                        if(boxes == null)
                        {
                            boxes = new List<global::FallenWelfareBoxDto>();
                        }
                        field = source.FieldNumber;
                        // Same pattern as the exchange infos: repeated field 1 entries are read
                        // back to back, each as a separate length-prefixed box with a fresh
                        // object.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::FallenWelfareBoxDto box = Read((global::FallenWelfareBoxDto) null, source);
                            ProtoReader.EndSubItem(token, source);
                            boxes.Add(box);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareBoxPush();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FallenWelfareBoxPush();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FallenWelfareDropDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FallenWelfareDropDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FallenWelfareDropDto), instance.GetType());
                }
                // All three fields are written even when zero. The reader has no required-field
                // check, so any missing field keeps its default.
                int _typeid = (int) instance.typeid;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_typeid, dest);
                int _num = (int) instance.num;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_num, dest);
                int _everynum = (int) instance.everynum;
                ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_everynum, dest);

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            /// <summary>
            /// Fields can arrive in any order. A repeated field number overwrites the earlier
            /// value.
            /// </summary>
            private static global::FallenWelfareDropDto Read(global::FallenWelfareDropDto instance, ProtoReader source)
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
                            instance = new global::FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.typeid = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.num = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.everynum = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FallenWelfareDropDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FallenWelfareDropDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FashionDto instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FashionDto))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FashionDto), instance.GetType());
                }
                // fashion_id and fashion_cfg are always written, even when zero, unlike the three
                // optional fields after them.
                int _fashion_id = (int) instance.fashion_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_fashion_id, dest);
                int _fashion_cfg = (int) instance.fashion_cfg;
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
                ProtoWriter.WriteInt32(_fashion_cfg, dest);

                // Same rule as left_time: zero is omitted, so an absent field 3 must mean zero to
                // the reader.
                if(instance.use_state != 0)
                {
                    int _use_state = (int) instance.use_state;
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
                    ProtoWriter.WriteInt32(_use_state, dest);
                }

                // Omitted when zero, like use_state.
                if(instance.expiration_time != 0)
                {
                    int _expiration_time = (int) instance.expiration_time;
                    ProtoWriter.WriteFieldHeader(4, WireType.Varint, dest);
                    ProtoWriter.WriteInt32(_expiration_time, dest);
                }

                // Omitted when zero. The value is written as a plain int, not through an enum
                // mapping, so any integer passes through unchecked.
                if(instance.expiration_type != 0)
                {
                    int _expiration_type = (int) instance.expiration_type;
                    ProtoWriter.WriteFieldHeader(5, WireType.Varint, dest);
                    ProtoWriter.WriteInt32(_expiration_type, dest);
                }


                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::FashionDto Read(global::FashionDto instance, ProtoReader source)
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
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.fashion_id = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null)
                        {
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.fashion_cfg = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null)
                        {
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.use_state = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null)
                        {
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.expiration_time = source.ReadInt32();
                        break;
                    case 5:
                        if(instance == null)
                        {
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.expiration_type = source.ReadInt32();
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FashionDto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FashionDto();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FindFriendRequest instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FindFriendRequest))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FindFriendRequest), instance.GetType());
                }
                // A null name omits field 1. An empty string is still written as a zero-length
                // field, so the two cases stay distinct on the wire.
                if(instance.player_name != null)
                {
                    string _player_name = (string) instance.player_name;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(_player_name, dest);
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            
            
            private static global::FindFriendRequest Read(global::FindFriendRequest instance, ProtoReader source)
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
                            instance = new global::FindFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string playerName = source.ReadString();
                        // The name is assigned only when a non-null string comes back. Otherwise
                        // the existing value on a passed-in instance stays.
                        if(playerName != null)
                        {
                            instance.player_name = playerName;
                        }
                        break;
                    default:
                        if(instance == null)
                        {
                            instance = new global::FindFriendRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        break;
                }
                }
                if(instance == null)
                {
                    instance = new global::FindFriendRequest();
                    ProtoReader.NoteObject(instance, source);
                }
                return instance;
            }
            
            
            private static void Write(global::FindFriendResponse instance, ProtoWriter dest)
            {
                if(instance.GetType() != typeof(global::FindFriendResponse))
                {
                    global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FindFriendResponse), instance.GetType());
                }
                // Each found player is written as its own length-prefixed ChatPlayerDto under
                // field 1. A null list writes nothing.
                if(instance.find_players != null)
                {
                    foreach(var item in instance.find_players)
                    {
                
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                            
                            // The cast selects the ChatPlayerDto overload of Write.
                            Write((global::ChatPlayerDto)item, dest);
                            
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }

                ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
            }
            

        }
    }
