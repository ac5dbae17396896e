/*
 * Serializes and deserializes the mystery shop info request and response. The request has no
 * declared fields and carries only extension data. The response holds a repeated ShopItemDto list
 * in field 1. It is written as one length-delimited entry per item and read back by a loop that
 * takes consecutive field-1 entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ProtoBuf {
    partial class MessageSerializer {
        static void Write(GetMysteryShopInfoRequest obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMysteryShopInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMysteryShopInfoRequest), obj.GetType());
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMysteryShopInfoRequest Read(GetMysteryShopInfoRequest obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                // Any field at all is unknown here and is kept as extension data, so a later Write
                // can send it out again.
                if(obj == null) ProtoReader.NoteObject(obj = new GetMysteryShopInfoRequest(), reader);
                reader.AppendExtensionData((IExtensible)obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new GetMysteryShopInfoRequest(), reader);
            return obj;
        }

        static void Write(GetMysteryShopInfoResponse obj, ProtoWriter writer) {
            if((object)obj.GetType() != (object)typeof(GetMysteryShopInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetMysteryShopInfoResponse), obj.GetType());
            // A null or empty list writes no field 1. Three items write three field-1 headers,
            // each followed by its own length prefix.
            global::System.Collections.Generic.List<ShopItemDto> tmp1 = obj.shop_item_dto;
            if(tmp1 != null) {
                global::System.Collections.Generic.List<ShopItemDto>.Enumerator enumerator1 = tmp1.GetEnumerator();
                while(enumerator1.MoveNext()) {
                    ShopItemDto tmp2 = enumerator1.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)tmp2, writer);
                    // Calls the ShopItemDto overload between StartSubItem and EndSubItem, which
                    // together set the item's length prefix.
                    Write(tmp2, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        static GetMysteryShopInfoResponse Read(GetMysteryShopInfoResponse obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMysteryShopInfoResponse(), reader);
                        global::System.Collections.Generic.List<ShopItemDto> tmp1 = obj.shop_item_dto;
                        // Items are added to the list already on obj, or to a new list started
                        // here when that one is null.
                        if(tmp1 == null) tmp1 = new global::System.Collections.Generic.List<ShopItemDto>();
                        // Saving the current field number lets TryReadFieldHeader continue only
                        // while the next header is field 1 again. Any other header is left for the
                        // outer switch.
                        int num2 = reader.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<ShopItemDto> newVal1 = tmp1;
                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                            // Passing null gives each item a new ShopItemDto instead of merging it
                            // into the previous one.
                            ShopItemDto newVal2 = Read((ShopItemDto)null, reader);
                            ProtoReader.EndSubItem(token3, reader);
                            newVal1.Add(newVal2);
                        } while(reader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if(obj == null) ProtoReader.NoteObject(obj = new GetMysteryShopInfoResponse(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            }
            // Reached for empty input, so a new response is still returned.
            if(obj == null) ProtoReader.NoteObject(obj = new GetMysteryShopInfoResponse(), reader);
            return obj;
        }
    }
}
