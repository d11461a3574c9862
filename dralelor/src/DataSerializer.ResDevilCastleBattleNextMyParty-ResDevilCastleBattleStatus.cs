/*
 * Serializes four response messages to and from the protobuf wire format: the next own party, the
 * next opposing party, battle start and battle status. Each Write overload checks the exact
 * runtime type, writes the result code as a varint in field 1, writes the other fields in
 * ascending field order, and appends any stored extension data last. Each Read overload loops over
 * field headers in whatever order they arrive, creates the instance on first need, and registers
 * it with NoteObject. Unknown fields are kept as extension data. Hero lists hand each element to
 * the PvPMatchingSimple overloads of Write and Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using dralelor;

public sealed partial class DataSerializer : TypeModel
{
	/// <summary>
	/// Every scalar field is written even when it holds zero or false. For example, result
	/// ERROR_TOWER, is_end true and party_no 2 produce field 1 = 1, field 2 = 1 and field 3 = 2,
	/// followed by one field 4 block per hero.
	/// </summary>
	private static void Write(ResDevilCastleBattleNextMyParty instance, ProtoWriter dest)
	{
		// The check requires the exact type. A subclass instance throws here rather than being
		// written with only this type's fields.
		if (instance.GetType() != typeof(ResDevilCastleBattleNextMyParty))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ResDevilCastleBattleNextMyParty), instance.GetType());
		}
		ResDevilCastleBattleNextMyParty.ResultCode resultCode = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The enum is mapped to its wire number case by case instead of being cast. Any value
		// outside the three named members reaches the default branch and throws, after the field
		// header has already been written.
		switch (resultCode)
		{
		case ResDevilCastleBattleNextMyParty.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleNextMyParty.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleNextMyParty.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, resultCode);
			break;
		}
		bool is_end = instance.is_end;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_end, dest);
		int party_no = instance.party_no;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(party_no, dest);
		List<PvPMatchingSimple> my_heros = instance.my_heros;
		// A null list writes nothing for field 4, and an empty list also writes nothing. The
		// reader therefore cannot tell the two apart.
		if (my_heros != null)
		{
			foreach (PvPMatchingSimple current in my_heros)
			{
				// Each element gets its own field 4 header with the length-delimited wire type, so
				// the list is written as repeated entries rather than packed.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in
				// using the token. The pair must wrap exactly the one nested Write call.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				DataSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data goes last, so fields this type does not know, captured by an earlier
		// Read, are written back out.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The instance argument may be null. It is created and registered with NoteObject in whichever
	/// branch handles the first field. The loop stops when ReadFieldHeader returns zero at the end
	/// of the message or sub-item.
	/// </summary>
	private static ResDevilCastleBattleNextMyParty Read(ResDevilCastleBattleNextMyParty instance, ProtoReader source)
	{
		// This local holds the decoded enum until it is copied into instance.result. Its default
		// is used only if the throw branch were to return.
		ResDevilCastleBattleNextMyParty.ResultCode resultCode = default(ResDevilCastleBattleNextMyParty.ResultCode);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested ifs dispatch on field number, so fields may arrive in any order. A scalar
			// field that appears twice keeps the last value read.
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
							}
							// Any field number other than 1 to 4 is stored as extension data on
							// the instance instead of being skipped.
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
							}
							List<PvPMatchingSimple> my_heros = instance.my_heros;
							if (my_heros == null)
							{
								my_heros = new List<PvPMatchingSimple>();
							}
							// The current field number is captured so that TryReadFieldHeader
							// consumes only directly following field 4 headers. A different header
							// is left unread for the outer loop to handle.
							num = source.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(source);
								// Passing null makes the nested Read create a fresh element for
								// each sub-item.
								PvPMatchingSimple item = DataSerializer.Read((PvPMatchingSimple)null, source);
								ProtoReader.EndSubItem(token, source);
								my_heros.Add(item);
							}
							while (source.TryReadFieldHeader(num));
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
						}
						num = source.ReadInt32();
						instance.party_no = num;
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
					}
					bool is_end = source.ReadBoolean();
					instance.is_end = is_end;
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
				}
				// Wire 0, 1 and 2 map to SUCCESED, ERROR_TOWER and ERROR_PDB. For example, wire 1
				// becomes ERROR_TOWER, while wire 5 reaches ThrowEnumException.
				num = source.ReadInt32();
				if (num == 0)
				{
					resultCode = ResDevilCastleBattleNextMyParty.ResultCode.SUCCESED;
				}
				else if (num == 1)
				{
					resultCode = ResDevilCastleBattleNextMyParty.ResultCode.ERROR_TOWER;
				}
				else if (num == 2)
				{
					resultCode = ResDevilCastleBattleNextMyParty.ResultCode.ERROR_PDB;
				}
				else
				{
					source.ThrowEnumException(typeof(ResDevilCastleBattleNextMyParty.ResultCode), num);
				}
				instance.result = resultCode;
			}
		}
		// A message with no fields at all still returns a new registered instance rather than
		// null.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextMyParty(), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes the enum as a standalone message, with its own field 1 header and the same 0 to 2
	/// mapping as the result field above.
	/// </summary>
	private static void Write(ResDevilCastleBattleNextMyParty.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ResDevilCastleBattleNextMyParty.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleNextMyParty.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleNextMyParty.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// The value argument is ignored. The result comes only from the wire, and unknown numbers
	/// throw.
	/// </summary>
	private static ResDevilCastleBattleNextMyParty.ResultCode Read(ResDevilCastleBattleNextMyParty.ResultCode value, ProtoReader source)
	{
		ResDevilCastleBattleNextMyParty.ResultCode resultCode = default(ResDevilCastleBattleNextMyParty.ResultCode);
		int num = source.ReadInt32();
		if (num == 0)
		{
			resultCode = ResDevilCastleBattleNextMyParty.ResultCode.SUCCESED;
		}
		else if (num == 1)
		{
			resultCode = ResDevilCastleBattleNextMyParty.ResultCode.ERROR_TOWER;
		}
		else if (num == 2)
		{
			resultCode = ResDevilCastleBattleNextMyParty.ResultCode.ERROR_PDB;
		}
		else
		{
			source.ThrowEnumException(typeof(ResDevilCastleBattleNextMyParty.ResultCode), num);
		}
		return resultCode;
	}

	/// <summary>
	/// Uses the same layout as the own-party writer: result, is_end, party_no, then one
	/// length-delimited field 4 entry per element of vs_heros.
	/// </summary>
	private static void Write(ResDevilCastleBattleNextVsParty instance, ProtoWriter dest)
	{
		// An exact-type check is used here too; a subclass throws instead of being written
		// partially.
		if (instance.GetType() != typeof(ResDevilCastleBattleNextVsParty))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ResDevilCastleBattleNextVsParty), instance.GetType());
		}
		ResDevilCastleBattleNextVsParty.ResultCode resultCode = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Only the three named result codes have wire numbers. Any other value throws after the
		// field 1 header has been written.
		switch (resultCode)
		{
		case ResDevilCastleBattleNextVsParty.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleNextVsParty.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleNextVsParty.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, resultCode);
			break;
		}
		bool is_end = instance.is_end;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_end, dest);
		int party_no = instance.party_no;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(party_no, dest);
		List<PvPMatchingSimple> vs_heros = instance.vs_heros;
		// Null and empty lists both produce no field 4 entries.
		if (vs_heros != null)
		{
			foreach (PvPMatchingSimple current in vs_heros)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				// The token from StartSubItem must be passed to EndSubItem so the length prefix of
				// this element is completed.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				DataSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The instance is created on the first field read, or after the loop if the message is empty,
	/// so the return value is never null.
	/// </summary>
	private static ResDevilCastleBattleNextVsParty Read(ResDevilCastleBattleNextVsParty instance, ProtoReader source)
	{
		ResDevilCastleBattleNextVsParty.ResultCode resultCode = default(ResDevilCastleBattleNextVsParty.ResultCode);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// Field numbers above 4 fall through to extension data and are kept for a
						// later Write.
						if (num != 4)
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
							}
							List<PvPMatchingSimple> vs_heros = instance.vs_heros;
							if (vs_heros == null)
							{
								vs_heros = new List<PvPMatchingSimple>();
							}
							// TryReadFieldHeader is restricted to this field number, so
							// consecutive vs_heros entries are read in one pass. The first
							// different header goes back to the outer loop.
							num = source.FieldNumber;
							do
							{
								SubItemToken token = ProtoReader.StartSubItem(source);
								PvPMatchingSimple item = DataSerializer.Read((PvPMatchingSimple)null, source);
								ProtoReader.EndSubItem(token, source);
								vs_heros.Add(item);
							}
							while (source.TryReadFieldHeader(num));
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
						}
						num = source.ReadInt32();
						instance.party_no = num;
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
					}
					bool is_end = source.ReadBoolean();
					instance.is_end = is_end;
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
				}
				// Decodes the wire number explicitly. For example, 2 becomes ERROR_PDB, and a
				// negative or larger number throws.
				num = source.ReadInt32();
				if (num == 0)
				{
					resultCode = ResDevilCastleBattleNextVsParty.ResultCode.SUCCESED;
				}
				else if (num == 1)
				{
					resultCode = ResDevilCastleBattleNextVsParty.ResultCode.ERROR_TOWER;
				}
				else if (num == 2)
				{
					resultCode = ResDevilCastleBattleNextVsParty.ResultCode.ERROR_PDB;
				}
				else
				{
					source.ThrowEnumException(typeof(ResDevilCastleBattleNextVsParty.ResultCode), num);
				}
				instance.result = resultCode;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new ResDevilCastleBattleNextVsParty(), source);
		}
		return instance;
	}

	private static void Write(ResDevilCastleBattleNextVsParty.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ResDevilCastleBattleNextVsParty.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleNextVsParty.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleNextVsParty.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// The passed value is unused. Wire values outside 0 to 2 throw.
	/// </summary>
	private static ResDevilCastleBattleNextVsParty.ResultCode Read(ResDevilCastleBattleNextVsParty.ResultCode value, ProtoReader source)
	{
		ResDevilCastleBattleNextVsParty.ResultCode resultCode = default(ResDevilCastleBattleNextVsParty.ResultCode);
		int num = source.ReadInt32();
		if (num == 0)
		{
			resultCode = ResDevilCastleBattleNextVsParty.ResultCode.SUCCESED;
		}
		else if (num == 1)
		{
			resultCode = ResDevilCastleBattleNextVsParty.ResultCode.ERROR_TOWER;
		}
		else if (num == 2)
		{
			resultCode = ResDevilCastleBattleNextVsParty.ResultCode.ERROR_PDB;
		}
		else
		{
			source.ThrowEnumException(typeof(ResDevilCastleBattleNextVsParty.ResultCode), num);
		}
		return resultCode;
	}

	/// <summary>
	/// Writes the result followed by four Int32 positions in fields 2 to 5. Fields equal to zero
	/// are still written. There is no list field in this message.
	/// </summary>
	private static void Write(ResDevilCastleBattleStart instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ResDevilCastleBattleStart))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ResDevilCastleBattleStart), instance.GetType());
		}
		ResDevilCastleBattleStart.ResultCode resultCode = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (resultCode)
		{
		case ResDevilCastleBattleStart.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleStart.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleStart.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, resultCode);
			break;
		}
		int critical_start_pos = instance.critical_start_pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// Each position is written as an Int32 varint. Under protobuf int32 encoding a negative
		// value takes ten bytes on the wire.
		ProtoWriter.WriteInt32(critical_start_pos, dest);
		int evade_start_pos = instance.evade_start_pos;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(evade_start_pos, dest);
		int double_start_pos = instance.double_start_pos;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(double_start_pos, dest);
		int skill_learn_start_pos = instance.skill_learn_start_pos;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skill_learn_start_pos, dest);
		// Unknown fields captured by Read are appended after field 5.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Dispatches fields 1 to 5 and stores anything else as extension data. The instance is created
	/// on demand and registered before any value is stored on it.
	/// </summary>
	private static ResDevilCastleBattleStart Read(ResDevilCastleBattleStart instance, ProtoReader source)
	{
		ResDevilCastleBattleStart.ResultCode resultCode = default(ResDevilCastleBattleStart.ResultCode);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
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
								if (instance == null)
								{
									ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
								}
								// The shared local num is reused for the value. This is safe
								// because the header number is no longer needed in this branch.
								num = source.ReadInt32();
								instance.skill_learn_start_pos = num;
							}
						}
						else
						{
							if (instance == null)
							{
								ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
							}
							num = source.ReadInt32();
							instance.double_start_pos = num;
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
						}
						num = source.ReadInt32();
						instance.evade_start_pos = num;
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
					}
					num = source.ReadInt32();
					instance.critical_start_pos = num;
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
				}
				// Wire values outside 0 to 2 throw instead of being stored as an unnamed enum
				// value.
				num = source.ReadInt32();
				if (num == 0)
				{
					resultCode = ResDevilCastleBattleStart.ResultCode.SUCCESED;
				}
				else if (num == 1)
				{
					resultCode = ResDevilCastleBattleStart.ResultCode.ERROR_TOWER;
				}
				else if (num == 2)
				{
					resultCode = ResDevilCastleBattleStart.ResultCode.ERROR_PDB;
				}
				else
				{
					source.ThrowEnumException(typeof(ResDevilCastleBattleStart.ResultCode), num);
				}
				instance.result = resultCode;
			}
		}
		// An empty message still yields a registered instance, with every position left at the
		// value its constructor gives.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new ResDevilCastleBattleStart(), source);
		}
		return instance;
	}

	private static void Write(ResDevilCastleBattleStart.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ResDevilCastleBattleStart.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleStart.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleStart.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// The value argument is ignored. Only wire values 0 to 2 are accepted.
	/// </summary>
	private static ResDevilCastleBattleStart.ResultCode Read(ResDevilCastleBattleStart.ResultCode value, ProtoReader source)
	{
		ResDevilCastleBattleStart.ResultCode resultCode = default(ResDevilCastleBattleStart.ResultCode);
		int num = source.ReadInt32();
		if (num == 0)
		{
			resultCode = ResDevilCastleBattleStart.ResultCode.SUCCESED;
		}
		else if (num == 1)
		{
			resultCode = ResDevilCastleBattleStart.ResultCode.ERROR_TOWER;
		}
		else if (num == 2)
		{
			resultCode = ResDevilCastleBattleStart.ResultCode.ERROR_PDB;
		}
		else
		{
			source.ThrowEnumException(typeof(ResDevilCastleBattleStart.ResultCode), num);
		}
		return resultCode;
	}

	/// <summary>
	/// Writes only the result code in field 1 and the is_hack_user flag in field 2, followed by any
	/// extension data.
	/// </summary>
	private static void Write(ResDevilCastleBattleStatus instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ResDevilCastleBattleStatus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ResDevilCastleBattleStatus), instance.GetType());
		}
		ResDevilCastleBattleStatus.ResultCode resultCode = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The same three-value mapping applies here; any other value throws after the header is
		// written.
		switch (resultCode)
		{
		case ResDevilCastleBattleStatus.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleStatus.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleStatus.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, resultCode);
			break;
		}
		bool is_hack_user = instance.is_hack_user;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// A false flag is still written as varint 0 rather than omitted.
		ProtoWriter.WriteBoolean(is_hack_user, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Handles fields 1 and 2. Every other field number is kept as extension data so it survives a
	/// later Write.
	/// </summary>
	private static ResDevilCastleBattleStatus Read(ResDevilCastleBattleStatus instance, ProtoReader source)
	{
		ResDevilCastleBattleStatus.ResultCode resultCode = default(ResDevilCastleBattleStatus.ResultCode);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ResDevilCastleBattleStatus(), source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoReader.NoteObject(instance = new ResDevilCastleBattleStatus(), source);
					}
					// ReadBoolean turns the varint into a bool, so wire 1 gives true and 0 gives
					// false.
					bool is_hack_user = source.ReadBoolean();
					instance.is_hack_user = is_hack_user;
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoReader.NoteObject(instance = new ResDevilCastleBattleStatus(), source);
				}
				// For example, wire 0 gives SUCCESED. A value such as 3 calls ThrowEnumException
				// before instance.result is assigned.
				num = source.ReadInt32();
				if (num == 0)
				{
					resultCode = ResDevilCastleBattleStatus.ResultCode.SUCCESED;
				}
				else if (num == 1)
				{
					resultCode = ResDevilCastleBattleStatus.ResultCode.ERROR_TOWER;
				}
				else if (num == 2)
				{
					resultCode = ResDevilCastleBattleStatus.ResultCode.ERROR_PDB;
				}
				else
				{
					source.ThrowEnumException(typeof(ResDevilCastleBattleStatus.ResultCode), num);
				}
				instance.result = resultCode;
			}
		}
		// If no fields were present, a new instance is created here so callers always receive an
		// object.
		if (instance == null)
		{
			ProtoReader.NoteObject(instance = new ResDevilCastleBattleStatus(), source);
		}
		return instance;
	}

	/// <summary>
	/// Standalone writer for the status result code. It emits its own field 1 header and uses the
	/// same 0 to 2 mapping.
	/// </summary>
	private static void Write(ResDevilCastleBattleStatus.ResultCode value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case ResDevilCastleBattleStatus.ResultCode.SUCCESED:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case ResDevilCastleBattleStatus.ResultCode.ERROR_TOWER:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case ResDevilCastleBattleStatus.ResultCode.ERROR_PDB:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// The value argument is ignored. Wire values outside 0 to 2 throw.
	/// </summary>
	private static ResDevilCastleBattleStatus.ResultCode Read(ResDevilCastleBattleStatus.ResultCode value, ProtoReader source)
	{
		ResDevilCastleBattleStatus.ResultCode resultCode = default(ResDevilCastleBattleStatus.ResultCode);
		// Only this one varint is read. No field header is read first, so the caller must already
		// have positioned the reader on the value.
		int num = source.ReadInt32();
		if (num == 0)
		{
			resultCode = ResDevilCastleBattleStatus.ResultCode.SUCCESED;
		}
		else if (num == 1)
		{
			resultCode = ResDevilCastleBattleStatus.ResultCode.ERROR_TOWER;
		}
		else if (num == 2)
		{
			resultCode = ResDevilCastleBattleStatus.ResultCode.ERROR_PDB;
		}
		else
		{
			source.ThrowEnumException(typeof(ResDevilCastleBattleStatus.ResultCode), num);
		}
		return resultCode;
	}
}
