/*
 * Converts two enums and four message classes to and from the protocol-buffer wire format, with
 * one static Write and one static Read per type. Message writers emit fields in ascending
 * field-number order and write nested messages between StartSubItem and EndSubItem calls, which
 * delegate to the Write overload for the nested type. Message readers loop over field headers and
 * create the target object lazily, registering it with NoteObject. They then merge each field into
 * it. Field numbers they do not recognise are kept as extension data, and the matching writer
 * emits that data again at the end, so unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf {
  public sealed partial class MessageSerializer : TypeModel {
    /// <summary>
    /// Emits field header 1 as a varint, then maps each member to a fixed number from 0 to 19. For
    /// example, COMBAT_OFFLINE produces the bytes 08 05: header (1&lt;&lt;3)|0 = 8, then the value
    /// 5. Any value not listed here, such as a number cast to the enum, goes to ThrowEnumException
    /// instead of being written.
    /// </summary>
    private static void Write(CombatChallengeFailType a, ProtoBuf.ProtoWriter b) { ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); if(a == CombatChallengeFailType.COMBAT_TARGET_BUSY) ProtoWriter.WriteInt32(0, b);else if(a == CombatChallengeFailType.COMBAT_SYSTEM_BUSY) ProtoWriter.WriteInt32(1, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_LVL_TOO_LOW) ProtoWriter.WriteInt32(2, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_CONTRIBUTION_TOO_LOW) ProtoWriter.WriteInt32(3, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_ON_GAME) ProtoWriter.WriteInt32(4, b);else if(a == CombatChallengeFailType.COMBAT_OFFLINE) ProtoWriter.WriteInt32(5, b);else if(a == CombatChallengeFailType.COMBAT_CHALLENGE_LIMIT) ProtoWriter.WriteInt32(6, b);else if(a == CombatChallengeFailType.COMBAT_BANNED) ProtoWriter.WriteInt32(7, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_ENERGY_NOT_ENOUGH) ProtoWriter.WriteInt32(8, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_ON_PRODUCTION) ProtoWriter.WriteInt32(9, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_OTHER_GAMESERVER) ProtoWriter.WriteInt32(10, b);else if(a == CombatChallengeFailType.COMBAT_COST_EP) ProtoWriter.WriteInt32(11, b);else if(a == CombatChallengeFailType.COMBAT_SELF_UNDER_PROTECTED) ProtoWriter.WriteInt32(12, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_UNDER_PROTECTED) ProtoWriter.WriteInt32(13, b);else if(a == CombatChallengeFailType.COMBAT_SELF_UNDER_FIRST_PROTECT) ProtoWriter.WriteInt32(14, b);else if(a == CombatChallengeFailType.COMBAT_SELF_ENERGY_NOT_ENOUGH) ProtoWriter.WriteInt32(15, b);else if(a == CombatChallengeFailType.COMBAT_SELF_SILENCE) ProtoWriter.WriteInt32(16, b);else if(a == CombatChallengeFailType.COMBAT_TARGET_SILENCE) ProtoWriter.WriteInt32(17, b);else if(a == CombatChallengeFailType.COMBAT_MAINTASK_TIME_LIMIT_ERROR) ProtoWriter.WriteInt32(18, b);else if(a == CombatChallengeFailType.COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE) ProtoWriter.WriteInt32(19, b);else ProtoWriter.ThrowEnumException(b, a); }
    /// <summary>
    /// Reads one varint and turns it back into a member. The first parameter is ignored, and the
    /// result is always a fresh value rather than a merge.
    /// </summary>
    private static CombatChallengeFailType Read(CombatChallengeFailType a, ProtoBuf.ProtoReader b) {
      CombatChallengeFailType result = default(CombatChallengeFailType);
      // No field header is read here, so the reader must already be positioned on the value
      // itself.
      Int32 num = b.ReadInt32();
      switch(num)
      {
        // Each case compares against the member's own integer value, not the literal the writer
        // emits. A value read back matches the value written only while each member's integer
        // equals the number Write uses for it.
        case (int)CombatChallengeFailType.COMBAT_TARGET_BUSY:
          result = CombatChallengeFailType.COMBAT_TARGET_BUSY;
          break;
        case (int)CombatChallengeFailType.COMBAT_SYSTEM_BUSY:
          result = CombatChallengeFailType.COMBAT_SYSTEM_BUSY;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_LVL_TOO_LOW:
          result = CombatChallengeFailType.COMBAT_TARGET_LVL_TOO_LOW;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_CONTRIBUTION_TOO_LOW:
          result = CombatChallengeFailType.COMBAT_TARGET_CONTRIBUTION_TOO_LOW;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_ON_GAME:
          result = CombatChallengeFailType.COMBAT_TARGET_ON_GAME;
          break;
        case (int)CombatChallengeFailType.COMBAT_OFFLINE:
          result = CombatChallengeFailType.COMBAT_OFFLINE;
          break;
        case (int)CombatChallengeFailType.COMBAT_CHALLENGE_LIMIT:
          result = CombatChallengeFailType.COMBAT_CHALLENGE_LIMIT;
          break;
        case (int)CombatChallengeFailType.COMBAT_BANNED:
          result = CombatChallengeFailType.COMBAT_BANNED;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_ENERGY_NOT_ENOUGH:
          result = CombatChallengeFailType.COMBAT_TARGET_ENERGY_NOT_ENOUGH;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_ON_PRODUCTION:
          result = CombatChallengeFailType.COMBAT_TARGET_ON_PRODUCTION;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_OTHER_GAMESERVER:
          result = CombatChallengeFailType.COMBAT_TARGET_OTHER_GAMESERVER;
          break;
        case (int)CombatChallengeFailType.COMBAT_COST_EP:
          result = CombatChallengeFailType.COMBAT_COST_EP;
          break;
        case (int)CombatChallengeFailType.COMBAT_SELF_UNDER_PROTECTED:
          result = CombatChallengeFailType.COMBAT_SELF_UNDER_PROTECTED;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_UNDER_PROTECTED:
          result = CombatChallengeFailType.COMBAT_TARGET_UNDER_PROTECTED;
          break;
        case (int)CombatChallengeFailType.COMBAT_SELF_UNDER_FIRST_PROTECT:
          result = CombatChallengeFailType.COMBAT_SELF_UNDER_FIRST_PROTECT;
          break;
        case (int)CombatChallengeFailType.COMBAT_SELF_ENERGY_NOT_ENOUGH:
          result = CombatChallengeFailType.COMBAT_SELF_ENERGY_NOT_ENOUGH;
          break;
        case (int)CombatChallengeFailType.COMBAT_SELF_SILENCE:
          result = CombatChallengeFailType.COMBAT_SELF_SILENCE;
          break;
        case (int)CombatChallengeFailType.COMBAT_TARGET_SILENCE:
          result = CombatChallengeFailType.COMBAT_TARGET_SILENCE;
          break;
        case (int)CombatChallengeFailType.COMBAT_MAINTASK_TIME_LIMIT_ERROR:
          result = CombatChallengeFailType.COMBAT_MAINTASK_TIME_LIMIT_ERROR;
          break;
        case (int)CombatChallengeFailType.COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE:
          result = CombatChallengeFailType.COMBAT_TOWN_COOLDOWN_CANNOT_CHALLENGE;
          break;
        // Numbers outside the known set, such as 20 or -1, reach this branch and go to
        // ThrowEnumException with the raw number.
        default:
          b.ThrowEnumException(typeof(CombatChallengeFailType), num);
          break;
      }
      // Unless the default branch threw, result holds the matched member.
      return result;
    }
    /// <summary>
    /// Writes a CombatDto as fields 1 to 8. The team sub-messages and each watcher are nested via
    /// the overload for their type, and any extension data is appended last.
    /// </summary>
    private static void Write(CombatDto a, ProtoBuf.ProtoWriter b) {
      // Only the exact CombatDto type is accepted. An instance of a derived class is rejected
      // instead of being written without its extra members.
      if(a.GetType() != typeof(CombatDto)) TypeModel.ThrowUnexpectedSubtype(typeof(CombatDto), a.GetType());
      { CombatTeamDto value = a.host_team;
      // A null team writes nothing at all, not even the header, so the reader leaves host_team as
      // it was.
      if(value != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
        // The token from StartSubItem marks where the nested message starts. EndSubItem uses it to
        // complete the length-delimited field after the nested Write returns.
        global::ProtoBuf.SubItemToken t1 = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
        Write(value, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t1, b);
      } }
      { CombatTeamDto value = a.guest_team;
      if(value != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken t2 = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
        Write(value, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t2, b);
      } }
      { Int32 value = a.my_position;
      // my_position is written even when it is 0, so it always appears in the output. The
      // following int fields are written only when non-zero.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.init_guest_anger;
      // A zero value is skipped. Because the reader does not reset absent fields, reading into an
      // existing object keeps that object's old init_guest_anger when the sent value was 0.
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.init_host_anger;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.host_beast_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.guest_beast_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      // Watchers are written unpacked, one header for field 8 per element, each as its own
      // sub-message. Both a null list and an empty list produce no bytes.
      if(a.watchers != null) {
        List<WatcherDto> elements = a.watchers;
        foreach(WatcherDto i8 in elements) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken t8 = global::ProtoBuf.ProtoWriter.StartSubItem(i8, b);
          Write(i8, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(t8, b);
        }
      }
      // Re-emits any unknown fields captured by an earlier Read of this object, after all the
      // known fields.
      ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads CombatDto fields until the end of the current message. If a is non-null, values are
    /// merged into it rather than into a new object.
    /// </summary>
    private static CombatDto Read(CombatDto a, ProtoBuf.ProtoReader b) {
      int num;
      // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
      // sub-item, which ends the loop.
      while((num = b.ReadFieldHeader()) > 0)
      {
        global::ProtoBuf.SubItemToken t1; CombatTeamDto t2; Int32 i5;
        switch(num) {
          case 1:
            // The object is created on the first field and registered with the reader via
            // NoteObject. The same block repeats in every case so that whichever field arrives
            // first triggers it.
            if(a == null) {
              CombatDto object1 = new CombatDto();
              ProtoReader.NoteObject(object1, b);
              a = (object1);
            }
            // Reads the nested team into the current host_team, so a repeated field 1 merges into
            // the existing team. The result replaces host_team only when it is non-null.
            t1 = global::ProtoBuf.ProtoReader.StartSubItem(b); t2 = Read(a.host_team, b); global::ProtoBuf.ProtoReader.EndSubItem(t1, b); {CombatTeamDto t = (t2); if(t != null) a.host_team = t; }
            break;
          case 2:
            if(a == null) {
              CombatDto object2 = new CombatDto();
              ProtoReader.NoteObject(object2, b);
              a = (object2);
            }
            t1 = global::ProtoBuf.ProtoReader.StartSubItem(b); t2 = Read(a.guest_team, b); global::ProtoBuf.ProtoReader.EndSubItem(t1, b); {CombatTeamDto t = (t2); if(t != null) a.guest_team = t; }
            break;
          case 3:
            if(a == null) {
              CombatDto object3 = new CombatDto();
              ProtoReader.NoteObject(object3, b);
              a = (object3);
            }
            // A scalar field that appears more than once is simply overwritten, so the last
            // occurrence wins.
            i5 = b.ReadInt32(); a.my_position = (i5);
            break;
          case 4:
            if(a == null) {
              CombatDto object4 = new CombatDto();
              ProtoReader.NoteObject(object4, b);
              a = (object4);
            }
            i5 = b.ReadInt32(); a.init_guest_anger = (i5);
            break;
          case 5:
            if(a == null) {
              CombatDto object5 = new CombatDto();
              ProtoReader.NoteObject(object5, b);
              a = (object5);
            }
            i5 = b.ReadInt32(); a.init_host_anger = (i5);
            break;
          case 6:
            if(a == null) {
              CombatDto object6 = new CombatDto();
              ProtoReader.NoteObject(object6, b);
              a = (object6);
            }
            i5 = b.ReadInt32(); a.host_beast_id = (i5);
            break;
          case 7:
            if(a == null) {
              CombatDto object7 = new CombatDto();
              ProtoReader.NoteObject(object7, b);
              a = (object7);
            }
            i5 = b.ReadInt32(); a.guest_beast_id = (i5);
            break;
          case 8:
            if(a == null) {
              CombatDto object8 = new CombatDto();
              ProtoReader.NoteObject(object8, b);
              a = (object8);
            }
            // Reads one watcher, then keeps going while the next header is also field 8. A run
            // such as 8, 8, 8 is therefore consumed in this one case. Each element is read with a
            // null target, so it is always a new WatcherDto, and it is added to list8.
            List<WatcherDto> list8 = a.watchers; if(list8 == null) list8 = new List<WatcherDto>(); int atField8 = b.FieldNumber; do { List<WatcherDto> record4 = list8; global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(b); WatcherDto obj4 = Read((WatcherDto)null, b); global::ProtoBuf.ProtoReader.EndSubItem(t, b); record4.Add(obj4); } while(b.TryReadFieldHeader(atField8));
            break;
          default:
            if(a == null) {
              CombatDto object9 = new CombatDto();
              ProtoReader.NoteObject(object9, b);
              a = (object9);
            }
            // Any unrecognised field number is stored as extension data on the object instead of
            // being discarded, so Write can emit it again.
            b.AppendExtensionData(a);
            break;
        }
      }
      // An empty message, for example a sub-item of length 0, still yields a new registered
      // CombatDto, so this method never returns null.
      if(a == null) {
        CombatDto object10 = new CombatDto();
        ProtoReader.NoteObject(object10, b);
        a = (object10);
      }
      return a;
    }
    /// <summary>
    /// Writes a CombaterDto as fields 1 to 17, with different rules for omitting fields. Some ints
    /// are always written, others only when non-zero, the string only when non-empty, and the float
    /// only when non-zero.
    /// </summary>
    private static void Write(CombaterDto a, ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(CombaterDto)) TypeModel.ThrowUnexpectedSubtype(typeof(CombaterDto), a.GetType());
      { Int32 value = a.type;
      // type is always written, even at 0. The next three ints are omitted when they are 0.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.profession_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.player_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.config_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.position_id;
      // position_id, hp, speed, energy and max_hp are written unconditionally. A negative value
      // such as hp = -1 is encoded as a ten-byte varint, as the protocol-buffer format defines for
      // negative int32.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.hp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.speed;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.energy;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.max_hp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.max_energy;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.weapon_cfg_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { Int32 value = a.clothes_cfg_id;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      { String value = a.name;
      // Both null and "" are omitted. Field 13 uses wire type String, so its header byte is
      // (13<<3)|2 = 106.
      if(value != default(String) && value != "") {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString((String)value, b);
      } }
      { Int32 value = a.initial_progress;
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      // Each stage value gets its own field 15 header (120 as a single byte) rather than one
      // packed block. The reader accepts both forms.
      if(a.multi_stage_hp != null) {
        List<Int32> elements = a.multi_stage_hp;
        foreach(Int32 i15 in elements) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32((Int32)i15, b);
        }
      }
      { Single value = a.reduce_cd;
      // Written as four fixed bytes under wire type Fixed32. Since -0.0f equals 0.0f in this
      // comparison, negative zero is skipped as well.
      if(value != default(Single)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, b);
      global::ProtoBuf.ProtoWriter.WriteSingle(value, b);
      } }
      { Int32 value = a.pet_model_index;
      // Field 17 is the highest here, and its header (17<<3)|0 = 136 exceeds 127, so it takes two
      // varint bytes.
      if(value != default(Int32)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      } }
      ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads CombaterDto fields into a, or into a new object once the first field arrives. It
    /// follows the same merge, last-wins and extension-data rules as the CombatDto reader.
    /// </summary>
    private static CombaterDto Read(CombaterDto a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
      {
        Int32 i;
        switch(num) {
          case 1:
            if(a == null) {
              CombaterDto object1 = new CombaterDto();
              ProtoReader.NoteObject(object1, b);
              a = (object1);
            }
            i = b.ReadInt32(); a.type = (i);
            break;
          case 2:
            if(a == null) {
              CombaterDto object2 = new CombaterDto();
              ProtoReader.NoteObject(object2, b);
              a = (object2);
            }
            i = b.ReadInt32(); a.profession_id = (i);
            break;
          case 3:
            if(a == null) {
              CombaterDto object3 = new CombaterDto();
              ProtoReader.NoteObject(object3, b);
              a = (object3);
            }
            i = b.ReadInt32(); a.player_id = (i);
            break;
          case 4:
            if(a == null) {
              CombaterDto object4 = new CombaterDto();
              ProtoReader.NoteObject(object4, b);
              a = (object4);
            }
            i = b.ReadInt32(); a.config_id = (i);
            break;
          case 5:
            if(a == null) {
              CombaterDto object5 = new CombaterDto();
              ProtoReader.NoteObject(object5, b);
              a = (object5);
            }
            i = b.ReadInt32(); a.position_id = (i);
            break;
          case 6:
            if(a == null) {
              CombaterDto object6 = new CombaterDto();
              ProtoReader.NoteObject(object6, b);
              a = (object6);
            }
            i = b.ReadInt32(); a.hp = (i);
            break;
          case 7:
            if(a == null) {
              CombaterDto object7 = new CombaterDto();
              ProtoReader.NoteObject(object7, b);
              a = (object7);
            }
            i = b.ReadInt32(); a.speed = (i);
            break;
          case 8:
            if(a == null) {
              CombaterDto object8 = new CombaterDto();
              ProtoReader.NoteObject(object8, b);
              a = (object8);
            }
            i = b.ReadInt32(); a.energy = (i);
            break;
          case 9:
            if(a == null) {
              CombaterDto object9 = new CombaterDto();
              ProtoReader.NoteObject(object9, b);
              a = (object9);
            }
            i = b.ReadInt32(); a.max_hp = (i);
            break;
          case 10:
            if(a == null) {
              CombaterDto object10 = new CombaterDto();
              ProtoReader.NoteObject(object10, b);
              a = (object10);
            }
            i = b.ReadInt32(); a.max_energy = (i);
            break;
          case 11:
            if(a == null) {
              CombaterDto object11 = new CombaterDto();
              ProtoReader.NoteObject(object11, b);
              a = (object11);
            }
            i = b.ReadInt32(); a.weapon_cfg_id = (i);
            break;
          case 12:
            if(a == null) {
              CombaterDto object12 = new CombaterDto();
              ProtoReader.NoteObject(object12, b);
              a = (object12);
            }
            i = b.ReadInt32(); a.clothes_cfg_id = (i);
            break;
          case 13:
            if(a == null) {
              CombaterDto object13 = new CombaterDto();
              ProtoReader.NoteObject(object13, b);
              a = (object13);
            }
            // A null from ReadString leaves the current name unchanged rather than clearing it.
            string nameString = b.ReadString(); if(nameString != null) a.name = nameString;
            break;
          case 14:
            if(a == null) {
              CombaterDto object14 = new CombaterDto();
              ProtoReader.NoteObject(object14, b);
              a = (object14);
            }
            i = b.ReadInt32(); a.initial_progress = (i);
            break;
          case 15:
            if(a == null) {
              CombaterDto object15 = new CombaterDto();
              ProtoReader.NoteObject(object15, b);
              a = (object15);
            }
            // Accepts both encodings of field 15. A length-delimited field is read as a packed
            // block of varints until HasSubValue reports no more. Otherwise, consecutive unpacked
            // field 15 entries are read one by one via TryReadFieldHeader. In both cases values
            // are added to list15.
            List<int> list15 = a.multi_stage_hp; if(list15 == null) list15 = new List<int>(); if(b.WireType == global::ProtoBuf.WireType.String) { global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b); while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) list15.Add(b.ReadInt32()); ProtoReader.EndSubItem(token, b); } else { int atField = b.FieldNumber; do list15.Add(b.ReadInt32()); while(b.TryReadFieldHeader(atField)); }
            break;
          case 16:
            if(a == null) {
              CombaterDto object16 = new CombaterDto();
              ProtoReader.NoteObject(object16, b);
              a = (object16);
            }
            // Reads the four-byte float written under Fixed32 for reduce_cd.
            Single f; f = b.ReadSingle(); a.reduce_cd = (f);
            break;
          case 17:
            if(a == null) {
              CombaterDto object17 = new CombaterDto();
              ProtoReader.NoteObject(object17, b);
              a = (object17);
            }
            i = b.ReadInt32(); a.pet_model_index = (i);
            break;
          default:
            if(a == null) {
              CombaterDto object18 = new CombaterDto();
              ProtoReader.NoteObject(object18, b);
              a = (object18);
            }
            // Unknown fields are stored for later output rather than discarded, as in the other
            // readers.
            b.AppendExtensionData(a);
            break;
        }
      }
      // This guarantees a non-null result even when no fields were read.
      if(a == null) {
        CombaterDto object19 = new CombaterDto();
        ProtoReader.NoteObject(object19, b);
        a = (object19);
      }
      return a;
    }
    /// <summary>
    /// Emits field header 1 and then a number from 1 to 14. Unlike the fail-type enum, no member is
    /// written as 0. Any value not listed, including a default(CombaterEventType) that matches no
    /// member, goes to ThrowEnumException.
    /// </summary>
    private static void Write(CombaterEventType a, ProtoBuf.ProtoWriter b) { ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); if(a == CombaterEventType.COMB_ATK) ProtoWriter.WriteInt32(1, b);else if(a == CombaterEventType.COMB_CONTROL) ProtoWriter.WriteInt32(2, b);else if(a == CombaterEventType.COMB_CASTING) ProtoWriter.WriteInt32(3, b);else if(a == CombaterEventType.COMB_SPEEDUP) ProtoWriter.WriteInt32(4, b);else if(a == CombaterEventType.COMB_SPEEDDOWN) ProtoWriter.WriteInt32(5, b);else if(a == CombaterEventType.COMB_SILENCE) ProtoWriter.WriteInt32(6, b);else if(a == CombaterEventType.COMB_BUFF) ProtoWriter.WriteInt32(7, b);else if(a == CombaterEventType.COMB_RECHARGE) ProtoWriter.WriteInt32(8, b);else if(a == CombaterEventType.COMB_HEAL) ProtoWriter.WriteInt32(9, b);else if(a == CombaterEventType.COMB_INFECTION) ProtoWriter.WriteInt32(10, b);else if(a == CombaterEventType.COMB_REMOVESOMETHING) ProtoWriter.WriteInt32(11, b);else if(a == CombaterEventType.COMB_TRANSFER) ProtoWriter.WriteInt32(12, b);else if(a == CombaterEventType.COMB_WAVE) ProtoWriter.WriteInt32(13, b);else if(a == CombaterEventType.COMB_ABSORB) ProtoWriter.WriteInt32(14, b);else ProtoWriter.ThrowEnumException(b, a); }
    private static CombaterEventType Read(CombaterEventType a, ProtoBuf.ProtoReader b) {
      CombaterEventType result = default(CombaterEventType);
      // Reads the raw varint, with no field header, and matches it against each member's own
      // integer value.
      Int32 num = b.ReadInt32();
      switch(num)
      {
        case (int)CombaterEventType.COMB_ATK:
          result = CombaterEventType.COMB_ATK;
          break;
        case (int)CombaterEventType.COMB_CONTROL:
          result = CombaterEventType.COMB_CONTROL;
          break;
        case (int)CombaterEventType.COMB_CASTING:
          result = CombaterEventType.COMB_CASTING;
          break;
        case (int)CombaterEventType.COMB_SPEEDUP:
          result = CombaterEventType.COMB_SPEEDUP;
          break;
        case (int)CombaterEventType.COMB_SPEEDDOWN:
          result = CombaterEventType.COMB_SPEEDDOWN;
          break;
        case (int)CombaterEventType.COMB_SILENCE:
          result = CombaterEventType.COMB_SILENCE;
          break;
        case (int)CombaterEventType.COMB_BUFF:
          result = CombaterEventType.COMB_BUFF;
          break;
        case (int)CombaterEventType.COMB_RECHARGE:
          result = CombaterEventType.COMB_RECHARGE;
          break;
        case (int)CombaterEventType.COMB_HEAL:
          result = CombaterEventType.COMB_HEAL;
          break;
        case (int)CombaterEventType.COMB_INFECTION:
          result = CombaterEventType.COMB_INFECTION;
          break;
        case (int)CombaterEventType.COMB_REMOVESOMETHING:
          result = CombaterEventType.COMB_REMOVESOMETHING;
          break;
        case (int)CombaterEventType.COMB_TRANSFER:
          result = CombaterEventType.COMB_TRANSFER;
          break;
        case (int)CombaterEventType.COMB_WAVE:
          result = CombaterEventType.COMB_WAVE;
          break;
        case (int)CombaterEventType.COMB_ABSORB:
          result = CombaterEventType.COMB_ABSORB;
          break;
        // A number that matches no member, for example 0 or 15 if no member has those values,
        // throws here with the raw number.
        default:
          b.ThrowEnumException(typeof(CombaterEventType), num);
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes all four int fields of CombaterInfo without the zero check, so every instance
    /// produces four header-value pairs even when all are 0. Extension data follows them.
    /// </summary>
    private static void Write(CombaterInfo a, ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(CombaterInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(CombaterInfo), a.GetType());
      { Int32 value = a.position;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.progress;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.hp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      { Int32 value = a.energy;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads CombaterInfo fields until the end of the message, overwriting on duplicates and
    /// keeping unknown fields as extension data. It returns a new object if none was passed and no
    /// fields were present.
    /// </summary>
    private static CombaterInfo Read(CombaterInfo a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
      {
        Int32 i;
        switch(num) {
          case 1:
            if(a == null) {
              CombaterInfo object1 = new CombaterInfo();
              ProtoReader.NoteObject(object1, b);
              a = (object1);
            }
            i = b.ReadInt32(); a.position = (i);
            break;
          case 2:
            if(a == null) {
              CombaterInfo object2 = new CombaterInfo();
              ProtoReader.NoteObject(object2, b);
              a = (object2);
            }
            i = b.ReadInt32(); a.progress = (i);
            break;
          case 3:
            if(a == null) {
              CombaterInfo object3 = new CombaterInfo();
              ProtoReader.NoteObject(object3, b);
              a = (object3);
            }
            i = b.ReadInt32(); a.hp = (i);
            break;
          case 4:
            if(a == null) {
              CombaterInfo object4 = new CombaterInfo();
              ProtoReader.NoteObject(object4, b);
              a = (object4);
            }
            i = b.ReadInt32(); a.energy = (i);
            break;
          default:
            if(a == null) {
              CombaterInfo object5 = new CombaterInfo();
              ProtoReader.NoteObject(object5, b);
              a = (object5);
            }
            b.AppendExtensionData(a);
            break;
        }
      }
      if(a == null) {
        CombaterInfo object6 = new CombaterInfo();
        ProtoReader.NoteObject(object6, b);
        a = (object6);
      }
      return a;
    }
    /// <summary>
    /// Writes the nested combater via the CombaterDto writer, always writes progress, then buff ids
    /// and skill cooldown entries as repeated unpacked fields.
    /// </summary>
    private static void Write(CombaterStateDto a, ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(CombaterStateDto)) TypeModel.ThrowUnexpectedSubtype(typeof(CombaterStateDto), a.GetType());
      { CombaterDto value = a.combater;
      if(value != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken t1 = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
        Write(value, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(t1, b);
      } }
      { Int32 value = a.progress;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
      }
      // Each buff id is a separate field 3 varint. A null or empty list produces nothing.
      if(a.buff_id != null) {
        List<Int32> elements = a.buff_id;
        foreach(Int32 i2 in elements) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32((Int32)i2, b);
        }
      }
      // Each cooldown entry is written as its own length-delimited field 4, through the overload
      // for its type.
      if(a.skill_cd_info != null) {
        List<SkillCdInfo> elements = a.skill_cd_info;
        foreach(SkillCdInfo i4 in elements) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken t4 = global::ProtoBuf.ProtoWriter.StartSubItem(i4, b);
          Write(i4, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(t4, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads CombaterStateDto fields into a, or into a new object once the first field arrives. It
    /// merges the nested combater and accepts both packed and unpacked buff ids.
    /// </summary>
    private static CombaterStateDto Read(CombaterStateDto a, ProtoBuf.ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0)
      {
        global::ProtoBuf.SubItemToken t1; CombaterDto t2; Int32 i3;
        switch(num) {
          case 1:
            if(a == null) {
              CombaterStateDto object1 = new CombaterStateDto();
              ProtoReader.NoteObject(object1, b);
              a = (object1);
            }
            // Reads into the current combater, so a second field 1 merges into the first. The
            // result replaces the field only when non-null.
            t1 = global::ProtoBuf.ProtoReader.StartSubItem(b); t2 = Read(a.combater, b); global::ProtoBuf.ProtoReader.EndSubItem(t1, b); {CombaterDto t = (t2); if(t != null) a.combater = t; }
            break;
          case 2:
            if(a == null) {
              CombaterStateDto object2 = new CombaterStateDto();
              ProtoReader.NoteObject(object2, b);
              a = (object2);
            }
            i3 = b.ReadInt32(); a.progress = (i3);
            break;
          case 3:
            if(a == null) {
              CombaterStateDto object3 = new CombaterStateDto();
              ProtoReader.NoteObject(object3, b);
              a = (object3);
            }
            // As with multi_stage_hp, a length-delimited field 3 is treated as a packed block, and
            // otherwise a consecutive run of unpacked field 3 values is read. Values go into
            // list3.
            List<int> list3 = a.buff_id; if(list3 == null) list3 = new List<int>(); if(b.WireType == global::ProtoBuf.WireType.String) { global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(b); while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) list3.Add(b.ReadInt32()); ProtoReader.EndSubItem(token, b); } else { int atField = b.FieldNumber; do list3.Add(b.ReadInt32()); while(b.TryReadFieldHeader(atField)); }
            break;
          case 4:
            if(a == null) {
              CombaterStateDto object4 = new CombaterStateDto();
              ProtoReader.NoteObject(object4, b);
              a = (object4);
            }
            // Each field 4 in a consecutive run becomes a new SkillCdInfo, read with a null
            // target, and is added to list4.
            List<SkillCdInfo> list4 = a.skill_cd_info; if(list4 == null) list4 = new List<SkillCdInfo>(); int atField4 = b.FieldNumber; do { List<SkillCdInfo> record3 = list4; global::ProtoBuf.SubItemToken t = global::ProtoBuf.ProtoReader.StartSubItem(b); SkillCdInfo obj3 = Read((SkillCdInfo)null, b); global::ProtoBuf.ProtoReader.EndSubItem(t, b); record3.Add(obj3); } while(b.TryReadFieldHeader(atField4));
            break;
          default:
            if(a == null) {
              CombaterStateDto object5 = new CombaterStateDto();
              ProtoReader.NoteObject(object5, b);
              a = (object5);
            }
            b.AppendExtensionData(a);
            break;
        }
      }
      // If no field was read, a new registered object is still returned, so the caller never
      // receives null.
      if(a == null) {
        CombaterStateDto object6 = new CombaterStateDto();
        ProtoReader.NoteObject(object6, b);
        a = (object6);
      }
      return a;
    }
  }
}
