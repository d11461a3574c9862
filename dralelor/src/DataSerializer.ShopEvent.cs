/*
 * Reads and writes the protobuf form of a shop purchase request, a giant boss summon request and
 * reply, an NPC trade request and reply, and the Hero and Item messages that the trade reply
 * nests. Every scalar goes out through WriteVariant as a 64-bit varint, with zero values still
 * written. Each one is read back with ReadInt32 or ReadInt64 according to the member's type. Both
 * result codes are checked against 0 to 2 before writing and after reading.
 * ResEventDungeonNpcBuy's Write and Read call the Hero and Item pairs for fields 6 and 7, each
 * wrapped in a length-prefixed sub-item.
 */
using System;

using ProtoBuf;

// The Write/Read pairs of the shop purchase request, of the event giant boss summon request and
// reply and of the event NPC's trade request and reply, and of the Hero and Item sub-messages.
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Widening every value to long lets one helper serve both int and long members. A negative int
	/// is sign-extended to a ten-byte varint, which ReadInt32 still decodes to the same number.
	/// Example: shop_index 5 writes the tag byte 0x08, that is field 1 shifted left 3 with wire
	/// type 0, then 0x05.
	/// </summary>
	private static void WriteVariant(int field, long value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(value, dest);
	}
	private static void Write(global::dralelor.ReqShopBuy obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqShopBuy)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqShopBuy), obj.GetType());
		}
		// There is no check for a default value, so field 1 is on the wire even when shop_index is
		// 0.
		WriteVariant(1, obj.shop_index, dest);
		// Here the extension-data call takes obj without a cast, unlike the in-app writers, and it
		// still runs after all known fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqShopBuy Read(global::dralelor.ReqShopBuy obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqShopBuy();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				// The field is read as Int32 although it was written as Int64. Any value that
				// started as an int decodes to the same number.
				case 1: obj.shop_index = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqShopBuy();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ReqEventDungeonGiantBossSummon obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqEventDungeonGiantBossSummon)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqEventDungeonGiantBossSummon), obj.GetType());
		}
		WriteVariant(1, obj.event_sn, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqEventDungeonGiantBossSummon Read(global::dralelor.ReqEventDungeonGiantBossSummon obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqEventDungeonGiantBossSummon();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				// event_sn is read with ReadInt64, so the full 64-bit value that WriteVariant
				// emitted comes back intact.
				case 1: obj.event_sn = source.ReadInt64(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqEventDungeonGiantBossSummon();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ResEventDungeonGiantBossSummon obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResEventDungeonGiantBossSummon)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResEventDungeonGiantBossSummon), obj.GetType());
		}
		// The range check runs before field 1's header is written. A result such as 3 or -1
		// therefore throws before any byte of this reply goes out.
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteVariant(1, (int)obj.result, dest);
		WriteVariant(2, obj.event_sn, dest);
		// current_pt, hp1 to hp3 and remain_time are widened to long only for writing and are read
		// back as Int32 in fields 3 to 7.
		WriteVariant(3, obj.current_pt, dest);
		WriteVariant(4, obj.hp1, dest);
		WriteVariant(5, obj.hp2, dest);
		WriteVariant(6, obj.hp3, dest);
		WriteVariant(7, obj.remain_time, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResEventDungeonGiantBossSummon Read(global::dralelor.ResEventDungeonGiantBossSummon obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResEventDungeonGiantBossSummon();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1:
					// The raw number is tested before the cast, so a wire value of 3 throws
					// instead of yielding a ResultCode that no member names.
					int result = source.ReadInt32();
					if(result < 0 || result > 2) source.ThrowEnumException(typeof(global::dralelor.ResEventDungeonGiantBossSummon.ResultCode), result);
					obj.result = (global::dralelor.ResEventDungeonGiantBossSummon.ResultCode)result;
					break;
				case 2: obj.event_sn = source.ReadInt64(); break;
				case 3: obj.current_pt = source.ReadInt32(); break;
				case 4: obj.hp1 = source.ReadInt32(); break;
				case 5: obj.hp2 = source.ReadInt32(); break;
				case 6: obj.hp3 = source.ReadInt32(); break;
				// remain_time is field 7, the last known field; anything numbered higher goes to
				// extension data through the default branch.
				case 7: obj.remain_time = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ResEventDungeonGiantBossSummon();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.Hero obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.Hero)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.Hero), obj.GetType());
		}
		// Hero carries sn as field 1 and index as field 2, written in that order even when zero;
		// sn is read as 64-bit and index as 32-bit.
		WriteVariant(1, obj.sn, dest);
		WriteVariant(2, obj.index, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.Hero Read(global::dralelor.Hero obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.Hero();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.sn = source.ReadInt64(); break;
				case 2: obj.index = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.Hero();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.Item obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.Item)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.Item), obj.GetType());
		}
		WriteVariant(1, obj.sn, dest);
		WriteVariant(2, obj.index, dest);
		// Item adds count as field 3 after the same sn and index pair that Hero has.
		WriteVariant(3, obj.count, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.Item Read(global::dralelor.Item obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.Item();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				// sn is the only 64-bit member of Item; index and count come back through
				// ReadInt32.
				case 1: obj.sn = source.ReadInt64(); break;
				case 2: obj.index = source.ReadInt32(); break;
				case 3: obj.count = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.Item();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ReqEventDungeonNpcBuy obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqEventDungeonNpcBuy)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqEventDungeonNpcBuy), obj.GetType());
		}
		// The request carries two 64-bit identifiers, event_sn in field 1 and sn in field 2, and
		// both are written unconditionally.
		WriteVariant(1, obj.event_sn, dest);
		WriteVariant(2, obj.sn, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ReqEventDungeonNpcBuy Read(global::dralelor.ReqEventDungeonNpcBuy obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ReqEventDungeonNpcBuy();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1: obj.event_sn = source.ReadInt64(); break;
				case 2: obj.sn = source.ReadInt64(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ReqEventDungeonNpcBuy();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ResEventDungeonNpcBuy obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ResEventDungeonNpcBuy)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResEventDungeonNpcBuy), obj.GetType());
		}
		// The same 0 to 2 range applies to this ResultCode; an out-of-range value throws before
		// field 1's header is written.
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteVariant(1, (int)obj.result, dest);
		WriteVariant(2, obj.sn, dest);
		WriteVariant(3, obj.current_pt, dest);
		// current_gold and current_cash go out as fields 4 and 5 and come back as Int32.
		WriteVariant(4, obj.current_gold, dest);
		WriteVariant(5, obj.current_cash, dest);
		// A null hero writes no field 6 at all, so a fresh reader leaves hero null. The same holds
		// for item and field 7.
		if(obj.hero != null) {
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Write so that its bytes get a length
			// prefix as a String wire-type field. The token returned by StartSubItem must go to
			// the matching EndSubItem, or the nesting goes out of step.
			SubItemToken token = ProtoWriter.StartSubItem(obj.hero, dest);
			Write(obj.hero, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// item is handled exactly like hero but under field 7, and it is written after hero so
		// fields stay in ascending order.
		if(obj.item != null) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.item, dest);
			Write(obj.item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::dralelor.ResEventDungeonNpcBuy Read(global::dralelor.ResEventDungeonNpcBuy obj, ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(obj == null) {
				obj = new global::dralelor.ResEventDungeonNpcBuy();
				ProtoReader.NoteObject(obj, source);
			}
			switch(fieldNumber) {
				case 1:
					int result = source.ReadInt32();
					if(result < 0 || result > 2) source.ThrowEnumException(typeof(global::dralelor.ResEventDungeonNpcBuy.ResultCode), result);
					obj.result = (global::dralelor.ResEventDungeonNpcBuy.ResultCode)result;
					break;
				case 2: obj.sn = source.ReadInt64(); break;
				case 3: obj.current_pt = source.ReadInt32(); break;
				case 4: obj.current_gold = source.ReadInt32(); break;
				case 5: obj.current_cash = source.ReadInt32(); break;
				case 6:
				{
					// StartSubItem limits the reader to the sub-message's length, so the Hero Read
					// loop stops at its end and not at the end of this reply.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing the current obj.hero makes a repeated field 6 merge into the same
					// Hero instead of replacing it. Fields present in the second copy overwrite
					// those from the first.
					obj.hero = Read(obj.hero, source);
					ProtoReader.EndSubItem(token, source);
					break;
				}
				case 7:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The Item reader gets the existing obj.item for the same merge behaviour, and
					// EndSubItem then returns the reader to the outer message.
					obj.item = Read(obj.item, source);
					ProtoReader.EndSubItem(token, source);
					break;
				}
				// Unknown fields of the reply, including any beyond 7, are kept on obj so Write
				// re-emits them after the item.
				default: source.AppendExtensionData(obj); break;
			}
		}
		if(obj == null) {
			obj = new global::dralelor.ResEventDungeonNpcBuy();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
