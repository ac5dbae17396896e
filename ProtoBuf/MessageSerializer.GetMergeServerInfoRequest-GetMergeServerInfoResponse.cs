/*
 * Serializes and deserializes two protobuf messages with protobuf-net's ProtoWriter and
 * ProtoReader: a request with no declared fields, and a response that holds one nested
 * MergeGiftInfoDto in field 1. Each Write first rejects any runtime type other than the exact
 * declared one, then writes the known fields, then writes again any unknown fields that were kept
 * as extension data. Each Read loops over field headers until ReadFieldHeader returns 0. It
 * creates the target object on the first field, or at the end if there were no fields.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMergeServerInfoRequest obj, ProtoWriter writer) {
            // Only the exact declared type is accepted. A subclass instance goes to
            // ThrowUnexpectedSubtype and is not written as its base type.
            if((object)obj.GetType() != (object)typeof(GetMergeServerInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMergeServerInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMergeServerInfoRequest Read(GetMergeServerInfoRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // No fields are declared for this message, so every field read here is stored as
                // extension data, and a later Write sends it out unchanged.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMergeServerInfoRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            // Reached when the input had no fields and no instance was passed in, so empty input
            // still returns a new object rather than null.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMergeServerInfoRequest(), reader);
            return obj;
        }

        static void Write(GetMergeServerInfoResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMergeServerInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMergeServerInfoResponse), obj.GetType());
            MergeGiftInfoDto tmp1 = obj.merge_info;
            // A null merge_info writes nothing, so field 1 is absent on the wire and a reader
            // keeps its own value.
            if(tmp1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The nested message is length-delimited. The token from StartSubItem must be
                // passed to the matching EndSubItem, which closes the length prefix.
                SubItemToken token2 = ProtoWriter.StartSubItem((object)tmp1, writer);
                Write(tmp1, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMergeServerInfoResponse Read(GetMergeServerInfoResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMergeServerInfoResponse(), reader);
                        MergeGiftInfoDto tmp1 = obj.merge_info;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // Passing the current merge_info makes a repeated field 1 merge into the
                        // existing object instead of replacing it. A null return leaves merge_info
                        // unchanged.
                        MergeGiftInfoDto newVal1 = Read(tmp1, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if(newVal1 != null) {
                            obj.merge_info = newVal1;
                        }
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMergeServerInfoResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMergeServerInfoResponse(), reader);
            return obj;
        }
    }
}
