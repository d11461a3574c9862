/*
 * Converts the tower screen's request and reply objects to and from protocol-buffer bytes, with
 * one static Write and one Read per message type. Each Write rejects subclasses, range-checks its
 * enum fields, emits every field through WriteTowerField even when it holds zero, and then
 * re-emits any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the message ends, builds the object lazily, dispatches by field number and stores unrecognised
 * fields as extension data. ResDungeonFloorList nests its Floor entries as length-delimited
 * sub-messages, so its pair calls Floor's pair between StartSubItem and EndSubItem. The only state
 * a call uses is the writer or reader passed in.
 */
using System;

using ProtoBuf;

// The Write/Read pairs of the tower screen's messages (floor lists, the floor-open notice, the
// reward and simulation requests and the reward replies). Tower types
// take the wire numbers 0 to 13 and weeks 0 to 8, as in the model's other tower messages.
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes one varint field. The header packs the field number with wire type 0, so field 2
	/// becomes the byte 0x10 (2 shifted left by 3), and the value follows it. Booleans pass through
	/// here as 1 or 0, which is the same encoding a protobuf bool uses, and enums pass through as
	/// their integer. Under protobuf's varint rule a negative int takes ten bytes.
	/// </summary>
	private static void WriteTowerField(int field, int value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
	}
	/// <summary>
	/// Reads an enum's integer and accepts only 0 through max inclusive. Any other value, such as
	/// 14 for a tower type with max 13, or -1, makes the reader throw its enum exception instead of
	/// storing an undefined enum value. The caller casts the returned int back to the enum type.
	/// </summary>
	private static int ReadTowerEnum(Type type, int max, ProtoReader source) {
		int value = source.ReadInt32();
		if(value < 0 || value > max) source.ThrowEnumException(type, value);
		return value;
	}
	private static void Write(global::dralelor.ReqDungeonFloorList obj, ProtoWriter dest) {
		// Compares runtime types by reference, so an instance of any derived class is refused
		// before anything is written. Every Write here opens with the same guard.
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqDungeonFloorList)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqDungeonFloorList), obj.GetType());
		}
		// The range check runs before the field is written, so an out-of-range tower type aborts
		// without leaving a field header in the output. Values 0 to 13 pass and 14 throws.
		if((int)obj.tower_type < 0 || (int)obj.tower_type > 13) ProtoWriter.ThrowEnumException(dest, obj.tower_type);
		WriteTowerField(1, (int)obj.tower_type, dest);
		WriteTowerField(2, obj.tower_area_type, dest);
		// Unknown fields captured when this object was read are written back after the known ones.
		// This lets fields this serializer does not know survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-message. A
	/// non-null obj is updated in place: fields present in the data overwrite it, and absent fields
	/// keep their current values.
	/// </summary>
	private static global::dralelor.ReqDungeonFloorList Read(global::dralelor.ReqDungeonFloorList obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			// The object is created on the first header rather than up front, so a caller-supplied
			// instance is reused. NoteObject registers the new instance with the reader as the
			// object being built.
			if(obj == null) {
				obj = new global::dralelor.ReqDungeonFloorList();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.tower_type = (global::dralelor.eTowerType)ReadTowerEnum(typeof(global::dralelor.eTowerType), 13, source); break;
				case 2: obj.tower_area_type = source.ReadInt32(); break;
				// Any field number not matched above is kept as extension data instead of failing
				// the read. The Write side re-emits this data.
				default: source.AppendExtensionData(obj); break;
			}
		}
		// An empty message yields no headers, so this step makes sure a fresh default object is
		// still returned instead of null.
		if(obj == null) {
			obj = new global::dralelor.ReqDungeonFloorList();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ResDungeonFloorList obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResDungeonFloorList)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResDungeonFloorList), obj.GetType());
		}
		// Result codes allow 0 to 2 in all three reply types here, so a value of 3 throws before
		// any of this field is written.
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteTowerField(1, (int)obj.result, dest);
		if((int)obj.tower_type < 0 || (int)obj.tower_type > 13) ProtoWriter.ThrowEnumException(dest, obj.tower_type);
		WriteTowerField(2, (int)obj.tower_type, dest);
		WriteTowerField(3, obj.tower_area_type, dest);
		// Weeks allow 0 to 8. The reader enforces the same bound through ReadTowerEnum.
		if((int)obj.week < 0 || (int)obj.week > 8) ProtoWriter.ThrowEnumException(dest, obj.week);
		WriteTowerField(4, (int)obj.week, dest);
		WriteTowerField(5, obj.max_floor, dest);
		WriteTowerField(6, obj.elite_max_floor, dest);
		WriteTowerField(7, obj.lastest_floor, dest);
		// Each floor is its own field 8 entry with wire type 2, which gives the header byte 0x42
		// (8 shifted left by 3, plus 2). A list of three floors produces three headers, and an
		// empty list writes nothing for this field.
		foreach(global::dralelor.Floor floor in obj.floor) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Floor so the writer can put its byte
			// length in front of it. Write(floor) must run between the two calls.
			SubItemToken token = ProtoWriter.StartSubItem(floor, dest);
			Write(floor, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResDungeonFloorList Read(global::dralelor.ResDungeonFloorList obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResDungeonFloorList();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				// Fields may arrive in any order. A scalar field that appears twice overwrites the
				// earlier value, and only floor accumulates.
				case 1: obj.result = (global::dralelor.ResDungeonFloorList.ResultCode)ReadTowerEnum(typeof(global::dralelor.ResDungeonFloorList.ResultCode), 2, source); break;
				case 2: obj.tower_type = (global::dralelor.eTowerType)ReadTowerEnum(typeof(global::dralelor.eTowerType), 13, source); break;
				case 3: obj.tower_area_type = source.ReadInt32(); break;
				case 4: obj.week = (global::dralelor.eTowerWeek)ReadTowerEnum(typeof(global::dralelor.eTowerWeek), 8, source); break;
				case 5: obj.max_floor = source.ReadInt32(); break;
				case 6: obj.elite_max_floor = source.ReadInt32(); break;
				case 7: obj.lastest_floor = source.ReadInt32(); break;
				// The token limits Floor's Read to the sub-message's length. Its ReadFieldHeader
				// therefore returns 0 at the end of that floor, and control comes back here to
				// continue the outer loop.
				case 8:
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes Floor's Read build a new entry for every field 8
					// occurrence, and each entry is appended. Floors already in a reused obj are
					// kept, and the new ones follow them.
					obj.floor.Add(Read((global::dralelor.Floor)null, source));
					ProtoReader.EndSubItem(token, source);
					break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ResDungeonFloorList();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Floor has no enum fields, so it needs no range check. Its three flags are sent as 1 or 0;
	/// for example, is_clear true becomes the bytes 0x10 0x01.
	/// </summary>
	private static void Write(global::dralelor.Floor obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.Floor)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.Floor), obj.GetType());
		}
		WriteTowerField(1, obj.floor_code, dest);
		WriteTowerField(2, obj.is_clear ? 1 : 0, dest);
		WriteTowerField(3, obj.is_all_clear_monster ? 1 : 0, dest);
		WriteTowerField(4, obj.bit_mission, dest);
		WriteTowerField(5, obj.is_reward ? 1 : 0, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.Floor Read(global::dralelor.Floor obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.Floor();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.floor_code = source.ReadInt32(); break;
				// ReadBoolean turns the varint back into a bool, matching the 1 or 0 written for
				// fields 2, 3 and 5.
				case 2: obj.is_clear = source.ReadBoolean(); break;
				case 3: obj.is_all_clear_monster = source.ReadBoolean(); break;
				// bit_mission travels as a plain int32, and the bits it holds are passed through
				// unchanged.
				case 4: obj.bit_mission = source.ReadInt32(); break;
				case 5: obj.is_reward = source.ReadBoolean(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.Floor();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Carries a tower type and a floor number, with the same 0 to 13 bound on the type as the
	/// floor-list request.
	/// </summary>
	private static void Write(global::dralelor.ReqDungeonFloorOpenView obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqDungeonFloorOpenView)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqDungeonFloorOpenView), obj.GetType());
		}
		if((int)obj.tower_type < 0 || (int)obj.tower_type > 13) ProtoWriter.ThrowEnumException(dest, obj.tower_type);
		WriteTowerField(1, (int)obj.tower_type, dest);
		WriteTowerField(2, obj.floor, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqDungeonFloorOpenView Read(global::dralelor.ReqDungeonFloorOpenView obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqDungeonFloorOpenView();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.tower_type = (global::dralelor.eTowerType)ReadTowerEnum(typeof(global::dralelor.eTowerType), 13, source); break;
				case 2: obj.floor = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqDungeonFloorOpenView();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Carries only an index in field 1. The mission-reward, achievement-reward and quest-reward
	/// requests share this one-field layout.
	/// </summary>
	private static void Write(global::dralelor.ReqFloorMissionReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqFloorMissionReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqFloorMissionReward), obj.GetType());
		}
		WriteTowerField(1, obj.index, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqFloorMissionReward Read(global::dralelor.ReqFloorMissionReward obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqFloorMissionReward();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.index = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqFloorMissionReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// The type field is checked against the tower-type bound of 13, and is_premium is then sent as
	/// 1 or 0 in field 3.
	/// </summary>
	private static void Write(global::dralelor.ReqSimulation obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqSimulation)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqSimulation), obj.GetType());
		}
		if((int)obj.type < 0 || (int)obj.type > 13) ProtoWriter.ThrowEnumException(dest, obj.type);
		WriteTowerField(1, (int)obj.type, dest);
		WriteTowerField(2, obj.floor, dest);
		WriteTowerField(3, obj.is_premium ? 1 : 0, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqSimulation Read(global::dralelor.ReqSimulation obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqSimulation();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.type = (global::dralelor.eTowerType)ReadTowerEnum(typeof(global::dralelor.eTowerType), 13, source); break;
				case 2: obj.floor = source.ReadInt32(); break;
				case 3: obj.is_premium = source.ReadBoolean(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqSimulation();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ReqAchievementReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqAchievementReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqAchievementReward), obj.GetType());
		}
		WriteTowerField(1, obj.index, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqAchievementReward Read(global::dralelor.ReqAchievementReward obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqAchievementReward();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.index = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqAchievementReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// The achievement and quest replies use the same six-field layout: result, index, and then
	/// gain and current values for gold and cash in fields 3 to 6.
	/// </summary>
	private static void Write(global::dralelor.ResAchievementReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResAchievementReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResAchievementReward), obj.GetType());
		}
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteTowerField(1, (int)obj.result, dest);
		WriteTowerField(2, obj.index, dest);
		// The gain and current values are independent fields, and nothing here checks that one
		// follows from the other.
		WriteTowerField(3, obj.gainGold, dest);
		WriteTowerField(4, obj.currentGold, dest);
		WriteTowerField(5, obj.gainCash, dest);
		WriteTowerField(6, obj.currentCash, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResAchievementReward Read(global::dralelor.ResAchievementReward obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResAchievementReward();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.result = (global::dralelor.ResAchievementReward.ResultCode)ReadTowerEnum(typeof(global::dralelor.ResAchievementReward.ResultCode), 2, source); break;
				case 2: obj.index = source.ReadInt32(); break;
				case 3: obj.gainGold = source.ReadInt32(); break;
				case 4: obj.currentGold = source.ReadInt32(); break;
				case 5: obj.gainCash = source.ReadInt32(); break;
				case 6: obj.currentCash = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ResAchievementReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Has the same one-field layout as ReqFloorMissionReward, so the two requests produce
	/// identical bytes for the same index when no extension data is kept.
	/// </summary>
	private static void Write(global::dralelor.ReqQuestReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqQuestReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqQuestReward), obj.GetType());
		}
		WriteTowerField(1, obj.index, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqQuestReward Read(global::dralelor.ReqQuestReward obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqQuestReward();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.index = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqQuestReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Result is limited to 0 to 2 here too, and the check runs before this reply writes anything.
	/// </summary>
	private static void Write(global::dralelor.ResQuestReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResQuestReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResQuestReward), obj.GetType());
		}
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteTowerField(1, (int)obj.result, dest);
		WriteTowerField(2, obj.index, dest);
		WriteTowerField(3, obj.gainGold, dest);
		WriteTowerField(4, obj.currentGold, dest);
		WriteTowerField(5, obj.gainCash, dest);
		WriteTowerField(6, obj.currentCash, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResQuestReward Read(global::dralelor.ResQuestReward obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResQuestReward();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				// The result code is read back with the same 0 to 2 bound the Write side enforces,
				// so a code outside that range fails the read.
				case 1: obj.result = (global::dralelor.ResQuestReward.ResultCode)ReadTowerEnum(typeof(global::dralelor.ResQuestReward.ResultCode), 2, source); break;
				case 2: obj.index = source.ReadInt32(); break;
				case 3: obj.gainGold = source.ReadInt32(); break;
				case 4: obj.currentGold = source.ReadInt32(); break;
				case 5: obj.gainCash = source.ReadInt32(); break;
				case 6: obj.currentCash = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ResQuestReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
