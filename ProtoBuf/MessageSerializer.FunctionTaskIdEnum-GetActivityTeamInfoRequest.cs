/*
 * Hand-written protobuf serialization for a group of message and enum types, as static Write and
 * Read overloads on the partial MessageSerializer type model, built on ProtoWriter and
 * ProtoReader. Message writers accept only the exact declared type, write each scalar field as a
 * varint under its field number, nest child messages in length-prefixed sub-items, and finish by
 * appending the object's unknown-field extension data. Message readers loop over field headers
 * until the reader returns zero and create the target object on the first header. They send
 * unrecognized field numbers into extension data and return an empty object when the stream held
 * no fields. Enum overloads check the integer against a fixed accepted set in both directions and
 * hand anything else to the enum exception helpers.
 */
namespace ProtoBuf
{
	public sealed partial class MessageSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// The field header for field 1 is written before the value is checked, so the header is
		/// already in the output when a rejected value reaches ThrowEnumException.
		/// </summary>
		private static void Write(FunctionTaskIdEnum a, global::ProtoBuf.ProtoWriter b) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			int value = (int)a;
			// Accepted values are the block 210001 through 210044 plus five single values. For
			// example, 210045 lies past the block and matches none of the singles, so it takes the
			// else branch.
			if ((value >= 210001 && value <= 210044) || value == 210047 || value == 210054 || value == 210057 || value == 210059 || value == 210062) {
				ProtoWriter.WriteInt32(value, b);
			} else {
				ProtoWriter.ThrowEnumException(b, (object)a);
			}
		}

		private static FunctionTaskIdEnum Read(FunctionTaskIdEnum a, global::ProtoBuf.ProtoReader b) {
			// Initializing to default gives the method a definite value to return on the rejection
			// path.
			FunctionTaskIdEnum c = default(FunctionTaskIdEnum);
			// The value is read as a varint int32 and checked against the same set Write uses, so
			// any value Write accepts can be read back.
			int num = b.ReadInt32();
			if ((num >= 210001 && num <= 210044) || num == 210047 || num == 210054 || num == 210057 || num == 210059 || num == 210062) {
				c = (FunctionTaskIdEnum)num;
			} else {
				b.ThrowEnumException(typeof(FunctionTaskIdEnum), num);
			}
			return c;
		}

		private static void Write(FurnitureDto a, global::ProtoBuf.ProtoWriter b) {
			// Only the exact FurnitureDto type passes; a derived instance goes to
			// ThrowUnexpectedSubtype before any field is written.
			if (((object)a).GetType() != typeof(FurnitureDto)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FurnitureDto), ((object)a).GetType());
			}
			int num = a.id;
			// All three fields are written unconditionally. A zero id, cfg_id or num still costs a
			// header and a one-byte varint, because no default-value test is made.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			int num2 = a.cfg_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
			int num3 = a.num;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
			// Unknown fields captured by an earlier Read are written back here, so data this code
			// has no member for survives a read-then-write round trip.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		/// <summary>
		/// When a is non-null, the stream is merged into that existing instance. Each matching
		/// field overwrites its member, so if field 1 appears twice, the later value is the one
		/// kept.
		/// </summary>
		private static FurnitureDto Read(FurnitureDto a, global::ProtoBuf.ProtoReader b) {
			int num;
			// ReadFieldHeader yields the next field number, and zero ends the loop at the end of
			// the message or of the enclosing sub-item.
			while (0 < (num = b.ReadFieldHeader())) {
				int num2;
				// An empty then-branch means no match, and control falls through to the next
				// number test. A match reads its value and continues with the next header.
				if (1 != num) {
				} else {
					if (a == null) {
						FurnitureDto furnitureDto = new FurnitureDto();
						// The new instance is registered with the reader through NoteObject as
						// soon as it is created, before any of its fields are assigned.
						ProtoReader.NoteObject((object)furnitureDto, b);
						a = furnitureDto;
					}
					num2 = b.ReadInt32();
					a.id = num2;
					continue;
				}
				if (2 != num) {
				} else {
					if (a == null) {
						FurnitureDto furnitureDto2 = new FurnitureDto();
						ProtoReader.NoteObject((object)furnitureDto2, b);
						a = furnitureDto2;
					}
					num2 = b.ReadInt32();
					a.cfg_id = num2;
					continue;
				}
				if (3 != num) {
				} else {
					if (a == null) {
						FurnitureDto furnitureDto3 = new FurnitureDto();
						ProtoReader.NoteObject((object)furnitureDto3, b);
						a = furnitureDto3;
					}
					num2 = b.ReadInt32();
					a.num = num2;
					continue;
				}
				// A field number that matched no member still needs an object to hold it.
				// AppendExtensionData then consumes the field's payload and stores it on the
				// object instead of dropping it.
				if (a == null) {
					FurnitureDto furnitureDto4 = new FurnitureDto();
					ProtoReader.NoteObject((object)furnitureDto4, b);
					a = furnitureDto4;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			// A message with no fields, such as a zero-length sub-item, still produces a new
			// FurnitureDto rather than null, so nested callers always get an object back.
			if (a == null) {
				FurnitureDto furnitureDto5 = new FurnitureDto();
				ProtoReader.NoteObject((object)furnitureDto5, b);
				a = furnitureDto5;
			}
			return a;
		}

		private static void Write(FurnitureType a, global::ProtoBuf.ProtoWriter b) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			int value = (int)a;
			// Only 1 through 4 are accepted. The enum's zero value, which is what
			// default(FurnitureType) holds, therefore fails here and is passed to
			// ThrowEnumException.
			if (value >= 1 && value <= 4) {
				ProtoWriter.WriteInt32(value, b);
			} else {
				ProtoWriter.ThrowEnumException(b, (object)a);
			}
		}

		private static FurnitureType Read(FurnitureType a, global::ProtoBuf.ProtoReader b) {
			FurnitureType result = default(FurnitureType);
			int num = b.ReadInt32();
			// This uses the same 1 to 4 range as the matching Write, so an out-of-range number
			// from the stream is reported instead of being cast silently.
			if (num >= 1 && num <= 4) {
				result = (FurnitureType)num;
			} else {
				b.ThrowEnumException(typeof(FurnitureType), num);
			}
			return result;
		}

		private static void Write(GemDto a, global::ProtoBuf.ProtoWriter b) {
			// As with the other message writers, a derived instance is rejected before its two
			// fields are written.
			if (((object)a).GetType() != typeof(GemDto)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GemDto), ((object)a).GetType());
			}
			int num = a.config_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			int num2 = a.count;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GemDto Read(GemDto a, global::ProtoBuf.ProtoReader b) {
			int num;
			// Fields are matched by number, not by position. A stream carrying field 2 before
			// field 1 still fills both count and config_id.
			while (0 < (num = b.ReadFieldHeader())) {
				int num2;
				if (1 != num) {
				} else {
					if (a == null) {
						GemDto gemDto = new GemDto();
						ProtoReader.NoteObject((object)gemDto, b);
						a = gemDto;
					}
					num2 = b.ReadInt32();
					a.config_id = num2;
					continue;
				}
				if (2 != num) {
				} else {
					if (a == null) {
						GemDto gemDto2 = new GemDto();
						ProtoReader.NoteObject((object)gemDto2, b);
						a = gemDto2;
					}
					num2 = b.ReadInt32();
					a.count = num2;
					continue;
				}
				if (a == null) {
					GemDto gemDto3 = new GemDto();
					ProtoReader.NoteObject((object)gemDto3, b);
					a = gemDto3;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GemDto gemDto4 = new GemDto();
				ProtoReader.NoteObject((object)gemDto4, b);
				a = gemDto4;
			}
			return a;
		}

		private static void Write(GemQuality a, global::ProtoBuf.ProtoWriter b) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			int value = (int)a;
			// The accepted range starts at 2, so both 0 and 1 are rejected in either direction.
			if (value >= 2 && value <= 5) {
				ProtoWriter.WriteInt32(value, b);
			} else {
				ProtoWriter.ThrowEnumException(b, (object)a);
			}
		}

		private static GemQuality Read(GemQuality a, global::ProtoBuf.ProtoReader b) {
			GemQuality result = default(GemQuality);
			int num = b.ReadInt32();
			// The range check matches Write, so a quality of 1 read from the stream raises the
			// enum exception instead of producing an out-of-set value.
			if (num >= 2 && num <= 5) {
				result = (GemQuality)num;
			} else {
				b.ThrowEnumException(typeof(GemQuality), num);
			}
			return result;
		}

		private static void Write(GemRecipeDto a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GemRecipeDto)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GemRecipeDto), ((object)a).GetType());
			}
			// The six members go out as fields 1 through 6 in that order, each as an unconditional
			// varint: cfg_id, quality, then gem1_cfg to gem4_cfg.
			int num = a.cfg_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			int num2 = a.quality;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
			int num3 = a.gem1_cfg;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
			int num4 = a.gem2_cfg;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(num4, b);
			int num5 = a.gem3_cfg;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(num5, b);
			int num6 = a.gem4_cfg;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GemRecipeDto Read(GemRecipeDto a, global::ProtoBuf.ProtoReader b) {
			int num;
			// Field numbers map to members as follows: 1 is cfg_id, 2 is quality, and 3 to 6 are
			// gem1_cfg to gem4_cfg. Any other number is kept as extension data.
			while (0 < (num = b.ReadFieldHeader())) {
				int num2;
				if (1 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto, b);
						a = gemRecipeDto;
					}
					num2 = b.ReadInt32();
					a.cfg_id = num2;
					continue;
				}
				if (2 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto2 = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto2, b);
						a = gemRecipeDto2;
					}
					num2 = b.ReadInt32();
					a.quality = num2;
					continue;
				}
				if (3 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto3 = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto3, b);
						a = gemRecipeDto3;
					}
					num2 = b.ReadInt32();
					a.gem1_cfg = num2;
					continue;
				}
				if (4 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto4 = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto4, b);
						a = gemRecipeDto4;
					}
					num2 = b.ReadInt32();
					a.gem2_cfg = num2;
					continue;
				}
				if (5 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto5 = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto5, b);
						a = gemRecipeDto5;
					}
					num2 = b.ReadInt32();
					a.gem3_cfg = num2;
					continue;
				}
				if (6 != num) {
				} else {
					if (a == null) {
						GemRecipeDto gemRecipeDto6 = new GemRecipeDto();
						ProtoReader.NoteObject((object)gemRecipeDto6, b);
						a = gemRecipeDto6;
					}
					num2 = b.ReadInt32();
					a.gem4_cfg = num2;
					continue;
				}
				if (a == null) {
					GemRecipeDto gemRecipeDto7 = new GemRecipeDto();
					ProtoReader.NoteObject((object)gemRecipeDto7, b);
					a = gemRecipeDto7;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GemRecipeDto gemRecipeDto8 = new GemRecipeDto();
				ProtoReader.NoteObject((object)gemRecipeDto8, b);
				a = gemRecipeDto8;
			}
			return a;
		}

		private static void Write(GemType a, global::ProtoBuf.ProtoWriter b) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			int value = (int)a;
			// GemType uses the same 1 to 4 range as FurnitureType, so zero is rejected.
			if (value >= 1 && value <= 4) {
				ProtoWriter.WriteInt32(value, b);
			} else {
				ProtoWriter.ThrowEnumException(b, (object)a);
			}
		}

		private static GemType Read(GemType a, global::ProtoBuf.ProtoReader b) {
			GemType result = default(GemType);
			int num = b.ReadInt32();
			if (num >= 1 && num <= 4) {
				result = (GemType)num;
			} else {
				b.ThrowEnumException(typeof(GemType), num);
			}
			return result;
		}

		private static void Write(GetAchievementInfoRequest a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GetAchievementInfoRequest)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetAchievementInfoRequest), ((object)a).GetType());
			}
			// The type declares no fields, so the output is only whatever extension data the
			// instance carries, and an instance with none gives an empty body.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GetAchievementInfoRequest Read(GetAchievementInfoRequest a, global::ProtoBuf.ProtoReader b) {
			int num;
			// Every header, whatever its number, goes into extension data, because no field number
			// is recognized for this type.
			while (0 < (num = b.ReadFieldHeader())) {
				if (a == null) {
					GetAchievementInfoRequest getAchievementInfoRequest = new GetAchievementInfoRequest();
					ProtoReader.NoteObject((object)getAchievementInfoRequest, b);
					a = getAchievementInfoRequest;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GetAchievementInfoRequest getAchievementInfoRequest2 = new GetAchievementInfoRequest();
				ProtoReader.NoteObject((object)getAchievementInfoRequest2, b);
				a = getAchievementInfoRequest2;
			}
			return a;
		}

		private static void Write(GetAchievementInfoResponse a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GetAchievementInfoResponse)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetAchievementInfoResponse), ((object)a).GetType());
			}
			// A null list and an empty list both produce no output for field 1.
			System.Collections.Generic.List<AchievementDto> list = a.achievement;
			if (list != null) {
				foreach (AchievementDto current in list) {
					// Each element is written as its own length-delimited field 1 entry. Repeating
					// the header once per item is how a repeated message field is laid out.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					// The token from StartSubItem must go to the matching EndSubItem, which
					// completes the length prefix around the nested Write.
					SubItemToken token = ProtoWriter.StartSubItem((object)current, b);
					Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GetAchievementInfoResponse Read(GetAchievementInfoResponse a, global::ProtoBuf.ProtoReader b) {
			int num;
			while (0 < (num = b.ReadFieldHeader())) {
				if (1 != num) {
				} else {
					if (a == null) {
						GetAchievementInfoResponse getAchievementInfoResponse = new GetAchievementInfoResponse();
						ProtoReader.NoteObject((object)getAchievementInfoResponse, b);
						a = getAchievementInfoResponse;
					}
					// The existing achievement list is appended to, so reading into an object that
					// already has elements adds to them rather than replacing them.
					System.Collections.Generic.List<AchievementDto> list2 = a.achievement;
					if (list2 == null) {
						list2 = new System.Collections.Generic.List<AchievementDto>();
					}
					// The current field number is captured so that TryReadFieldHeader can take
					// further headers with the same number in this same loop. For example, three
					// adjacent field 1 entries are read in one pass of the do-while.
					int fieldNumber = b.FieldNumber;
					System.Collections.Generic.List<AchievementDto> list3;
					do {
						list3 = list2;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Each element is read starting from null, so every entry gets a new
						// AchievementDto through the nested Read.
						AchievementDto item = Read((AchievementDto)null, b);
						ProtoReader.EndSubItem(token, b);
						list3.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				if (a == null) {
					GetAchievementInfoResponse getAchievementInfoResponse2 = new GetAchievementInfoResponse();
					ProtoReader.NoteObject((object)getAchievementInfoResponse2, b);
					a = getAchievementInfoResponse2;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GetAchievementInfoResponse getAchievementInfoResponse3 = new GetAchievementInfoResponse();
				ProtoReader.NoteObject((object)getAchievementInfoResponse3, b);
				a = getAchievementInfoResponse3;
			}
			return a;
		}

		private static void Write(GetActivityInfoRequest a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GetActivityInfoRequest)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetActivityInfoRequest), ((object)a).GetType());
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GetActivityInfoRequest Read(GetActivityInfoRequest a, global::ProtoBuf.ProtoReader b) {
			int num;
			while (0 < (num = b.ReadFieldHeader())) {
				if (a == null) {
					GetActivityInfoRequest getActivityInfoRequest = new GetActivityInfoRequest();
					ProtoReader.NoteObject((object)getActivityInfoRequest, b);
					a = getActivityInfoRequest;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GetActivityInfoRequest getActivityInfoRequest2 = new GetActivityInfoRequest();
				ProtoReader.NoteObject((object)getActivityInfoRequest2, b);
				a = getActivityInfoRequest2;
			}
			return a;
		}

		private static void Write(GetActivityInfoResponse a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GetActivityInfoResponse)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetActivityInfoResponse), ((object)a).GetType());
			}
			ActivityInfoDto activity_info = a.activity_info;
			// A null activity_info leaves field 1 out of the output entirely.
			if (activity_info != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem((object)activity_info, b);
				Write(activity_info, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GetActivityInfoResponse Read(GetActivityInfoResponse a, global::ProtoBuf.ProtoReader b) {
			int num;
			while (0 < (num = b.ReadFieldHeader())) {
				if (1 != num) {
				} else {
					if (a == null) {
						GetActivityInfoResponse getActivityInfoResponse = new GetActivityInfoResponse();
						ProtoReader.NoteObject((object)getActivityInfoResponse, b);
						a = getActivityInfoResponse;
					}
					ActivityInfoDto activity_info = a.activity_info;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The current activity_info is passed in, so a second occurrence of field 1
					// merges into the existing nested object instead of starting a new one.
					ActivityInfoDto activityInfoDto = Read(activity_info, b);
					ProtoReader.EndSubItem(token, b);
					ActivityInfoDto activityInfoDto2 = activityInfoDto;
					// The member is assigned only on a non-null result, so a prior value is never
					// cleared here.
					if (activityInfoDto2 != null) {
						a.activity_info = activityInfoDto2;
					}
					continue;
				}
				if (a == null) {
					GetActivityInfoResponse getActivityInfoResponse2 = new GetActivityInfoResponse();
					ProtoReader.NoteObject((object)getActivityInfoResponse2, b);
					a = getActivityInfoResponse2;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			if (a == null) {
				GetActivityInfoResponse getActivityInfoResponse3 = new GetActivityInfoResponse();
				ProtoReader.NoteObject((object)getActivityInfoResponse3, b);
				a = getActivityInfoResponse3;
			}
			return a;
		}

		private static void Write(GetActivityTeamInfoRequest a, global::ProtoBuf.ProtoWriter b) {
			if (((object)a).GetType() != typeof(GetActivityTeamInfoRequest)) {
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetActivityTeamInfoRequest), ((object)a).GetType());
			}
			// activity_id is always written as field 1, zero included.
			int num = a.activity_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}

		private static GetActivityTeamInfoRequest Read(GetActivityTeamInfoRequest a, global::ProtoBuf.ProtoReader b) {
			int num;
			while (0 < (num = b.ReadFieldHeader())) {
				int num2;
				// Field 1 fills activity_id, and every other number is kept as extension data on
				// the instance.
				if (1 != num) {
				} else {
					if (a == null) {
						GetActivityTeamInfoRequest getActivityTeamInfoRequest = new GetActivityTeamInfoRequest();
						ProtoReader.NoteObject((object)getActivityTeamInfoRequest, b);
						a = getActivityTeamInfoRequest;
					}
					num2 = b.ReadInt32();
					a.activity_id = num2;
					continue;
				}
				if (a == null) {
					GetActivityTeamInfoRequest getActivityTeamInfoRequest2 = new GetActivityTeamInfoRequest();
					ProtoReader.NoteObject((object)getActivityTeamInfoRequest2, b);
					a = getActivityTeamInfoRequest2;
				}
				b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
			}
			// With no fields in the stream, the result is a new request whose activity_id keeps
			// its default value.
			if (a == null) {
				GetActivityTeamInfoRequest getActivityTeamInfoRequest3 = new GetActivityTeamInfoRequest();
				ProtoReader.NoteObject((object)getActivityTeamInfoRequest3, b);
				a = getActivityTeamInfoRequest3;
			}
			return a;
		}
	}
}
