/*
 * Serializes UserSkillInfo messages and eLanguageText enum values with protobuf-net, as part of a
 * TypeModel subclass. The UserSkillInfo writer emits field 1 (code) and field 2 (count) as varint
 * int32 values, then appends any stored extension data. The reader loops over field headers,
 * creates the object when first needed, and keeps unrecognised fields as extension data, so a read
 * followed by a write carries them through. The enum pair maps values 0 to 52 one-to-one onto wire
 * integers and throws for anything else, and GetKeyImpl looks up a type's key in knownTypes.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;
	public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// The exact-type comparison makes a derived instance throw instead of being written with
		/// only the base fields this method knows about.
		/// </summary>
		private static void Write(global::dralelor.UserSkillInfo obj, ProtoWriter dest) {
			if((object)(obj.GetType()) != (object)(typeof(global::dralelor.UserSkillInfo)))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.UserSkillInfo), obj.GetType());
			}
			// Field 1 uses varint wire type, so its tag byte is (1 << 3) | 0 = 0x08; for example
			// code = 5 is written as the bytes 0x08 0x05.
			int code = obj.code;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(code, dest);
			// Field 2's tag is (2 << 3) | 0 = 0x10, and count is written even when it is zero, so
			// both fields appear in every output.
			int count = obj.count;
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(count, dest);
			// Unknown fields captured by Read are re-emitted after the known fields; the cast
			// requires UserSkillInfo to implement IExtensible, or it throws InvalidCastException.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
}
		/// <summary>
		/// obj may be null or an existing instance to merge into; fields present in the stream
		/// overwrite its values, and absent fields keep whatever obj already held.
		/// </summary>
		private static global::dralelor.UserSkillInfo Read(global::dralelor.UserSkillInfo obj, ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop; a repeated
			// field number simply overwrites the earlier value.
			while((num = source.ReadFieldHeader()) > 0) {
				switch(num) {
				case 1:
				{
					// The instance is created only when a field arrives, then registered with the
					// reader through NoteObject before its fields are set.
					if((object)(obj) == null) {
						obj = new global::dralelor.UserSkillInfo();
						ProtoReader.NoteObject(obj, source);
					}
					// If the stream repeats field 1, the last value read wins, because each pass
					// assigns obj.code again.
					int code = source.ReadInt32();
					obj.code = code;
				}
				break;
				case 2:
				{
					if((object)(obj) == null) {
						obj = new global::dralelor.UserSkillInfo();
						ProtoReader.NoteObject(obj, source);
					}
					// count is read the same way as code, with the same last-value-wins behaviour
					// for repeats.
					int count = source.ReadInt32();
					obj.count = count;
				}
				break;
				// Any field number other than 1 or 2 is stored on the object as extension data
				// rather than dropped, which is what lets Write restore it.
				default:
				{
					if((object)(obj) == null) {
						obj = new global::dralelor.UserSkillInfo();
						ProtoReader.NoteObject(obj, source);
					}
					// This call consumes the unknown field's payload from the stream, so the loop
					// can move on to the next header.
					source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
				}
				break;
				}
			}
			// An empty message, with no field headers at all, still yields a new instance rather
			// than null.
			if((object)(obj) == null) {
				obj = new global::dralelor.UserSkillInfo();
				ProtoReader.NoteObject(obj, source);
			}
			return obj;
		}
		/// <summary>
		/// Writes the enum as field 1 with varint wire type; the switch then writes the same
		/// integer as the enum's numeric value, so eLanguageText 7 goes out as 7.
		/// </summary>
		private static void Write(global::dralelor_localizing.eLanguageText obj, ProtoWriter dest) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Only values 0 through 52 have a case; adding an enum member beyond 52 needs a new
			// case here and a matching one in Read, or serialising it throws.
			switch((int)obj) {
			case 0:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case 1:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case 2:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case 3:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case 4:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case 5:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case 6:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case 7:
				ProtoWriter.WriteInt32(7, dest);
				break;
			case 8:
				ProtoWriter.WriteInt32(8, dest);
				break;
			case 9:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case 10:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case 11:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case 12:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case 13:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case 14:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case 15:
				ProtoWriter.WriteInt32(15, dest);
				break;
			case 16:
				ProtoWriter.WriteInt32(16, dest);
				break;
			case 17:
				ProtoWriter.WriteInt32(17, dest);
				break;
			case 18:
				ProtoWriter.WriteInt32(18, dest);
				break;
			case 19:
				ProtoWriter.WriteInt32(19, dest);
				break;
			case 20:
				ProtoWriter.WriteInt32(20, dest);
				break;
			case 21:
				ProtoWriter.WriteInt32(21, dest);
				break;
			case 22:
				ProtoWriter.WriteInt32(22, dest);
				break;
			case 23:
				ProtoWriter.WriteInt32(23, dest);
				break;
			case 24:
				ProtoWriter.WriteInt32(24, dest);
				break;
			case 25:
				ProtoWriter.WriteInt32(25, dest);
				break;
			case 26:
				ProtoWriter.WriteInt32(26, dest);
				break;
			case 27:
				ProtoWriter.WriteInt32(27, dest);
				break;
			case 28:
				ProtoWriter.WriteInt32(28, dest);
				break;
			case 29:
				ProtoWriter.WriteInt32(29, dest);
				break;
			case 30:
				ProtoWriter.WriteInt32(30, dest);
				break;
			case 31:
				ProtoWriter.WriteInt32(31, dest);
				break;
			case 32:
				ProtoWriter.WriteInt32(32, dest);
				break;
			case 33:
				ProtoWriter.WriteInt32(33, dest);
				break;
			case 34:
				ProtoWriter.WriteInt32(34, dest);
				break;
			case 35:
				ProtoWriter.WriteInt32(35, dest);
				break;
			case 36:
				ProtoWriter.WriteInt32(36, dest);
				break;
			case 37:
				ProtoWriter.WriteInt32(37, dest);
				break;
			case 38:
				ProtoWriter.WriteInt32(38, dest);
				break;
			case 39:
				ProtoWriter.WriteInt32(39, dest);
				break;
			case 40:
				ProtoWriter.WriteInt32(40, dest);
				break;
			case 41:
				ProtoWriter.WriteInt32(41, dest);
				break;
			case 42:
				ProtoWriter.WriteInt32(42, dest);
				break;
			case 43:
				ProtoWriter.WriteInt32(43, dest);
				break;
			case 44:
				ProtoWriter.WriteInt32(44, dest);
				break;
			case 45:
				ProtoWriter.WriteInt32(45, dest);
				break;
			case 46:
				ProtoWriter.WriteInt32(46, dest);
				break;
			case 47:
				ProtoWriter.WriteInt32(47, dest);
				break;
			case 48:
				ProtoWriter.WriteInt32(48, dest);
				break;
			case 49:
				ProtoWriter.WriteInt32(49, dest);
				break;
			case 50:
				ProtoWriter.WriteInt32(50, dest);
				break;
			case 51:
				ProtoWriter.WriteInt32(51, dest);
				break;
			case 52:
				ProtoWriter.WriteInt32(52, dest);
				break;
			default:
				// Any value outside 0 to 52, such as -1 or 53, reaches this call, and the field
				// header has already been written by then.
				ProtoWriter.ThrowEnumException(dest, obj);
				break;
			}
		}
		/// <summary>
		/// The result comes only from the next int32 in the stream, and each accepted integer is
		/// cast straight back to eLanguageText.
		/// </summary>
		private static global::dralelor_localizing.eLanguageText Read(global::dralelor_localizing.eLanguageText value, ProtoReader source) {
			// result starts as the enum's zero value; each valid case overwrites it, and the
			// default case throws, so this starting value is never returned for out-of-range
			// input.
			global::dralelor_localizing.eLanguageText result = default(global::dralelor_localizing.eLanguageText);
			int fieldValue = source.ReadInt32();
			// The mapping is the identity: for example wire value 12 becomes (eLanguageText)12.
			switch(fieldValue) {
			case 0:
				result = (global::dralelor_localizing.eLanguageText)0;
				break;
			case 1:
				result = (global::dralelor_localizing.eLanguageText)1;
				break;
			case 2:
				result = (global::dralelor_localizing.eLanguageText)2;
				break;
			case 3:
				result = (global::dralelor_localizing.eLanguageText)3;
				break;
			case 4:
				result = (global::dralelor_localizing.eLanguageText)4;
				break;
			case 5:
				result = (global::dralelor_localizing.eLanguageText)5;
				break;
			case 6:
				result = (global::dralelor_localizing.eLanguageText)6;
				break;
			case 7:
				result = (global::dralelor_localizing.eLanguageText)7;
				break;
			case 8:
				result = (global::dralelor_localizing.eLanguageText)8;
				break;
			case 9:
				result = (global::dralelor_localizing.eLanguageText)9;
				break;
			case 10:
				result = (global::dralelor_localizing.eLanguageText)10;
				break;
			case 11:
				result = (global::dralelor_localizing.eLanguageText)11;
				break;
			case 12:
				result = (global::dralelor_localizing.eLanguageText)12;
				break;
			case 13:
				result = (global::dralelor_localizing.eLanguageText)13;
				break;
			case 14:
				result = (global::dralelor_localizing.eLanguageText)14;
				break;
			case 15:
				result = (global::dralelor_localizing.eLanguageText)15;
				break;
			case 16:
				result = (global::dralelor_localizing.eLanguageText)16;
				break;
			case 17:
				result = (global::dralelor_localizing.eLanguageText)17;
				break;
			case 18:
				result = (global::dralelor_localizing.eLanguageText)18;
				break;
			case 19:
				result = (global::dralelor_localizing.eLanguageText)19;
				break;
			case 20:
				result = (global::dralelor_localizing.eLanguageText)20;
				break;
			case 21:
				result = (global::dralelor_localizing.eLanguageText)21;
				break;
			case 22:
				result = (global::dralelor_localizing.eLanguageText)22;
				break;
			case 23:
				result = (global::dralelor_localizing.eLanguageText)23;
				break;
			case 24:
				result = (global::dralelor_localizing.eLanguageText)24;
				break;
			case 25:
				result = (global::dralelor_localizing.eLanguageText)25;
				break;
			case 26:
				result = (global::dralelor_localizing.eLanguageText)26;
				break;
			case 27:
				result = (global::dralelor_localizing.eLanguageText)27;
				break;
			case 28:
				result = (global::dralelor_localizing.eLanguageText)28;
				break;
			case 29:
				result = (global::dralelor_localizing.eLanguageText)29;
				break;
			case 30:
				result = (global::dralelor_localizing.eLanguageText)30;
				break;
			case 31:
				result = (global::dralelor_localizing.eLanguageText)31;
				break;
			case 32:
				result = (global::dralelor_localizing.eLanguageText)32;
				break;
			case 33:
				result = (global::dralelor_localizing.eLanguageText)33;
				break;
			case 34:
				result = (global::dralelor_localizing.eLanguageText)34;
				break;
			case 35:
				result = (global::dralelor_localizing.eLanguageText)35;
				break;
			case 36:
				result = (global::dralelor_localizing.eLanguageText)36;
				break;
			case 37:
				result = (global::dralelor_localizing.eLanguageText)37;
				break;
			case 38:
				result = (global::dralelor_localizing.eLanguageText)38;
				break;
			case 39:
				result = (global::dralelor_localizing.eLanguageText)39;
				break;
			case 40:
				result = (global::dralelor_localizing.eLanguageText)40;
				break;
			case 41:
				result = (global::dralelor_localizing.eLanguageText)41;
				break;
			case 42:
				result = (global::dralelor_localizing.eLanguageText)42;
				break;
			case 43:
				result = (global::dralelor_localizing.eLanguageText)43;
				break;
			case 44:
				result = (global::dralelor_localizing.eLanguageText)44;
				break;
			case 45:
				result = (global::dralelor_localizing.eLanguageText)45;
				break;
			case 46:
				result = (global::dralelor_localizing.eLanguageText)46;
				break;
			case 47:
				result = (global::dralelor_localizing.eLanguageText)47;
				break;
			case 48:
				result = (global::dralelor_localizing.eLanguageText)48;
				break;
			case 49:
				result = (global::dralelor_localizing.eLanguageText)49;
				break;
			case 50:
				result = (global::dralelor_localizing.eLanguageText)50;
				break;
			case 51:
				result = (global::dralelor_localizing.eLanguageText)51;
				break;
			case 52:
				result = (global::dralelor_localizing.eLanguageText)52;
				break;
			default:
				// An integer with no matching case, such as 53, throws here, so values outside the
				// known range are rejected instead of being returned as an undefined enum value.
				source.ThrowEnumException(typeof(global::dralelor_localizing.eLanguageText), fieldValue);
				break;
			}
			return result;
		}
		/// <summary>
		/// Returns the key stored in knownTypes for a registered type, or -1 when the type has no
		/// entry.
		/// </summary>
		protected override int GetKeyImpl(Type type) { int result; return knownTypes.TryGetValue(type, out result) ? result : -1; }
	}
