/*
 * Serializes WatchCombatResponse, whose only known field is the watch_success flag at number 1.
 * Write always emits the flag, even when it is false, followed by any extension data. Read loops
 * over field headers, assigns field 1 and keeps every other field as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WatchCombatResponse a, ProtoWriter b)
        {
            // Only the exact WatchCombatResponse type is written, and any subclass is passed to
            // ThrowUnexpectedSubtype.
            if (((object) a).GetType() != typeof (WatchCombatResponse))
                ThrowUnexpectedSubtype(typeof (WatchCombatResponse), ((object) a).GetType());
            bool flag = a.watch_success;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(flag, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        
        private static WatchCombatResponse Read(WatchCombatResponse a, ProtoReader b)
        {
            // The loop ends when ReadFieldHeader returns 0, and if field 1 appears twice the last
            // value wins.
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WatchCombatResponse watchCombatResponse = new WatchCombatResponse();
                            ProtoReader.NoteObject(watchCombatResponse, b);
                            a = watchCombatResponse;
                        }
                        bool newFlag = b.ReadBoolean();
                        a.watch_success = newFlag;
                        continue;
                    default:
                        if (a == null)
                        {
                          WatchCombatResponse watchCombatResponse = new WatchCombatResponse();
                          ProtoReader.NoteObject(watchCombatResponse, b);
                          a = watchCombatResponse;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // With no fields at all, Read still creates and registers an instance, so callers get
            // an object instead of null.
            if (a == null)
            {
                WatchCombatResponse watchCombatResponse = new WatchCombatResponse();
                ProtoReader.NoteObject(watchCombatResponse, b);
                a = watchCombatResponse;
            }
            return a;
        }
    }
} // namespace ProtoBuf
