/*
 * Writes a GetMyTradeInfoRequest, which has no declared fields, by checking its exact type and
 * then sending out only its stored extension data.
 */
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMyTradeInfoRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMyTradeInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMyTradeInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
