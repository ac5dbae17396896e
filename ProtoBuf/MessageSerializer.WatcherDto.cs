/*
 * Serializes WatcherDto, which carries player_id, profession_id, name, weapon_cfg_id and
 * clothes_cfg_id as fields 1 to 5. Write emits the four integers unconditionally and the string
 * only when it is set, then appends extension data. Read loops over headers, creates the instance
 * lazily and copies each field in. WatcherEnterInPush nests this message as its field 2 through
 * these same overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WatcherDto a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WatcherDto))
                ThrowUnexpectedSubtype(typeof (WatcherDto), ((object) a).GetType());
            // Integers are written even when they are 0, so a zero id is present on the wire
            // rather than omitted.
            int num1 = a.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            int num2 = a.profession_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
            string name = a.name;
            // A null name is left out entirely, but an empty string is still written as a
            // zero-length field, so the reader can tell the two apart.
            if (name != null)
            {
                // Strings use the length-delimited wire type, unlike the varint integers around
                // them.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            int num3 = a.weapon_cfg_id;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
            int num4 = a.clothes_cfg_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static WatcherDto Read(WatcherDto a, ProtoReader b)
        {
            // Fields are matched by number, not by position, so they can arrive in any order.
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WatcherDto watcherDto = new WatcherDto();
                            ProtoReader.NoteObject(watcherDto, b);
                            a = watcherDto;
                        }
                        int num1 = b.ReadInt32();
                        a.player_id = num1;
                        continue;
                    case 2:
                        if (a == null)
                        {
                          WatcherDto watcherDto = new WatcherDto();
                          ProtoReader.NoteObject(watcherDto, b);
                          a = watcherDto;
                        }
                        int newProfessionId = b.ReadInt32();
                        a.profession_id = newProfessionId;
                        continue;
                    case 3:
                        if (a == null)
                        {
                          WatcherDto watcherDto = new WatcherDto();
                          ProtoReader.NoteObject(watcherDto, b);
                          a = watcherDto;
                        }
                        string str = b.ReadString();
                        // A null result leaves any existing name untouched.
                        if (str != null)
                        {
                            a.name = str;
                        }
                        continue;
                    case 4:
                        if (a == null)
                        {
                          WatcherDto watcherDto = new WatcherDto();
                          ProtoReader.NoteObject(watcherDto, b);
                          a = watcherDto;
                        }
                        int num2 = b.ReadInt32();
                        a.weapon_cfg_id = num2;
                        continue;
                    case 5:
                        if (a == null)
                        {
                          WatcherDto watcherDto = new WatcherDto();
                          ProtoReader.NoteObject(watcherDto, b);
                          a = watcherDto;
                        }
                        int num3 = b.ReadInt32();
                        a.clothes_cfg_id = num3;
                        continue;
                    // Unknown field numbers are stored as extension data so that a later Write
                    // emits them again.
                    default:
                        if (a == null)
                        {
                          WatcherDto watcherDto = new WatcherDto();
                          ProtoReader.NoteObject(watcherDto, b);
                          a = watcherDto;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // Read never returns null, and empty input yields a default instance.
            if (a == null)
            {
                WatcherDto watcherDto = new WatcherDto();
                ProtoReader.NoteObject(watcherDto, b);
                a = watcherDto;
            }
            return a;
        }
    }
} // namespace ProtoBuf
