/*
 * Serializes VirtualCombatResultDto, where field 1 is the is_Win flag and field 2 is a repeated,
 * length-prefixed ItemDto message handled by the ItemDto overloads of Write and Read. Write emits
 * one field 2 entry for each list element. Read collects consecutive field 2 entries in a single
 * inner loop. Unknown fields are kept as extension data in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf 
{
    public sealed partial class MessageSerializer : TypeModel
    {
        private static void Write(VirtualCombatResultDto a, ProtoWriter b)
        {
            if (((object) a).GetType() != typeof (VirtualCombatResultDto))
                ThrowUnexpectedSubtype(typeof (VirtualCombatResultDto), ((object) a).GetType());
            bool flag = a.is_Win;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(flag, b);
            // A null list writes nothing for field 2, and so does an empty list, so a reader
            // cannot tell the two apart.
            List<ItemDto> itemDtoList = a.battle_reward;
            if (itemDtoList != null)
            {
                List<ItemDto> objList = itemDtoList;
                foreach (ItemDto a1 in objList)
                {
                    // Each element gets its own header. StartSubItem and EndSubItem wrap the
                    // nested write so its length prefix is filled in, and the two calls must stay
                    // paired.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(a1, b);
                    Write(a1, b);
                    ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static VirtualCombatResultDto Read(VirtualCombatResultDto a, ProtoReader b)
        {
            for (int num = b.ReadFieldHeader(); num > 0; num = b.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (a == null)
                        {
                            VirtualCombatResultDto virtualCombatResultDto = new VirtualCombatResultDto();
                            ProtoReader.NoteObject(virtualCombatResultDto, b);
                            a = virtualCombatResultDto;
                        }
                        bool newFlag = b.ReadBoolean();
                        a.is_Win = newFlag;
                        continue;
                    case 2:
                        if (a == null)
                        {
                          VirtualCombatResultDto virtualCombatResultDto = new VirtualCombatResultDto();
                          ProtoReader.NoteObject(virtualCombatResultDto, b);
                          a = virtualCombatResultDto;
                        }
                        // FieldNumber is the header just read. The do/while reads one ItemDto,
                        // then keeps going while TryReadFieldHeader finds the same number next, so
                        // three back-to-back field 2 entries are consumed in one pass of the outer
                        // switch.
                        List<ItemDto> objList = a.battle_reward ?? new List<ItemDto>();
                        int field = b.FieldNumber;
                        do
                        {
                            List<ItemDto> list = objList;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                            // Each entry starts from default(ItemDto), so every element is decoded
                            // into a fresh object instead of being merged into an earlier one.
                            ItemDto itemDto = Read(default(ItemDto), b);
                            ProtoReader.EndSubItem(subItemToken, b);
                            list.Add(itemDto);
                        }
                        while (b.TryReadFieldHeader(field));
                        continue;
                    default:
                        if (a == null)
                        {
                          VirtualCombatResultDto virtualCombatResultDto = new VirtualCombatResultDto();
                          ProtoReader.NoteObject(virtualCombatResultDto, b);
                          a = virtualCombatResultDto;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // Empty input still produces an instance.
            if (a == null)
            {
                VirtualCombatResultDto virtualCombatResultDto = new VirtualCombatResultDto();
                ProtoReader.NoteObject(virtualCombatResultDto, b);
                a = virtualCombatResultDto;
            }
            return a;
        }
    }
} // namespace ProtoBuf
