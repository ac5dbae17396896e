using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        /// <summary>
        /// cfg_id is written even when it is zero, so field 1 is always on the wire. A negative
        /// value takes ten bytes as a varint.
        /// </summary>
        static void Write(global::GetMonsterNianRewardRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonsterNianRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonsterNianRewardRequest), obj.GetType());
            int tmp1 = obj.cfg_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Any field other than 1 is stored as extension data, so fields this reader does not know
        /// survive a read followed by a write.
        /// </summary>
        static global::GetMonsterNianRewardRequest Read(global::GetMonsterNianRewardRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianRewardRequest(), reader);
                        int newVal1 = reader.ReadInt32();
                        obj.cfg_id = newVal1;
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianRewardRequest(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianRewardRequest(), reader);
            return obj;
        }

        /// <summary>
        /// This response has no declared fields, so only extension data is written.
        /// </summary>
        static void Write(global::GetMonsterNianRewardResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonsterNianRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonsterNianRewardResponse), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Every field is unknown here and goes to extension data. An empty body still yields a new
        /// instance.
        /// </summary>
        static global::GetMonsterNianRewardResponse Read(global::GetMonsterNianRewardResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianRewardResponse(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianRewardResponse(), reader);
            return obj;
        }

        static void Write(global::GetMonsterNianStateRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonsterNianStateRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonsterNianStateRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static global::GetMonsterNianStateRequest Read(global::GetMonsterNianStateRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianStateRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianStateRequest(), reader);
            return obj;
        }

        static void Write(global::GetMonsterNianStateResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMonsterNianStateResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMonsterNianStateResponse), obj.GetType());
            // This repeated field is not packed: each element gets its own field-1 header and a
            // length-prefixed body. A null list writes nothing and reads back as no elements.
            global::System.Collections.Generic.List<global::MonsterNianStateDto> tmp1 = obj.monster_nian_state;
            if(tmp1 != null) {
                global::System.Collections.Generic.List<global::MonsterNianStateDto>.Enumerator enumerator1 = tmp1.GetEnumerator();
                while(enumerator1.MoveNext()) {
                    global::MonsterNianStateDto tmp2 = enumerator1.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)tmp2, writer);
                    Write(tmp2, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static global::GetMonsterNianStateResponse Read(global::GetMonsterNianStateResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianStateResponse(), reader);
                        global::System.Collections.Generic.List<global::MonsterNianStateDto> tmp1 = obj.monster_nian_state;
                        if(tmp1 == null) tmp1 = new global::System.Collections.Generic.List<global::MonsterNianStateDto>();
                        // Consecutive field-1 entries are consumed in this one loop.
                        // TryReadFieldHeader only advances when the next header has the same
                        // number; any other header is left for the outer loop.
                        int num2 = reader.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::MonsterNianStateDto> newVal1 = tmp1;
                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                            // Each element is read into a new instance and is never merged with an
                            // earlier one.
                            global::MonsterNianStateDto newVal2 = Read((global::MonsterNianStateDto)null, reader);
                            ProtoReader.EndSubItem(token3, reader);
                            newVal1.Add(newVal2);
                        } while(reader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianStateResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            if(obj == null) ProtoReader.NoteObject(obj = new global::GetMonsterNianStateResponse(), reader);
            return obj;
        }
    }
}
