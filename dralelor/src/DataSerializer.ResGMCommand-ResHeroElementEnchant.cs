/*
 * Converts four response messages (ResGMCommand, ResGMTool, ResHeroCollection and
 * ResHeroElementEnchant) and their result-code enums to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each message has a Write that rejects subclasses,
 * emits its fields in ascending field-number order and then replays unknown fields kept from an
 * earlier read. Each message also has a Read that loops over field headers, creates and registers
 * the target object on first need, and routes unrecognised field numbers into extension data. Enum
 * members travel as fixed varint numbers through explicit tables, and values outside a table raise
 * an enum exception in both directions. Every message Read returns an instance, even for an empty
 * stream.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DataSerializer : TypeModel
{
	/// <summary>
	/// Writes a ResGMCommand as one varint field 1 holding its result code, followed by any unknown
	/// fields stored on the object, so a message that is read and rewritten keeps fields this code
	/// does not model.
	/// </summary>
	private static void Write(dralelor.ResGMCommand obj, ProtoWriter writer)
	{
		// The exact-type comparison rejects derived instances, because this method only knows the
		// ResGMCommand layout and would silently drop a subclass's extra members;
		// ThrowUnexpectedSubtype raises instead of producing a partial message.
		if (((object)obj).GetType() != typeof(dralelor.ResGMCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResGMCommand), ((object)obj).GetType());
		}
		dralelor.ResGMCommand.ResultCode result = obj.result;
		// The header is written unconditionally, so field 1 appears even for RET_OK, whose wire
		// value is 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (result)
		{
		// Members map to fixed wire numbers rather than to their underlying enum values, so
		// reordering the enum declaration does not change the bytes; RET_GM_NO_POWER, for example,
		// goes out as 2.
		case dralelor.ResGMCommand.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResGMCommand.ResultCode.RET_GM_PASSWD:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResGMCommand.ResultCode.RET_GM_NO_POWER:
			ProtoWriter.WriteInt32(2, writer);
			break;
		// A result with no wire number (an integer cast into the enum, say) reaches
		// ThrowEnumException after the field 1 header has already been written, so the writer's
		// output is incomplete at that point.
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// Unknown fields captured by AppendExtensionData in Read are written back after the
		// modelled fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns zero or less, which marks the end of this message; obj
	/// may be an existing instance to merge into, or null, in which case one is created at the
	/// first field or at the end.
	/// </summary>
	private static dralelor.ResGMCommand Read(dralelor.ResGMCommand obj, ProtoReader reader)
	{
		// The decoded value is copied into obj only when field 1 is present, so a message without
		// field 1 leaves obj.result as the instance already had it.
		dralelor.ResGMCommand.ResultCode resultCode = default(dralelor.ResGMCommand.ResultCode);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1 is kept in the object's extension data, which the
			// matching Write replays through AppendExtensionData.
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					// NoteObject registers the new instance with the reader right after
					// construction, before any of its data is read.
					ProtoReader.NoteObject(obj = new dralelor.ResGMCommand(), reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new dralelor.ResGMCommand(), reader);
			}
			// Wire numbers map back as 0 to RET_OK, 1 to RET_GM_PASSWD and 2 to RET_GM_NO_POWER;
			// any other number, such as 5, goes to ThrowEnumException.
			int num = reader.ReadInt32();
			if (num != 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						reader.ThrowEnumException(typeof(dralelor.ResGMCommand.ResultCode), num);
					}
					else
					{
						resultCode = dralelor.ResGMCommand.ResultCode.RET_GM_NO_POWER;
					}
				}
				else
				{
					resultCode = dralelor.ResGMCommand.ResultCode.RET_GM_PASSWD;
				}
			}
			else
			{
				resultCode = dralelor.ResGMCommand.ResultCode.RET_OK;
			}
			// If field 1 occurs more than once, each occurrence overwrites the previous one, so
			// the last value read wins.
			obj.result = resultCode;
		}
		// An empty message, whose first header is already the end marker, still yields a new
		// registered instance rather than null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new dralelor.ResGMCommand(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a bare ResultCode as field 1 using the same number table as the message Write; there
	/// is no type check or extension data here because an enum value carries neither.
	/// </summary>
	private static void Write(dralelor.ResGMCommand.ResultCode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case dralelor.ResGMCommand.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResGMCommand.ResultCode.RET_GM_PASSWD:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResGMCommand.ResultCode.RET_GM_NO_POWER:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads one varint and maps it through the table from 0 to 2; the value parameter is never
	/// consulted, so the result depends only on the stream.
	/// </summary>
	private static dralelor.ResGMCommand.ResultCode Read(dralelor.ResGMCommand.ResultCode value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return dralelor.ResGMCommand.ResultCode.RET_OK;
		case 1:
			return dralelor.ResGMCommand.ResultCode.RET_GM_PASSWD;
		case 2:
			return dralelor.ResGMCommand.ResultCode.RET_GM_NO_POWER;
		default:
			reader.ThrowEnumException(typeof(dralelor.ResGMCommand.ResultCode), num);
			return default(dralelor.ResGMCommand.ResultCode);
		}
	}

	/// <summary>
	/// Writes ResGMTool fields 1 to 7 in order: three enums as varints, give_code and give_count as
	/// Int32 varints, two optional strings, then any kept unknown fields.
	/// </summary>
	private static void Write(dralelor.ResGMTool obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dralelor.ResGMTool))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResGMTool), ((object)obj).GetType());
		}
		// Result codes use wire numbers 0 to 7 in declaration order of this switch, e.g.
		// RET_GM_DB_ERROR as 6 and RET_GM_BAG_MAX as 7.
		dralelor.ResGMTool.ResultCode result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (result)
		{
		case dralelor.ResGMTool.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_ABOVE_LEVEL:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NATAIVE_NO_ITEM:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NO_USER:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_OVER_ACCOUNT:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NO_HERO:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_DB_ERROR:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_BAG_MAX:
			ProtoWriter.WriteInt32(7, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// Field 2 maps GT_DEL_HERO to 0 through GT_ADD_RUNE to 5; an unlisted value throws after
		// field 1 and the field 2 header are already in the output.
		dralelor.eGMToolType tool_type = obj.tool_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		switch (tool_type)
		{
		case dralelor.eGMToolType.GT_DEL_HERO:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.eGMToolType.GT_DEL_ITEM:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.eGMToolType.GT_SET_LEVEL:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.eGMToolType.GT_SET_STONE:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case dralelor.eGMToolType.GT_KOREA_GIVE:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case dralelor.eGMToolType.GT_ADD_RUNE:
			ProtoWriter.WriteInt32(5, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, tool_type);
			break;
		}
		// Field 3 maps ten members to 0 to 9, e.g. GT_DIAMOND as 0 and GT_CHARACTER as 9; this
		// table is separate from the tool-type table even though some names share the GT_ prefix.
		dralelor.eGMGiveType give_type = obj.give_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		switch (give_type)
		{
		case dralelor.eGMGiveType.GT_DIAMOND:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.eGMGiveType.GT_GOLD:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.eGMGiveType.GT_STON:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.eGMGiveType.GT_EXP:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case dralelor.eGMGiveType.GT_POINT:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case dralelor.eGMGiveType.GT_ITEM:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case dralelor.eGMGiveType.GT_ASSIST_POINT:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case dralelor.eGMGiveType.GT_HERO_POINT:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case dralelor.eGMGiveType.GT_PART_POINT:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case dralelor.eGMGiveType.GT_CHARACTER:
			ProtoWriter.WriteInt32(9, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, give_type);
			break;
		}
		// give_code and give_count are written even when zero, so a reader always sees fields 4
		// and 5; under protobuf varint encoding a negative Int32 such as -1 takes ten bytes.
		int give_code = obj.give_code;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(give_code, writer);
		int give_count = obj.give_count;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(give_count, writer);
		// A null nick emits no field 6, so a reader keeps its own to_user_nick; an empty string is
		// still written, as a zero-length field.
		string to_user_nick = obj.to_user_nick;
		if (to_user_nick != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(to_user_nick, writer);
		}
		// message follows the same rule as to_user_nick: null omits field 7, an empty string
		// writes it.
		string message = obj.message;
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Dispatches on the field number; the three enum locals hold decoded values between loop
	/// iterations, and each one is stored into obj right after it is decoded.
	/// </summary>
	private static dralelor.ResGMTool Read(dralelor.ResGMTool obj, ProtoReader reader)
	{
		dralelor.ResGMTool.ResultCode resultCode = default(dralelor.ResGMTool.ResultCode);
		dralelor.eGMToolType eGMToolType = default(dralelor.eGMToolType);
		dralelor.eGMGiveType eGMGiveType = default(dralelor.eGMGiveType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
			// Placing default first does not change matching: it runs only for numbers other than
			// 1 to 7, which are kept as extension data.
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				// Maps 0 to 7 onto the result codes, e.g. 4 gives RET_GM_OVER_ACCOUNT; 8 or higher
				// reaches ThrowEnumException.
				num = reader.ReadInt32();
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									if (num != 5)
									{
										if (num != 6)
										{
											if (num != 7)
											{
												reader.ThrowEnumException(typeof(dralelor.ResGMTool.ResultCode), num);
											}
											else
											{
												resultCode = dralelor.ResGMTool.ResultCode.RET_GM_BAG_MAX;
											}
										}
										else
										{
											resultCode = dralelor.ResGMTool.ResultCode.RET_GM_DB_ERROR;
										}
									}
									else
									{
										resultCode = dralelor.ResGMTool.ResultCode.RET_GM_NO_HERO;
									}
								}
								else
								{
									resultCode = dralelor.ResGMTool.ResultCode.RET_GM_OVER_ACCOUNT;
								}
							}
							else
							{
								resultCode = dralelor.ResGMTool.ResultCode.RET_GM_NO_USER;
							}
						}
						else
						{
							resultCode = dralelor.ResGMTool.ResultCode.RET_GM_NATAIVE_NO_ITEM;
						}
					}
					else
					{
						resultCode = dralelor.ResGMTool.ResultCode.RET_GM_ABOVE_LEVEL;
					}
				}
				else
				{
					resultCode = dralelor.ResGMTool.ResultCode.RET_OK;
				}
				obj.result = resultCode;
				break;
			case 2:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				// Maps 0 to 5 onto tool types, e.g. 3 gives GT_SET_STONE; any other number throws.
				num = reader.ReadInt32();
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									if (num != 5)
									{
										reader.ThrowEnumException(typeof(dralelor.eGMToolType), num);
									}
									else
									{
										eGMToolType = dralelor.eGMToolType.GT_ADD_RUNE;
									}
								}
								else
								{
									eGMToolType = dralelor.eGMToolType.GT_KOREA_GIVE;
								}
							}
							else
							{
								eGMToolType = dralelor.eGMToolType.GT_SET_STONE;
							}
						}
						else
						{
							eGMToolType = dralelor.eGMToolType.GT_SET_LEVEL;
						}
					}
					else
					{
						eGMToolType = dralelor.eGMToolType.GT_DEL_ITEM;
					}
				}
				else
				{
					eGMToolType = dralelor.eGMToolType.GT_DEL_HERO;
				}
				obj.tool_type = eGMToolType;
				break;
			case 3:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				// Maps 0 to 9 onto give types, e.g. 2 gives GT_STON and 6 gives GT_ASSIST_POINT;
				// any other number throws.
				num = reader.ReadInt32();
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (num != 4)
								{
									if (num != 5)
									{
										if (num != 6)
										{
											if (num != 7)
											{
												if (num != 8)
												{
													if (num != 9)
													{
														reader.ThrowEnumException(typeof(dralelor.eGMGiveType), num);
													}
													else
													{
														eGMGiveType = dralelor.eGMGiveType.GT_CHARACTER;
													}
												}
												else
												{
													eGMGiveType = dralelor.eGMGiveType.GT_PART_POINT;
												}
											}
											else
											{
												eGMGiveType = dralelor.eGMGiveType.GT_HERO_POINT;
											}
										}
										else
										{
											eGMGiveType = dralelor.eGMGiveType.GT_ASSIST_POINT;
										}
									}
									else
									{
										eGMGiveType = dralelor.eGMGiveType.GT_ITEM;
									}
								}
								else
								{
									eGMGiveType = dralelor.eGMGiveType.GT_POINT;
								}
							}
							else
							{
								eGMGiveType = dralelor.eGMGiveType.GT_EXP;
							}
						}
						else
						{
							eGMGiveType = dralelor.eGMGiveType.GT_STON;
						}
					}
					else
					{
						eGMGiveType = dralelor.eGMGiveType.GT_GOLD;
					}
				}
				else
				{
					eGMGiveType = dralelor.eGMGiveType.GT_DIAMOND;
				}
				obj.give_type = eGMGiveType;
				break;
			case 4:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				// give_code and give_count are stored as read, with no range check.
				num = reader.ReadInt32();
				obj.give_code = num;
				break;
			case 5:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				num = reader.ReadInt32();
				obj.give_count = num;
				break;
			case 6:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				// The nick is assigned only for a non-null string, so a null result leaves the
				// existing value in place.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.to_user_nick = text;
				}
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.message = text;
				}
				break;
			}
			}
		}
		// A stream with no fields still returns a new registered ResGMTool.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new dralelor.ResGMTool(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer for ResGMTool.ResultCode as field 1, sharing the 0 to 7 table used for
	/// field 1 of the message.
	/// </summary>
	private static void Write(dralelor.ResGMTool.ResultCode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case dralelor.ResGMTool.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_ABOVE_LEVEL:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NATAIVE_NO_ITEM:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NO_USER:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_OVER_ACCOUNT:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_NO_HERO:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_DB_ERROR:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case dralelor.ResGMTool.ResultCode.RET_GM_BAG_MAX:
			ProtoWriter.WriteInt32(7, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Inverse of the table above; the value parameter is not used.
	/// </summary>
	private static dralelor.ResGMTool.ResultCode Read(dralelor.ResGMTool.ResultCode value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return dralelor.ResGMTool.ResultCode.RET_OK;
		case 1:
			return dralelor.ResGMTool.ResultCode.RET_GM_ABOVE_LEVEL;
		case 2:
			return dralelor.ResGMTool.ResultCode.RET_GM_NATAIVE_NO_ITEM;
		case 3:
			return dralelor.ResGMTool.ResultCode.RET_GM_NO_USER;
		case 4:
			return dralelor.ResGMTool.ResultCode.RET_GM_OVER_ACCOUNT;
		case 5:
			return dralelor.ResGMTool.ResultCode.RET_GM_NO_HERO;
		case 6:
			return dralelor.ResGMTool.ResultCode.RET_GM_DB_ERROR;
		case 7:
			return dralelor.ResGMTool.ResultCode.RET_GM_BAG_MAX;
		default:
			reader.ThrowEnumException(typeof(dralelor.ResGMTool.ResultCode), num);
			return default(dralelor.ResGMTool.ResultCode);
		}
	}

	/// <summary>
	/// Writes ResHeroCollection as result field 1 and optional string field 2, then any kept
	/// unknown fields.
	/// </summary>
	private static void Write(dralelor.ResHeroCollection obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dralelor.ResHeroCollection))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResHeroCollection), ((object)obj).GetType());
		}
		// Result wire numbers are 0 for RET_OK, 1 for RET_HERO_NO_HERO and 2 for
		// RET_HERO_ERROR_DB.
		dralelor.ResHeroCollection.ResultCode result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (result)
		{
		case dralelor.ResHeroCollection.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResHeroCollection.ResultCode.RET_HERO_NO_HERO:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResHeroCollection.ResultCode.RET_HERO_ERROR_DB:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		string collection = obj.collection;
		// A null collection omits field 2 entirely, so a reader keeps whatever collection it
		// already had.
		if (collection != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(collection, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Same loop shape as the other readers: field 1 is the result, field 2 the collection string,
	/// and every other number is kept as extension data.
	/// </summary>
	private static dralelor.ResHeroCollection Read(dralelor.ResHeroCollection obj, ProtoReader reader)
	{
		dralelor.ResHeroCollection.ResultCode resultCode = default(dralelor.ResHeroCollection.ResultCode);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroCollection(), reader);
				}
				// Maps 0 to 2 back onto the result codes; 3 or any other number throws.
				int num = reader.ReadInt32();
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							reader.ThrowEnumException(typeof(dralelor.ResHeroCollection.ResultCode), num);
						}
						else
						{
							resultCode = dralelor.ResHeroCollection.ResultCode.RET_HERO_ERROR_DB;
						}
					}
					else
					{
						resultCode = dralelor.ResHeroCollection.ResultCode.RET_HERO_NO_HERO;
					}
				}
				else
				{
					resultCode = dralelor.ResHeroCollection.ResultCode.RET_OK;
				}
				obj.result = resultCode;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroCollection(), reader);
				}
				string text = reader.ReadString();
				// The collection is assigned only for a non-null string read from field 2.
				if (text != null)
				{
					obj.collection = text;
				}
				break;
			}
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroCollection(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty stream still yields a registered instance.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new dralelor.ResHeroCollection(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer for ResHeroCollection.ResultCode as field 1, using the 0 to 2 table.
	/// </summary>
	private static void Write(dralelor.ResHeroCollection.ResultCode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case dralelor.ResHeroCollection.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResHeroCollection.ResultCode.RET_HERO_NO_HERO:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResHeroCollection.ResultCode.RET_HERO_ERROR_DB:
			ProtoWriter.WriteInt32(2, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads a varint and maps 0 to 2 onto the result codes, ignoring the value argument.
	/// </summary>
	private static dralelor.ResHeroCollection.ResultCode Read(dralelor.ResHeroCollection.ResultCode value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return dralelor.ResHeroCollection.ResultCode.RET_OK;
		case 1:
			return dralelor.ResHeroCollection.ResultCode.RET_HERO_NO_HERO;
		case 2:
			return dralelor.ResHeroCollection.ResultCode.RET_HERO_ERROR_DB;
		default:
			reader.ThrowEnumException(typeof(dralelor.ResHeroCollection.ResultCode), num);
			return default(dralelor.ResHeroCollection.ResultCode);
		}
	}

	/// <summary>
	/// Writes ResHeroElementEnchant as result field 1 followed by four numeric fields, 2 to 5, all
	/// as varints written even when zero, then any kept unknown fields.
	/// </summary>
	private static void Write(dralelor.ResHeroElementEnchant obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(dralelor.ResHeroElementEnchant))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ResHeroElementEnchant), ((object)obj).GetType());
		}
		// Result wire numbers run 0 to 3, with RET_HERO_ERROR_LEVEL as 3.
		dralelor.ResHeroElementEnchant.ResultCode result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (result)
		{
		case dralelor.ResHeroElementEnchant.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_NO_HERO:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_DB:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_LEVEL:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		long hero_sn = obj.hero_sn;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// hero_sn, and material_hero_sn in field 4, are written as Int64, and Read decodes both
		// with ReadInt64; the writer and reader must agree on this width for each field.
		ProtoWriter.WriteInt64(hero_sn, writer);
		int hero_element_level = obj.hero_element_level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		// hero_element_level and element_point in field 5 are 32-bit fields written with
		// WriteInt32.
		ProtoWriter.WriteInt32(hero_element_level, writer);
		long material_hero_sn = obj.material_hero_sn;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt64(material_hero_sn, writer);
		int element_point = obj.element_point;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(element_point, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes field 1 through the 0 to 3 table, fields 2 and 4 as Int64 and fields 3 and 5 as
	/// Int32; other numbers become extension data.
	/// </summary>
	private static dralelor.ResHeroElementEnchant Read(dralelor.ResHeroElementEnchant obj, ProtoReader reader)
	{
		dralelor.ResHeroElementEnchant.ResultCode resultCode = default(dralelor.ResHeroElementEnchant.ResultCode);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				// 0 gives RET_OK, 1 RET_HERO_NO_HERO, 2 RET_HERO_ERROR_DB and 3
				// RET_HERO_ERROR_LEVEL; anything else throws.
				int num = reader.ReadInt32();
				if (num != 0)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								reader.ThrowEnumException(typeof(dralelor.ResHeroElementEnchant.ResultCode), num);
							}
							else
							{
								resultCode = dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_LEVEL;
							}
						}
						else
						{
							resultCode = dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_DB;
						}
					}
					else
					{
						resultCode = dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_NO_HERO;
					}
				}
				else
				{
					resultCode = dralelor.ResHeroElementEnchant.ResultCode.RET_OK;
				}
				obj.result = resultCode;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				// num2 is a separate long local so the 64-bit value is not narrowed through the
				// int num used by the 32-bit fields.
				long num2 = reader.ReadInt64();
				obj.hero_sn = num2;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				int num = reader.ReadInt32();
				obj.hero_element_level = num;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				long num2 = reader.ReadInt64();
				obj.material_hero_sn = num2;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				int num = reader.ReadInt32();
				obj.element_point = num;
				break;
			}
			default:
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A stream with no fields still returns a new registered instance.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new dralelor.ResHeroElementEnchant(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer for ResHeroElementEnchant.ResultCode as field 1, using the 0 to 3 table.
	/// </summary>
	private static void Write(dralelor.ResHeroElementEnchant.ResultCode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case dralelor.ResHeroElementEnchant.ResultCode.RET_OK:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_NO_HERO:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_DB:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_LEVEL:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads a varint and maps 0 to 3 onto the result codes; the value argument plays no part.
	/// </summary>
	private static dralelor.ResHeroElementEnchant.ResultCode Read(dralelor.ResHeroElementEnchant.ResultCode value, ProtoReader reader)
	{
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			return dralelor.ResHeroElementEnchant.ResultCode.RET_OK;
		case 1:
			return dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_NO_HERO;
		case 2:
			return dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_DB;
		case 3:
			return dralelor.ResHeroElementEnchant.ResultCode.RET_HERO_ERROR_LEVEL;
		default:
			reader.ThrowEnumException(typeof(dralelor.ResHeroElementEnchant.ResultCode), num);
			return default(dralelor.ResHeroElementEnchant.ResultCode);
		}
	}
}
