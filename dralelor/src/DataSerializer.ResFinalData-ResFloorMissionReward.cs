	using System;
	using System.Collections.Generic;
	
	public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads a ResFinalData.ResultCode. Only wire values 0, 1 and 2 are accepted; any other
		/// value goes to ThrowEnumException.
		/// </summary>
		static global::dralelor.ResFinalData.ResultCode Read(dralelor.ResFinalData.ResultCode a, ProtoBuf.ProtoReader b) {
			int key=b.ReadInt32();
			if(key==0) return (global::dralelor.ResFinalData.ResultCode)0;
			if(key==1) return (global::dralelor.ResFinalData.ResultCode)1;
			if(key==2) return (global::dralelor.ResFinalData.ResultCode)2;
			b.ThrowEnumException(typeof(global::dralelor.ResFinalData.ResultCode), key);
			// Only reached if ThrowEnumException returns. Callers should treat any value outside
			// 0..2 as an error rather than rely on this default.
			return (global::dralelor.ResFinalData.ResultCode)default(global::dralelor.ResFinalData.ResultCode);
		}
		/// <summary>
		/// Writes field 1 followed by the code. For a value outside 0..2 the header is already
		/// written when the exception is raised, so the writer's output is left incomplete.
		/// </summary>
		static void Write(dralelor.ResFinalData.ResultCode a, ProtoBuf.ProtoWriter b) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(a==((global::dralelor.ResFinalData.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(a==((global::dralelor.ResFinalData.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(a==((global::dralelor.ResFinalData.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);
		}
		/// <summary>
		/// Reads ResFindFriend.ResultCode, with the same rule as the ResFinalData reader, but 3 is
		/// also a valid value here.
		/// </summary>
		static global::dralelor.ResFindFriend.ResultCode Read(dralelor.ResFindFriend.ResultCode a, ProtoBuf.ProtoReader b) {
			int key=b.ReadInt32();
			if(key==0) return (global::dralelor.ResFindFriend.ResultCode)0;
			if(key==1) return (global::dralelor.ResFindFriend.ResultCode)1;
			if(key==2) return (global::dralelor.ResFindFriend.ResultCode)2;
			if(key==3) return (global::dralelor.ResFindFriend.ResultCode)3;
			b.ThrowEnumException(typeof(global::dralelor.ResFindFriend.ResultCode), key);
			return (global::dralelor.ResFindFriend.ResultCode)default(global::dralelor.ResFindFriend.ResultCode);
		}
		/// <summary>
		/// The exact-type check makes a subclass fail instead of losing its extra fields. Fields
		/// are written in ascending number order: 1 result, 2 simple, 3 is_recommand.
		/// </summary>
		static void Write(dralelor.ResFindFriend a, ProtoBuf.ProtoWriter b) {
			if(((object)a).GetType()!=typeof(global::dralelor.ResFindFriend)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFindFriend), ((object)a).GetType());
			global::dralelor.ResFindFriend.ResultCode _1=a.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(_1==((global::dralelor.ResFindFriend.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(_1==((global::dralelor.ResFindFriend.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(_1==((global::dralelor.ResFindFriend.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if(_1==((global::dralelor.ResFindFriend.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_1);
			// A null list and an empty list both write nothing for field 2, so a reader cannot
			// tell them apart.
			if(a.simple!=null) {
				global::System.Collections.Generic.List<dralelor.FriendUserSimple> list=a.simple;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.FriendUserSimple obj=list[i];
					// Each friend gets its own field-2 header and a length-prefixed sub-message.
					// The list is repeated, not packed.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken _3=ProtoBuf.ProtoWriter.StartSubItem(obj, b);
					Write(obj, b);
					ProtoBuf.ProtoWriter.EndSubItem(_3, b);
				}
			}
			// is_recommand is always written, even when false.
			bool _4=a.is_recommand;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(_4, b);
			// Re-emits unknown fields kept during reading, so a read-then-write round trip
			// preserves them.
			ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Pass null to get a new instance, or an existing one to merge into it. The object is
		/// created the first time any field is seen and registered with NoteObject before its
		/// fields are filled, which keeps reference tracking consistent.
		/// </summary>
		static global::dralelor.ResFindFriend Read(dralelor.ResFindFriend a, ProtoBuf.ProtoReader b) {
			global::dralelor.ResFindFriend.ResultCode _1=default(global::dralelor.ResFindFriend.ResultCode);
			int key;
			while((key=b.ReadFieldHeader())>0)
			switch(key) {
				// Unknown field numbers are stored as extension data instead of being discarded.
				// The break leaves only the switch, and the while loop keeps reading.
				default: {
					if(a==null) { a=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
				case 1 :
				if(a==null) { a=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(a, b); }
				key=b.ReadInt32();
				// If field 1 appears more than once, the last valid value wins.
				if(key==0) {
					_1=((global::dralelor.ResFindFriend.ResultCode)0);
				}
				else if(key==1) {
					_1=((global::dralelor.ResFindFriend.ResultCode)1);
				}
				else if(key==2) {
					_1=((global::dralelor.ResFindFriend.ResultCode)2);
				}
				else if(key==3) {
					_1=((global::dralelor.ResFindFriend.ResultCode)3);
				}
				else b.ThrowEnumException(typeof(global::dralelor.ResFindFriend.ResultCode), key);
				a.result=_1;
				continue;
				case 2:
				{
					if(a==null) { a=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<dralelor.FriendUserSimple> _3=a.simple;
					if(_3 == null) _3 = new global::System.Collections.Generic.List<dralelor.FriendUserSimple>();
					// Consecutive field-2 entries are read in this loop. If another field comes
					// between them, a later pass through the switch picks up the rest.
					key=b.FieldNumber;
					do {
						ProtoBuf.SubItemToken _4 = ProtoBuf.ProtoReader.StartSubItem(b);
						_3.Add(global::DataSerializer.Read((dralelor.FriendUserSimple)null, b));
						ProtoBuf.ProtoReader.EndSubItem(_4, b);
					} while(b.TryReadFieldHeader(key));
				}
				continue;
				case 3: {
					if(a==null) { a=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					bool _4=b.ReadBoolean();
					a.is_recommand=_4;
					continue;
				}
			}
			// An empty message still returns a new, registered instance, never null.
			if(a==null) { a=new global::dralelor.ResFindFriend(); ProtoBuf.ProtoReader.NoteObject(a, b); }
			return a;
		}
		/// <summary>
		/// Writes field 1 followed by a ResFindFriend.ResultCode. Accepted values are 0..3, and the
		/// partial-output rule of the other enum writers applies.
		/// </summary>
		static void Write(dralelor.ResFindFriend.ResultCode a, ProtoBuf.ProtoWriter b) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(a==((global::dralelor.ResFindFriend.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(a==((global::dralelor.ResFindFriend.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(a==((global::dralelor.ResFindFriend.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if(a==((global::dralelor.ResFindFriend.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);
		}
		/// <summary>
		/// Reads ResFloorMissionList.ResultCode. Only values 0..2 are accepted.
		/// </summary>
		static global::dralelor.ResFloorMissionList.ResultCode Read(dralelor.ResFloorMissionList.ResultCode a, ProtoBuf.ProtoReader b) {
			int key=b.ReadInt32();
			if(key==0) return (global::dralelor.ResFloorMissionList.ResultCode)0;
			if(key==1) return (global::dralelor.ResFloorMissionList.ResultCode)1;
			if(key==2) return (global::dralelor.ResFloorMissionList.ResultCode)2;
			b.ThrowEnumException(typeof(global::dralelor.ResFloorMissionList.ResultCode), key);
			return (global::dralelor.ResFloorMissionList.ResultCode)default(global::dralelor.ResFloorMissionList.ResultCode);
		}
		/// <summary>
		/// The exact-type check applies here too. Field 1 is the result and field 2 holds each
		/// FloorMission as a separate length-prefixed entry.
		/// </summary>
		static void Write(dralelor.ResFloorMissionList a, ProtoBuf.ProtoWriter b) {
			if(((object)a).GetType()!=typeof(global::dralelor.ResFloorMissionList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFloorMissionList), ((object)a).GetType());
			global::dralelor.ResFloorMissionList.ResultCode _1=a.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(_1==((global::dralelor.ResFloorMissionList.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(_1==((global::dralelor.ResFloorMissionList.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(_1==((global::dralelor.ResFloorMissionList.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_1);
			if(a.mission!=null) {
				global::System.Collections.Generic.List<dralelor.FloorMission> list=a.mission;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.FloorMission obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken _3=ProtoBuf.ProtoWriter.StartSubItem(obj, b);
					Write(obj, b);
					ProtoBuf.ProtoWriter.EndSubItem(_3, b);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Follows the same lazy-creation, extension-data and last-value-wins rules as the
		/// ResFindFriend reader.
		/// </summary>
		static global::dralelor.ResFloorMissionList Read(dralelor.ResFloorMissionList a, ProtoBuf.ProtoReader b) {
			global::dralelor.ResFloorMissionList.ResultCode _1=default(global::dralelor.ResFloorMissionList.ResultCode);
			int key;
			while((key=b.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(a==null) { a=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
				case 1 :
				if(a==null) { a=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(a, b); }
				key=b.ReadInt32();
				if(key==0) {
					_1=((global::dralelor.ResFloorMissionList.ResultCode)0);
				}
				else if(key==1) {
					_1=((global::dralelor.ResFloorMissionList.ResultCode)1);
				}
				else if(key==2) {
					_1=((global::dralelor.ResFloorMissionList.ResultCode)2);
				}
				else b.ThrowEnumException(typeof(global::dralelor.ResFloorMissionList.ResultCode), key);
				a.result=_1;
				continue;
				case 2:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<dralelor.FloorMission> _3=a.mission;
					if(_3 == null) _3 = new global::System.Collections.Generic.List<dralelor.FloorMission>();
					key=b.FieldNumber;
					do {
						ProtoBuf.SubItemToken _4 = ProtoBuf.ProtoReader.StartSubItem(b);
						_3.Add(global::DataSerializer.Read((dralelor.FloorMission)null, b));
						ProtoBuf.ProtoReader.EndSubItem(_4, b);
					} while(b.TryReadFieldHeader(key));
				}
				continue;
			}
			if(a==null) { a=new global::dralelor.ResFloorMissionList(); ProtoBuf.ProtoReader.NoteObject(a, b); }
			return a;
		}
		static void Write(dralelor.ResFloorMissionList.ResultCode a, ProtoBuf.ProtoWriter b) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(a==((global::dralelor.ResFloorMissionList.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(a==((global::dralelor.ResFloorMissionList.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(a==((global::dralelor.ResFloorMissionList.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)a);
		}
		/// <summary>
		/// Scalar fields 1 to 7, 10 and 11 are always written, including zeros. List fields 8, 9
		/// and 12 to 17 are written only for non-null lists, with one header per element.
		/// </summary>
		static void Write(dralelor.ResFloorMissionReward a, ProtoBuf.ProtoWriter b) {
			if(((object)a).GetType()!=typeof(global::dralelor.ResFloorMissionReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFloorMissionReward), ((object)a).GetType());
			global::dralelor.ResFloorMissionReward.ResultCode _1=a.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(_1==((global::dralelor.ResFloorMissionReward.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(_1==((global::dralelor.ResFloorMissionReward.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(_1==((global::dralelor.ResFloorMissionReward.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if(_1==((global::dralelor.ResFloorMissionReward.ResultCode)3)) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_1);
			// Negative ints written with WriteInt32 take the full 10-byte varint form, so a value
			// of -1 costs 11 bytes with its header.
			int _2=a.index;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_2, b);
			int _3=a.gainGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_3, b);
			int _4=a.currentGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_4, b);
			int _5=a.gainCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_5, b);
			int _6=a.currentCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_6, b);
			int _7=a.post_hero_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_7, b);
			if(a.hero!=null) {
				global::System.Collections.Generic.List<dralelor.Hero> list=a.hero;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.Hero obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(obj, b);
					Write(obj, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			if(a.reward_item!=null) {
				global::System.Collections.Generic.List<dralelor.Item> list=a.reward_item;
				int i, count=list.Count;
				for(i=0; i<count; ++i) {
					global::dralelor.Item obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(obj, b);
					Write(obj, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			int _8=a.post_item_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_8, b);
			int _9=a.post_summon_stone_count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(_9, b);
			// The int lists are written unpacked: each element carries its own field-12 to
			// field-17 header. Example: a three-element list produces three header-and-value
			// pairs.
			if(a.currentElement!=null) {
				global::System.Collections.Generic.List<int> list=a.currentElement;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.currentMaterial!=null) {
				global::System.Collections.Generic.List<int> list=a.currentMaterial;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.gainElement!=null) {
				global::System.Collections.Generic.List<int> list=a.gainElement;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.gainMaterial!=null) {
				global::System.Collections.Generic.List<int> list=a.gainMaterial;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.current_enchant_stone!=null) {
				global::System.Collections.Generic.List<int> list=a.current_enchant_stone;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.gain_enchant_stone!=null) {
				global::System.Collections.Generic.List<int> list=a.gain_enchant_stone;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			// Extension data goes last, after every known field.
			ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}
		static global::dralelor.ResFloorMissionReward Read(dralelor.ResFloorMissionReward a, ProtoBuf.ProtoReader b) {
			global::dralelor.ResFloorMissionReward.ResultCode _1=default(global::dralelor.ResFloorMissionReward.ResultCode);
			int key;
			while((key=b.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
				case 1 :
				if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
				key=b.ReadInt32();
				if(key==0) {
					_1=((global::dralelor.ResFloorMissionReward.ResultCode)0);
				}
				else if(key==1) {
					_1=((global::dralelor.ResFloorMissionReward.ResultCode)1);
				}
				else if(key==2) {
					_1=((global::dralelor.ResFloorMissionReward.ResultCode)2);
				}
				else if(key==3) {
					_1=((global::dralelor.ResFloorMissionReward.ResultCode)3);
				}
				else b.ThrowEnumException(typeof(global::dralelor.ResFloorMissionReward.ResultCode), key);
				a.result=_1;
				continue;
				case 2: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _2=b.ReadInt32();
					a.index=_2;
					continue;
				}
				case 3: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _3=b.ReadInt32();
					a.gainGold=_3;
					continue;
				}
				case 4: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _4=b.ReadInt32();
					a.currentGold=_4;
					continue;
				}
				case 5: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _5=b.ReadInt32();
					a.gainCash=_5;
					continue;
				}
				case 6: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _6=b.ReadInt32();
					a.currentCash=_6;
					continue;
				}
				case 7: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _7=b.ReadInt32();
					a.post_hero_count=_7;
					continue;
				}
				case 8:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<dralelor.Hero> _8=a.hero;
					if(_8 == null) _8 = new global::System.Collections.Generic.List<dralelor.Hero>();
					key=b.FieldNumber;
					do {
						ProtoBuf.SubItemToken _9 = ProtoBuf.ProtoReader.StartSubItem(b);
						_8.Add(global::DataSerializer.Read((dralelor.Hero)null, b));
						ProtoBuf.ProtoReader.EndSubItem(_9, b);
					} while(b.TryReadFieldHeader(key));
				}
				continue;
				case 9:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<dralelor.Item> _10=a.reward_item;
					if(_10 == null) _10 = new global::System.Collections.Generic.List<dralelor.Item>();
					key=b.FieldNumber;
					do {
						ProtoBuf.SubItemToken _11 = ProtoBuf.ProtoReader.StartSubItem(b);
						_10.Add(global::DataSerializer.Read((dralelor.Item)null, b));
						ProtoBuf.ProtoReader.EndSubItem(_11, b);
					} while(b.TryReadFieldHeader(key));
				}
				continue;
				case 10: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _12=b.ReadInt32();
					a.post_item_count=_12;
					continue;
				}
				case 11: {
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					int _13=b.ReadInt32();
					a.post_summon_stone_count=_13;
					continue;
				}
				case 12:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _14=a.currentElement;
					if(_14 == null) _14 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _14.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _15=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _14.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_15, b);
					}
				}
				continue;
				case 13:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _16=a.currentMaterial;
					if(_16 == null) _16 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _16.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _17=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _16.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_17, b);
					}
				}
				continue;
				case 14:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _18=a.gainElement;
					if(_18 == null) _18 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _18.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _19=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _18.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_19, b);
					}
				}
				continue;
				case 15:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _20=a.gainMaterial;
					if(_20 == null) _20 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _20.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _21=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _20.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_21, b);
					}
				}
				continue;
				case 16:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _22=a.current_enchant_stone;
					if(_22 == null) _22 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _22.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _23=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _22.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_23, b);
					}
				}
				continue;
				case 17:
				{
					if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _24=a.gain_enchant_stone;
					if(_24 == null) _24 = new global::System.Collections.Generic.List<int>();
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _24.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _25=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _24.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_25, b);
					}
				}
				continue;
			}
			if(a==null) { a=new global::dralelor.ResFloorMissionReward(); ProtoBuf.ProtoReader.NoteObject(a, b); }
			return a;
		}
		static void Write(dralelor.ResFinalData a, ProtoBuf.ProtoWriter b) {
			if(((object)a).GetType()!=typeof(global::dralelor.ResFinalData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dralelor.ResFinalData), ((object)a).GetType());
			global::dralelor.ResFinalData.ResultCode _1=a.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			if(_1==((global::dralelor.ResFinalData.ResultCode)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(_1==((global::dralelor.ResFinalData.ResultCode)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(_1==((global::dralelor.ResFinalData.ResultCode)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_1);
			global::dralelor.eTowerWeek _2=a.today_week;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			if(_2==((global::dralelor.eTowerWeek)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if(_2==((global::dralelor.eTowerWeek)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if(_2==((global::dralelor.eTowerWeek)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if(_2==((global::dralelor.eTowerWeek)3)) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else if(_2==((global::dralelor.eTowerWeek)4)) ProtoBuf.ProtoWriter.WriteInt32((int)4, b);
			else if(_2==((global::dralelor.eTowerWeek)5)) ProtoBuf.ProtoWriter.WriteInt32((int)5, b);
			else if(_2==((global::dralelor.eTowerWeek)6)) ProtoBuf.ProtoWriter.WriteInt32((int)6, b);
			else if(_2==((global::dralelor.eTowerWeek)7)) ProtoBuf.ProtoWriter.WriteInt32((int)7, b);
			else if(_2==((global::dralelor.eTowerWeek)8)) ProtoBuf.ProtoWriter.WriteInt32((int)8, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)_2);
			long _3=a.starter_package_flag;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt64(_3, b);
			if(a.event_hero_list!=null) {
				global::System.Collections.Generic.List<int> list=a.event_hero_list;
				int i, count=list.Count; int obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
					ProtoBuf.ProtoWriter.WriteInt32(obj, b);
				}
			}
			if(a.free_summon_desc_list!=null) {
				global::System.Collections.Generic.List<string> list=a.free_summon_desc_list;
				int i, count=list.Count; string obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
					ProtoBuf.ProtoWriter.WriteString(obj, b);
				}
			}
			if(a.cash_summon_desc_list!=null) {
				global::System.Collections.Generic.List<string> list=a.cash_summon_desc_list;
				int i, count=list.Count; string obj;
				for(i=0; i<count; ++i) {
					obj=list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
					ProtoBuf.ProtoWriter.WriteString(obj, b);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
		}
		/// <summary>
		/// Reads ResFinalData. Field 1 is the result code, field 2 today_week, field 3 the 64-bit
		/// starter_package_flag, field 4 event_hero_list, and fields 5 and 6 the string lists.
		/// </summary>
		static global::dralelor.ResFinalData Read(dralelor.ResFinalData a, ProtoBuf.ProtoReader b) {
			global::dralelor.ResFinalData.ResultCode _1=default(global::dralelor.ResFinalData.ResultCode);
			// Like _1, this holds the last valid value seen, if the field is repeated.
			global::dralelor.eTowerWeek _2=default(global::dralelor.eTowerWeek);
			int key;
			while((key=b.ReadFieldHeader())>0)
			switch(key) {
				default: {
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
					break;
				}
				case 1 :
				{
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					key=b.ReadInt32();
					if(key==0) {
						_1=((global::dralelor.ResFinalData.ResultCode)0);
					}
					else if(key==1) {
						_1=((global::dralelor.ResFinalData.ResultCode)1);
					}
					else if(key==2) {
						_1=((global::dralelor.ResFinalData.ResultCode)2);
					}
					else b.ThrowEnumException(typeof(global::dralelor.ResFinalData.ResultCode), key);
					global::dralelor.ResFinalData.ResultCode obj = _1;
					a.result=obj;
				}
				continue;
				case 2: {
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					// today_week accepts only 0..8. A ninth or later value raises the enum
					// exception.
					key=b.ReadInt32();
					if(key==0) {
						_2=((global::dralelor.eTowerWeek)0);
					}
					else if(key==1) {
						_2=((global::dralelor.eTowerWeek)1);
					}
					else if(key==2) {
						_2=((global::dralelor.eTowerWeek)2);
					}
					else if(key==3) {
						_2=((global::dralelor.eTowerWeek)3);
					}
					else if(key==4) {
						_2=((global::dralelor.eTowerWeek)4);
					}
					else if(key==5) {
						_2=((global::dralelor.eTowerWeek)5);
					}
					else if(key==6) {
						_2=((global::dralelor.eTowerWeek)6);
					}
					else if(key==7) {
						_2=((global::dralelor.eTowerWeek)7);
					}
					else if(key==8) {
						_2=((global::dralelor.eTowerWeek)8);
					}
					else b.ThrowEnumException(typeof(global::dralelor.eTowerWeek), key);
					global::dralelor.eTowerWeek _3 = _2;
					a.today_week=_3;
				}
				continue;
				case 3: {
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					// Read as a 64-bit value, so flags above the int range are kept.
					long _4=b.ReadInt64();
					a.starter_package_flag=_4;
					continue;
				}
				case 4:
				{
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<int> _4=a.event_hero_list;
					if(_4 == null) _4 = new global::System.Collections.Generic.List<int>();
					// Accepts both encodings of the int list. An unpacked field repeats a varint
					// header per value, while a length-delimited field holds packed varints until
					// the sub-item ends.
					if(ProtoBuf.WireType.String!=b.WireType) {
						key=b.FieldNumber;
						do _4.Add(b.ReadInt32());
						while(b.TryReadFieldHeader(key));
					}
					else {
						ProtoBuf.SubItemToken _7=ProtoBuf.ProtoReader.StartSubItem(b);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) _4.Add(b.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(_7, b);
					}
				}
				continue;
				case 5:
				{
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<string> _7=a.free_summon_desc_list;
					if(_7 == null) _7 = new global::System.Collections.Generic.List<string>();
					// Each string is its own field-5 entry. Consecutive ones are read together
					// here.
					key=b.FieldNumber;
					do _7.Add(b.ReadString());
					while(b.TryReadFieldHeader(key));
				}
				continue;
				case 6:
				{
					if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
					global::System.Collections.Generic.List<string> _8=a.cash_summon_desc_list;
					if(_8 == null) _8 = new global::System.Collections.Generic.List<string>();
					key=b.FieldNumber;
					do _8.Add(b.ReadString());
					while(b.TryReadFieldHeader(key));
				}
				continue;
			}
			// Ensures a non-null, registered result even when the input has no fields.
			if(a==null) { a=new global::dralelor.ResFinalData(); ProtoBuf.ProtoReader.NoteObject(a, b); }
			return a;
		}
	}
