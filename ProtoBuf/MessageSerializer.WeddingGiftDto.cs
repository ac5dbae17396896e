/*
 * Serializes WeddingGiftDto, where field 1 is the name string, field 2 a repeated ItemDto message
 * and field 3 player_id. Write emits the name only when it is set, then one length-prefixed field
 * 2 entry for each list element through the ItemDto Write overload, then player_id and extension
 * data. Read handles a run of field 2 entries in one inner loop and decodes each element with the
 * ItemDto Read overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(WeddingGiftDto a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (WeddingGiftDto))
                ThrowUnexpectedSubtype(typeof (WeddingGiftDto), ((object) a).GetType());
            string name = a.name;
            // A null name is skipped, while an empty string is written as a zero-length field.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            List<ItemDto> itemDtoList = a.item;
            if (itemDtoList != null)
            {
                List<ItemDto> objList = itemDtoList;
                // Elements are written in list order, each under its own field 2 header, so a list
                // of three items produces three separate entries. A null or empty list produces
                // none.
                foreach (ItemDto a1 in objList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(a1, b);
                    Write(a1, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            // player_id is written even when it is 0 and comes after the items, but the reader
            // matches by field number, so the order does not matter to it.
            int num = a.player_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static WeddingGiftDto Read(WeddingGiftDto a, ProtoReader b)
        {
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            WeddingGiftDto weddingGiftDto = new WeddingGiftDto();
                            ProtoReader.NoteObject(weddingGiftDto, b);
                            a = weddingGiftDto;
                        }
                        string str = b.ReadString();
                        if (str != null)
                        {
                            a.name = str;
                        }
                        continue;
                    case 2:
                        if (a == null)
                        {
                          WeddingGiftDto weddingGiftDto = new WeddingGiftDto();
                          ProtoReader.NoteObject(weddingGiftDto, b);
                          a = weddingGiftDto;
                        }
                        // The loop reads one ItemDto, then continues while TryReadFieldHeader
                        // finds field 2 again. The first header that does not match is left for
                        // the outer loop to handle.
                        List<ItemDto> objList = a.item ?? new List<ItemDto>();
                        int field = b.FieldNumber;
                        do
                        {
                            List<ItemDto> list = objList;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                            // Every entry is decoded into a new ItemDto, because default(ItemDto)
                            // is passed as the starting object.
                            ItemDto itemDto = Read(default(ItemDto), b);
                            ProtoReader.EndSubItem(subItemToken, b);
                            list.Add(itemDto);
                        }
                        while (b.TryReadFieldHeader(field));
                        continue;
                    case 3:
                        if (a == null)
                        {
                          WeddingGiftDto weddingGiftDto = new WeddingGiftDto();
                          ProtoReader.NoteObject(weddingGiftDto, b);
                          a = weddingGiftDto;
                        }
                        int num1 = b.ReadInt32();
                        a.player_id = num1;
                        continue;
                    default:
                        if (a == null)
                        {
                          WeddingGiftDto weddingGiftDto = new WeddingGiftDto();
                          ProtoReader.NoteObject(weddingGiftDto, b);
                          a = weddingGiftDto;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // Read always returns an instance, even for an empty message.
            if (a == null)
            {
                WeddingGiftDto weddingGiftDto = new WeddingGiftDto();
                ProtoReader.NoteObject(weddingGiftDto, b);
                a = weddingGiftDto;
            }
            return a;
        }
    }
} // namespace ProtoBuf
