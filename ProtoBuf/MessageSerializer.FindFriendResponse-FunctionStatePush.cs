/*
 * Encodes and decodes a group of game message types in the protobuf wire format, one Write and one
 * Read overload per type, inside the partial MessageSerializer TypeModel. Each Write first rejects
 * subclasses. It then emits the known fields in ascending field-number order, skips most default
 * values, and finishes by re-emitting any retained unknown fields. Each Read loops over field
 * headers until the reader reports no more, and creates the target lazily and registers it with
 * the reader. It keeps unrecognised fields as extension data and returns a new empty instance when
 * the input has no fields. Nested messages go through other MessageSerializer overloads inside
 * StartSubItem/EndSubItem brackets, and two enum types accept only a fixed set of raw values and
 * throw on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoBuf {
    public sealed partial class MessageSerializer : TypeModel {
		
		/// <summary>
		/// Decodes a FindFriendResponse whose only known field is 1, a repeated ChatPlayerDto
		/// message; any other field number is kept as extension data so it can be written back out
		/// unchanged.
		/// </summary>
		private static FindFriendResponse Read(FindFriendResponse object2, ProtoReader protoReader) {
			for (;;) 
			{
				int num;
				// ReadFieldHeader yields 0 or less when the current message or sub-item is
				// exhausted, which is the only normal exit from this loop.
				if ((num = protoReader.ReadFieldHeader()) <= 0) 
				{
					break;
				}
				if (num == 1) 
				{
					// The target is created only once a field actually arrives, and NoteObject
					// registers it with the reader before any nested data is decoded into it.
					if (object2 == null) 
					{
						FindFriendResponse findFriendResponse = new FindFriendResponse();
						ProtoReader.NoteObject(findFriendResponse, protoReader);
						object2 = findFriendResponse;
					}
					List<ChatPlayerDto> list = object2.find_players;
					if (list == null) 
					{
						list = new List<ChatPlayerDto>();
					}
					// The field number is captured so the inner loop can consume a whole run of
					// consecutive field-1 entries without going back to the outer dispatch each
					// time.
					int fieldNumber = protoReader.FieldNumber;
					for (;;) 
					{
						// Each element is a length-delimited sub-item; StartSubItem limits the
						// nested Read to that element's bytes, and EndSubItem must be called with
						// the same token to restore the outer limit before the next header is
						// read.
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Passing null makes the ChatPlayerDto reader build a fresh instance for
						// every element rather than merging into an existing one.
						ChatPlayerDto item = MessageSerializer.Read((ChatPlayerDto)null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list.Add(item);
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number; on a mismatch it leaves it in place, so the outer loop
						// still sees and dispatches it.
						if (!protoReader.TryReadFieldHeader(fieldNumber)) 
						{
							break;
						}
					}
				}
				else
				{
					if (object2 == null) 
					{
						FindFriendResponse findFriendResponse2 = new FindFriendResponse();
						ProtoReader.NoteObject(findFriendResponse2, protoReader);
						object2 = findFriendResponse2;
					}
					// Unknown fields are stored raw on the object, and the Write overloads put
					// them back through ProtoWriter.AppendExtensionData.
					protoReader.AppendExtensionData(object2);
				}
			}
			// Reached when the input had no fields at all, so even an empty payload yields a
			// usable, registered instance instead of null.
			if (object2 == null) 
			{
				FindFriendResponse findFriendResponse3 = new FindFriendResponse();
				ProtoReader.NoteObject(findFriendResponse3, protoReader);
				object2 = findFriendResponse3;
			}
			return object2;
		}
		
		/// <summary>
		/// FinishLoadPlayerRequest has no known fields, so the only bytes written are whatever
		/// extension data the instance carries.
		/// </summary>
		private static void Write(FinishLoadPlayerRequest finishLoadPlayerRequest, ProtoWriter protoWriter) {
			// An exact type match is required; a derived instance would have fields this writer
			// cannot describe, so ThrowUnexpectedSubtype is raised instead of writing a partial
			// message.
			if (finishLoadPlayerRequest.GetType() != typeof(FinishLoadPlayerRequest)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FinishLoadPlayerRequest), finishLoadPlayerRequest.GetType());
			}
			ProtoWriter.AppendExtensionData(finishLoadPlayerRequest, protoWriter);
		}
		
		/// <summary>
		/// Every field header read here, whatever its number, goes into extension data, because
		/// this type defines no fields of its own.
		/// </summary>
		private static FinishLoadPlayerRequest Read(FinishLoadPlayerRequest object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (object2 == null) 
				{
					FinishLoadPlayerRequest finishLoadPlayerRequest = new FinishLoadPlayerRequest();
					ProtoReader.NoteObject(finishLoadPlayerRequest, protoReader);
					object2 = finishLoadPlayerRequest;
				}
				protoReader.AppendExtensionData(object2);
			}
			// With empty input the loop body never runs, so the instance is created here instead.
			if (object2 == null) 
			{
				FinishLoadPlayerRequest finishLoadPlayerRequest2 = new FinishLoadPlayerRequest();
				ProtoReader.NoteObject(finishLoadPlayerRequest2, protoReader);
				object2 = finishLoadPlayerRequest2;
			}
			return object2;
		}
		
		/// <summary>
		/// Same shape as the FinishLoadPlayerRequest writer: the exact-type check first, then only
		/// extension data.
		/// </summary>
		private static void Write(FinishLoadPlayerResponse finishLoadPlayerResponse, ProtoWriter protoWriter) {
			if (finishLoadPlayerResponse.GetType() != typeof(FinishLoadPlayerResponse)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FinishLoadPlayerResponse), finishLoadPlayerResponse.GetType());
			}
			ProtoWriter.AppendExtensionData(finishLoadPlayerResponse, protoWriter);
		}
		
		/// <summary>
		/// Mirrors the FinishLoadPlayerRequest reader: no known fields, so all incoming fields are
		/// retained as extension data.
		/// </summary>
		private static FinishLoadPlayerResponse Read(FinishLoadPlayerResponse object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (object2 == null) 
				{
					FinishLoadPlayerResponse finishLoadPlayerResponse = new FinishLoadPlayerResponse();
					ProtoReader.NoteObject(finishLoadPlayerResponse, protoReader);
					object2 = finishLoadPlayerResponse;
				}
				protoReader.AppendExtensionData(object2);
			}
			if (object2 == null) 
			{
				FinishLoadPlayerResponse finishLoadPlayerResponse2 = new FinishLoadPlayerResponse();
				ProtoReader.NoteObject(finishLoadPlayerResponse2, protoReader);
				object2 = finishLoadPlayerResponse2;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes FireFlowerPush fields 1 through 6, each only when it differs from its default, so
		/// an all-default message produces no bytes apart from any extension data.
		/// </summary>
		private static void Write(FireFlowerPush object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FireFlowerPush)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FireFlowerPush), object2.GetType());
			}
			string player_name = object2.player_name;
			// Both null and the empty string are skipped here; a reader therefore cannot tell them
			// apart and leaves player_name at whatever the instance already held.
			if (player_name != null && player_name != "") 
			{
				// The string is length-delimited: the header byte is (1 << 3) | 2 = 10, followed
				// by a varint length and the UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(player_name, protoWriter);
			}
			int map_id = object2.map_id;
			if (map_id != 0) 
			{
				// Varint header (2 << 3) | 0 = 16. A negative map_id is still written, and the
				// protobuf int32 encoding sign-extends it to ten varint bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(map_id, protoWriter);
			}
			float x = object2.x;
			// The coordinates use Fixed32, so each one costs exactly four bytes plus a header such
			// as (3 << 3) | 5 = 29. Because -0f compares equal to 0f it is skipped too, while NaN
			// compares unequal and is written.
			if (x != 0f) 
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, protoWriter);
				ProtoWriter.WriteSingle(x, protoWriter);
			}
			float y = object2.y;
			if (y != 0f) 
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, protoWriter);
				ProtoWriter.WriteSingle(y, protoWriter);
			}
			float z = object2.z;
			if (z != 0f) 
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, protoWriter);
				ProtoWriter.WriteSingle(z, protoWriter);
			}
			int cfg_id = object2.cfg_id;
			if (cfg_id != 0) 
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(cfg_id, protoWriter);
			}
			// Retained unknown fields go last, after all known fields.
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FireFlowerPush by field number. A field number that appears more than once
		/// overwrites the earlier value, so the last occurrence wins.
		/// </summary>
		private static FireFlowerPush Read(FireFlowerPush object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FireFlowerPush fireFlowerPush = new FireFlowerPush();
						ProtoReader.NoteObject(fireFlowerPush, protoReader);
						object2 = fireFlowerPush;
					}
					// A null result leaves the existing player_name untouched instead of clearing
					// it.
					string text = protoReader.ReadString();
					if (text != null) 
					{
						object2.player_name = text;
					}
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FireFlowerPush fireFlowerPush2 = new FireFlowerPush();
							ProtoReader.NoteObject(fireFlowerPush2, protoReader);
							object2 = fireFlowerPush2;
						}
						int map_id = protoReader.ReadInt32();
						object2.map_id = map_id;
					}
					else
					{
						if (num == 3) 
						{
							if (object2 == null) 
							{
								FireFlowerPush fireFlowerPush3 = new FireFlowerPush();
								ProtoReader.NoteObject(fireFlowerPush3, protoReader);
								object2 = fireFlowerPush3;
							}
							// Each coordinate is read as a 32-bit float to match the Fixed32 wire
							// type used by the writer.
							float x = protoReader.ReadSingle();
							object2.x = x;
						}
						else
						{
							if (num == 4) 
							{
								if (object2 == null) 
								{
									FireFlowerPush fireFlowerPush4 = new FireFlowerPush();
									ProtoReader.NoteObject(fireFlowerPush4, protoReader);
									object2 = fireFlowerPush4;
								}
								float y = protoReader.ReadSingle();
								object2.y = y;
							}
							else
							{
								if (num == 5) 
								{
									if (object2 == null) 
									{
										FireFlowerPush fireFlowerPush5 = new FireFlowerPush();
										ProtoReader.NoteObject(fireFlowerPush5, protoReader);
										object2 = fireFlowerPush5;
									}
									float z = protoReader.ReadSingle();
									object2.z = z;
								}
								else
								{
									if (num == 6) 
									{
										if (object2 == null) 
										{
											FireFlowerPush fireFlowerPush6 = new FireFlowerPush();
											ProtoReader.NoteObject(fireFlowerPush6, protoReader);
											object2 = fireFlowerPush6;
										}
										int cfg_id = protoReader.ReadInt32();
										object2.cfg_id = cfg_id;
									}
									else
									{
										// Field numbers other than 1 to 6 fall through to here and
										// are kept verbatim.
										if (object2 == null) 
										{
											FireFlowerPush fireFlowerPush7 = new FireFlowerPush();
											ProtoReader.NoteObject(fireFlowerPush7, protoReader);
											object2 = fireFlowerPush7;
										}
										protoReader.AppendExtensionData(object2);
									}
								}
							}
						}
					}
				}
			}
			// Guarantees a non-null instance when the message carried no fields.
			if (object2 == null) 
			{
				FireFlowerPush fireFlowerPush8 = new FireFlowerPush();
				ProtoReader.NoteObject(fireFlowerPush8, protoReader);
				object2 = fireFlowerPush8;
			}
			return object2;
		}
		
		/// <summary>
		/// This type has no known fields; only the exact-type check and extension data apply.
		/// </summary>
		private static void Write(ForceOfflineWhenOthersLoginPush forceOfflineWhenOthersLoginPush, ProtoWriter protoWriter) {
			if (forceOfflineWhenOthersLoginPush.GetType() != typeof(ForceOfflineWhenOthersLoginPush)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ForceOfflineWhenOthersLoginPush), forceOfflineWhenOthersLoginPush.GetType());
			}
			ProtoWriter.AppendExtensionData(forceOfflineWhenOthersLoginPush, protoWriter);
		}
		
		/// <summary>
		/// Every incoming field is unknown to this reader and is preserved as extension data.
		/// </summary>
		private static ForceOfflineWhenOthersLoginPush Read(ForceOfflineWhenOthersLoginPush object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (object2 == null) 
				{
					ForceOfflineWhenOthersLoginPush forceOfflineWhenOthersLoginPush = new ForceOfflineWhenOthersLoginPush();
					ProtoReader.NoteObject(forceOfflineWhenOthersLoginPush, protoReader);
					object2 = forceOfflineWhenOthersLoginPush;
				}
				protoReader.AppendExtensionData(object2);
			}
			if (object2 == null) 
			{
				ForceOfflineWhenOthersLoginPush forceOfflineWhenOthersLoginPush2 = new ForceOfflineWhenOthersLoginPush();
				ProtoReader.NoteObject(forceOfflineWhenOthersLoginPush2, protoReader);
				object2 = forceOfflineWhenOthersLoginPush2;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes FormationDto: the slot number unconditionally, then one length-delimited entry
		/// per PetDto in front_pet.
		/// </summary>
		private static void Write(FormationDto object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FormationDto)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FormationDto), object2.GetType());
			}
			// Unlike most fields in this file, player_formation_slot is written even when it is 0,
			// so field 1 is always present in the output.
			int player_formation_slot = object2.player_formation_slot;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(player_formation_slot, protoWriter);
			// A null list writes nothing, which on the wire is indistinguishable from an empty
			// list.
			List<PetDto> front_pet = object2.front_pet;
			if (front_pet != null) 
			{
				foreach (PetDto current in front_pet) 
				{
					// Each pet repeats the field-2 header, so three pets produce three separate
					// field-2 entries and not one packed block.
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					// StartSubItem reserves the length prefix, the nested Write fills the body,
					// and EndSubItem completes the prefix, so these three calls must stay in this
					// order.
					SubItemToken value = ProtoWriter.StartSubItem(current, protoWriter);
					MessageSerializer.Write(current, protoWriter);
					ProtoWriter.EndSubItem(value, protoWriter);
				}
			}
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FormationDto: field 1 sets the slot, field 2 introduces a run of PetDto
		/// sub-items, and anything else becomes extension data.
		/// </summary>
		private static FormationDto Read(FormationDto object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FormationDto formationDto = new FormationDto();
						ProtoReader.NoteObject(formationDto, protoReader);
						object2 = formationDto;
					}
					int player_formation_slot = protoReader.ReadInt32();
					object2.player_formation_slot = player_formation_slot;
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FormationDto formationDto2 = new FormationDto();
							ProtoReader.NoteObject(formationDto2, protoReader);
							object2 = formationDto2;
						}
						List<PetDto> front_pet = object2.front_pet;
						if (front_pet == null) 
						{
							front_pet = new List<PetDto>();
						}
						// The captured field number lets the loop below keep reading consecutive
						// field-2 pets until a different header appears.
						int fieldNumber = protoReader.FieldNumber;
						for (;;) 
						{
							SubItemToken token = ProtoReader.StartSubItem(protoReader);
							// A null target makes the PetDto reader create a new instance for each
							// element.
							PetDto item = MessageSerializer.Read((PetDto)null, protoReader);
							ProtoReader.EndSubItem(token, protoReader);
							front_pet.Add(item);
							if (!protoReader.TryReadFieldHeader(fieldNumber)) 
							{
								break;
							}
						}
					}
					else
					{
						if (object2 == null) 
						{
							FormationDto formationDto3 = new FormationDto();
							ProtoReader.NoteObject(formationDto3, protoReader);
							object2 = formationDto3;
						}
						protoReader.AppendExtensionData(object2);
					}
				}
			}
			// Ensures the caller gets an instance even when the payload was empty.
			if (object2 == null) 
			{
				FormationDto formationDto4 = new FormationDto();
				ProtoReader.NoteObject(formationDto4, protoReader);
				object2 = formationDto4;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes FriendDto. Fields 1, 3 and 7 are written unconditionally, while the others are
		/// omitted at their default values.
		/// </summary>
		private static void Write(FriendDto object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FriendDto)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FriendDto), object2.GetType());
			}
			int player_id = object2.player_id;
			// player_id is always emitted, so a zero id still costs a header byte plus a one-byte
			// varint.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(player_id, protoWriter);
			string name = object2.name;
			// Only null is skipped here. An empty name is still written as header 18, which is (2
			// << 3) | 2, followed by a zero length, unlike FireFlowerPush, which also drops empty
			// strings.
			if (name != null) 
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(name, protoWriter);
			}
			int profession = object2.profession;
			// profession is written regardless of its value.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(profession, protoWriter);
			int level = object2.level;
			if (level != 0) 
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(level, protoWriter);
			}
			bool online = object2.online;
			// Booleans are written only when true, as a varint 1; false is represented by leaving
			// the field out.
			if (online) 
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(online, protoWriter);
			}
			bool two_way_friends = object2.two_way_friends;
			if (two_way_friends) 
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(two_way_friends, protoWriter);
			}
			int clothes_cfg_id = object2.clothes_cfg_id;
			// clothes_cfg_id is written even when it is 0, matching player_id and profession.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(clothes_cfg_id, protoWriter);
			int guild_id = object2.guild_id;
			if (guild_id != 0) 
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(guild_id, protoWriter);
			}
			int relation = object2.relation;
			if (relation != 0) 
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
				// relation is a signed int32 on the wire, so a negative value is written in the
				// ten-byte sign-extended varint form.
				ProtoWriter.WriteInt32(relation, protoWriter);
			}
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FriendDto fields 1 to 9 in whatever order they arrive; a repeated field number
		/// overwrites the earlier value, and numbers outside 1 to 9 go to extension data.
		/// </summary>
		private static FriendDto Read(FriendDto object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FriendDto friendDto = new FriendDto();
						ProtoReader.NoteObject(friendDto, protoReader);
						object2 = friendDto;
					}
					int player_id = protoReader.ReadInt32();
					object2.player_id = player_id;
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FriendDto friendDto2 = new FriendDto();
							ProtoReader.NoteObject(friendDto2, protoReader);
							object2 = friendDto2;
						}
						// A null string leaves the current name unchanged.
						string text = protoReader.ReadString();
						if (text != null) 
						{
							object2.name = text;
						}
					}
					else
					{
						if (num == 3) 
						{
							if (object2 == null) 
							{
								FriendDto friendDto3 = new FriendDto();
								ProtoReader.NoteObject(friendDto3, protoReader);
								object2 = friendDto3;
							}
							int profession = protoReader.ReadInt32();
							object2.profession = profession;
						}
						else
						{
							if (num == 4) 
							{
								if (object2 == null) 
								{
									FriendDto friendDto4 = new FriendDto();
									ProtoReader.NoteObject(friendDto4, protoReader);
									object2 = friendDto4;
								}
								int level = protoReader.ReadInt32();
								object2.level = level;
							}
							else
							{
								if (num == 5) 
								{
									if (object2 == null) 
									{
										FriendDto friendDto5 = new FriendDto();
										ProtoReader.NoteObject(friendDto5, protoReader);
										object2 = friendDto5;
									}
									// ReadBoolean accepts the varint value written by
									// WriteBoolean, so true round-trips and an absent field leaves
									// the default false.
									bool online = protoReader.ReadBoolean();
									object2.online = online;
								}
								else
								{
									if (num == 6) 
									{
										if (object2 == null) 
										{
											FriendDto friendDto6 = new FriendDto();
											ProtoReader.NoteObject(friendDto6, protoReader);
											object2 = friendDto6;
										}
										bool two_way_friends = protoReader.ReadBoolean();
										object2.two_way_friends = two_way_friends;
									}
									else
									{
										if (num == 7) 
										{
											if (object2 == null) 
											{
												FriendDto friendDto7 = new FriendDto();
												ProtoReader.NoteObject(friendDto7, protoReader);
												object2 = friendDto7;
											}
											int clothes_cfg_id = protoReader.ReadInt32();
											object2.clothes_cfg_id = clothes_cfg_id;
										}
										else
										{
											if (num == 8) 
											{
												if (object2 == null) 
												{
													FriendDto friendDto8 = new FriendDto();
													ProtoReader.NoteObject(friendDto8, protoReader);
													object2 = friendDto8;
												}
												int guild_id = protoReader.ReadInt32();
												object2.guild_id = guild_id;
											}
											else
											{
												if (num == 9) 
												{
													if (object2 == null) 
													{
														FriendDto friendDto9 = new FriendDto();
														ProtoReader.NoteObject(friendDto9, protoReader);
														object2 = friendDto9;
													}
													int relation = protoReader.ReadInt32();
													object2.relation = relation;
												}
												else
												{
													// Any other field number is kept as extension data
													// for re-emission.
													if (object2 == null) 
													{
														FriendDto friendDto10 = new FriendDto();
														ProtoReader.NoteObject(friendDto10, protoReader);
														object2 = friendDto10;
													}
													protoReader.AppendExtensionData(object2);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// An empty payload still produces a registered, default-valued FriendDto.
			if (object2 == null) 
			{
				FriendDto friendDto11 = new FriendDto();
				ProtoReader.NoteObject(friendDto11, protoReader);
				object2 = friendDto11;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes FriendPush: player_id always, name when non-null (empty strings included), and
		/// is_two_way only when true.
		/// </summary>
		private static void Write(FriendPush object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FriendPush)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FriendPush), object2.GetType());
			}
			int player_id = object2.player_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(player_id, protoWriter);
			string name = object2.name;
			if (name != null) 
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(name, protoWriter);
			}
			// A false flag is simply not written, so a reader sees field 3 absent and keeps the
			// default.
			bool is_two_way = object2.is_two_way;
			if (is_two_way) 
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(is_two_way, protoWriter);
			}
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FriendPush fields 1 to 3 and keeps all other field numbers as extension data.
		/// </summary>
		private static FriendPush Read(FriendPush object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FriendPush friendPush = new FriendPush();
						ProtoReader.NoteObject(friendPush, protoReader);
						object2 = friendPush;
					}
					int player_id = protoReader.ReadInt32();
					object2.player_id = player_id;
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FriendPush friendPush2 = new FriendPush();
							ProtoReader.NoteObject(friendPush2, protoReader);
							object2 = friendPush2;
						}
						// A null result keeps any name already on the object.
						string text = protoReader.ReadString();
						if (text != null) 
						{
							object2.name = text;
						}
					}
					else
					{
						if (num == 3) 
						{
							if (object2 == null) 
							{
								FriendPush friendPush3 = new FriendPush();
								ProtoReader.NoteObject(friendPush3, protoReader);
								object2 = friendPush3;
							}
							bool is_two_way = protoReader.ReadBoolean();
							object2.is_two_way = is_two_way;
						}
						else
						{
							if (object2 == null) 
							{
								FriendPush friendPush4 = new FriendPush();
								ProtoReader.NoteObject(friendPush4, protoReader);
								object2 = friendPush4;
							}
							protoReader.AppendExtensionData(object2);
						}
					}
				}
			}
			// Covers the zero-field case so the method never returns null.
			if (object2 == null) 
			{
				FriendPush friendPush5 = new FriendPush();
				ProtoReader.NoteObject(friendPush5, protoReader);
				object2 = friendPush5;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes FriendRelationScoreDto: fields 1 and 2 unconditionally, fields 3 and 4 only when
		/// non-zero.
		/// </summary>
		private static void Write(FriendRelationScoreDto object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FriendRelationScoreDto)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FriendRelationScoreDto), object2.GetType());
			}
			int player_id = object2.player_id;
			// player_id and add_score are always emitted, so even an all-zero instance produces
			// two header and value pairs, four bytes in total.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(player_id, protoWriter);
			int add_score = object2.add_score;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(add_score, protoWriter);
			int today_get = object2.today_get;
			// A zero today_get or total_get is left off the wire, and the reader's default of 0
			// stands in for it.
			if (today_get != 0) 
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(today_get, protoWriter);
			}
			int total_get = object2.total_get;
			if (total_get != 0) 
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(total_get, protoWriter);
			}
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FriendRelationScoreDto fields 1 to 4 as int32 values; any other field number
		/// becomes extension data.
		/// </summary>
		private static FriendRelationScoreDto Read(FriendRelationScoreDto object2, ProtoReader protoReader) {
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FriendRelationScoreDto friendRelationScoreDto = new FriendRelationScoreDto();
						ProtoReader.NoteObject(friendRelationScoreDto, protoReader);
						object2 = friendRelationScoreDto;
					}
					int player_id = protoReader.ReadInt32();
					object2.player_id = player_id;
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FriendRelationScoreDto friendRelationScoreDto2 = new FriendRelationScoreDto();
							ProtoReader.NoteObject(friendRelationScoreDto2, protoReader);
							object2 = friendRelationScoreDto2;
						}
						int add_score = protoReader.ReadInt32();
						object2.add_score = add_score;
					}
					else
					{
						if (num == 3) 
						{
							if (object2 == null) 
							{
								FriendRelationScoreDto friendRelationScoreDto3 = new FriendRelationScoreDto();
								ProtoReader.NoteObject(friendRelationScoreDto3, protoReader);
								object2 = friendRelationScoreDto3;
							}
							int today_get = protoReader.ReadInt32();
							object2.today_get = today_get;
						}
						else
						{
							if (num == 4) 
							{
								if (object2 == null) 
								{
									FriendRelationScoreDto friendRelationScoreDto4 = new FriendRelationScoreDto();
									ProtoReader.NoteObject(friendRelationScoreDto4, protoReader);
									object2 = friendRelationScoreDto4;
								}
								int total_get = protoReader.ReadInt32();
								object2.total_get = total_get;
							}
							else
							{
								if (object2 == null) 
								{
									FriendRelationScoreDto friendRelationScoreDto5 = new FriendRelationScoreDto();
									ProtoReader.NoteObject(friendRelationScoreDto5, protoReader);
									object2 = friendRelationScoreDto5;
								}
								protoReader.AppendExtensionData(object2);
							}
						}
					}
				}
			}
			// Returns a fresh instance when no fields were present.
			if (object2 == null) 
			{
				FriendRelationScoreDto friendRelationScoreDto6 = new FriendRelationScoreDto();
				ProtoReader.NoteObject(friendRelationScoreDto6, protoReader);
				object2 = friendRelationScoreDto6;
			}
			return object2;
		}
		
		/// <summary>
		/// Writes the enum value under field header 1 as a varint, but only for the six members
		/// listed here; any other value reaches ThrowEnumException instead of being encoded.
		/// </summary>
		private static void Write(FunctionPlayeLvlEnum object2, ProtoWriter protoWriter) {
			// The header is written before the value is checked, so an unlisted value throws after
			// the header has already gone to the writer.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			if (object2 != FunctionPlayeLvlEnum.Fun_140012)
			{
				if (object2 != FunctionPlayeLvlEnum.Fun_150001)
				{
					if (object2 != FunctionPlayeLvlEnum.Fun_160002)
					{
						if (object2 != FunctionPlayeLvlEnum.FunLv_210601)
						{
							if (object2 != FunctionPlayeLvlEnum.FunLv_230009)
							{
								if (object2 != FunctionPlayeLvlEnum.FunLv_290011)
								{
									ProtoWriter.ThrowEnumException(protoWriter, object2);
								}
								else
								{
									// The wire value is the member's underlying int, cast
									// directly.
									ProtoWriter.WriteInt32((int)object2, protoWriter);
								}
							}
							else
							{
								ProtoWriter.WriteInt32((int)object2, protoWriter);
							}
						}
						else
						{
							ProtoWriter.WriteInt32((int)object2, protoWriter);
						}
					}
					else
					{
						ProtoWriter.WriteInt32((int)object2, protoWriter);
					}
				}
				else
				{
					ProtoWriter.WriteInt32((int)object2, protoWriter);
				}
			}
			else
			{
				ProtoWriter.WriteInt32((int)object2, protoWriter);
			}
		}
		
		/// <summary>
		/// Maps a raw int32 back to a FunctionPlayeLvlEnum member. Only the six literal values
		/// tested below are accepted, and the incoming object2 argument is ignored.
		/// </summary>
		private static FunctionPlayeLvlEnum Read(FunctionPlayeLvlEnum object2, ProtoReader protoReader) {
			// Holds the default member until one of the accepted values replaces it; after a
			// failed lookup it is still the value returned if ThrowEnumException does not throw.
			FunctionPlayeLvlEnum result = default(FunctionPlayeLvlEnum);
			int num = protoReader.ReadInt32();
			if (num != 140012)
			{
				if (num != 150001)
				{
					if (num != 160002)
					{
						if (num != 210601)
						{
							if (num != 230009)
							{
								if (num != 290011)
								{
									// Any raw value outside the six accepted ones is reported with
									// the enum type and the offending number.
									protoReader.ThrowEnumException(typeof(FunctionPlayeLvlEnum), num);
								}
								else
								{
									result = FunctionPlayeLvlEnum.FunLv_290011;
								}
							}
							else
							{
								result = FunctionPlayeLvlEnum.FunLv_230009;
							}
						}
						else
						{
							result = FunctionPlayeLvlEnum.FunLv_210601;
						}
					}
					else
					{
						result = FunctionPlayeLvlEnum.Fun_160002;
					}
				}
				else
				{
					result = FunctionPlayeLvlEnum.Fun_150001;
				}
			}
			else
			{
				result = FunctionPlayeLvlEnum.Fun_140012;
			}
			return result;
		}
		
		/// <summary>
		/// FunctionStateEnum has a single accepted member, FunState_None; every other value is
		/// rejected through ThrowEnumException.
		/// </summary>
		private static void Write(FunctionStateEnum object2, ProtoWriter protoWriter) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			if (object2 != FunctionStateEnum.FunState_None)
			{
				ProtoWriter.ThrowEnumException(protoWriter, object2);
			}
			else
			{
				ProtoWriter.WriteInt32((int)object2, protoWriter);
			}
		}
		
		/// <summary>
		/// Accepts only the raw value 10000 and maps it to FunState_None. The object2 argument
		/// plays no part in the result.
		/// </summary>
		private static FunctionStateEnum Read(FunctionStateEnum object2, ProtoReader protoReader) {
			FunctionStateEnum result = default(FunctionStateEnum);
			int num = protoReader.ReadInt32();
			if (num != 10000)
			{
				protoReader.ThrowEnumException(typeof(FunctionStateEnum), num);
			}
			else
			{
				result = FunctionStateEnum.FunState_None;
			}
			return result;
		}
		
		/// <summary>
		/// Writes FunctionStatePush. function_state is always written under field 1, the other
		/// fields only when non-default, and the four combat flags use field numbers 10001 to
		/// 10004.
		/// </summary>
		private static void Write(FunctionStatePush object2, ProtoWriter protoWriter) {
			if (object2.GetType() != typeof(FunctionStatePush)) 
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FunctionStatePush), object2.GetType());
			}
			// This repeats the FunctionStateEnum writer inline: the header is written first, then
			// the value, or an exception if the member is not FunState_None.
			FunctionStateEnum function_state = object2.function_state;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			FunctionStateEnum numRef = function_state;
			if (numRef != FunctionStateEnum.FunState_None)
			{
				ProtoWriter.ThrowEnumException(protoWriter, numRef);
			}
			else
			{
				ProtoWriter.WriteInt32((int)numRef, protoWriter);
			}
			bool is_stop = object2.is_stop;
			if (is_stop) 
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(is_stop, protoWriter);
			}
			int sub_state = object2.sub_state;
			// A zero sub_state is omitted, and the reader's default of 0 takes its place.
			if (sub_state != 0) 
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
				ProtoWriter.WriteInt32(sub_state, protoWriter);
			}
			bool combat_1 = object2.combat_1;
			if (combat_1) 
			{
				// Large field numbers make larger headers: (10001 << 3) | 0 = 80008, which lies
				// between 2^14 and 2^21 and so takes a three-byte varint, against one byte for
				// fields 1 to 15.
				ProtoWriter.WriteFieldHeader(10001, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(combat_1, protoWriter);
			}
			bool combat_2 = object2.combat_2;
			if (combat_2) 
			{
				ProtoWriter.WriteFieldHeader(10002, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(combat_2, protoWriter);
			}
			bool combat_end_1 = object2.combat_end_1;
			if (combat_end_1) 
			{
				ProtoWriter.WriteFieldHeader(10003, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(combat_end_1, protoWriter);
			}
			bool combat_end_2 = object2.combat_end_2;
			if (combat_end_2) 
			{
				ProtoWriter.WriteFieldHeader(10004, WireType.Variant, protoWriter);
				ProtoWriter.WriteBoolean(combat_end_2, protoWriter);
			}
			// Unknown fields retained from an earlier Read follow all the known fields.
			ProtoWriter.AppendExtensionData(object2, protoWriter);
		}
		
		/// <summary>
		/// Decodes FunctionStatePush. Field 1 is validated against the single accepted enum value,
		/// fields 2 and 3 and 10001 to 10004 are set directly, and everything else becomes
		/// extension data.
		/// </summary>
		private static FunctionStatePush Read(FunctionStatePush object2, ProtoReader protoReader) {
			// Declared outside the loop, so after a rejected raw value (if ThrowEnumException
			// returns) the last accepted value, or the default, is what gets assigned.
			FunctionStateEnum function_state = default(FunctionStateEnum);
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0) 
			{
				if (num == 1) 
				{
					if (object2 == null) 
					{
						FunctionStatePush functionStatePush = new FunctionStatePush();
						ProtoReader.NoteObject(functionStatePush, protoReader);
						object2 = functionStatePush;
					}
					// Field 1 is checked inline in the same way as the FunctionStateEnum reader:
					// only 10000 is accepted.
					int num2 = protoReader.ReadInt32();
					if (num2 != 10000)
					{
						protoReader.ThrowEnumException(typeof(FunctionStateEnum), num2);
					}
					else
					{
						function_state = FunctionStateEnum.FunState_None;
					}
					object2.function_state = function_state;
				}
				else
				{
					if (num == 2) 
					{
						if (object2 == null) 
						{
							FunctionStatePush functionStatePush2 = new FunctionStatePush();
							ProtoReader.NoteObject(functionStatePush2, protoReader);
							object2 = functionStatePush2;
						}
						bool is_stop = protoReader.ReadBoolean();
						object2.is_stop = is_stop;
					}
					else
					{
						if (num == 3) 
						{
							if (object2 == null) 
							{
								FunctionStatePush functionStatePush3 = new FunctionStatePush();
								ProtoReader.NoteObject(functionStatePush3, protoReader);
								object2 = functionStatePush3;
							}
							int sub_state = protoReader.ReadInt32();
							object2.sub_state = sub_state;
						}
						else
						{
							// The combat flags are matched by their large field numbers; since the
							// writer omits false flags, any that are absent stay false.
							if (num == 10001) 
							{
								if (object2 == null) 
								{
									FunctionStatePush functionStatePush4 = new FunctionStatePush();
									ProtoReader.NoteObject(functionStatePush4, protoReader);
									object2 = functionStatePush4;
								}
								bool combat_1 = protoReader.ReadBoolean();
								object2.combat_1 = combat_1;
							}
							else
							{
								if (num == 10002) 
								{
									if (object2 == null) 
									{
										FunctionStatePush functionStatePush5 = new FunctionStatePush();
										ProtoReader.NoteObject(functionStatePush5, protoReader);
										object2 = functionStatePush5;
									}
									bool combat_2 = protoReader.ReadBoolean();
									object2.combat_2 = combat_2;
								}
								else
								{
									if (num == 10003) 
									{
										if (object2 == null) 
										{
											FunctionStatePush functionStatePush6 = new FunctionStatePush();
											ProtoReader.NoteObject(functionStatePush6, protoReader);
											object2 = functionStatePush6;
										}
										bool combat_end_1 = protoReader.ReadBoolean();
										object2.combat_end_1 = combat_end_1;
									}
									else
									{
										if (num == 10004) 
										{
											if (object2 == null) 
											{
												FunctionStatePush functionStatePush7 = new FunctionStatePush();
												ProtoReader.NoteObject(functionStatePush7, protoReader);
												object2 = functionStatePush7;
											}
											bool combat_end_2 = protoReader.ReadBoolean();
											object2.combat_end_2 = combat_end_2;
										}
										else
										{
											// Field numbers not handled above, such as 4 to 10000,
											// are preserved as extension data.
											if (object2 == null) 
											{
												FunctionStatePush functionStatePush8 = new FunctionStatePush();
												ProtoReader.NoteObject(functionStatePush8, protoReader);
												object2 = functionStatePush8;
											}
											protoReader.AppendExtensionData(object2);
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns a new, registered instance when the message contained no fields at all.
			if (object2 == null) 
			{
				FunctionStatePush functionStatePush9 = new FunctionStatePush();
				ProtoReader.NoteObject(functionStatePush9, protoReader);
				object2 = functionStatePush9;
			}
			return object2;
		}
	}
}
