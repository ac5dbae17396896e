/*
 * Converts a set of request, response, push and DTO message types to and from the protobuf wire
 * format by hand. Each type has a static Write that emits field headers and values in a fixed
 * field-number order through ProtoWriter. It also has a static Read that loops over incoming field
 * headers and fills an instance it creates lazily. Nested ItemDto and TeamOpPlayerDto values go
 * through their own Write/Read overloads between StartSubItem and EndSubItem calls. Unknown field
 * numbers are kept as extension data on read and written back last on write, so they survive a
 * read-then-write round trip.
 */
using System.Collections.Generic;

namespace ProtoBuf
  {
  	public sealed partial class MessageSerializer : global::ProtoBuf.Meta.TypeModel
  	{
  		/// <summary>
  		/// Writes field 1 unconditionally, the two ItemDto lists as repeated sub-messages, and
  		/// fields 4 to 6 only when they differ from their defaults, ending with any retained
  		/// extension data.
  		/// </summary>
  		private static void Write(QuickComposeGemRequest obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			// The exact runtime type must match; an instance of a derived class throws here
  			// instead of being written with only the base class's fields.
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuickComposeGemRequest)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuickComposeGemRequest), obj.GetType());
  			// gem_cfg_id is written even when it is 0, unlike equipment_id and gem_on_equipment,
  			// so field 1 is always present on the wire; its tag byte is (1 << 3) | 0 = 0x08.
  			int num2 = obj.gem_cfg_id;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			// A null list writes nothing, and so does an empty one, so the reader cannot tell the
  			// two apart.
  			List<ItemDto> list3 = obj.gem_in_bag;
  			if (list3 != null)
  			{
  				foreach (ItemDto obj2 in list3)
  				{
  					// Each element gets its own field-2 header with the length-delimited wire type
  					// (tag byte 0x12), so a list of three items produces three separate field-2
  					// entries rather than one packed block.
  					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
  					// The token from StartSubItem must be passed to the matching EndSubItem after
  					// the nested Write, so the writer can close and record the length of this
  					// element; dropping or reordering the pair leaves the output malformed.
  					var token4 = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
  					// Overload resolution on the static type ItemDto selects the ItemDto
  					// serializer, not this method.
  					Write(obj2, dest);
  					global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
  				}
  			}
  			List<ItemDto> list5 = obj.item_in_market;
  			if (list5 != null)
  			{
  				foreach (ItemDto obj3 in list5)
  				{
  					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
  					var token6 = global::ProtoBuf.ProtoWriter.StartSubItem(obj3, dest);
  					Write(obj3, dest);
  					global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
  				}
  			}
  			int num7 = obj.equipment_id;
  			// Zero is treated as "not set": with equipment_id = 0 nothing is emitted, and with 42
  			// the output is tag 0x20 followed by varint 42, so a reader sees 0 only through its
  			// own default.
  			if (num7 != default(int))
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
  				global::ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
  			}
  			int num8 = obj.gem_on_equipment;
  			if (num8 != default(int))
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
  				global::ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
  			}
  			// false is omitted and true is written as varint 1 under tag 0x30.
  			bool flag9 = obj.cost_gem_on_equipment;
  			if (flag9)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
  				global::ProtoBuf.ProtoWriter.WriteBoolean(flag9, dest);
  			}
  			// Extension data goes after every known field, so unknown fields captured by an
  			// earlier Read are re-emitted after the known ones.
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// obj may be null on entry; an instance is created only when the first field arrives, and
  		/// the loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item.
  		/// </summary>
  		private static QuickComposeGemRequest Read(QuickComposeGemRequest obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						// The new instance is registered with the reader through NoteObject before
  						// any field is assigned to it; the same guard is repeated in every case
  						// because any field may arrive first.
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// If field 1 appears more than once, each occurrence overwrites the last,
  						// so the final value wins.
  						int num2 = source.ReadInt32();
  						obj.gem_cfg_id = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						List<ItemDto> list3 = obj.gem_in_bag;
  						// Items are added to the list already held in gem_in_bag, or to a freshly
  						// allocated list when that property is null.
  						if (list3 == null) list3 = new List<ItemDto>();
  						// The current field number is kept so the do-while can consume
  						// back-to-back repeats of the same field in one pass.
  						int num4 = source.FieldNumber;
  						do
  						{
  							var token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
  							// Passing null makes the ItemDto reader allocate a fresh instance for
  							// every element instead of merging into an existing one.
  							ItemDto obj2 = Read((ItemDto)null, source);
  							global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
  							list3.Add(obj2);
  						}
  						while (source.TryReadFieldHeader(num4));
  						break;
  					}
  					case 3: 
  					{
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						List<ItemDto> list6 = obj.item_in_market;
  						if (list6 == null) list6 = new List<ItemDto>();
  						int num7 = source.FieldNumber;
  						do
  						{
  							var token8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
  							// As with field 2, each market item is read into a new ItemDto.
  							ItemDto obj3 = Read((ItemDto)null, source);
  							global::ProtoBuf.ProtoReader.EndSubItem(token8, source);
  							list6.Add(obj3);
  						}
  						while (source.TryReadFieldHeader(num7));
  						break;
  					}
  					case 4: 
  					{
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num9 = source.ReadInt32();
  						obj.equipment_id = num9;
  						break;
  					}
  					case 5: 
  					{
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num10 = source.ReadInt32();
  						obj.gem_on_equipment = num10;
  						break;
  					}
  					case 6: 
  					{
  						if (obj == null) { obj = new QuickComposeGemRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						bool flag11 = source.ReadBoolean();
  						obj.cost_gem_on_equipment = flag11;
  						break;
  					}
  					// Unrecognised field numbers are not dropped: their raw data is stored on obj
  					// so the matching Write can append it again.
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuickComposeGemRequest();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			// An empty input, with no fields at all, still produces a new default instance, so
  			// callers never receive null from this method.
  			if (obj == null)
  			{
  				obj = new QuickComposeGemRequest();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// Both result and restoreGem are written on every call, including when they are 0.
  		/// </summary>
  		private static void Write(QuickComposeGemResponse obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuickComposeGemResponse)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuickComposeGemResponse), obj.GetType());
  			int num2 = obj.result;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			int num3 = obj.restoreGem;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Follows the same lazy-creation loop as the request reader; repeated fields overwrite,
  		/// unknown ones go to extension data.
  		/// </summary>
  		private static QuickComposeGemResponse Read(QuickComposeGemResponse obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new QuickComposeGemResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.result = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuickComposeGemResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num3 = source.ReadInt32();
  						obj.restoreGem = num3;
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuickComposeGemResponse();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new QuickComposeGemResponse();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// id, detail_profession and level are always written; name and tag are written only when
  		/// not null, and an empty string still counts as present and is sent with length 0.
  		/// </summary>
  		private static void Write(QuickInvitationPlayerDto obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuickInvitationPlayerDto)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuickInvitationPlayerDto), obj.GetType());
  			// Ints are written as varints, so a negative id costs ten bytes on the wire while
  			// small positive values take one.
  			int num2 = obj.id;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			int num3 = obj.detail_profession;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
  			int num4 = obj.level;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
  			string s5 = obj.name;
  			if ((object)s5 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
  				global::ProtoBuf.ProtoWriter.WriteString(s5, dest);
  			}
  			string s6 = obj.tag;
  			if ((object)s6 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
  				global::ProtoBuf.ProtoWriter.WriteString(s6, dest);
  			}
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		private static QuickInvitationPlayerDto Read(QuickInvitationPlayerDto obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new QuickInvitationPlayerDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.id = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuickInvitationPlayerDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num3 = source.ReadInt32();
  						obj.detail_profession = num3;
  						break;
  					}
  					case 3: 
  					{
  						if (obj == null) { obj = new QuickInvitationPlayerDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num4 = source.ReadInt32();
  						obj.level = num4;
  						break;
  					}
  					case 4: 
  					{
  						if (obj == null) { obj = new QuickInvitationPlayerDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// A string is assigned only when ReadString returns non-null, so a missing
  						// field 4 leaves whatever name the instance already had.
  						string s5 = source.ReadString();
  						if (s5 != null)
  						{
  							obj.name = s5;
  						}
  						break;
  					}
  					case 5: 
  					{
  						if (obj == null) { obj = new QuickInvitationPlayerDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// Same rule for tag: only a non-null result replaces the current value.
  						string s6 = source.ReadString();
  						if (s6 != null)
  						{
  							obj.tag = s6;
  						}
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuickInvitationPlayerDto();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new QuickInvitationPlayerDto();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// buy_type is an int here and is always written, while param is emitted only when
  		/// non-zero; a request with param = 0 carries field 1 alone.
  		/// </summary>
  		private static void Write(QuicklyBuyRequest obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuicklyBuyRequest)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuicklyBuyRequest), obj.GetType());
  			// The value is written as-is, with no mapping through the QuicklyBuyType enum table
  			// below.
  			int num2 = obj.buy_type;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			int num3 = obj.param;
  			if (num3 != default(int))
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
  				global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
  			}
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		private static QuicklyBuyRequest Read(QuicklyBuyRequest obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new QuicklyBuyRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.buy_type = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuicklyBuyRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num3 = source.ReadInt32();
  						obj.param = num3;
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuicklyBuyRequest();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new QuicklyBuyRequest();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// Both buy_type and new_value are written unconditionally, including zero values.
  		/// </summary>
  		private static void Write(QuicklyBuyResponse obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuicklyBuyResponse)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuicklyBuyResponse), obj.GetType());
  			int num2 = obj.buy_type;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			int num3 = obj.new_value;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Same read pattern: the last occurrence of each field wins and unknown numbers are kept
  		/// as extension data.
  		/// </summary>
  		private static QuicklyBuyResponse Read(QuicklyBuyResponse obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new QuicklyBuyResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.buy_type = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuicklyBuyResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num3 = source.ReadInt32();
  						obj.new_value = num3;
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuicklyBuyResponse();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new QuicklyBuyResponse();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// Writes the enum as field 1 followed by a fixed wire number per member; for example
  		/// BUY_SUB_STA_SCORE becomes 4 and BUY_MONTH_CARD becomes 15, and the wire numbers 2 and 3
  		/// are never produced here.
  		/// </summary>
  		private static void Write(QuicklyBuyType obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			// The mapping is by member, not by the enum's underlying integer, so the wire numbers
  			// stay fixed even if the enum's numeric values change.
  			if (obj == QuicklyBuyType.BUY_ENERGY)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_STA_SCORE)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_STA_ENERGY_COST)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_STA_BAG)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_CITY_PVP_TIMES)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_MCOPY_RUN_TIMES)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_SOLO_PVP_TIKETS)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_HEROES_BATTLE_CHANCE)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_GEM_CONSUME_RESTORE_SWITCH)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_MASSACRE_SOLDIER_MONSTERS)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_MASSACRE_MONSTER_BOSS)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_SUB_CAPTAIN_BUFF_POINT)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
  			}
  			else if (obj == QuicklyBuyType.BUY_MONTH_CARD)
  			{
  				global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
  			}
  			else
  			{
  				// Any value outside the listed members, such as an integer cast to the enum, ends
  				// here and throws instead of being written.
  				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
  			}
  		}
  		/// <summary>
  		/// Reads only the value, not a field header, so the caller must already have consumed the
  		/// header before calling; it reverses the mapping used by Write.
  		/// </summary>
  		private static QuicklyBuyType Read(QuicklyBuyType obj, global::ProtoBuf.ProtoReader source)
  		{
  			// result starts at the enum default and is overwritten by exactly one matching case
  			// below.
  			QuicklyBuyType result = default(QuicklyBuyType);
  			int value = source.ReadInt32();
  			switch (value)
  			{
  				// Wire value 1 maps back to BUY_ENERGY; there is no case for 2 or 3, so those
  				// values take the default branch.
  				case 1: 
  					result = QuicklyBuyType.BUY_ENERGY;
  					break;
  				case 4: 
  					result = QuicklyBuyType.BUY_SUB_STA_SCORE;
  					break;
  				case 5: 
  					result = QuicklyBuyType.BUY_SUB_STA_ENERGY_COST;
  					break;
  				case 6: 
  					result = QuicklyBuyType.BUY_SUB_STA_BAG;
  					break;
  				case 7: 
  					result = QuicklyBuyType.BUY_SUB_CITY_PVP_TIMES;
  					break;
  				case 8: 
  					result = QuicklyBuyType.BUY_SUB_MCOPY_RUN_TIMES;
  					break;
  				case 9: 
  					result = QuicklyBuyType.BUY_SUB_SOLO_PVP_TIKETS;
  					break;
  				case 10: 
  					result = QuicklyBuyType.BUY_SUB_HEROES_BATTLE_CHANCE;
  					break;
  				case 11: 
  					result = QuicklyBuyType.BUY_SUB_GEM_CONSUME_RESTORE_SWITCH;
  					break;
  				case 12: 
  					result = QuicklyBuyType.BUY_SUB_MASSACRE_SOLDIER_MONSTERS;
  					break;
  				case 13: 
  					result = QuicklyBuyType.BUY_SUB_MASSACRE_MONSTER_BOSS;
  					break;
  				case 14: 
  					result = QuicklyBuyType.BUY_SUB_CAPTAIN_BUFF_POINT;
  					break;
  				case 15: 
  					result = QuicklyBuyType.BUY_MONTH_CARD;
  					break;
  				// An unknown wire value throws through the reader rather than returning the
  				// default member; for example reading 2 throws, while reading 15 yields
  				// BUY_MONTH_CARD.
  				default:
  					source.ThrowEnumException(typeof(QuicklyBuyType), value);
  					break;
  			}
  			return result;
  		}
  		/// <summary>
  		/// This message has no known fields, so Write emits only the extension data retained from
  		/// an earlier Read, which may be nothing.
  		/// </summary>
  		private static void Write(QuitGuildRequest obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuitGuildRequest)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitGuildRequest), obj.GetType());
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Every incoming field, whatever its number, is stored as extension data; the instance is
  		/// created on the first field, or after the loop if there were none.
  		/// </summary>
  		private static QuitGuildRequest Read(QuitGuildRequest obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				if (obj == null)
  				{
  					obj = new QuitGuildRequest();
  					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  				}
  				source.AppendExtensionData(obj);
  			}
  			if (obj == null)
  			{
  				obj = new QuitGuildRequest();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// As with the guild request, only retained extension data is written.
  		/// </summary>
  		private static void Write(QuitGuildResponse obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuitGuildResponse)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitGuildResponse), obj.GetType());
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// All fields are unknown to this reader and are kept verbatim as extension data on the
  		/// instance.
  		/// </summary>
  		private static QuitGuildResponse Read(QuitGuildResponse obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				if (obj == null)
  				{
  					obj = new QuitGuildResponse();
  					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  				}
  				source.AppendExtensionData(obj);
  			}
  			if (obj == null)
  			{
  				obj = new QuitGuildResponse();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// quitter and new_leader are written as nested sub-messages only when non-null, while
  		/// is_dismissed is written every time, even when false.
  		/// </summary>
  		private static void Write(QuitTeamPush obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuitTeamPush)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitTeamPush), obj.GetType());
  			TeamOpPlayerDto obj2 = obj.quitter;
  			if (obj2 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
  				var token3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
  				Write(obj2, dest);
  				global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
  			}
  			// is_dismissed has no default check, so false still produces tag 0x10 with value 0.
  			bool flag4 = obj.is_dismissed;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteBoolean(flag4, dest);
  			TeamOpPlayerDto obj5 = obj.new_leader;
  			if (obj5 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
  				var token6 = global::ProtoBuf.ProtoWriter.StartSubItem(obj5, dest);
  				Write(obj5, dest);
  				global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
  			}
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		private static QuitTeamPush Read(QuitTeamPush obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new QuitTeamPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// The current quitter is handed to the nested Read, so the reader receives
  						// the instance already held, and a repeated field 1 continues on it rather
  						// than starting from null.
  						TeamOpPlayerDto obj2 = obj.quitter;
  						var token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
  						TeamOpPlayerDto obj4 = Read(obj2, source);
  						global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
  						// The property is replaced only when the nested Read returns a non-null
  						// result.
  						if (obj4 != null)
  						{
  							obj.quitter = obj4;
  						}
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new QuitTeamPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						bool flag5 = source.ReadBoolean();
  						obj.is_dismissed = flag5;
  						break;
  					}
  					case 3: 
  					{
  						if (obj == null) { obj = new QuitTeamPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// new_leader follows the same pattern as quitter: the existing value is
  						// passed in, and the result is kept only if non-null.
  						TeamOpPlayerDto obj6 = obj.new_leader;
  						var token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
  						TeamOpPlayerDto obj8 = Read(obj6, source);
  						global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
  						if (obj8 != null)
  						{
  							obj.new_leader = obj8;
  						}
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new QuitTeamPush();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new QuitTeamPush();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// No known fields: only extension data is written.
  		/// </summary>
  		private static void Write(QuitTeamRequest obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuitTeamRequest)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitTeamRequest), obj.GetType());
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Every field is treated as unknown and stored as extension data; an empty payload yields
  		/// a new empty instance.
  		/// </summary>
  		private static QuitTeamRequest Read(QuitTeamRequest obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				if (obj == null)
  				{
  					obj = new QuitTeamRequest();
  					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  				}
  				source.AppendExtensionData(obj);
  			}
  			if (obj == null)
  			{
  				obj = new QuitTeamRequest();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// No known fields: only retained extension data is written.
  		/// </summary>
  		private static void Write(QuitTeamResponse obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(QuitTeamResponse)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitTeamResponse), obj.GetType());
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Same pattern as the team request: all fields become extension data.
  		/// </summary>
  		private static QuitTeamResponse Read(QuitTeamResponse obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				if (obj == null)
  				{
  					obj = new QuitTeamResponse();
  					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  				}
  				source.AppendExtensionData(obj);
  			}
  			if (obj == null)
  			{
  				obj = new QuitTeamResponse();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// player_id, battle_score and profession are written every time, and player_name only when
  		/// not null.
  		/// </summary>
  		private static void Write(RankByBattleScoreDto obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(RankByBattleScoreDto)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RankByBattleScoreDto), obj.GetType());
  			int num2 = obj.player_id;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			string s3 = obj.player_name;
  			if ((object)s3 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
  				global::ProtoBuf.ProtoWriter.WriteString(s3, dest);
  			}
  			int num4 = obj.battle_score;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
  			int num5 = obj.profession;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Field 2 is assigned only for a non-null string; the integer fields overwrite on each
  		/// occurrence.
  		/// </summary>
  		private static RankByBattleScoreDto Read(RankByBattleScoreDto obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new RankByBattleScoreDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.player_id = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new RankByBattleScoreDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						string s3 = source.ReadString();
  						if (s3 != null)
  						{
  							obj.player_name = s3;
  						}
  						break;
  					}
  					case 3: 
  					{
  						if (obj == null) { obj = new RankByBattleScoreDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num4 = source.ReadInt32();
  						obj.battle_score = num4;
  						break;
  					}
  					case 4: 
  					{
  						if (obj == null) { obj = new RankByBattleScoreDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num5 = source.ReadInt32();
  						obj.profession = num5;
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new RankByBattleScoreDto();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			if (obj == null)
  			{
  				obj = new RankByBattleScoreDto();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  		/// <summary>
  		/// Uses the same field numbers and wire types as RankByBattleScoreDto with chapter_star in
  		/// field 3, so bytes written for one type parse as the other without error, field 3 taking
  		/// on the other meaning.
  		/// </summary>
  		private static void Write(RankByChapterStarDto obj, global::ProtoBuf.ProtoWriter dest)
  		{
  			if (object.ReferenceEquals(obj.GetType(), typeof(RankByChapterStarDto)) == false) 
  				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RankByChapterStarDto), obj.GetType());
  			// player_id is always written, even when 0.
  			int num2 = obj.player_id;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
  			string s3 = obj.player_name;
  			if ((object)s3 != null)
  			{
  				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
  				global::ProtoBuf.ProtoWriter.WriteString(s3, dest);
  			}
  			int num4 = obj.chapter_star;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
  			int num5 = obj.profession;
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
  			global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
  			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  		}
  		/// <summary>
  		/// Fills player_id, player_name, chapter_star and profession by field number; any other
  		/// number is kept as extension data.
  		/// </summary>
  		private static RankByChapterStarDto Read(RankByChapterStarDto obj, global::ProtoBuf.ProtoReader source)
  		{
  			int field;
  			while((field = source.ReadFieldHeader()) > 0)
  			{
  				switch (field)
  				{
  					case 1: 
  					{
  						if (obj == null) { obj = new RankByChapterStarDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num2 = source.ReadInt32();
  						obj.player_id = num2;
  						break;
  					}
  					case 2: 
  					{
  						if (obj == null) { obj = new RankByChapterStarDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						// A non-null string replaces player_name; otherwise the existing value
  						// stays.
  						string s3 = source.ReadString();
  						if (s3 != null)
  						{
  							obj.player_name = s3;
  						}
  						break;
  					}
  					case 3: 
  					{
  						if (obj == null) { obj = new RankByChapterStarDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num4 = source.ReadInt32();
  						obj.chapter_star = num4;
  						break;
  					}
  					case 4: 
  					{
  						if (obj == null) { obj = new RankByChapterStarDto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
  						int num5 = source.ReadInt32();
  						obj.profession = num5;
  						break;
  					}
  					default:
  						{
  							if (obj == null) 
  							{
  								obj = new RankByChapterStarDto();
  								global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  							}
  							source.AppendExtensionData(obj);
  							break;
  						}
  				}
  			}
  			// With no fields read, a new default RankByChapterStarDto is returned instead of null.
  			if (obj == null)
  			{
  				obj = new RankByChapterStarDto();
  				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
  			}
  			return obj;
  		}
  	}
  }
