/*
 * Serializes three in-app purchase request messages to and from the protobuf wire format through
 * ProtoWriter and ProtoReader. Each Write rejects any runtime type other than the exact message
 * class. It then emits provider_type as field 1 through WriteProviderType, then its string fields
 * in field-number order through WriteString, and last the extension data kept from an earlier
 * read. Each Read fills the object it is given, or one it creates. It decodes provider_type with
 * the eProviderType Read defined in the same class and stores unrecognised fields as extension
 * data, so a later Write sends them back out.
 */
using System;

using ProtoBuf;

// The Write/Read pairs of the in-app purchase requests (key, purchase with its receipt, consume).
// provider_type accepts the wire numbers 1 to 11, as in ResShopInappBuyKey.
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// The header is written before the range check. A value outside 1 to 11, including the enum
	/// default 0, reaches ThrowEnumException after the tag is already in dest.
	/// </summary>
	private static void WriteProviderType(int field, global::dralelor.eProviderType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.Variant, dest);
		int num = (int)value;
		if(num >= 1 && num <= 11) ProtoWriter.WriteInt32(num, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	private static void WriteString(int field, string value, ProtoWriter dest) {
		// A null string writes nothing, not even a header, so the reader keeps whatever its object
		// already held for that field. An empty string is still written as a zero-length field.
		if(value == null) return;
		ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.String, dest);
		ProtoWriter.WriteString(value, dest);
	}
	private static void Write(global::dralelor.ReqShopInappBuyKey obj, ProtoWriter dest) {
		// The runtime types are compared by reference. An instance of a subclass is rejected
		// instead of being written with only the base fields.
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqShopInappBuyKey)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqShopInappBuyKey), obj.GetType());
		}
		WriteProviderType(1, obj.provider_type, dest);
		WriteString(2, obj.product_id, dest);
		// Fields that Read did not recognise go out after the known ones, so they survive a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ReqShopInappBuyKey Read(global::dralelor.ReqShopInappBuyKey obj, ProtoReader source) {
		int num;
		// The loop ends when ReadFieldHeader returns 0 or less, which marks the end of the message
		// or of the enclosing sub-item.
		while((num = source.ReadFieldHeader()) > 0) {
			// The object is created on the first field and registered with NoteObject before any
			// member is assigned. Casting to object keeps the null test away from any overloaded
			// == operator.
			if((object)(obj) == null) {
				obj = new global::dralelor.ReqShopInappBuyKey();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				// Only the varint is left to read here, because the header was consumed by the
				// loop; the value must fall in 1 to 11 or the call throws.
				case 1: obj.provider_type = Read(default(global::dralelor.eProviderType), source); break;
				case 2: obj.product_id = source.ReadString(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		// A message with no fields still produces a fresh, registered instance, so the caller
		// never gets null back.
		if((object)(obj) == null) {
			obj = new global::dralelor.ReqShopInappBuyKey();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ReqShopInappBuy obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqShopInappBuy)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqShopInappBuy), obj.GetType());
		}
		WriteProviderType(1, obj.provider_type, dest);
		WriteString(2, obj.product_id, dest);
		// key and receipt each go out only when non-null, so a purchase sent without a receipt has
		// no field 4 on the wire.
		WriteString(3, obj.key, dest);
		WriteString(4, obj.receipt, dest);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ReqShopInappBuy Read(global::dralelor.ReqShopInappBuy obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if((object)(obj) == null) {
				obj = new global::dralelor.ReqShopInappBuy();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				case 1: obj.provider_type = Read(default(global::dralelor.eProviderType), source); break;
				case 2: obj.product_id = source.ReadString(); break;
				// A repeated field number overwrites the earlier value, so the last occurrence on
				// the wire wins.
				case 3: obj.key = source.ReadString(); break;
				case 4: obj.receipt = source.ReadString(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		if((object)(obj) == null) {
			obj = new global::dralelor.ReqShopInappBuy();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	private static void Write(global::dralelor.ReqShopInappBuyConsume obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqShopInappBuyConsume)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqShopInappBuyConsume), obj.GetType());
		}
		WriteProviderType(1, obj.provider_type, dest);
		WriteString(2, obj.product_id, dest);
		WriteString(3, obj.key, dest);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ReqShopInappBuyConsume Read(global::dralelor.ReqShopInappBuyConsume obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if((object)(obj) == null) {
				obj = new global::dralelor.ReqShopInappBuyConsume();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				case 1: obj.provider_type = Read(default(global::dralelor.eProviderType), source); break;
				case 2: obj.product_id = source.ReadString(); break;
				case 3: obj.key = source.ReadString(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		if((object)(obj) == null) {
			obj = new global::dralelor.ReqShopInappBuyConsume();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
