/*
 * Serializes and deserializes four protobuf messages: a reward request carrying an int cfg_id in
 * field 1, an empty reward response, an empty state request, and a state response with a repeated
 * MonsterNianStateDto in field 1. Each Write checks the exact runtime type, writes the declared
 * fields in field-number order, and ends with any stored extension data. Each Read loops over
 * field headers until ReadFieldHeader returns 0 and creates the message on its first field. Field
 * numbers it does not know go into extension data, so a later Write sends them out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMonsterNianRewardRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonsterNianRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonsterNianRewardRequest), obj.GetType());
            // cfg_id is written even when it is 0, so field 1 is always present. For example,
            // cfg_id 0 still costs a header plus a one-byte varint.
            int tmp1 = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonsterNianRewardRequest Read(GetMonsterNianRewardRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianRewardRequest(), reader);
                        // A later field 1 overwrites an earlier one, so the last value on the wire
                        // wins.
                        int newVal1 = reader.ReadInt32();
                        obj.cfg_id = newVal1;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianRewardRequest(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // With no fields in the input, the result is a new request whose cfg_id keeps the
            // value a new instance has.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianRewardRequest(), reader);
            return obj;
        }

        static void Write(GetMonsterNianRewardResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonsterNianRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonsterNianRewardResponse), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonsterNianRewardResponse Read(GetMonsterNianRewardResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // This message declares no fields, so every field read is kept as extension data.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianRewardResponse(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianRewardResponse(), reader);
            return obj;
        }

        static void Write(GetMonsterNianStateRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonsterNianStateRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonsterNianStateRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonsterNianStateRequest Read(GetMonsterNianStateRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Any field read for the state request is unknown and is kept as extension data;
                // empty input falls through to the creation below.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianStateRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianStateRequest(), reader);
            return obj;
        }

        static void Write(GetMonsterNianStateResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMonsterNianStateResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMonsterNianStateResponse), obj.GetType());
            global::System.Collections.Generic.List<MonsterNianStateDto> tmp1 = obj.monster_nian_state;
            // A null list writes nothing. Otherwise each element gets its own field-1 header and
            // its own length prefix, so three elements write three headers.
            if(tmp1 != null) {
                global::System.Collections.Generic.List<MonsterNianStateDto>.Enumerator enumerator1 = tmp1.GetEnumerator();
                while(enumerator1.MoveNext()) {
                    MonsterNianStateDto tmp2 = enumerator1.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)tmp2, writer);
                    Write(tmp2, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMonsterNianStateResponse Read(GetMonsterNianStateResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianStateResponse(), reader);
                        global::System.Collections.Generic.List<MonsterNianStateDto> tmp1 = obj.monster_nian_state;
                        // Elements are added to the list already on obj. When that list is null, a
                        // new list is started here.
                        if(tmp1 == null) tmp1 = new global::System.Collections.Generic.List<MonsterNianStateDto>();
                        // The field number is saved so the do/while can keep reading neighbouring
                        // entries with the same number. For example, headers 1,1,1,2 read three
                        // DTOs here and leave field 2 for the outer loop.
                        int num2 = reader.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<MonsterNianStateDto> newVal1 = tmp1;
                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                            // Passing null gives each element a new instance, so elements never
                            // merge into one another.
                            MonsterNianStateDto newVal2 = Read((MonsterNianStateDto)null, reader);
                            ProtoReader.EndSubItem(token3, reader);
                            newVal1.Add(newVal2);
                        } while(reader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianStateResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMonsterNianStateResponse(), reader);
            return obj;
        }
    }
}
