/*
 * Encodes and decodes several response messages and their result-code enums in protobuf wire
 * format, as part of the partial DataSerializer type model. Each message Write checks the exact
 * runtime type, writes its fields in ascending field-number order, then appends any unknown fields
 * kept from an earlier read. Each message Read loops over field headers until the current message
 * ends, creates the target object on first need, and registers it with the reader. Enum values
 * pass through explicit switch tables in both directions, and a value outside a table throws.
 * Nested User and Tower messages go to their own Write/Read overloads, bracketed by paired
 * sub-item tokens.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a standalone ResTryHeroLevelUp result code as field 1 with varint wire type. The wire
	/// integer comes from the switch cases, not from the enum's underlying value, so renumbering
	/// enum members leaves the encoding unchanged as long as these cases stay.
	/// </summary>
	private static void Write(global::dralelor.ResTryHeroLevelUp.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The header goes out before the switch, so an unmapped value throws after the header is
		// already in the writer.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
		// The members map to 0 through 5 in case order. For example, NOT_EXIST_TOWER is written as
		// the varint byte 0x04, after the field-1 header byte 0x08.
		case global::dralelor.ResTryHeroLevelUp.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResTryHeroLevelUp.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResTryHeroLevelUp.ResultCode.NO_USER_KEY:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::dralelor.ResTryHeroLevelUp.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::dralelor.ResTryHeroLevelUp.ResultCode.NOT_EXIST_TOWER:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case global::dralelor.ResTryHeroLevelUp.ResultCode.NOT_ENOUGH_CHECK_NUMBER:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			// A value with no case, such as an integer cast to the enum, fails here instead of
			// writing a number the matching Read would reject.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		}
	}
	/// <summary>
	/// Reads only the varint payload, so the caller must already have consumed the field header.
	/// The obj argument is not used, because an enum has nothing to merge into.
	/// </summary>
	private static global::dralelor.ResTryHeroLevelUp.ResultCode Read(global::dralelor.ResTryHeroLevelUp.ResultCode obj, global::ProtoBuf.ProtoReader source)
	{
		int rawValue = source.ReadInt32();
		// Uses the same table as Write. For example, raw 5 becomes NOT_ENOUGH_CHECK_NUMBER and raw
		// 6 falls to the default case.
		switch(rawValue)
		{
		case 0:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.SUCCESS;
			}
		case 1:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.INVALID_PARAM;
			}
		case 2:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.NO_USER_KEY;
			}
		case 3:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.INTERNAL_SERVER_ERROR;
			}
		case 4:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.NOT_EXIST_TOWER;
			}
		case 5:
			{
				return global::dralelor.ResTryHeroLevelUp.ResultCode.NOT_ENOUGH_CHECK_NUMBER;
			}
		default:
			{
				// ThrowEnumException raises an error for the unknown integer, so the return that
				// follows only gives the method a value on every path.
				source.ThrowEnumException(typeof(global::dralelor.ResTryHeroLevelUp.ResultCode), rawValue); return default(global::dralelor.ResTryHeroLevelUp.ResultCode);
			}
		}
	}
	
	/// <summary>
	/// Refuses derived instances, because this method writes only ResTutorialBoolFlag's own field
	/// and any extra members of a subtype would not be written.
	/// </summary>
	private static void Write(global::dralelor.ResTutorialBoolFlag obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::dralelor.ResTutorialBoolFlag))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResTutorialBoolFlag), obj.GetType());
		}
		// flag is written even when it is 0, as an int64 varint. For example, flag 3 produces the
		// bytes 0x08 0x03.
		long local_flag = obj.flag;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(local_flag, dest);
		// Re-emits unknown fields that Read stored as extension data, so fields this model does
		// not know survive a read/write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// obj is either null, for a fresh read, or an existing instance to merge into. Fields present
	/// in the input overwrite its values, and absent fields keep them.
	/// </summary>
	private static global::dralelor.ResTutorialBoolFlag Read(global::dralelor.ResTutorialBoolFlag obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
		// loop.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				{
					// The instance is created lazily, on the first field. NoteObject registers it
					// with the reader before any of its content is read.
					if(obj == null)
					{
						global::dralelor.ResTutorialBoolFlag newObj = new global::dralelor.ResTutorialBoolFlag();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					long _flag = source.ReadInt64();
					obj.flag = _flag;
					break;
				}
			default:
				{
					// Any field number other than 1 is kept as extension data rather than dropped.
					// AppendExtensionData also consumes that field's payload, so the loop can read
					// the next header.
					if(obj == null)
					{
						global::dralelor.ResTutorialBoolFlag newObj = new global::dralelor.ResTutorialBoolFlag();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// An input with no fields still returns a new default instance, never null.
		if(obj == null)
		{
			global::dralelor.ResTutorialBoolFlag newObj = new global::dralelor.ResTutorialBoolFlag();
			global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
			obj = newObj;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes two fields. The result code uses the same inline mapping as the standalone
	/// ResTutorialReward.ResultCode Write further down.
	/// </summary>
	private static void Write(global::dralelor.ResTutorialReward obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::dralelor.ResTutorialReward))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResTutorialReward), obj.GetType());
		}
		global::dralelor.ResTutorialReward.ResultCode local_result = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Members map to 0 through 4 in case order. For example, ALREADY_GOT_REWARD is written as
		// 2.
		switch(local_result)
		{
		case global::dralelor.ResTutorialReward.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.ALREADY_GOT_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.NOT_ENOUGH_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, local_result);
			break;
		}
		// tutorial_seq is written as field 2 even when it is 0.
		int local_tutorial_seq = obj.tutorial_seq;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_tutorial_seq, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResTutorialReward Read(global::dralelor.ResTutorialReward obj, global::ProtoBuf.ProtoReader source)
	{
		
		// _result is declared outside the loop. Each occurrence of field 1 reassigns it and copies
		// it into obj.result, so if field 1 repeats, the last value wins.
		global::dralelor.ResTutorialReward.ResultCode _result = default(global::dralelor.ResTutorialReward.ResultCode);
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				{
					if(obj == null)
					{
						global::dralelor.ResTutorialReward newObj = new global::dralelor.ResTutorialReward();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int rawValue = source.ReadInt32();
					switch(rawValue)
					{
					case 0:
						{
							_result = global::dralelor.ResTutorialReward.ResultCode.SUCCESS;
							break;
						}
					case 1:
						{
							_result = global::dralelor.ResTutorialReward.ResultCode.INVALID_PARAM;
							break;
						}
					case 2:
						{
							_result = global::dralelor.ResTutorialReward.ResultCode.ALREADY_GOT_REWARD;
							break;
						}
					case 3:
						{
							_result = global::dralelor.ResTutorialReward.ResultCode.NOT_ENOUGH_PARAM;
							break;
						}
					case 4:
						{
							_result = global::dralelor.ResTutorialReward.ResultCode.INTERNAL_SERVER_ERROR;
							break;
						}
					default:
						{
							// An unknown code such as 7 throws here, so the assignment to
							// obj.result below is not reached for it.
							source.ThrowEnumException(typeof(global::dralelor.ResTutorialReward.ResultCode), rawValue);
							break;
						}
					}
					obj.result = _result;
					break;
				}
			case 2:
				{
					if(obj == null)
					{
						global::dralelor.ResTutorialReward newObj = new global::dralelor.ResTutorialReward();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					// A repeated field 2 also overwrites the earlier value.
					int _tutorial_seq = source.ReadInt32();
					obj.tutorial_seq = _tutorial_seq;
					break;
				}
			default:
				{
					if(obj == null)
					{
						global::dralelor.ResTutorialReward newObj = new global::dralelor.ResTutorialReward();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null)
		{
			global::dralelor.ResTutorialReward newObj = new global::dralelor.ResTutorialReward();
			global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Standalone form of the mapping used inline in the ResTutorialReward Write above. Both must
	/// change together, or the two paths would encode the same member differently.
	/// </summary>
	private static void Write(global::dralelor.ResTutorialReward.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
		case global::dralelor.ResTutorialReward.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.ALREADY_GOT_REWARD:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.NOT_ENOUGH_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case global::dralelor.ResTutorialReward.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		}
	}
	/// <summary>
	/// Mirrors the table in the Write above. Raw values 5 and higher, or negative values, end in
	/// ThrowEnumException.
	/// </summary>
	private static global::dralelor.ResTutorialReward.ResultCode Read(global::dralelor.ResTutorialReward.ResultCode obj, global::ProtoBuf.ProtoReader source)
	{
		int rawValue = source.ReadInt32();
		switch(rawValue)
		{
		case 0:
			{
				return global::dralelor.ResTutorialReward.ResultCode.SUCCESS;
			}
		case 1:
			{
				return global::dralelor.ResTutorialReward.ResultCode.INVALID_PARAM;
			}
		case 2:
			{
				return global::dralelor.ResTutorialReward.ResultCode.ALREADY_GOT_REWARD;
			}
		case 3:
			{
				return global::dralelor.ResTutorialReward.ResultCode.NOT_ENOUGH_PARAM;
			}
		case 4:
			{
				return global::dralelor.ResTutorialReward.ResultCode.INTERNAL_SERVER_ERROR;
			}
		default:
			{
				source.ThrowEnumException(typeof(global::dralelor.ResTutorialReward.ResultCode), rawValue); return default(global::dralelor.ResTutorialReward.ResultCode);
			}
		}
	}
	
	/// <summary>
	/// Writes three fields: result, free_cash and charged_cash. For example, free_cash 100 becomes
	/// the header byte 0x10 followed by 0x64, and charged_cash uses header byte 0x18.
	/// </summary>
	private static void Write(global::dralelor.ResUserCashInfo obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::dralelor.ResUserCashInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResUserCashInfo), obj.GetType());
		}
		global::dralelor.ResUserCashInfo.ResultCode local_result = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// This table has only three members. INTERNAL_SERVER_ERROR is 2 here, while it is 3 in
		// ResTryHeroLevelUp and 4 in ResTutorialReward, so raw codes are only meaningful per
		// message type.
		switch(local_result)
		{
		case global::dralelor.ResUserCashInfo.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResUserCashInfo.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResUserCashInfo.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, local_result);
			break;
		}
		// Both cash amounts are written unconditionally, including zeros.
		int local_free_cash = obj.free_cash;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_free_cash, dest);
		int local_charged_cash = obj.charged_cash;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_charged_cash, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Follows the same loop, lazy creation and extension-data handling as the other message reads.
	/// Fields 2 and 3 map directly onto the two cash amounts.
	/// </summary>
	private static global::dralelor.ResUserCashInfo Read(global::dralelor.ResUserCashInfo obj, global::ProtoBuf.ProtoReader source)
	{
		
		global::dralelor.ResUserCashInfo.ResultCode _result = default(global::dralelor.ResUserCashInfo.ResultCode);
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				{
					if(obj == null)
					{
						global::dralelor.ResUserCashInfo newObj = new global::dralelor.ResUserCashInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int rawValue = source.ReadInt32();
					// Raw 0 to 2 are accepted. Raw 3 throws even though other result enums in this
					// class accept it.
					switch(rawValue)
					{
					case 0:
						{
							_result = global::dralelor.ResUserCashInfo.ResultCode.SUCCESS;
							break;
						}
					case 1:
						{
							_result = global::dralelor.ResUserCashInfo.ResultCode.INVALID_PARAM;
							break;
						}
					case 2:
						{
							_result = global::dralelor.ResUserCashInfo.ResultCode.INTERNAL_SERVER_ERROR;
							break;
						}
					default:
						{
							source.ThrowEnumException(typeof(global::dralelor.ResUserCashInfo.ResultCode), rawValue);
							break;
						}
					}
					obj.result = _result;
					break;
				}
			case 2:
				{
					if(obj == null)
					{
						global::dralelor.ResUserCashInfo newObj = new global::dralelor.ResUserCashInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int _free_cash = source.ReadInt32();
					obj.free_cash = _free_cash;
					break;
				}
			case 3:
				{
					if(obj == null)
					{
						global::dralelor.ResUserCashInfo newObj = new global::dralelor.ResUserCashInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					// Reading stops at the end of the current message, so charged_cash keeps its
					// earlier value if field 3 is absent.
					int _charged_cash = source.ReadInt32();
					obj.charged_cash = _charged_cash;
					break;
				}
			default:
				{
					if(obj == null)
					{
						global::dralelor.ResUserCashInfo newObj = new global::dralelor.ResUserCashInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null)
		{
			global::dralelor.ResUserCashInfo newObj = new global::dralelor.ResUserCashInfo();
			global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Standalone counterpart of the inline mapping in the ResUserCashInfo Write above.
	/// </summary>
	private static void Write(global::dralelor.ResUserCashInfo.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
		case global::dralelor.ResUserCashInfo.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResUserCashInfo.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResUserCashInfo.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		}
	}
	/// <summary>
	/// Mirrors the table in the Write above. Raw values outside 0 to 2 end in ThrowEnumException.
	/// </summary>
	private static global::dralelor.ResUserCashInfo.ResultCode Read(global::dralelor.ResUserCashInfo.ResultCode obj, global::ProtoBuf.ProtoReader source)
	{
		int rawValue = source.ReadInt32();
		switch(rawValue)
		{
		case 0:
			{
				return global::dralelor.ResUserCashInfo.ResultCode.SUCCESS;
			}
		case 1:
			{
				return global::dralelor.ResUserCashInfo.ResultCode.INVALID_PARAM;
			}
		case 2:
			{
				return global::dralelor.ResUserCashInfo.ResultCode.INTERNAL_SERVER_ERROR;
			}
		default:
			{
				source.ThrowEnumException(typeof(global::dralelor.ResUserCashInfo.ResultCode), rawValue); return default(global::dralelor.ResUserCashInfo.ResultCode);
			}
		}
	}
	
	/// <summary>
	/// Writes a result code, an optional nested User as field 2 and a repeated Tower list as field
	/// 3, then any retained unknown fields.
	/// </summary>
	private static void Write(global::dralelor.ResUserInfo obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::dralelor.ResUserInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResUserInfo), obj.GetType());
		}
		global::dralelor.ResUserInfo.ResultCode local_result = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(local_result)
		{
		case global::dralelor.ResUserInfo.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResUserInfo.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, local_result);
			break;
		}
		global::dralelor.User local_user = obj.user;
		// A null user omits field 2 entirely. When read back, the object's user is then left as it
		// was.
		if(local_user != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem frame the nested User as a length-delimited value. The
			// token returned by the start call must go to the matching end call, and the User's
			// fields are written in between.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(local_user, dest);
			Write(local_user, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		List<global::dralelor.Tower> local_tower = obj.tower;
		// A null list and an empty list both write nothing for field 3.
		if(local_tower != null)
		{
			foreach(global::dralelor.Tower tower in local_tower)
			{
				// Each tower gets its own field-3 header and length-delimited body, so the list is
				// encoded unpacked. For example, two towers produce two separate field-3 entries.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tower, dest);
				Write(tower, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields come after all known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResUserInfo Read(global::dralelor.ResUserInfo obj, global::ProtoBuf.ProtoReader source)
	{
		
		// Only raw values 0 and 1 are valid for this message's result code.
		global::dralelor.ResUserInfo.ResultCode _result = default(global::dralelor.ResUserInfo.ResultCode);
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				{
					if(obj == null)
					{
						global::dralelor.ResUserInfo newObj = new global::dralelor.ResUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int rawValue = source.ReadInt32();
					switch(rawValue)
					{
					case 0:
						{
							_result = global::dralelor.ResUserInfo.ResultCode.SUCCESS;
							break;
						}
					case 1:
						{
							_result = global::dralelor.ResUserInfo.ResultCode.INVALID_PARAM;
							break;
						}
					default:
						{
							source.ThrowEnumException(typeof(global::dralelor.ResUserInfo.ResultCode), rawValue);
							break;
						}
					}
					obj.result = _result;
					break;
				}
			case 2:
				{
					if(obj == null)
					{
						global::dralelor.ResUserInfo newObj = new global::dralelor.ResUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					// The current user, if any, is handed to the User Read so that incoming fields
					// merge into it. The field is replaced only when that Read returns a non-null
					// object.
					global::dralelor.User local_user = obj.user;
					// The token bounds the nested read to the User's length prefix. EndSubItem
					// must run before the outer loop reads its next header.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::dralelor.User _user = Read(local_user, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if(_user != null)
					{
						obj.user = _user;
					}
					break;
				}
			case 3:
				{
					if(obj == null)
					{
						global::dralelor.ResUserInfo newObj = new global::dralelor.ResUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					List<global::dralelor.Tower> local_tower = obj.tower;
					if(local_tower == null)
					{
						local_tower = new List<global::dralelor.Tower>();
					}
					// Remembers the field number so the do-while loop can keep reading consecutive
					// field-3 entries in one visit to this case.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each tower is read into a fresh object, from default, rather than merged
						// into an existing list element.
						global::dralelor.Tower _tower = Read(default(global::dralelor.Tower), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						local_tower.Add(_tower);
					} while(source.TryReadFieldHeader(fieldNumber));
					break;
				}
			default:
				{
					if(obj == null)
					{
						global::dralelor.ResUserInfo newObj = new global::dralelor.ResUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if(obj == null)
		{
			global::dralelor.ResUserInfo newObj = new global::dralelor.ResUserInfo();
			global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
			obj = newObj;
		}
		return obj;
	}
	/// <summary>
	/// Standalone counterpart of the two-member inline mapping in the ResUserInfo Write above.
	/// </summary>
	private static void Write(global::dralelor.ResUserInfo.ResultCode obj, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
		case global::dralelor.ResUserInfo.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResUserInfo.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
			break;
		}
	}
	/// <summary>
	/// Raw 2 or anything else outside 0 and 1 ends in ThrowEnumException, even though other result
	/// enums here accept 2.
	/// </summary>
	private static global::dralelor.ResUserInfo.ResultCode Read(global::dralelor.ResUserInfo.ResultCode obj, global::ProtoBuf.ProtoReader source)
	{
		int rawValue = source.ReadInt32();
		switch(rawValue)
		{
		case 0:
			{
				return global::dralelor.ResUserInfo.ResultCode.SUCCESS;
			}
		case 1:
			{
				return global::dralelor.ResUserInfo.ResultCode.INVALID_PARAM;
			}
		default:
			{
				source.ThrowEnumException(typeof(global::dralelor.ResUserInfo.ResultCode), rawValue); return default(global::dralelor.ResUserInfo.ResultCode);
			}
		}
	}
	
	/// <summary>
	/// Writes a result code followed by sixteen int32 values as fields 2 through 17, in fixed order
	/// and unconditionally. These field numbers are the wire contract, so renumbering one breaks
	/// decoding of data already written.
	/// </summary>
	private static void Write(global::dralelor.ResUserLevelUp obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(global::dralelor.ResUserLevelUp))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResUserLevelUp), obj.GetType());
		}
		global::dralelor.ResUserLevelUp.ResultCode local_result = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// LEVEL_UP_FAILED takes 1 here, which pushes INVALID_PARAM to 2 and INTERNAL_SERVER_ERROR
		// to 3, unlike the other result enums in this class.
		switch(local_result)
		{
		case global::dralelor.ResUserLevelUp.ResultCode.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::dralelor.ResUserLevelUp.ResultCode.LEVEL_UP_FAILED:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::dralelor.ResUserLevelUp.ResultCode.INVALID_PARAM:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::dralelor.ResUserLevelUp.ResultCode.INTERNAL_SERVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, local_result);
			break;
		}
		// Every value is written even when zero, which costs at least one header byte and one
		// value byte per field. A negative int32 is encoded as a ten-byte varint, following the
		// standard protobuf rule for int32.
		int local_level = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_level, dest);
		int local_exp = obj.exp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_exp, dest);
		int local_add_max_dp = obj.add_max_dp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_add_max_dp, dest);
		int local_current_max_dp = obj.current_max_dp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_max_dp, dest);
		int local_current_dp = obj.current_dp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_dp, dest);
		int local_add_max_bp = obj.add_max_bp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_add_max_bp, dest);
		int local_current_max_bp = obj.current_max_bp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_max_bp, dest);
		int local_current_bp = obj.current_bp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_bp, dest);
		int local_gain_gold = obj.gain_gold;
		// The header for field 10 is the single byte 0x50, that is 10 shifted left by 3 with wire
		// type 0. Tags for fields 16 and 17 do not fit in one byte and take two.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_gain_gold, dest);
		int local_current_gold = obj.current_gold;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_gold, dest);
		int local_gain_cash = obj.gain_cash;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_gain_cash, dest);
		int local_current_cash = obj.current_cash;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_cash, dest);
		int local_gain_usp = obj.gain_usp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_gain_usp, dest);
		int local_current_usp = obj.current_usp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_usp, dest);
		// The last two value fields, 16 and 17, each need a two-byte tag.
		int local_gain_save_dp = obj.gain_save_dp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_gain_save_dp, dest);
		int local_current_save_dp = obj.current_save_dp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(local_current_save_dp, dest);
		// Any retained unknown fields follow field 17.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
