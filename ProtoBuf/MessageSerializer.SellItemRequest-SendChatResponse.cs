/*
 * Converts a set of game message types between objects and protobuf wire format, inside a partial
 * protobuf-net TypeModel, with one Write and one Read per type. Each message Write first rejects
 * subclasses. It then emits the fields in field-number order with their wire types, nests child
 * messages between StartSubItem and EndSubItem, and finally re-emits any stored extension data.
 * Each message Read loops over field headers and creates its target only when the first field
 * arrives, registering it with NoteObject. It stores known fields, keeps unknown ones as extension
 * data, and always returns an instance. Enum fields are mapped by explicit wire numbers starting
 * at 1, and any other number is handed to ThrowEnumException.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace ProtoBuf
{
    public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills the passed SellItemRequest, or a new one if null, from the reader. Fields present
        /// in the stream overwrite the instance's values, and fields absent from the stream leave
        /// them as they were.
        /// </summary>
        private static SellItemRequest Read(SellItemRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the current message
            // or sub-item, which ends the loop. Every message Read below uses this same loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Creation waits until a field actually arrives, and NoteObject registers
                        // the new instance with the reader before anything is stored in it. Every
                        // case repeats this check because any field may come first in the stream.
                        if (value == null) { value = new SellItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Fields are read as Int32 varints, and a repeated field number simply
                        // overwrites the earlier value. For example, field 1 carrying 3 and then 9
                        // leaves id at 9.
                        value.id = source.ReadInt32();
                        break;
                    case 2:
                        if (value == null) { value = new SellItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.cfg_id = source.ReadInt32();
                        break;
                    case 3:
                        if (value == null) { value = new SellItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.count = source.ReadInt32();
                        break;
                    default:
                        // Unknown field numbers, such as a field 4 sent by a newer peer, land
                        // here.
                        if (value == null) { value = new SellItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // The field is stored on the instance as extension data, so the type's
                        // Write can emit it again through AppendExtensionData instead of losing
                        // it.
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // An input with no fields at all still produces a fresh instance, so this Read never
            // returns null.
            if (value == null) { value = new SellItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// SellItemResponse carries a single optional nested PlayerChangeDto as field 1.
        /// </summary>
        private static void Write(SellItemResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted, because a derived instance would have extra members
            // that this writer cannot emit. A null obj fails at GetType with a
            // NullReferenceException, so callers must pass an instance.
            if (obj.GetType() != typeof(SellItemResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SellItemResponse), obj.GetType());
            PlayerChangeDto val1;
            val1 = ((SellItemResponse)obj).change;
            // A null change produces no field 1 on the wire, and the reader then leaves change
            // untouched.
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must go back to EndSubItem, with the nested Write in
                // between. Together they make the child a length-delimited block under the String
                // wire-type header just written.
                var tok1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                // Dispatches by overload to the PlayerChangeDto writer elsewhere in this class.
                MessageSerializer.Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
            }
            // Unknown fields captured by Read come after the known ones, so a read-then-write
            // round trip keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SellItemResponse Read(SellItemResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SellItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // The current change is passed into the nested Read, so a second field-1
                        // block merges into the same object. Fields present in the later block
                        // overwrite earlier ones, and the rest keep the values from the first
                        // block.
                        PlayerChangeDto val2 = ((SellItemResponse)value).change;
                        var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        val2 = MessageSerializer.Read(val2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        PlayerChangeDto val1;
                        // The nested Read creates an instance when given null, so change is set
                        // after any field-1 block.
                        if ((val1 = val2) != null)
                        {
                            ((SellItemResponse)value).change = val1;
                        }
                        break;
                    default:
                        if (value == null) { value = new SellItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SellItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Both fields are written even when zero. For example, count 0 still puts field 2 with
        /// value 0 on the wire, unlike the nonzero-only fields further down.
        /// </summary>
        private static void Write(SellToMarketRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SellToMarketRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SellToMarketRequest), obj.GetType());
            int num1;
            num1 = ((SellToMarketRequest)obj).cfg_id;
            // Int32 on the Variant wire type is encoded as a base-128 varint. Small positive
            // values take one byte, and negative values such as -1 take ten.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2;
            num2 = ((SellToMarketRequest)obj).count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// num2 is scratch space for each decoded Int32 before it is stored on the matching field.
        /// </summary>
        private static SellToMarketRequest Read(SellToMarketRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SellToMarketRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellToMarketRequest)value).cfg_id = num2;
                        break;
                    case 2:
                        if (value == null) { value = new SellToMarketRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellToMarketRequest)value).count = num2;
                        break;
                    default:
                        if (value == null) { value = new SellToMarketRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SellToMarketRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// The message has no declared fields, so only stored extension data is written. With none
        /// stored, the body is empty.
        /// </summary>
        private static void Write(SellToMarketResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SellToMarketResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SellToMarketResponse), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The switch has only a default case, so every incoming field number is kept as extension
        /// data.
        /// </summary>
        private static SellToMarketResponse Read(SellToMarketResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (value == null) { value = new SellToMarketResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SellToMarketResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Fields 1 to 4 are written unconditionally, while field 5, time, is written only when
        /// nonzero.
        /// </summary>
        private static void Write(SellTradeItemRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SellTradeItemRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SellTradeItemRequest), obj.GetType());
            int num1;
            num1 = ((SellTradeItemRequest)obj).cfg_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2;
            num2 = ((SellTradeItemRequest)obj).item_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            int num3;
            num3 = ((SellTradeItemRequest)obj).count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            int num4;
            num4 = ((SellTradeItemRequest)obj).unit_price;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            int num5;
            num5 = ((SellTradeItemRequest)obj).time;
            // When time is 0 nothing is emitted, and the reader then leaves time at whatever value
            // the target instance already holds.
            if (num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The decoded fields are cfg_id, item_id, count, unit_price and time, by field numbers 1
        /// to 5. Any other number goes to extension data.
        /// </summary>
        private static SellTradeItemRequest Read(SellTradeItemRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellTradeItemRequest)value).cfg_id = num2;
                        break;
                    case 2:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellTradeItemRequest)value).item_id = num2;
                        break;
                    case 3:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellTradeItemRequest)value).count = num2;
                        break;
                    case 4:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellTradeItemRequest)value).unit_price = num2;
                        break;
                    // Field 5 is present only when the sender's time was nonzero.
                    case 5:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SellTradeItemRequest)value).time = num2;
                        break;
                    default:
                        if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SellTradeItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// This is an empty message like SellToMarketResponse: the only output is its extension
        /// data.
        /// </summary>
        private static void Write(SellTradeItemResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SellTradeItemResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SellTradeItemResponse), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SellTradeItemResponse Read(SellTradeItemResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (value == null) { value = new SellTradeItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SellTradeItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// It has the same shape as SellItemResponse, but the optional nested message in field 1 is
        /// a BarrageDto.
        /// </summary>
        private static void Write(SendBarragePush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBarragePush)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBarragePush), obj.GetType());
            BarrageDto val1;
            val1 = ((SendBarragePush)obj).barrage;
            // A null barrage is skipped, so an instance without one serializes to only its
            // extension data.
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var tok1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                MessageSerializer.Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendBarragePush Read(SendBarragePush value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendBarragePush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Passing the existing barrage lets a repeated field-1 block merge into
                        // one BarrageDto instead of replacing it.
                        BarrageDto val2 = ((SendBarragePush)value).barrage;
                        var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        val2 = MessageSerializer.Read(val2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        BarrageDto val1;
                        if ((val1 = val2) != null)
                        {
                            ((SendBarragePush)value).barrage = val1;
                        }
                        break;
                    default:
                        if (value == null) { value = new SendBarragePush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBarragePush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// The wire layout is identical to SendBarragePush, so bytes from either type decode as the
        /// other.
        /// </summary>
        private static void Write(SendBarrageRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBarrageRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBarrageRequest), obj.GetType());
            BarrageDto val1;
            val1 = ((SendBarrageRequest)obj).barrage;
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var tok1 = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                MessageSerializer.Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the BarrageDto from field 1, merging into any barrage already on the instance, and
        /// keeps other fields as extension data.
        /// </summary>
        private static SendBarrageRequest Read(SendBarrageRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendBarrageRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        BarrageDto val2 = ((SendBarrageRequest)value).barrage;
                        var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        val2 = MessageSerializer.Read(val2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok1, source);
                        BarrageDto val1;
                        if ((val1 = val2) != null)
                        {
                            ((SendBarrageRequest)value).barrage = val1;
                        }
                        break;
                    default:
                        if (value == null) { value = new SendBarrageRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBarrageRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Empty message, so only extension data reaches the writer.
        /// </summary>
        private static void Write(SendBarrageResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBarrageResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBarrageResponse), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendBarrageResponse Read(SendBarrageResponse value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (value == null) { value = new SendBarrageResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBarrageResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// player_id and expression_id are both written unconditionally as fields 1 and 2, zero
        /// included.
        /// </summary>
        private static void Write(SendBigExpressionPush obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBigExpressionPush)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBigExpressionPush), obj.GetType());
            int num1;
            num1 = ((SendBigExpressionPush)obj).player_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2;
            num2 = ((SendBigExpressionPush)obj).expression_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendBigExpressionPush Read(SendBigExpressionPush value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendBigExpressionPush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SendBigExpressionPush)value).player_id = num2;
                        break;
                    case 2:
                        if (value == null) { value = new SendBigExpressionPush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SendBigExpressionPush)value).expression_id = num2;
                        break;
                    default:
                        if (value == null) { value = new SendBigExpressionPush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBigExpressionPush(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Carries only expression_id as field 1, always written.
        /// </summary>
        private static void Write(SendBigExpressionRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBigExpressionRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBigExpressionRequest), obj.GetType());
            int num1;
            num1 = ((SendBigExpressionRequest)obj).expression_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendBigExpressionRequest Read(SendBigExpressionRequest value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendBigExpressionRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Declared inside the case because it is the only case that needs a
                        // scratch Int32.
                        int num2;
                        num2 = source.ReadInt32();
                        ((SendBigExpressionRequest)value).expression_id = num2;
                        break;
                    default:
                        if (value == null) { value = new SendBigExpressionRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBigExpressionRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// The result enum is always written as field 1. There is no zero check, since every
        /// allowed member maps to a nonzero wire number.
        /// </summary>
        private static void Write(SendBigExpressionResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendBigExpressionResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SendBigExpressionResponse), obj.GetType());
            SendBigExpressionResponse.SendBigExpressionResult val1;
            val1 = ((SendBigExpressionResponse)obj).result;
            // The header goes out first, then the member is translated to its wire number: OK
            // becomes 1 and Error becomes 2. The wire numbers come from this switch, not from the
            // enum's own numeric values.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (val1)
            {
                case SendBigExpressionResponse.SendBigExpressionResult.OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case SendBigExpressionResponse.SendBigExpressionResult.Error:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    // Any value that is not a named member, for example an int cast to the enum,
                    // goes to ThrowEnumException instead of being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendBigExpressionResponse Read(SendBigExpressionResponse value, global::ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop and starting at the enum's default. It receives the
            // decoded member before being copied onto result.
            SendBigExpressionResponse.SendBigExpressionResult val2 = default(SendBigExpressionResponse.SendBigExpressionResult);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendBigExpressionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        int num2;
                        // Reverse mapping: 1 becomes OK and 2 becomes Error. Any other number,
                        // such as 3, is passed to ThrowEnumException along with the enum type.
                        num2 = source.ReadInt32(); switch (num2)
                        {
                            case 1:
                                val2 = SendBigExpressionResponse.SendBigExpressionResult.OK;
                                break;
                            case 2:
                                val2 = SendBigExpressionResponse.SendBigExpressionResult.Error;
                                break;
                            default:
                                source.ThrowEnumException(typeof(SendBigExpressionResponse.SendBigExpressionResult), num2);
                                break;
                        }
                        // Assigned after the inner switch so that result gets the mapped member
                        // rather than the raw wire number.
                        var ret1 = val2;
                        ((SendBigExpressionResponse)value).result = ret1;
                        break;
                    default:
                        if (value == null) { value = new SendBigExpressionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendBigExpressionResponse(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// This is the standalone enum writer. It emits its own field-1 header and uses the same
        /// mapping as the message writer above, without a subtype check because the enum cannot be
        /// subclassed.
        /// </summary>
        private static void Write(SendBigExpressionResponse.SendBigExpressionResult obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (obj)
            {
                case SendBigExpressionResponse.SendBigExpressionResult.OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case SendBigExpressionResponse.SendBigExpressionResult.Error:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                    break;
            }
        }
        /// <summary>
        /// This reader consumes no field header; it reads the varint at the reader's current
        /// position, so the caller must already be positioned on the value. The value parameter is
        /// not consulted.
        /// </summary>
        private static SendBigExpressionResponse.SendBigExpressionResult Read(SendBigExpressionResponse.SendBigExpressionResult value, global::ProtoBuf.ProtoReader source)
        {
            SendBigExpressionResponse.SendBigExpressionResult val2 = default(SendBigExpressionResponse.SendBigExpressionResult);
            int num2;
            // Same mapping as the field-1 case in the message Read: 1 is OK, 2 is Error, and any
            // other number goes to ThrowEnumException.
            num2 = source.ReadInt32(); switch (num2)
            {
                case 1:
                    val2 = SendBigExpressionResponse.SendBigExpressionResult.OK;
                    break;
                case 2:
                    val2 = SendBigExpressionResponse.SendBigExpressionResult.Error;
                    break;
                default:
                    source.ThrowEnumException(typeof(SendBigExpressionResponse.SendBigExpressionResult), num2);
                    break;
            }
            return val2;
        }
        /// <summary>
        /// SendChatRequest has eight fields. Channel is always written, player_id and hyper_link
        /// repeat, and the scalars are skipped at their zero or empty values.
        /// </summary>
        private static void Write(SendChatRequest obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendChatRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(SendChatRequest), obj.GetType());
            ChannelType val1;
            val1 = ((SendChatRequest)obj).channel;
            // Channel members map to wire numbers 1 to 8 in declaration order of the cases:
            // ChannelCurrent is 1 and ChannelGameNotice is 8.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (val1)
            {
                case ChannelType.ChannelCurrent:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case ChannelType.ChannelWorld:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case ChannelType.ChannelGroup:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case ChannelType.ChannelMap:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case ChannelType.ChannelSystem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case ChannelType.ChannelReward:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case ChannelType.ChannelUnion:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case ChannelType.ChannelGameNotice:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                default:
                    // A channel outside the eight named members is passed to ThrowEnumException.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            } List<int> val2 = ((SendChatRequest)obj).player_id;
            // player_id is written unpacked, with each element getting its own field-2 header. For
            // example, [5, 6] becomes header 2, 5, header 2, 6. A null or empty list writes
            // nothing.
            if (val2 != null) { List<int> list = val2;
                { foreach (int val in list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                }
            }
            int num3;
            num3 = ((SendChatRequest)obj).map_id;
            // A map_id of 0 is omitted, and the reader then keeps the instance's existing map_id.
            if (num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            string val3;
            val3 = ((SendChatRequest)obj).msg;
            // msg is written only when it has content, as a length-delimited string under field 4.
            if (val3 != null && val3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
            }
            byte[] val4;
            val4 = ((SendChatRequest)obj).sound;
            // Only a null sound is skipped. A non-null array, even of length zero, is written as
            // field 5.
            if (val4 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(val4, dest);
            }
            int num5;
            num5 = ((SendChatRequest)obj).guild_id;
            if (num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
            float num6;
            num6 = ((SendChatRequest)obj).sound_time;
            // sound_time is promoted to double for this comparison. Both 0 and -0 compare equal to
            // 0.0 and are omitted, while NaN compares unequal and is written.
            if (num6 != 0.0)
            {
                // Fixed32 holds the float as four raw bytes, not a varint, so WriteSingle must
                // follow this header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(num6, dest);
            } List<ChatHyperlinkDto> val7 = ((SendChatRequest)obj).hyper_link;
            if (val7 != null)
            { List<ChatHyperlinkDto> list = val7;
                { foreach (ChatHyperlinkDto val in list)
                    {
                        // Each hyperlink becomes its own field-8 length-delimited block. Three
                        // links therefore produce three field-8 entries, in list order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                        var tok1 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        MessageSerializer.Write(val, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok1, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static SendChatRequest Read(SendChatRequest value, global::ProtoBuf.ProtoReader source)
        {
            // Holds the decoded channel between the wire-number switch and the assignment to
            // channel.
            ChannelType val2 = default(ChannelType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Wire numbers 1 to 8 map back to the same channel members the writer
                        // uses. An unlisted number such as 9 goes to ThrowEnumException.
                        num2 = source.ReadInt32(); switch (num2)
                        {
                            case 1:
                                val2 = ChannelType.ChannelCurrent;
                                break;
                            case 2:
                                val2 = ChannelType.ChannelWorld;
                                break;
                            case 3:
                                val2 = ChannelType.ChannelGroup;
                                break;
                            case 4:
                                val2 = ChannelType.ChannelMap;
                                break;
                            case 5:
                                val2 = ChannelType.ChannelSystem;
                                break;
                            case 6:
                                val2 = ChannelType.ChannelReward;
                                break;
                            case 7:
                                val2 = ChannelType.ChannelUnion;
                                break;
                            case 8:
                                val2 = ChannelType.ChannelGameNotice;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ChannelType), num2);
                                break;
                        }
                        var ret1 = val2;
                        ((SendChatRequest)value).channel = ret1;
                        break;
                    case 2:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Values read below are added to the list obtained here rather than
                        // replacing its contents.
                        List<int> val4 = ((SendChatRequest)value).player_id;
                        val4 = val4 ?? new List<int>();
                        // Unpacked form: one value is read, and then TryReadFieldHeader consumes
                        // the next header only if it is also field 2. For example, headers 2, 2, 3
                        // yield two ids and leave field 3 for the outer loop.
                        if (source.WireType != global::ProtoBuf.WireType.String) { num2 = source.FieldNumber; do{ val4.Add(source.ReadInt32()); }while (source.TryReadFieldHeader(num2)); }
                        else
                        {
                            // Packed form: under the String wire type the field is one
                            // length-delimited block of varints, and HasSubValue stays true while
                            // bytes remain in it. For example, a block holding 5, 6 and 7 adds
                            // three ids.
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { val4.Add(source.ReadInt32()); } global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        }
                        break;
                    case 3:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SendChatRequest)value).map_id = num2;
                        break;
                    case 4:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Decodes field 4 as a length-delimited string. msg is changed only when a
                        // non-null string comes back.
                        string val5 = source.ReadString();
                        if (val5 != null)
                        {
                            ((SendChatRequest)value).msg = val5;
                        }
                        break;
                    case 5:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // AppendBytes is handed the current sound array along with the reader, and
                        // its result becomes the new sound.
                        byte[] val6 = global::ProtoBuf.ProtoReader.AppendBytes((byte[])((SendChatRequest)value).sound, source);
                        if (val6 != null)
                        {
                            ((SendChatRequest)value).sound = val6;
                        }
                        break;
                    case 6:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        num2 = source.ReadInt32();
                        ((SendChatRequest)value).guild_id = num2;
                        break;
                    case 7:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        float num3;
                        // Field 7 is read as a four-byte Fixed32 float, matching the writer's
                        // WriteSingle.
                        num3 = source.ReadSingle();
                        ((SendChatRequest)value).sound_time = num3;
                        break;
                    case 8:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<ChatHyperlinkDto> val9 = ((SendChatRequest)value).hyper_link;
                        val9 = val9 ?? new List<ChatHyperlinkDto>();
                        // Each field-8 block is read with null, so every hyperlink is a new
                        // ChatHyperlinkDto rather than a merge. TryReadFieldHeader keeps consuming
                        // consecutive field-8 entries, and a later field-8 entry after other
                        // fields re-enters this case and appends again.
                        num2 = source.FieldNumber; do{List<ChatHyperlinkDto> list = val9 ; ChatHyperlinkDto val10; global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source); val10 = MessageSerializer.Read(((ChatHyperlinkDto)null), source); global::ProtoBuf.ProtoReader.EndSubItem(tok, source);  list.Add(val10); }while (source.TryReadFieldHeader(num2));
                        break;
                    default:
                        if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null) { value = new SendChatRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// SendChatResponse carries a required result enum in field 1.
        /// </summary>
        private static void Write(SendChatResponse obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(SendChatResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(SendChatResponse), obj.GetType());
            SendChatResponse.Result val1;
            val1 = ((SendChatResponse)obj).result;
            // Result members map to wire numbers 1 to 5: Success is 1, TooFarAway is 2, BanChat is
            // 3, SensitiveWord is 4 and BadChannel is 5.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); switch (val1)
            {
                case SendChatResponse.Result.Success:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case SendChatResponse.Result.TooFarAway:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case SendChatResponse.Result.BanChat:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case SendChatResponse.Result.SensitiveWord:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case SendChatResponse.Result.BadChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    // A result outside these five members is passed to ThrowEnumException instead
                    // of being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            }
            // Extension data collected when the response was read is appended after field 1.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
