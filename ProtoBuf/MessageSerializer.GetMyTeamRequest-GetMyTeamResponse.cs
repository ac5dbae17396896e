/*
 * Converts a team lookup request and its response to and from protobuf. The request has no
 * declared fields, so anything read goes to extension data, and Write sends only that back out.
 * The response carries one optional TeamDto in field 1. It is written as a length-delimited
 * sub-message when it is not null, and when read it is merged into any existing team.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMyTeamRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyTeamRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyTeamRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyTeamRequest Read(GetMyTeamRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Every field is unknown for this message and is kept as extension data.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMyTeamRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyTeamRequest(), reader);
            return obj;
        }

        static void Write(GetMyTeamResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyTeamResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyTeamResponse), obj.GetType());
            TeamDto tmp1 = obj.team;
            // A null team leaves field 1 out entirely, so a reader keeps whatever team it already
            // had.
            if(tmp1 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)tmp1, writer);
                Write(tmp1, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMyTeamResponse Read(GetMyTeamResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyTeamResponse(), reader);
                        TeamDto tmp1 = obj.team;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // Reading into the current team merges repeated field-1 entries. Only a
                        // non-null result replaces obj.team.
                        TeamDto newVal1 = Read(tmp1, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if(newVal1 != null) {
                            obj.team = newVal1;
                        }
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMyTeamResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // Covers input with no fields, so the caller always receives an instance.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMyTeamResponse(), reader);
            return obj;
        }
    }
}
