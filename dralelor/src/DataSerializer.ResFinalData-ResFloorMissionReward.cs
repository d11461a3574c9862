	/*
	 * Reads and writes four message types (ResFindFriend, ResFloorMissionList,
	 * ResFloorMissionReward, ResFinalData) and their ResultCode enums in the protocol buffers wire
	 * format, through protobuf-net's ProtoReader and ProtoWriter. Each Write checks the exact
	 * runtime type, then emits the fields in ascending field number, and appends any stored
	 * extension data last. Nested messages go through StartSubItem, the matching Write or Read
	 * overload in this partial class, and EndSubItem. Each Read loops over field headers and
	 * dispatches on the field number, creating the object on the first field it meets. No state is
	 * kept between calls; everything flows through the reader or writer passed in.
	 */
	using System;
	using System.Collections.Generic;
	
	public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads a bare varint with no field header, so the caller must already have consumed the
		/// header. It maps 0, 1 and 2 onto the enum; any other number, such as 7, goes to
		/// ThrowEnumException.
		/// </summary>
		static global::dralelor.ResFinalData.ResultCode Read(dralelor.ResFinalData.ResultCode value, ProtoBuf.ProtoReader source) {
			int key=source.ReadInt32();
			if(key==0) return (global::dralelor.ResFinalData.ResultCode)0;
			if(key==1) return (global::dralelor.ResFinalData.ResultCode)1;
			if(key==2) return (global::dralelor.ResFinalData.ResultCode)2;
			source.ThrowEnumException(typeof(global::dralelor.ResFinalData.ResultCode), key);
			// This return only gives the path after the throw call a value, so that every path
			// returns.
			return default(global::dralelor.ResFinalData.ResultCode);
		}
		/// <summary>
		/// Unlike the Read above, this writes the field-1 header itself before the value, so one
		/// call produces a whole field-1 entry. A value outside 0..2 is passed to
		/// ThrowEnumException instead of being written.
		/// </summary>
		static void Write(dralelor.ResFinalData.ResultCode value, ProtoBuf.ProtoWriter dest) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(value==((global::dralelor.ResFinalData.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(value==((global::dralelor.ResFinalData.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(value==((global::dralelor.ResFinalData.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Same mapping as the ResFinalData variant, but four values, 0..3, are accepted here.
		/// </summary>
		static global::dralelor.ResFindFriend.ResultCode Read(dralelor.ResFindFriend.ResultCode value, ProtoBuf.ProtoReader source) {
			int key=source.ReadInt32();
			if(key==0) return (global::dralelor.ResFindFriend.ResultCode)0;
			if(key==1) return (global::dralelor.ResFindFriend.ResultCode)1;
			if(key==2) return (global::dralelor.ResFindFriend.ResultCode)2;
			if(key==3) return (global::dralelor.ResFindFriend.ResultCode)3;
			source.ThrowEnumException(typeof(global::dralelor.ResFindFriend.ResultCode), key);
			return default(global::dralelor.ResFindFriend.ResultCode);
		}
		/// <summary>
		/// Emits field 1 (result), then one field-2 entry per friend, then field 3 (is_recommand),
		/// then any extension data, in that fixed order.
		/// </summary>
		static void Write(dralelor.ResFindFriend obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
			// because only this type's declared fields would be written.
			if(obj.GetType()!=typeof(global::dralelor.ResFindFriend)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFindFriend), obj.GetType());
			global::dralelor.ResFindFriend.ResultCode result=obj.result;
			// Field 1 is written even when result is 0. Its tag byte is 0x08: field number 1
			// shifted left by three, with varint wire type 0.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(result==((global::dralelor.ResFindFriend.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(result==((global::dralelor.ResFindFriend.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(result==((global::dralelor.ResFindFriend.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else if(result==((global::dralelor.ResFindFriend.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
			// A null list writes nothing, and so does an empty list, so a reader cannot tell the
			// two apart. Each friend becomes its own length-delimited field-2 entry with tag 0x12;
			// three friends give three consecutive blocks.
			if(obj.simple!=null) {
				global::System.Collections.Generic.List<dralelor.FriendUserSimple> list=obj.simple;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.FriendUserSimple item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem opens a length-prefixed block, and EndSubItem with the same
					// token closes it once the nested Write has finished. The three calls must
					// stay paired and in this order, or the lengths of the blocks around it go
					// wrong.
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Overload resolution picks the FriendUserSimple Write in this partial class.
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			bool is_recommand=obj.is_recommand;
			// The flag is written under tag 0x18 as varint 1 or 0, including when it is false.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(is_recommand, dest);
			// Writes back the unknown fields that the Read method stored through
			// AppendExtensionData, so fields this code does not know survive a read followed by a
			// write.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Merges into obj when one is passed in; otherwise it creates one at the first field, or
		/// at the end if the stream holds no fields. The loop ends when ReadFieldHeader returns 0,
		/// at the end of the message or sub-item.
		/// </summary>
		static global::dralelor.ResFindFriend Read(dralelor.ResFindFriend obj, ProtoBuf.ProtoReader source) {
			// Starts at enum value 0. This local only carries the value from the decoding branch
			// into the assignment to obj.result.
			global::dralelor.ResFindFriend.ResultCode result=default(global::dralelor.ResFindFriend.ResultCode);
			int key;
			while((key=source.ReadFieldHeader())>0)
			switch(key) {
				// Unknown field numbers are kept as extension data on obj. The break leaves only
				// the switch, so the while loop goes on to the next header.
				default: {
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any nested reads run.
					if(obj==null) { obj=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					source.AppendExtensionData(obj);
					break;
				}
				case 1 :
				if(obj==null) { obj=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// The key variable is reused to hold the raw enum number. The next ReadFieldHeader
				// overwrites it, so the outer loop is unaffected.
				key=source.ReadInt32();
				if(key==0) {
					result=((global::dralelor.ResFindFriend.ResultCode)0);
				}
				else if(key==1) {
					result=((global::dralelor.ResFindFriend.ResultCode)1);
				}
				else if(key==2) {
					result=((global::dralelor.ResFindFriend.ResultCode)2);
				}
				else if(key==3) {
					result=((global::dralelor.ResFindFriend.ResultCode)3);
				}
				else source.ThrowEnumException(typeof(global::dralelor.ResFindFriend.ResultCode), key);
				// If field 1 appears more than once, the last occurrence wins.
				obj.result=result;
				continue;
				case 2:
				{
					if(obj==null) { obj=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// New friends are appended to any list the object already holds, so merging
					// keeps its earlier entries.
					global::System.Collections.Generic.List<dralelor.FriendUserSimple> simple=obj.simple;
					if(simple == null) simple = new global::System.Collections.Generic.List<dralelor.FriendUserSimple>();
					// Setting key to the current field number makes TryReadFieldHeader consume
					// only further field-2 headers. A header for any other field is left for the
					// outer loop; with headers 2, 2, 3 the do-while reads two friends and case 3
					// takes the third header.
					key=source.FieldNumber;
					do {
						// Each friend is a length-delimited block. The token from StartSubItem
						// must go to the matching EndSubItem so the reader returns to the outer
						// message at the right position.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read create a fresh FriendUserSimple for
						// each entry.
						simple.Add(global::DataSerializer.Read((dralelor.FriendUserSimple)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while(source.TryReadFieldHeader(key));
				}
				continue;
				case 3: {
					if(obj==null) { obj=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// A repeated field 3 overwrites the earlier value, so the last one wins.
					bool is_recommand=source.ReadBoolean();
					obj.is_recommand=is_recommand;
					continue;
				}
			}
			// Reached with obj still null only when no header was read, for example on empty
			// input. In every case that returns, the result is non-null.
			if(obj==null) { obj=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
			return obj;
		}
		/// <summary>
		/// Writes ResFindFriend.ResultCode as a complete field-1 entry, header included; only the
		/// values 0..3 are written.
		/// </summary>
		static void Write(dralelor.ResFindFriend.ResultCode value, ProtoBuf.ProtoWriter dest) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(value==((global::dralelor.ResFindFriend.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(value==((global::dralelor.ResFindFriend.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(value==((global::dralelor.ResFindFriend.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else if(value==((global::dralelor.ResFindFriend.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Reads a bare varint without a header; only 0..2 are accepted.
		/// </summary>
		static global::dralelor.ResFloorMissionList.ResultCode Read(dralelor.ResFloorMissionList.ResultCode value, ProtoBuf.ProtoReader source) {
			int key=source.ReadInt32();
			if(key==0) return (global::dralelor.ResFloorMissionList.ResultCode)0;
			if(key==1) return (global::dralelor.ResFloorMissionList.ResultCode)1;
			if(key==2) return (global::dralelor.ResFloorMissionList.ResultCode)2;
			source.ThrowEnumException(typeof(global::dralelor.ResFloorMissionList.ResultCode), key);
			return default(global::dralelor.ResFloorMissionList.ResultCode);
		}
		/// <summary>
		/// Emits field 1 (result), then one length-delimited field-2 entry per FloorMission, then
		/// the extension data.
		/// </summary>
		static void Write(dralelor.ResFloorMissionList obj, ProtoBuf.ProtoWriter dest) {
			// The exact-type check works as in the other writers: a subclass is refused.
			if(obj.GetType()!=typeof(global::dralelor.ResFloorMissionList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFloorMissionList), obj.GetType());
			global::dralelor.ResFloorMissionList.ResultCode result=obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(result==((global::dralelor.ResFloorMissionList.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(result==((global::dralelor.ResFloorMissionList.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(result==((global::dralelor.ResFloorMissionList.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
			// A null or empty mission list writes no field-2 entries at all.
			if(obj.mission!=null) {
				global::System.Collections.Generic.List<dralelor.FloorMission> list=obj.mission;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.FloorMission item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// The token pairs the length prefix with the nested FloorMission Write, which
					// fills the block.
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Follows the same header loop as the ResFindFriend reader, with field 1 as an enum and
		/// field 2 as repeated nested messages.
		/// </summary>
		static global::dralelor.ResFloorMissionList Read(dralelor.ResFloorMissionList obj, ProtoBuf.ProtoReader source) {
			global::dralelor.ResFloorMissionList.ResultCode result=default(global::dralelor.ResFloorMissionList.ResultCode);
			int key;
			while((key=source.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					source.AppendExtensionData(obj);
					break;
				}
				case 1 :
				if(obj==null) { obj=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Only 0..2 are accepted; anything else goes to ThrowEnumException.
				key=source.ReadInt32();
				if(key==0) {
					result=((global::dralelor.ResFloorMissionList.ResultCode)0);
				}
				else if(key==1) {
					result=((global::dralelor.ResFloorMissionList.ResultCode)1);
				}
				else if(key==2) {
					result=((global::dralelor.ResFloorMissionList.ResultCode)2);
				}
				else source.ThrowEnumException(typeof(global::dralelor.ResFloorMissionList.ResultCode), key);
				obj.result=result;
				continue;
				case 2:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Missions are appended to any list the object already holds.
					global::System.Collections.Generic.List<dralelor.FloorMission> mission=obj.mission;
					if(mission == null) mission = new global::System.Collections.Generic.List<dralelor.FloorMission>();
					// Consecutive field-2 entries are read in one pass. A different header ends
					// the do-while and is handled by the outer loop.
					key=source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						mission.Add(global::DataSerializer.Read((dralelor.FloorMission)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while(source.TryReadFieldHeader(key));
				}
				continue;
			}
			if(obj==null) { obj=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
			return obj;
		}
		/// <summary>
		/// Writes the field-1 header and the value, accepting 0..2.
		/// </summary>
		static void Write(dralelor.ResFloorMissionList.ResultCode value, ProtoBuf.ProtoWriter dest) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(value==((global::dralelor.ResFloorMissionList.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(value==((global::dralelor.ResFloorMissionList.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(value==((global::dralelor.ResFloorMissionList.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
		}
		/// <summary>
		/// Writes seventeen fields in ascending order. The eight scalars (1–7, 10, 11) are always
		/// written, even when zero. Fields 8 and 9 are repeated nested messages. Fields 12–17 are
		/// int lists, with each element under its own header.
		/// </summary>
		static void Write(dralelor.ResFloorMissionReward obj, ProtoBuf.ProtoWriter dest) {
			// Anything other than the exact ResFloorMissionReward type goes to
			// ThrowUnexpectedSubtype before any byte is written.
			if(obj.GetType()!=typeof(global::dralelor.ResFloorMissionReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFloorMissionReward), obj.GetType());
			global::dralelor.ResFloorMissionReward.ResultCode result=obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The result code accepts 0..3. Any other value goes to ThrowEnumException before the
			// remaining fields are written.
			if(result==((global::dralelor.ResFloorMissionReward.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(result==((global::dralelor.ResFloorMissionReward.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(result==((global::dralelor.ResFloorMissionReward.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else if(result==((global::dralelor.ResFloorMissionReward.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
			// Fields 2 through 7 are plain int32 varints, written unconditionally; a zero index
			// still produces the bytes 0x10 0x00.
			int index=obj.index;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(index, dest);
			int gainGold=obj.gainGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(gainGold, dest);
			int currentGold=obj.currentGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(currentGold, dest);
			int gainCash=obj.gainCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(gainCash, dest);
			int currentCash=obj.currentCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(currentCash, dest);
			int post_hero_count=obj.post_hero_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(post_hero_count, dest);
			// Each Hero becomes its own length-delimited field-8 entry with tag 0x42; a null or
			// empty list writes nothing.
			if(obj.hero!=null) {
				global::System.Collections.Generic.List<dralelor.Hero> list=obj.hero;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.Hero item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
					// The token pairs StartSubItem with EndSubItem around the nested Hero Write.
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Reward items go to field 9 with tag 0x4A, one block per item, in list order.
			if(obj.reward_item!=null) {
				global::System.Collections.Generic.List<dralelor.Item> list=obj.reward_item;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.Item item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Fields 10 and 11 follow the two message lists, keeping the fields in ascending
			// order.
			int post_item_count=obj.post_item_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(post_item_count, dest);
			int post_summon_stone_count=obj.post_summon_stone_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(post_summon_stone_count, dest);
			// Elements are written unpacked, each with its own varint header. For example, [5, 7]
			// gives 0x60 0x05 0x60 0x07, since field 12 shifted left by three is 0x60.
			if(obj.currentElement!=null) {
				global::System.Collections.Generic.List<int> list=obj.currentElement;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Same unpacked layout as field 12, under field 13.
			if(obj.currentMaterial!=null) {
				global::System.Collections.Generic.List<int> list=obj.currentMaterial;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Field 14, written unpacked.
			if(obj.gainElement!=null) {
				global::System.Collections.Generic.List<int> list=obj.gainElement;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Field 15, written unpacked.
			if(obj.gainMaterial!=null) {
				global::System.Collections.Generic.List<int> list=obj.gainMaterial;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Field 16, written unpacked.
			if(obj.current_enchant_stone!=null) {
				global::System.Collections.Generic.List<int> list=obj.current_enchant_stone;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Field 17, written unpacked. It is the last numbered field before the extension data.
			if(obj.gain_enchant_stone!=null) {
				global::System.Collections.Generic.List<int> list=obj.gain_enchant_stone;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Any unknown fields captured on read come after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Accepts fields 1–17 in any order and merges them into obj. Scalars keep the last
		/// occurrence, and list fields append. An empty stream still yields a new, non-null object.
		/// </summary>
		static global::dralelor.ResFloorMissionReward Read(dralelor.ResFloorMissionReward obj, ProtoBuf.ProtoReader source) {
			global::dralelor.ResFloorMissionReward.ResultCode result=default(global::dralelor.ResFloorMissionReward.ResultCode);
			int key;
			while((key=source.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					source.AppendExtensionData(obj);
					break;
				}
				case 1 :
				if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// The raw enum number must be 0..3; any other value goes to ThrowEnumException.
				key=source.ReadInt32();
				if(key==0) {
					result=((global::dralelor.ResFloorMissionReward.ResultCode)0);
				}
				else if(key==1) {
					result=((global::dralelor.ResFloorMissionReward.ResultCode)1);
				}
				else if(key==2) {
					result=((global::dralelor.ResFloorMissionReward.ResultCode)2);
				}
				else if(key==3) {
					result=((global::dralelor.ResFloorMissionReward.ResultCode)3);
				}
				else source.ThrowEnumException(typeof(global::dralelor.ResFloorMissionReward.ResultCode), key);
				obj.result=result;
				continue;
				case 2: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Int fields 2 through 7, 10 and 11 each read one varint. A repeat overwrites
					// the earlier value.
					int index=source.ReadInt32();
					obj.index=index;
					continue;
				}
				case 3: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int gainGold=source.ReadInt32();
					obj.gainGold=gainGold;
					continue;
				}
				case 4: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int currentGold=source.ReadInt32();
					obj.currentGold=currentGold;
					continue;
				}
				case 5: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int gainCash=source.ReadInt32();
					obj.gainCash=gainCash;
					continue;
				}
				case 6: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int currentCash=source.ReadInt32();
					obj.currentCash=currentCash;
					continue;
				}
				case 7: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int post_hero_count=source.ReadInt32();
					obj.post_hero_count=post_hero_count;
					continue;
				}
				case 8:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Heroes are appended to any list the object already holds.
					global::System.Collections.Generic.List<dralelor.Hero> hero=obj.hero;
					if(hero == null) hero = new global::System.Collections.Generic.List<dralelor.Hero>();
					// Limits TryReadFieldHeader to field 8, so consecutive heroes are read in one
					// pass.
					key=source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes each nested Read create its own Hero.
						hero.Add(global::DataSerializer.Read((dralelor.Hero)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while(source.TryReadFieldHeader(key));
				}
				continue;
				case 9:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Reward items are appended to any existing list on obj.
					global::System.Collections.Generic.List<dralelor.Item> reward_item=obj.reward_item;
					if(reward_item == null) reward_item = new global::System.Collections.Generic.List<dralelor.Item>();
					// Consecutive field-9 entries are consumed here. The first header for another
					// field goes back to the outer loop.
					key=source.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						reward_item.Add(global::DataSerializer.Read((dralelor.Item)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while(source.TryReadFieldHeader(key));
				}
				continue;
				case 10: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int post_item_count=source.ReadInt32();
					obj.post_item_count=post_item_count;
					continue;
				}
				case 11: {
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int post_summon_stone_count=source.ReadInt32();
					obj.post_summon_stone_count=post_summon_stone_count;
					continue;
				}
				case 12:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// The list already on obj, if any, receives the appended values.
					global::System.Collections.Generic.List<int> currentElement=obj.currentElement;
					if(currentElement == null) currentElement = new global::System.Collections.Generic.List<int>();
					// Both list encodings are accepted. A varint wire type means unpacked: one
					// value per header, gathered while the same field number repeats. A String
					// wire type means packed: one length-delimited block of varints. For example,
					// packed [5, 7] arrives as 0x62 0x02 0x05 0x07.
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do currentElement.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						// Inside the packed block, HasSubValue keeps returning true until the
						// block's length is used up, then EndSubItem returns to the outer message.
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) currentElement.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 13:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Field 13 is decoded the same two ways as field 12.
					global::System.Collections.Generic.List<int> currentMaterial=obj.currentMaterial;
					if(currentMaterial == null) currentMaterial = new global::System.Collections.Generic.List<int>();
					// Packed blocks and single varints may appear in the same message; both kinds
					// append to the same list.
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do currentMaterial.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) currentMaterial.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 14:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Field 14 is decoded like field 12.
					global::System.Collections.Generic.List<int> gainElement=obj.gainElement;
					if(gainElement == null) gainElement = new global::System.Collections.Generic.List<int>();
					// The wire type of the header just read decides between the unpacked and
					// packed paths.
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do gainElement.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) gainElement.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 15:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Field 15 is decoded like field 12.
					global::System.Collections.Generic.List<int> gainMaterial=obj.gainMaterial;
					if(gainMaterial == null) gainMaterial = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do gainMaterial.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) gainMaterial.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 16:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Field 16 is decoded like field 12.
					global::System.Collections.Generic.List<int> current_enchant_stone=obj.current_enchant_stone;
					if(current_enchant_stone == null) current_enchant_stone = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do current_enchant_stone.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) current_enchant_stone.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 17:
				{
					if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Field 17 is decoded like field 12, accepting both packed and unpacked input.
					global::System.Collections.Generic.List<int> gain_enchant_stone=obj.gain_enchant_stone;
					if(gain_enchant_stone == null) gain_enchant_stone = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do gain_enchant_stone.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) gain_enchant_stone.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
			}
			// Covers input with no fields at all, so the method never returns null.
			if(obj==null) { obj=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
			return obj;
		}
		/// <summary>
		/// Writes result (field 1), today_week (field 2), starter_package_flag (field 3), the int
		/// list in field 4 and two string lists in fields 5 and 6, then the extension data.
		/// </summary>
		static void Write(dralelor.ResFinalData obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType()!=typeof(global::dralelor.ResFinalData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFinalData), obj.GetType());
			global::dralelor.ResFinalData.ResultCode result=obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			if(result==((global::dralelor.ResFinalData.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(result==((global::dralelor.ResFinalData.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(result==((global::dralelor.ResFinalData.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
			// today_week accepts 0..8. Any other value goes to ThrowEnumException before the later
			// fields are written.
			global::dralelor.eTowerWeek today_week=obj.today_week;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			if(today_week==((global::dralelor.eTowerWeek)0)) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			else if(today_week==((global::dralelor.eTowerWeek)1)) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			else if(today_week==((global::dralelor.eTowerWeek)2)) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			else if(today_week==((global::dralelor.eTowerWeek)3)) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			else if(today_week==((global::dralelor.eTowerWeek)4)) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			else if(today_week==((global::dralelor.eTowerWeek)5)) ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			else if(today_week==((global::dralelor.eTowerWeek)6)) ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			else if(today_week==((global::dralelor.eTowerWeek)7)) ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			else if(today_week==((global::dralelor.eTowerWeek)8)) ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			else ProtoBuf.ProtoWriter.ThrowEnumException(dest, today_week);
			// The flag is a 64-bit value written as one varint under field 3, even when it is
			// zero.
			long starter_package_flag=obj.starter_package_flag;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(starter_package_flag, dest);
			// Event hero numbers are written unpacked, one field-4 header per element.
			if(obj.event_hero_list!=null) {
				global::System.Collections.Generic.List<int> list=obj.event_hero_list;
				int i, count=list.Count; int item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(item, dest);
				}
			}
			// Each string gets its own length-delimited field-5 entry, and list order is kept on
			// the wire.
			if(obj.free_summon_desc_list!=null) {
				global::System.Collections.Generic.List<string> list=obj.free_summon_desc_list;
				int i, count=list.Count; string item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(item, dest);
				}
			}
			// Same layout as field 5, under field 6.
			if(obj.cash_summon_desc_list!=null) {
				global::System.Collections.Generic.List<string> list=obj.cash_summon_desc_list;
				int i, count=list.Count; string item;
				for(i=0; i<count; ++i) {
					item=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(item, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Merges fields 1–6 into obj. The two enums are range-checked, and the three lists append.
		/// Input with no fields still returns a new object.
		/// </summary>
		static global::dralelor.ResFinalData Read(dralelor.ResFinalData obj, ProtoBuf.ProtoReader source) {
			global::dralelor.ResFinalData.ResultCode result=default(global::dralelor.ResFinalData.ResultCode);
			// Like result, this holds the last valid value seen, if the field is repeated.
			global::dralelor.eTowerWeek today_week=default(global::dralelor.eTowerWeek);
			int key;
			while((key=source.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					source.AppendExtensionData(obj);
					break;
				}
				case 1 :
				{
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// The raw number must be 0..2; anything else goes to ThrowEnumException.
					key=source.ReadInt32();
					if(key==0) {
						result=((global::dralelor.ResFinalData.ResultCode)0);
					}
					else if(key==1) {
						result=((global::dralelor.ResFinalData.ResultCode)1);
					}
					else if(key==2) {
						result=((global::dralelor.ResFinalData.ResultCode)2);
					}
					else source.ThrowEnumException(typeof(global::dralelor.ResFinalData.ResultCode), key);
					obj.result=result;
				}
				continue;
				case 2: {
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// The raw number must be 0..8. For example, 9 goes to ThrowEnumException,
					// while 8 maps to the last accepted value.
					key=source.ReadInt32();
					if(key==0) {
						today_week=((global::dralelor.eTowerWeek)0);
					}
					else if(key==1) {
						today_week=((global::dralelor.eTowerWeek)1);
					}
					else if(key==2) {
						today_week=((global::dralelor.eTowerWeek)2);
					}
					else if(key==3) {
						today_week=((global::dralelor.eTowerWeek)3);
					}
					else if(key==4) {
						today_week=((global::dralelor.eTowerWeek)4);
					}
					else if(key==5) {
						today_week=((global::dralelor.eTowerWeek)5);
					}
					else if(key==6) {
						today_week=((global::dralelor.eTowerWeek)6);
					}
					else if(key==7) {
						today_week=((global::dralelor.eTowerWeek)7);
					}
					else if(key==8) {
						today_week=((global::dralelor.eTowerWeek)8);
					}
					else source.ThrowEnumException(typeof(global::dralelor.eTowerWeek), key);
					obj.today_week=today_week;
				}
				continue;
				case 3: {
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Read as a full 64-bit varint to match WriteInt64 in the writer.
					long starter_package_flag=source.ReadInt64();
					obj.starter_package_flag=starter_package_flag;
					continue;
				}
				case 4:
				{
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					global::System.Collections.Generic.List<int> event_hero_list=obj.event_hero_list;
					if(event_hero_list == null) event_hero_list = new global::System.Collections.Generic.List<int>();
					// Like the reward lists, this accepts either unpacked varints or one packed
					// block.
					if(ProtoBuf.WireType.String!=source.WireType) {
						key=source.FieldNumber;
						do event_hero_list.Add(source.ReadInt32());
						while(source.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) event_hero_list.Add(source.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
				case 5:
				{
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					global::System.Collections.Generic.List<string> free_summon_desc_list=obj.free_summon_desc_list;
					if(free_summon_desc_list == null) free_summon_desc_list = new global::System.Collections.Generic.List<string>();
					// Strings are always length-delimited, so only the unpacked form exists.
					// Consecutive field-5 entries are read in one pass.
					key=source.FieldNumber;
					do free_summon_desc_list.Add(source.ReadString());
					while(source.TryReadFieldHeader(key));
				}
				continue;
				case 6:
				{
					if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
					global::System.Collections.Generic.List<string> cash_summon_desc_list=obj.cash_summon_desc_list;
					if(cash_summon_desc_list == null) cash_summon_desc_list = new global::System.Collections.Generic.List<string>();
					// Consecutive field-6 strings are appended in order. A different header ends
					// the do-while.
					key=source.FieldNumber;
					do cash_summon_desc_list.Add(source.ReadString());
					while(source.TryReadFieldHeader(key));
				}
				continue;
			}
			// Only here when no header was read, which keeps the returned object non-null.
			if(obj==null) { obj=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
			return obj;
		}
	}
