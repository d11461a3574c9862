using System;

using ProtoBuf;

// The Write/Read pairs of the shop purchase request and of the event giant boss summon request and
// reply, which the model lacked.
public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel {
	private static void WriteVariant(int field, long value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(field, global::ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt64(value, dest);
	}
	private static void Write(global::dralelor.ReqShopBuy obj, ProtoWriter dest) {
		if((object)(obj.GetType()) != (object)(typeof(global::dralelor.ReqShopBuy)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ReqShopBuy), obj.GetType());
		}
		WriteVariant(1, obj.shop_index, dest);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ReqShopBuy Read(global::dralelor.ReqShopBuy obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if((object)(obj) == null) {
				obj = new global::dralelor.ReqShopBuy();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				case 1: obj.shop_index = source.ReadInt32(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		if((object)(obj) == null) {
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
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ReqEventDungeonGiantBossSummon Read(global::dralelor.ReqEventDungeonGiantBossSummon obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if((object)(obj) == null) {
				obj = new global::dralelor.ReqEventDungeonGiantBossSummon();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				case 1: obj.event_sn = source.ReadInt64(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		if((object)(obj) == null) {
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
		if((int)obj.result < 0 || (int)obj.result > 2) ProtoWriter.ThrowEnumException(dest, obj.result);
		WriteVariant(1, (int)obj.result, dest);
		WriteVariant(2, obj.event_sn, dest);
		WriteVariant(3, obj.current_pt, dest);
		WriteVariant(4, obj.hp1, dest);
		WriteVariant(5, obj.hp2, dest);
		WriteVariant(6, obj.hp3, dest);
		WriteVariant(7, obj.remain_time, dest);
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
	private static global::dralelor.ResEventDungeonGiantBossSummon Read(global::dralelor.ResEventDungeonGiantBossSummon obj, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) {
			if((object)(obj) == null) {
				obj = new global::dralelor.ResEventDungeonGiantBossSummon();
				ProtoReader.NoteObject(obj, source);
			}
			switch(num) {
				case 1:
					int result = source.ReadInt32();
					if(result < 0 || result > 2) source.ThrowEnumException(typeof(global::dralelor.ResEventDungeonGiantBossSummon.ResultCode), result);
					obj.result = (global::dralelor.ResEventDungeonGiantBossSummon.ResultCode)result;
					break;
				case 2: obj.event_sn = source.ReadInt64(); break;
				case 3: obj.current_pt = source.ReadInt32(); break;
				case 4: obj.hp1 = source.ReadInt32(); break;
				case 5: obj.hp2 = source.ReadInt32(); break;
				case 6: obj.hp3 = source.ReadInt32(); break;
				case 7: obj.remain_time = source.ReadInt32(); break;
				default: source.AppendExtensionData((global::ProtoBuf.IExtensible)obj); break;
			}
		}
		if((object)(obj) == null) {
			obj = new global::dralelor.ResEventDungeonGiantBossSummon();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
