/*
 * Serializes and deserializes a marriage-info request with no declared fields, and a response with
 * eight fields: five ints, a nested MarryPlayerDto, a repeated MarryPlayerDto list and a bool.
 * Write sends the fields in number order and skips a zero int, a null sub-object or list, and a
 * false bool. marry_state is the exception and is always sent. Read dispatches on field number and
 * creates the response on its first field, so any absent field keeps the value a new instance has.
 * Unknown numbers are stored as extension data and Write sends them out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMyMarryInfoRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyMarryInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyMarryInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyMarryInfoRequest Read(GetMyMarryInfoRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // The request declares no fields, so everything read here goes to extension data.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoRequest(), reader);
            return obj;
        }

        static void Write(GetMyMarryInfoResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyMarryInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyMarryInfoResponse), obj.GetType());
            // marry_state has no zero check, so it is always on the wire. The other ints below are
            // left out when they are 0, which a reader cannot tell apart from an explicit 0.
            int tmp1 = obj.marry_state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            int tmp2 = obj.marry_id;
            if(tmp2 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp2, writer);
            }
            int tmp3 = obj.engage_time;
            if(tmp3 != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp3, writer);
            }
            int tmp4 = obj.marry_scope;
            if(tmp4 != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp4, writer);
            }
            MarryPlayerDto tmp5 = obj.other_info;
            // Field 5 is a single nested message, length-delimited between StartSubItem and
            // EndSubItem. A null other_info writes nothing.
            if(tmp5 != null) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token6 = ProtoWriter.StartSubItem((object)tmp5, writer);
                Write(tmp5, writer);
                ProtoWriter.EndSubItem(token6, writer);
            }
            global::System.Collections.Generic.List<MarryPlayerDto> tmp7 = obj.invite_list;
            // Each invite gets its own length-delimited field-6 entry, so a list of two writes two
            // field-6 headers. An empty list writes none, the same as null.
            if(tmp7 != null) {
                global::System.Collections.Generic.List<MarryPlayerDto>.Enumerator enumerator8 = tmp7.GetEnumerator();
                while(enumerator8.MoveNext()) {
                    MarryPlayerDto tmp9 = enumerator8.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token10 = ProtoWriter.StartSubItem((object)tmp9, writer);
                    Write(tmp9, writer);
                    ProtoWriter.EndSubItem(token10, writer);
                }
            }
            int tmp11 = obj.divorce_time;
            if(tmp11 != 0) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp11, writer);
            }
            bool tmp12 = obj.is_main_player;
            // false is never written, so a reader finds no field 8 and keeps its default.
            if(tmp12) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp12, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyMarryInfoResponse Read(GetMyMarryInfoResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        // Each scalar case overwrites its field, so if a field number repeats, the
                        // last occurrence wins.
                        int newVal1 = reader.ReadInt32();
                        obj.marry_state = newVal1;
                        break;
                    case 2:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        int newVal2 = reader.ReadInt32();
                        obj.marry_id = newVal2;
                        break;
                    case 3:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        int newVal3 = reader.ReadInt32();
                        obj.engage_time = newVal3;
                        break;
                    case 4:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        int newVal4 = reader.ReadInt32();
                        obj.marry_scope = newVal4;
                        break;
                    case 5:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        MarryPlayerDto tmp1 = obj.other_info;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // The existing other_info is passed in so a second field 5 merges into it
                        // rather than replacing it. A null return leaves the field as it was.
                        MarryPlayerDto newVal5 = Read(tmp1, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if(newVal5 != null) {
                            obj.other_info = newVal5;
                        }
                        break;
                    case 6:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        global::System.Collections.Generic.List<MarryPlayerDto> tmp2 = obj.invite_list;
                        // Invites are added to the list already on obj, or to a new list started
                        // here when that one is null.
                        if(tmp2 == null) tmp2 = new global::System.Collections.Generic.List<MarryPlayerDto>();
                        // The do/while keeps reading while the next header is also field 6. For
                        // example, headers 6,6,7 read two invites and hand field 7 back to the
                        // outer loop.
                        int num3 = reader.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<MarryPlayerDto> newVal6 = tmp2;
                            SubItemToken token4 = ProtoReader.StartSubItem(reader);
                            // Passing null reads each invite into a new object, so entries never
                            // merge.
                            MarryPlayerDto newVal7 = Read((MarryPlayerDto)null, reader);
                            ProtoReader.EndSubItem(token4, reader);
                            newVal6.Add(newVal7);
                        } while(reader.TryReadFieldHeader(num3));
                        break;
                    case 7:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        int newVal8 = reader.ReadInt32();
                        obj.divorce_time = newVal8;
                        break;
                    case 8:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        bool newVal9 = reader.ReadBoolean();
                        obj.is_main_player = newVal9;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // Empty input still returns a new response, never null.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarryInfoResponse(), reader);
            return obj;
        }
    }
}
