using System;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        /// <summary>
        /// Only the exact type is accepted, and a derived instance throws because this writer knows
        /// only the declared fields. Unknown fields kept from an earlier read are written last.
        /// </summary>
        static void Write(global::GetMergeServerInfoRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMergeServerInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMergeServerInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// obj may be null. An instance is created on the first field, or at the end for an empty
        /// body, so null is never returned.
        /// </summary>
        static global::GetMergeServerInfoRequest Read(global::GetMergeServerInfoRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if(obj == null) ProtoReader.NoteObject(obj = new global::GetMergeServerInfoRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMergeServerInfoRequest(), reader);
            return obj;
        }

        static void Write(global::GetMergeServerInfoResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMergeServerInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMergeServerInfoResponse), obj.GetType());
            // A null merge_info writes nothing, and the reader then leaves its own field
            // untouched.
            global::MergeGiftInfoDto tmp1 = obj.merge_info;
            if(tmp1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)tmp1, writer);
                Write(tmp1, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static global::GetMergeServerInfoResponse Read(global::GetMergeServerInfoResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMergeServerInfoResponse(), reader);
                        global::MergeGiftInfoDto tmp1 = obj.merge_info;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // The current merge_info is passed in, so a repeated field 1 merges into
                        // it instead of replacing it.
                        global::MergeGiftInfoDto newVal1 = Read(tmp1, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if(newVal1 != null) {
                            obj.merge_info = newVal1;
                        }
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMergeServerInfoResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMergeServerInfoResponse(), reader);
            return obj;
        }
    }
}
