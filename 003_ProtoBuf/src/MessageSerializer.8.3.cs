using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        /// <summary>
        /// This request is empty, so only kept extension data is written.
        /// </summary>
        static void Write(global::GetMyTradeInfoRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(global::GetMyTradeInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::GetMyTradeInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
