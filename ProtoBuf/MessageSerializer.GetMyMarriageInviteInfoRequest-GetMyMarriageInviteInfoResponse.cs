/*
 * Serializes two protobuf messages by hand. The request declares no fields, so its bytes are only
 * the extension data it carries. The response carries a repeated nested MarryOrderDto in field 1,
 * and each entry is written and read through the MarryOrderDto overloads of Write and Read. Each
 * Read either creates its instance lazily or merges into one the caller passes, and it returns an
 * instance even for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        /// <summary>
        /// This request has no declared fields, so only extension data is written.
        /// </summary>
        static void Write(GetMyMarriageInviteInfoRequest obj, ProtoWriter writer) {
            // The casts to object make this a reference comparison of the two Type objects. The
            // layout covers only this exact class, so a subclass instance throws instead of losing
            // its extra members.
            if((object)obj.GetType() != (object)typeof(GetMyMarriageInviteInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyMarriageInviteInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyMarriageInviteInfoRequest Read(GetMyMarriageInviteInfoRequest obj, ProtoReader reader) {
            int fieldNumber;
            // The loop stops once ReadFieldHeader returns 0 or less. Every field that arrives is
            // unknown to this message.
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // The instance is created on the first field and registered with the reader before
                // any data is stored on it.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarriageInviteInfoRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            // With no fields at all, this still yields a fresh instance, so callers never receive
            // null.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarriageInviteInfoRequest(), reader);
            return obj;
        }

        static void Write(GetMyMarriageInviteInfoResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyMarriageInviteInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyMarriageInviteInfoResponse), obj.GetType());
            // Each invite goes out under its own field-1 header, in list order. A null list writes
            // no entries.
            global::System.Collections.Generic.List<MarryOrderDto> tmp1 = obj.invite_list;
            if(tmp1 != null) {
                global::System.Collections.Generic.List<MarryOrderDto>.Enumerator enumerator1 = tmp1.GetEnumerator();
                while(enumerator1.MoveNext()) {
                    MarryOrderDto tmp2 = enumerator1.Current;
                    // WireType.String marks the entry as length-delimited, which nested messages
                    // require.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The token pairs this call with EndSubItem, which settles the nested length
                    // prefix. The pair must close before the next header is written.
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)tmp2, writer);
                    Write(tmp2, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            // Unknown fields captured by Read are written after the known ones, so they survive a
            // round trip.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyMarriageInviteInfoResponse Read(GetMyMarriageInviteInfoResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarriageInviteInfoResponse(), reader);
                        // Elements are appended to an existing list rather than replacing it, so
                        // reading into a populated instance adds to what it already holds.
                        global::System.Collections.Generic.List<MarryOrderDto> tmp1 = obj.invite_list;
                        if(tmp1 == null) tmp1 = new global::System.Collections.Generic.List<MarryOrderDto>();
                        // This consumes a run of consecutive field-1 entries. A field-1 entry that
                        // follows some other field enters this case again.
                        int num2 = reader.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<MarryOrderDto> newVal1 = tmp1;
                            // The sub-item token limits the nested Read to this entry's declared
                            // length.
                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                            // Null is passed so that each entry becomes a new MarryOrderDto
                            // instead of merging into the previous one.
                            MarryOrderDto newVal2 = Read((MarryOrderDto)null, reader);
                            ProtoReader.EndSubItem(token3, reader);
                            newVal1.Add(newVal2);
                        } while(reader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarriageInviteInfoResponse(), reader);
                        // Any field number other than 1 is stored as raw extension data.
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyMarriageInviteInfoResponse(), reader);
            return obj;
        }
    }
}
