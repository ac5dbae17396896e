/*
 * Serializes WatcherEnterInPush, where field 1 is the is_in flag, field 2 a nested WatcherDto
 * message and field 3 player_id. The nested message is written and read through the WatcherDto
 * overloads, wrapped in sub-item tokens that supply its length prefix. Write omits field 2 when
 * watcher is null and field 3 when player_id is 0, so a reader must treat an absent field as the
 * type's default.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WatcherEnterInPush a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WatcherEnterInPush))
                ThrowUnexpectedSubtype(typeof (WatcherEnterInPush), ((object) a).GetType());
            bool is_in = a.is_in;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(is_in, b);
            WatcherDto watcher = a.watcher;
            if (watcher != null)
            {
              // The header, StartSubItem, the nested Write and EndSubItem must run in this order.
              // EndSubItem uses the token returned by StartSubItem to close the length-delimited
              // block.
              ProtoWriter.WriteFieldHeader(2, WireType.String, b);
              SubItemToken subItemToken = ProtoWriter.StartSubItem(watcher, b);
              Write(watcher, b);
              ProtoWriter.EndSubItem(subItemToken, b);
            }
            int player_id = a.player_id;
            // Zero is never written, so after Read a player_id of 0 may mean either a sent zero or
            // an absent field; both decode to the same value.
            if (player_id != 0)
            {
              ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
              ProtoWriter.WriteInt32(player_id, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static WatcherEnterInPush Read(WatcherEnterInPush a, ProtoReader b)
        {
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WatcherEnterInPush watcherEnterInPush = new WatcherEnterInPush();
                            ProtoReader.NoteObject(watcherEnterInPush, b);
                            a = watcherEnterInPush;
                        }
                        bool newIsIn = b.ReadBoolean();
                        a.is_in = newIsIn;
                        continue;
                    case 2:
                        if (a == null)
                        {
                          WatcherEnterInPush watcherEnterInPush = new WatcherEnterInPush();
                          ProtoReader.NoteObject(watcherEnterInPush, b);
                          a = watcherEnterInPush;
                        }
                        // The existing watcher is passed in, so a second field 2 entry merges into
                        // the object built from the first instead of replacing it. When the
                        // existing watcher is null, the WatcherDto Read creates a new one.
                        WatcherDto watcher = a.watcher;
                        SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                        WatcherDto watcherDto = Read(watcher, b);
                        ProtoReader.EndSubItem(subItemToken, b);
                        WatcherDto newWatcher = watcherDto;
                        if (newWatcher != null)
                        {
                            a.watcher = newWatcher;
                        }
                        continue;
                    case 3:
                        if (a == null)
                        {
                          WatcherEnterInPush watcherEnterInPush = new WatcherEnterInPush();
                          ProtoReader.NoteObject(watcherEnterInPush, b);
                          a = watcherEnterInPush;
                        }
                        int num1 = b.ReadInt32();
                        a.player_id = num1;
                        continue;
                    default:
                        if (a == null)
                        {
                          WatcherEnterInPush watcherEnterInPush = new WatcherEnterInPush();
                          ProtoReader.NoteObject(watcherEnterInPush, b);
                          a = watcherEnterInPush;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // A message with no fields still yields a new, registered instance rather than null.
            if (a == null)
            {
                WatcherEnterInPush watcherEnterInPush = new WatcherEnterInPush();
                ProtoReader.NoteObject(watcherEnterInPush, b);
                a = watcherEnterInPush;
            }
            return a;
        }
    }
} // namespace ProtoBuf
