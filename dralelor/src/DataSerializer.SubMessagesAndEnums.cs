/*
 * Holds the protobuf Write/Read pairs for messages whose whole wire content passes through
 * extension data, for HeroLevelUpSimple with its single hero_sn field, and for enums and result
 * codes written as standalone values. A pass-through Read hands every field, whatever its number,
 * to AppendExtensionData. The matching Write emits only that stored data, so what was read goes
 * back out with no member in between. Each enum pair puts the value in field 1 as a varint, checks
 * the range before writing and after reading, and throws through ThrowEnumException when the
 * number is outside it.
 */
using System;

using ProtoBuf;

// The Write/Read pairs of the model's sub-messages and messages that no other piece holds
// (those whose fields nothing names keep what they receive as extension data), and of the enums read
// and written only inline elsewhere, each accepting the same wire numbers as that inline code.
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Only stored extension data is written. A BattleStatus built in code and never filled from
	/// the wire therefore serializes as an empty message.
	/// </summary>
	private static void Write(global::dralelor.BattleStatus obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.BattleStatus)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.BattleStatus), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.BattleStatus Read(global::dralelor.BattleStatus obj, ProtoReader source) {
		// Each field is handed to AppendExtensionData, which also consumes its value. Without that
		// call, the next ReadFieldHeader would start inside the value bytes.
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.BattleStatus();
				ProtoReader.NoteObject(obj, source);
			}
			// No field number is examined, so every field of BattleStatus, known elsewhere or not,
			// ends up in the extension buffer.
			source.AppendExtensionData(obj);
		}
		// With zero fields on the wire a new, empty BattleStatus is still created and registered,
		// so the result is never null.
		if(obj == null) {
			obj = new global::dralelor.BattleStatus();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.BattleStatusHero obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.BattleStatusHero)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.BattleStatusHero), obj.GetType());
		}
		// The exact-type check above still applies, so even a pass-through message refuses
		// subclass instances.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.BattleStatusHero Read(global::dralelor.BattleStatusHero obj, ProtoReader source) {
		// The return value of ReadFieldHeader is not kept, because nothing here branches on the
		// field number.
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.BattleStatusHero();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.BattleStatusHero();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.BossFloor obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.BossFloor)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.BossFloor), obj.GetType());
		}
		// BossFloor's bytes are rewritten exactly as stored, so a change to its content has to be
		// made in the extension data itself.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.BossFloor Read(global::dralelor.BossFloor obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.BossFloor();
				ProtoReader.NoteObject(obj, source);
			}
			// Repeated reads into the same BossFloor keep appending to its extension data and do
			// not replace what was there.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.BossFloor();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.DevilCastleParty obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.DevilCastleParty)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.DevilCastleParty), obj.GetType());
		}
		// As with the other pass-through writers, nothing is emitted beyond the extension data,
		// not even an empty header.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.DevilCastleParty Read(global::dralelor.DevilCastleParty obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.DevilCastleParty();
				ProtoReader.NoteObject(obj, source);
			}
			// Fields of any wire type, whether varint, fixed or length-delimited, are taken whole
			// into the extension buffer.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.DevilCastleParty();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.FloorMission obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.FloorMission)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.FloorMission), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.FloorMission Read(global::dralelor.FloorMission obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.FloorMission();
				ProtoReader.NoteObject(obj, source);
			}
			// When an existing FloorMission is passed in, the new fields are appended to what it
			// already stored.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.FloorMission();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.FriendUserSimple obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.FriendUserSimple)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.FriendUserSimple), obj.GetType());
		}
		// FriendUserSimple has no members serialized here, so its whole wire form lives in the
		// extension data.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.FriendUserSimple Read(global::dralelor.FriendUserSimple obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.FriendUserSimple();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.FriendUserSimple();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.HeroItem obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.HeroItem)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.HeroItem), obj.GetType());
		}
		// The extension data follows the type check directly, with no known fields before it.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.HeroItem Read(global::dralelor.HeroItem obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.HeroItem();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.HeroItem();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.HeroLevelUpSimple obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.HeroLevelUpSimple)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.HeroLevelUpSimple), obj.GetType());
		}
		// hero_sn is written as field 1 with no check for zero, so the field always appears ahead
		// of any extension data.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(obj.hero_sn, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.HeroLevelUpSimple Read(global::dralelor.HeroLevelUpSimple obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			// Here the object is created inside each case and not before the switch, with the same
			// effect: it exists and is registered before the first value is stored.
			switch(fieldNumber) {
				case 1:
				{
					if(obj == null) {
						obj = new global::dralelor.HeroLevelUpSimple();
						ProtoReader.NoteObject(obj, source);
					}
					// A repeated field 1 overwrites hero_sn, so the last value on the wire wins.
					obj.hero_sn = source.ReadInt64();
				}
				break;
				default:
				{
					if(obj == null) {
						obj = new global::dralelor.HeroLevelUpSimple();
						ProtoReader.NoteObject(obj, source);
					}
					// Any field other than 1 is kept as extension data and is written back after
					// hero_sn by the Write above.
					source.AppendExtensionData(obj);
				}
				break;
			}
		}
		// An empty HeroLevelUpSimple message yields a new instance with hero_sn at its default.
		if(obj == null) {
			obj = new global::dralelor.HeroLevelUpSimple();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.HeroSimpleExp obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.HeroSimpleExp)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.HeroSimpleExp), obj.GetType());
		}
		// HeroSimpleExp writes nothing of its own, so its wire form is whatever was last read into
		// it.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.HeroSimpleExp Read(global::dralelor.HeroSimpleExp obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.HeroSimpleExp();
				ProtoReader.NoteObject(obj, source);
			}
			// Every field read here is stored for re-emission, whatever its number.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.HeroSimpleExp();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.HeroSimpleParty obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.HeroSimpleParty)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.HeroSimpleParty), obj.GetType());
		}
		// The same pass-through applies to HeroSimpleParty: whatever was read into it is what
		// Write emits.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.HeroSimpleParty Read(global::dralelor.HeroSimpleParty obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.HeroSimpleParty();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.HeroSimpleParty();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.LoginEventInfo obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.LoginEventInfo)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.LoginEventInfo), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.LoginEventInfo Read(global::dralelor.LoginEventInfo obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.LoginEventInfo();
				ProtoReader.NoteObject(obj, source);
			}
			// LoginEventInfo keeps its fields only as extension data, so a field appearing twice
			// is stored twice, not overwritten.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.LoginEventInfo();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.MaterialBox obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.MaterialBox)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.MaterialBox), obj.GetType());
		}
		// MaterialBox is written solely from its extension buffer.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.MaterialBox Read(global::dralelor.MaterialBox obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.MaterialBox();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.MaterialBox();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.OnlyJapanCommSeed obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.OnlyJapanCommSeed)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.OnlyJapanCommSeed), obj.GetType());
		}
		// OnlyJapanCommSeed emits only what a previous read stored.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.OnlyJapanCommSeed Read(global::dralelor.OnlyJapanCommSeed obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.OnlyJapanCommSeed();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.OnlyJapanCommSeed();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.OnlyKakaoLoginInfo obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.OnlyKakaoLoginInfo)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.OnlyKakaoLoginInfo), obj.GetType());
		}
		// OnlyKakaoLoginInfo is likewise written only from stored extension data.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.OnlyKakaoLoginInfo Read(global::dralelor.OnlyKakaoLoginInfo obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.OnlyKakaoLoginInfo();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.OnlyKakaoLoginInfo();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.PvPMatchingSimple obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.PvPMatchingSimple)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.PvPMatchingSimple), obj.GetType());
		}
		// PvPMatchingSimple keeps no decoded members, so its serialized form is the extension
		// buffer alone.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.PvPMatchingSimple Read(global::dralelor.PvPMatchingSimple obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.PvPMatchingSimple();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.PvPMatchingSimple();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ResTryHeroLevelUp obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResTryHeroLevelUp)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResTryHeroLevelUp), obj.GetType());
		}
		// ResTryHeroLevelUp is a reply type, yet it gets the same pass-through handling as the
		// sub-messages here.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResTryHeroLevelUp Read(global::dralelor.ResTryHeroLevelUp obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResTryHeroLevelUp();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.ResTryHeroLevelUp();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.Tower obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.Tower)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.Tower), obj.GetType());
		}
		// A Tower created in code with no prior read serializes to zero bytes.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.Tower Read(global::dralelor.Tower obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.Tower();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.Tower();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.TreasureBoxReward obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.TreasureBoxReward)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.TreasureBoxReward), obj.GetType());
		}
		// TreasureBoxReward carries nothing but extension data on the write side.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.TreasureBoxReward Read(global::dralelor.TreasureBoxReward obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.TreasureBoxReward();
				ProtoReader.NoteObject(obj, source);
			}
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.TreasureBoxReward();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.User obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.User)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.User), obj.GetType());
		}
		// User is the last pass-through message here and follows the same
		// write-only-extension-data rule.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.User Read(global::dralelor.User obj, ProtoReader source) {
		while(source.ReadFieldHeader() > 0) {
			if(obj == null) {
				obj = new global::dralelor.User();
				ProtoReader.NoteObject(obj, source);
			}
			// Each field of User is appended to its extension data, so the reader never interprets
			// any of them.
			source.AppendExtensionData(obj);
		}
		if(obj == null) {
			obj = new global::dralelor.User();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// The value is written as field 1 of its own. The header goes out before the range check, so
	/// 51 or a negative number throws after the tag is already in dest. Example: 50 writes 0x08
	/// then 0x32.
	/// </summary>
	private static void Write(global::dralelor.eBaseTableType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 50) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// The value parameter only selects this overload and is never read. The result starts at the
	/// enum default and is replaced only when the wire number lies in 0 to 50; otherwise
	/// ThrowEnumException is called.
	/// </summary>
	private static global::dralelor.eBaseTableType Read(global::dralelor.eBaseTableType value, ProtoReader source) {
		global::dralelor.eBaseTableType result = default(global::dralelor.eBaseTableType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 50) result = (global::dralelor.eBaseTableType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eBaseTableType), fieldValue);
		return result;
	}
	/// <summary>
	/// eGMGiveType accepts 0 to 9. Example: 9 is written, and 10 throws after the field 1 header.
	/// </summary>
	private static void Write(global::dralelor.eGMGiveType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 9) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// A wire number of 10 or more, or a negative one, reaches ThrowEnumException in place of a
	/// cast.
	/// </summary>
	private static global::dralelor.eGMGiveType Read(global::dralelor.eGMGiveType value, ProtoReader source) {
		global::dralelor.eGMGiveType result = default(global::dralelor.eGMGiveType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 9) result = (global::dralelor.eGMGiveType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eGMGiveType), fieldValue);
		return result;
	}
	/// <summary>
	/// eGMToolType has the narrowest upper bound among the tool-related enums here, 0 to 5.
	/// </summary>
	private static void Write(global::dralelor.eGMToolType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 5) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Only the varint is read, because the caller has already consumed the field header.
	/// </summary>
	private static global::dralelor.eGMToolType Read(global::dralelor.eGMToolType value, ProtoReader source) {
		global::dralelor.eGMToolType result = default(global::dralelor.eGMToolType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 5) result = (global::dralelor.eGMToolType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eGMToolType), fieldValue);
		return result;
	}
	/// <summary>
	/// This is the only enum here whose accepted range starts at 1, so the default value 0 throws
	/// on write just as in WriteProviderType.
	/// </summary>
	private static void Write(global::dralelor.eProviderType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 1 && wireValue <= 11) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// This is the Read called for provider_type by the in-app request readers. A wire 0 or 12
	/// throws here, so a decoded value is always between 1 and 11.
	/// </summary>
	private static global::dralelor.eProviderType Read(global::dralelor.eProviderType value, ProtoReader source) {
		global::dralelor.eProviderType result = default(global::dralelor.eProviderType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 1 && fieldValue <= 11) result = (global::dralelor.eProviderType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eProviderType), fieldValue);
		return result;
	}
	/// <summary>
	/// ePvPContinueStatus accepts 0 to 2. Example: 2 writes 0x08 then 0x02, and 3 throws.
	/// </summary>
	private static void Write(global::dralelor.ePvPContinueStatus value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 2) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Three wire numbers, 0, 1 and 2, map onto the enum; every other value throws.
	/// </summary>
	private static global::dralelor.ePvPContinueStatus Read(global::dralelor.ePvPContinueStatus value, ProtoReader source) {
		global::dralelor.ePvPContinueStatus result = default(global::dralelor.ePvPContinueStatus);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 2) result = (global::dralelor.ePvPContinueStatus)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.ePvPContinueStatus), fieldValue);
		return result;
	}
	/// <summary>
	/// eRewardType covers 0 to 15, so every accepted value fits in a single varint byte.
	/// </summary>
	private static void Write(global::dralelor.eRewardType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 15) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// A reward number of 16 or more is rejected before the cast.
	/// </summary>
	private static global::dralelor.eRewardType Read(global::dralelor.eRewardType value, ProtoReader source) {
		global::dralelor.eRewardType result = default(global::dralelor.eRewardType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 15) result = (global::dralelor.eRewardType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eRewardType), fieldValue);
		return result;
	}
	/// <summary>
	/// eTowerType accepts 0 to 13. Example: 13 is written, and 14 throws.
	/// </summary>
	private static void Write(global::dralelor.eTowerType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 13) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// The range test is inclusive at both ends, so 0 and 13 are both accepted.
	/// </summary>
	private static global::dralelor.eTowerType Read(global::dralelor.eTowerType value, ProtoReader source) {
		global::dralelor.eTowerType result = default(global::dralelor.eTowerType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 13) result = (global::dralelor.eTowerType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eTowerType), fieldValue);
		return result;
	}
	/// <summary>
	/// eTowerWeek accepts 0 to 8, nine wire numbers in all.
	/// </summary>
	private static void Write(global::dralelor.eTowerWeek value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 8) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// A number outside 0 to 8 throws, so a result of 9 is never produced.
	/// </summary>
	private static global::dralelor.eTowerWeek Read(global::dralelor.eTowerWeek value, ProtoReader source) {
		global::dralelor.eTowerWeek result = default(global::dralelor.eTowerWeek);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 8) result = (global::dralelor.eTowerWeek)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eTowerWeek), fieldValue);
		return result;
	}
	/// <summary>
	/// eUserFirstType accepts 0 to 3.
	/// </summary>
	private static void Write(global::dralelor.eUserFirstType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 3) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Wire values 4 and up, or negative values, throw instead of casting.
	/// </summary>
	private static global::dralelor.eUserFirstType Read(global::dralelor.eUserFirstType value, ProtoReader source) {
		global::dralelor.eUserFirstType result = default(global::dralelor.eUserFirstType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 3) result = (global::dralelor.eUserFirstType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eUserFirstType), fieldValue);
		return result;
	}
	/// <summary>
	/// eUserType accepts 0 to 4, the same bounds as ResBpUp.ResultCode.
	/// </summary>
	private static void Write(global::dralelor.eUserType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 4) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// The method returns only after a successful range check; there is no fallback to the default
	/// value on a bad number.
	/// </summary>
	private static global::dralelor.eUserType Read(global::dralelor.eUserType value, ProtoReader source) {
		global::dralelor.eUserType result = default(global::dralelor.eUserType);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 4) result = (global::dralelor.eUserType)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.eUserType), fieldValue);
		return result;
	}
	/// <summary>
	/// This ResultCode of ResBpUp accepts 0 to 4 when written as a standalone value in field 1.
	/// </summary>
	private static void Write(global::dralelor.ResBpUp.ResultCode value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 4) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// ResBpUp.ResultCode values 0 to 4 decode; 5 throws.
	/// </summary>
	private static global::dralelor.ResBpUp.ResultCode Read(global::dralelor.ResBpUp.ResultCode value, ProtoReader source) {
		global::dralelor.ResBpUp.ResultCode result = default(global::dralelor.ResBpUp.ResultCode);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 4) result = (global::dralelor.ResBpUp.ResultCode)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.ResBpUp.ResultCode), fieldValue);
		return result;
	}
	/// <summary>
	/// ResFloorMissionReward.ResultCode accepts 0 to 3.
	/// </summary>
	private static void Write(global::dralelor.ResFloorMissionReward.ResultCode value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 3) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// A value of 4 or more from the wire throws before the cast.
	/// </summary>
	private static global::dralelor.ResFloorMissionReward.ResultCode Read(global::dralelor.ResFloorMissionReward.ResultCode value, ProtoReader source) {
		global::dralelor.ResFloorMissionReward.ResultCode result = default(global::dralelor.ResFloorMissionReward.ResultCode);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 3) result = (global::dralelor.ResFloorMissionReward.ResultCode)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.ResFloorMissionReward.ResultCode), fieldValue);
		return result;
	}
	/// <summary>
	/// ResHeroLevelUpGroup.ResultCode uses the same 0 to 3 bounds as the floor mission result.
	/// </summary>
	private static void Write(global::dralelor.ResHeroLevelUpGroup.ResultCode value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 3) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Decoding accepts exactly four wire numbers, 0 to 3.
	/// </summary>
	private static global::dralelor.ResHeroLevelUpGroup.ResultCode Read(global::dralelor.ResHeroLevelUpGroup.ResultCode value, ProtoReader source) {
		global::dralelor.ResHeroLevelUpGroup.ResultCode result = default(global::dralelor.ResHeroLevelUpGroup.ResultCode);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 3) result = (global::dralelor.ResHeroLevelUpGroup.ResultCode)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.ResHeroLevelUpGroup.ResultCode), fieldValue);
		return result;
	}
	/// <summary>
	/// ResSimulation.ResultCode has the widest result range here, 0 to 9. Example: 9 writes 0x08
	/// then 0x09, and 10 throws.
	/// </summary>
	private static void Write(global::dralelor.ResSimulation.ResultCode value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int wireValue = (int)value;
		if(wireValue >= 0 && wireValue <= 9) ProtoWriter.WriteInt32(wireValue, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Any wire number from 0 to 9 becomes a ResultCode; anything else reaches ThrowEnumException,
	/// so the returned value is always within that range.
	/// </summary>
	private static global::dralelor.ResSimulation.ResultCode Read(global::dralelor.ResSimulation.ResultCode value, ProtoReader source) {
		global::dralelor.ResSimulation.ResultCode result = default(global::dralelor.ResSimulation.ResultCode);
		int fieldValue = source.ReadInt32();
		if(fieldValue >= 0 && fieldValue <= 9) result = (global::dralelor.ResSimulation.ResultCode)fieldValue;
		else source.ThrowEnumException(typeof(global::dralelor.ResSimulation.ResultCode), fieldValue);
		return result;
	}
}
