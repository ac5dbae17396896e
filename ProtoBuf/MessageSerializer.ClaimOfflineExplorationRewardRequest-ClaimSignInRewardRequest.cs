/*
 * Converts a set of claim-related request and response messages to and from the protocol buffer
 * wire format, inside a partial serializer class derived from TypeModel. Each message type gets a
 * static Write, which emits its known fields in field-number order through ProtoWriter and then
 * replays any stored unknown fields. It also gets a static Read, which loops over field headers
 * from ProtoReader, creating the target instance lazily and registering it with NoteObject. Result
 * enums are mapped member by member in both directions, and any value outside the listed members
 * raises an enum exception instead of passing through. Unknown fields met while reading are kept
 * as extension data, so a later Write puts them back.
 */
namespace ProtoBuf {
  using System.Runtime.CompilerServices;
  using ProtoBuf.Meta;
  public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Emits claim_multiple as field 1 with varint wire type, then any extension data held by the
    /// request. Field 1 is written even when the value is zero, so this type always produces at
    /// least two bytes. For claim_multiple = 3 the known part is 0x08 0x03: the tag byte is field 1
    /// shifted left three bits with wire type 0, followed by the value.
    /// </summary>
    private static void Write(ClaimOfflineExplorationRewardRequest request, global::ProtoBuf.ProtoWriter dest) {
      // Exact type comparison, so an instance of a class derived from this request is rejected.
      // This writer emits only the base type's fields and would not carry a subclass's own data.
      if (request.GetType() != typeof(ClaimOfflineExplorationRewardRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimOfflineExplorationRewardRequest), request.GetType());
      }
      int num = request.claim_multiple;
      // The header must go out immediately before its value. Writing the value first, or another
      // header in between, would leave a stream the reader cannot parse.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      // Extension data comes after every known field, so unknown fields captured by an earlier
      // Read keep their own numbers and follow the known ones.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Merges fields from the reader into request, which may be null. ReadFieldHeader yields the
    /// next field number, and 0 at the end of the message ends the loop. A field that appears twice
    /// keeps its last value, because each case assigns over the previous one. The method never
    /// returns null.
    /// </summary>
    private static ClaimOfflineExplorationRewardRequest Read(ClaimOfflineExplorationRewardRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            // The instance is created on first need and handed to NoteObject at once, so the
            // reader tracks it as the object being filled. The same block repeats in every case
            // because any field may come first.
            if (request == null){ 
              request = new ClaimOfflineExplorationRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            request.claim_multiple = source.ReadInt32();
            continue;
          default:
            if (request == null){ 
              request = new ClaimOfflineExplorationRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            // Any field number other than 1 is stored on the object as extension data rather than
            // discarded, which lets Write reproduce it later.
            source.AppendExtensionData(request);
            continue;
        }
      }
      // Reached only when the message had no fields at all, for example a zero-length payload. The
      // result is then a default-constructed instance, not null.
      if (request == null){ request = new ClaimOfflineExplorationRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// This response has no known fields. Writing it only replays stored extension data, so it
    /// contributes no bytes of its own.
    /// </summary>
    private static void Write(ClaimOfflineExplorationRewardResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimOfflineExplorationRewardResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimOfflineExplorationRewardResponse), response.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// With no case labels, every field number falls to the default branch. All content of this
    /// message therefore ends up as extension data on the response.
    /// </summary>
    private static ClaimOfflineExplorationRewardResponse Read(ClaimOfflineExplorationRewardResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (response == null){ 
              response = new ClaimOfflineExplorationRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      // Covers the empty message: the loop body never ran, so no instance exists yet.
      if (response == null){ response = new ClaimOfflineExplorationRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Same layout as the offline-exploration request, with task_id as field 1 varint. A negative
    /// task_id is sign-extended to 64 bits, as standard protobuf int32 encoding does, so it takes
    /// ten bytes after the tag.
    /// </summary>
    private static void Write(ClaimPetTargetRewardRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimPetTargetRewardRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimPetTargetRewardRequest), request.GetType());
      }
      int num = request.task_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Mirrors the Write above. Field 1 fills task_id, every other number goes to extension data,
    /// and an empty message yields a fresh instance.
    /// </summary>
    private static ClaimPetTargetRewardRequest Read(ClaimPetTargetRewardRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (request == null){ 
              request = new ClaimPetTargetRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            // Overwrites task_id with the decoded value. A field 1 absent from the input leaves
            // the value the instance already had.
            request.task_id = source.ReadInt32();
            continue;
          default:
            if (request == null){ 
              request = new ClaimPetTargetRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimPetTargetRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// Writes task_id as field 1, then result as field 2, then extension data. Field numbers rise
    /// in write order, though Read accepts the fields in any order.
    /// </summary>
    private static void Write(ClaimPetTargetRewardResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimPetTargetRewardResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimPetTargetRewardResponse), response.GetType());
      }
      int num = response.task_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      // The result goes through a switch rather than a direct cast, so only the four listed
      // members reach the stream. Any other value, such as an unnamed integer cast to the enum,
      // makes ThrowEnumException raise.
      ClaimPetTargetRewardResponse.ClaimTargetRewardResult num2 = response.result;
      // The field 2 header is written before the switch, so when the value is rejected the writer
      // has already emitted this header.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      switch (num2) {
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, num2); break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// Decodes task_id from field 1 and result from field 2. Field 2 carries the result as a raw
    /// integer, which the inner switch maps by literal wire number.
    /// </summary>
    private static ClaimPetTargetRewardResponse Read(ClaimPetTargetRewardResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (response == null){ 
              response = new ClaimPetTargetRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            response.task_id = source.ReadInt32();
            continue;
          case 2:
            if (response == null){ 
              response = new ClaimPetTargetRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            // Wire numbers 1 to 4 map to the four members here by literal, while Write emits each
            // member's own integer value. Those values and these literals must stay in step for a
            // round trip. A 0, a negative number or any number above 4 throws, so an unset or
            // unknown result is never decoded without notice.
            int num = source.ReadInt32();
            switch (num) {
              case 1: response.result = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK; break;
              case 2: response.result = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT; break;
              case 3: response.result = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH; break;
              case 4: response.result = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE; break;
              default: source.ThrowEnumException(typeof(ClaimPetTargetRewardResponse.ClaimTargetRewardResult), num); break;
            }
            continue;
          default:
            if (response == null){ 
              response = new ClaimPetTargetRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      // An empty message gives a default instance whose result is whatever the constructor leaves,
      // since no field 2 was seen.
      if (response == null){ response = new ClaimPetTargetRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Writes a bare ClaimTargetRewardResult as field 1, using the same member-by-member filter as
    /// the response writer. A value outside the four members raises ThrowEnumException after the
    /// header has been written.
    /// </summary>
    private static void Write(ClaimPetTargetRewardResponse.ClaimTargetRewardResult value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH, dest); break;
        case ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }
    /// <summary>
    /// Decodes one ClaimTargetRewardResult. It calls ReadInt32 with no ReadFieldHeader first, so
    /// the reader must already sit on the value. The incoming value argument is overwritten and
    /// never consulted, and an unlisted number throws instead of being returned.
    /// </summary>
    private static ClaimPetTargetRewardResponse.ClaimTargetRewardResult Read(ClaimPetTargetRewardResponse.ClaimTargetRewardResult value, global::ProtoBuf.ProtoReader source) {
      // Despite its name, tag holds the enum's integer value, not a field number.
      int tag = source.ReadInt32();
      switch (tag) {
        // Cases use the members' own integer values rather than the literals in the response Read,
        // so this method follows the enum definition directly.
        case (int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK: value = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_OK; break;
        case (int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT: value = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.CLAIM_ALREADY_GOT; break;
        case (int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH: value = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_NOT_FINISH; break;
        case (int)ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE: value = ClaimPetTargetRewardResponse.ClaimTargetRewardResult.TASK_OVERDUE; break;
        default: source.ThrowEnumException(typeof(ClaimPetTargetRewardResponse.ClaimTargetRewardResult), tag); break;
      }
      return value;
    }

    /// <summary>
    /// Writes activity_cfg_id as field 1 and reward_cfg_id as field 2, both varints, then extension
    /// data. With activity_cfg_id = 5 and reward_cfg_id = 7 the known bytes are 0x08 0x05 0x10
    /// 0x07; the second tag byte is 2 shifted left three bits with wire type 0.
    /// </summary>
    private static void Write(ClaimRechargeActivityRewardRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimRechargeActivityRewardRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRechargeActivityRewardRequest), request.GetType());
      }
      int num = request.activity_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      int num2 = request.reward_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Fields 1 and 2 may arrive in either order, or more than once, and each assignment overwrites
    /// the prior value. A field absent from the input keeps whatever the passed-in instance held,
    /// or the constructor's value for a new instance.
    /// </summary>
    private static ClaimRechargeActivityRewardRequest Read(ClaimRechargeActivityRewardRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (request == null){ 
              request = new ClaimRechargeActivityRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            request.activity_cfg_id = source.ReadInt32();
            continue;
          case 2:
            if (request == null){ 
              request = new ClaimRechargeActivityRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            // Field 2 maps to reward_cfg_id. Numbers 1 and 2 here must match the ones Write uses,
            // or the two ids would swap on a round trip.
            request.reward_cfg_id = source.ReadInt32();
            continue;
          default:
            if (request == null){ 
              request = new ClaimRechargeActivityRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimRechargeActivityRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// Writes result as field 1, activity_cfg_id as field 2 and reward_cfg_id as field 3, then
    /// extension data. The result switch runs before either id is written, so an unlisted result
    /// aborts the write after only the field 1 header.
    /// </summary>
    private static void Write(ClaimRechargeActivityRewardResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimRechargeActivityRewardResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRechargeActivityRewardResponse), response.GetType());
      }
      ClaimRechargeActivityRewardResponse.Result num = response.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (num) {
        case ClaimRechargeActivityRewardResponse.Result.Success: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.Success, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.AcceptImmediately: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.AcceptImmediately, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.NoCashReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.NoCashReward, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.NeedCash: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.NeedCash, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, num); break;
      }
      int num2 = response.activity_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      // The tag byte for field 3 is 0x18: 3 shifted left three bits, with wire type 0. So
      // reward_cfg_id = 10 becomes 0x18 0x0A.
      int num3 = response.reward_cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// Decodes up to three known fields into response. Any number other than 1, 2 or 3 becomes
    /// extension data.
    /// </summary>
    private static ClaimRechargeActivityRewardResponse Read(ClaimRechargeActivityRewardResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (response == null){ 
              response = new ClaimRechargeActivityRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            // Wire values 1 to 4 map to Success, AcceptImmediately, NoCashReward and NeedCash, in
            // that order. A value such as 0 or 5 throws through ThrowEnumException, so result is
            // never set to an unlisted member from the wire.
            int num = source.ReadInt32();
            switch (num) {
              case 1: response.result = ClaimRechargeActivityRewardResponse.Result.Success; break;
              case 2: response.result = ClaimRechargeActivityRewardResponse.Result.AcceptImmediately; break;
              case 3: response.result = ClaimRechargeActivityRewardResponse.Result.NoCashReward; break;
              case 4: response.result = ClaimRechargeActivityRewardResponse.Result.NeedCash; break;
              default: source.ThrowEnumException(typeof(ClaimRechargeActivityRewardResponse.Result), num); break;
            }
            continue;
          case 2:
            if (response == null){ 
              response = new ClaimRechargeActivityRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            response.activity_cfg_id = source.ReadInt32();
            continue;
          case 3:
            if (response == null){ 
              response = new ClaimRechargeActivityRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            response.reward_cfg_id = source.ReadInt32();
            continue;
          default:
            if (response == null){ 
              response = new ClaimRechargeActivityRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      if (response == null){ response = new ClaimRechargeActivityRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Standalone writer for this Result enum. It emits field 1 and the value's integer, and throws
    /// for anything but the four listed members.
    /// </summary>
    private static void Write(ClaimRechargeActivityRewardResponse.Result value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case ClaimRechargeActivityRewardResponse.Result.Success: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.Success, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.AcceptImmediately: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.AcceptImmediately, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.NoCashReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.NoCashReward, dest); break;
        case ClaimRechargeActivityRewardResponse.Result.NeedCash: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeActivityRewardResponse.Result.NeedCash, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }
    /// <summary>
    /// Reads the value directly with ReadInt32 and maps it back to the matching member. As in the
    /// other enum readers, tag holds the value itself, and an unknown number throws.
    /// </summary>
    private static ClaimRechargeActivityRewardResponse.Result Read(ClaimRechargeActivityRewardResponse.Result value, global::ProtoBuf.ProtoReader source) {
      int tag = source.ReadInt32();
      switch (tag) {
        case (int)ClaimRechargeActivityRewardResponse.Result.Success: value = ClaimRechargeActivityRewardResponse.Result.Success; break;
        case (int)ClaimRechargeActivityRewardResponse.Result.AcceptImmediately: value = ClaimRechargeActivityRewardResponse.Result.AcceptImmediately; break;
        case (int)ClaimRechargeActivityRewardResponse.Result.NoCashReward: value = ClaimRechargeActivityRewardResponse.Result.NoCashReward; break;
        case (int)ClaimRechargeActivityRewardResponse.Result.NeedCash: value = ClaimRechargeActivityRewardResponse.Result.NeedCash; break;
        default: source.ThrowEnumException(typeof(ClaimRechargeActivityRewardResponse.Result), tag); break;
      }
      return value;
    }

    /// <summary>
    /// ClaimRechargeRebateRequest has no known fields, so its wire form is only the extension data
    /// it carried from an earlier Read.
    /// </summary>
    private static void Write(ClaimRechargeRebateRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimRechargeRebateRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRechargeRebateRequest), request.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// With no known field numbers, every field read becomes extension data, and an empty message
    /// gives a default instance.
    /// </summary>
    private static ClaimRechargeRebateRequest Read(ClaimRechargeRebateRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (request == null){ 
              request = new ClaimRechargeRebateRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimRechargeRebateRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// Writes result as field 1 through the same member-by-member switch as the other result enums.
    /// This Result shares four member names with ClaimTargetRewardResult but is a separate type, so
    /// each keeps its own mapping.
    /// </summary>
    private static void Write(ClaimRechargeRebateResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimRechargeRebateResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRechargeRebateResponse), response.GetType());
      }
      ClaimRechargeRebateResponse.Result num = response.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (num) {
        case ClaimRechargeRebateResponse.Result.CLAIM_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.CLAIM_OK, dest); break;
        case ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT, dest); break;
        case ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH, dest); break;
        case ClaimRechargeRebateResponse.Result.TASK_OVERDUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.TASK_OVERDUE, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, num); break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// Only field 1 is recognised. Its integer must be 1 to 4, matching the members in declaration
    /// order, or the read throws.
    /// </summary>
    private static ClaimRechargeRebateResponse Read(ClaimRechargeRebateResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (response == null){ 
              response = new ClaimRechargeRebateResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            int num = source.ReadInt32();
            switch (num) {
              case 1: response.result = ClaimRechargeRebateResponse.Result.CLAIM_OK; break;
              case 2: response.result = ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT; break;
              case 3: response.result = ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH; break;
              case 4: response.result = ClaimRechargeRebateResponse.Result.TASK_OVERDUE; break;
              default: source.ThrowEnumException(typeof(ClaimRechargeRebateResponse.Result), num); break;
            }
            continue;
          default:
            if (response == null){ 
              response = new ClaimRechargeRebateResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      if (response == null){ response = new ClaimRechargeRebateResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Standalone writer for ClaimRechargeRebateResponse.Result. It writes the field 1 header, then
    /// the member's integer, and throws for unlisted values.
    /// </summary>
    private static void Write(ClaimRechargeRebateResponse.Result value, global::ProtoBuf.ProtoWriter dest) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (value) {
        case ClaimRechargeRebateResponse.Result.CLAIM_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.CLAIM_OK, dest); break;
        case ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT, dest); break;
        case ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH, dest); break;
        case ClaimRechargeRebateResponse.Result.TASK_OVERDUE: global::ProtoBuf.ProtoWriter.WriteInt32((int)ClaimRechargeRebateResponse.Result.TASK_OVERDUE, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, value); break;
      }
    }
    /// <summary>
    /// Reads one bare integer with no field header and maps it to a member. Any unlisted number
    /// throws through ThrowEnumException.
    /// </summary>
    private static ClaimRechargeRebateResponse.Result Read(ClaimRechargeRebateResponse.Result value, global::ProtoBuf.ProtoReader source) {
      int tag = source.ReadInt32();
      switch (tag) {
        case (int)ClaimRechargeRebateResponse.Result.CLAIM_OK: value = ClaimRechargeRebateResponse.Result.CLAIM_OK; break;
        case (int)ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT: value = ClaimRechargeRebateResponse.Result.CLAIM_ALREADY_GOT; break;
        case (int)ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH: value = ClaimRechargeRebateResponse.Result.TASK_NOT_FINISH; break;
        case (int)ClaimRechargeRebateResponse.Result.TASK_OVERDUE: value = ClaimRechargeRebateResponse.Result.TASK_OVERDUE; break;
        default: source.ThrowEnumException(typeof(ClaimRechargeRebateResponse.Result), tag); break;
      }
      return value;
    }

    /// <summary>
    /// Writes id as field 1 varint, then extension data. Even id = 0 produces the header and a zero
    /// byte, 0x08 0x00.
    /// </summary>
    private static void Write(ClaimRouletteBoxRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimRouletteBoxRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRouletteBoxRequest), request.GetType());
      }
      int num = request.id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Field 1 fills id, and every other field number is kept as extension data. An empty message
    /// returns a new instance.
    /// </summary>
    private static ClaimRouletteBoxRequest Read(ClaimRouletteBoxRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (request == null){ 
              request = new ClaimRouletteBoxRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            request.id = source.ReadInt32();
            continue;
          default:
            if (request == null){ 
              request = new ClaimRouletteBoxRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimRouletteBoxRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// No known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(ClaimRouletteBoxResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimRouletteBoxResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimRouletteBoxResponse), response.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// All fields land in extension data. An empty payload yields a default instance rather than
    /// null.
    /// </summary>
    private static ClaimRouletteBoxResponse Read(ClaimRouletteBoxResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (response == null){ 
              response = new ClaimRouletteBoxResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      if (response == null){ response = new ClaimRouletteBoxResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Writes cfg_id as field 1 varint, then extension data. cfg_id = 12 gives the known bytes 0x08
    /// 0x0C.
    /// </summary>
    private static void Write(ClaimSevenTargetRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimSevenTargetRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimSevenTargetRequest), request.GetType());
      }
      int num = request.cfg_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Field 1 fills cfg_id, and other numbers are preserved as extension data for a later Write.
    /// </summary>
    private static ClaimSevenTargetRequest Read(ClaimSevenTargetRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          case 1:
            if (request == null){ 
              request = new ClaimSevenTargetRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            request.cfg_id = source.ReadInt32();
            continue;
          default:
            if (request == null){ 
              request = new ClaimSevenTargetRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimSevenTargetRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// No known fields, so the output is only replayed extension data.
    /// </summary>
    private static void Write(ClaimSevenTargetResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimSevenTargetResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimSevenTargetResponse), response.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// Every field becomes extension data, and the fallback after the loop guarantees a non-null
    /// result.
    /// </summary>
    private static ClaimSevenTargetResponse Read(ClaimSevenTargetResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (response == null){ 
              response = new ClaimSevenTargetResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      if (response == null){ response = new ClaimSevenTargetResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// No known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(ClaimShareRewardRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimShareRewardRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimShareRewardRequest), request.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
    /// <summary>
    /// Every field read is kept as extension data on the request.
    /// </summary>
    private static ClaimShareRewardRequest Read(ClaimShareRewardRequest request, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (request == null){ 
              request = new ClaimShareRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
            source.AppendExtensionData(request);
            continue;
        }
      }
      if (request == null){ request = new ClaimShareRewardRequest(); 
global::ProtoBuf.ProtoReader.NoteObject(request, source); }
      return request;
    }

    /// <summary>
    /// No known fields, so the output is only replayed extension data.
    /// </summary>
    private static void Write(ClaimShareRewardResponse response, global::ProtoBuf.ProtoWriter dest) {
      if (response.GetType() != typeof(ClaimShareRewardResponse)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimShareRewardResponse), response.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(response, dest);
    }
    /// <summary>
    /// All content goes to extension data, and an empty message gives a default instance.
    /// </summary>
    private static ClaimShareRewardResponse Read(ClaimShareRewardResponse response, global::ProtoBuf.ProtoReader source) {
      int tag;
      while((tag = source.ReadFieldHeader()) > 0) {
        switch (tag) {
          default:
            if (response == null){ 
              response = new ClaimShareRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
            source.AppendExtensionData(response);
            continue;
        }
      }
      if (response == null){ response = new ClaimShareRewardResponse(); 
global::ProtoBuf.ProtoReader.NoteObject(response, source); }
      return response;
    }

    /// <summary>
    /// Writes day as field 1 varint, then extension data. day = 7 gives 0x08 0x07, and a negative
    /// day takes ten bytes after the tag because of sign extension.
    /// </summary>
    private static void Write(ClaimSignInRewardRequest request, global::ProtoBuf.ProtoWriter dest) {
      if (request.GetType() != typeof(ClaimSignInRewardRequest)) {
TypeModel.ThrowUnexpectedSubtype(typeof(ClaimSignInRewardRequest), request.GetType());
      }
      int num = request.day;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
    }
  }
}
