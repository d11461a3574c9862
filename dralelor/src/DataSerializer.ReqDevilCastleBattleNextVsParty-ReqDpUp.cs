/*
 * Converts a set of request messages to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as one part of a TypeModel subclass. Each message type has a paired
 * Write and Read overload. Most of these messages carry a single int32 at field 1, while
 * ReqDevilCastleBattleStatus and ReqDevilCastleSetParty carry repeated nested messages written as
 * length-delimited sub-items through element overloads of Write and Read in this class. Write
 * rejects subtypes, emits fields in ascending field-number order and then replays retained
 * extension data. Read loops over field headers, creates its instance lazily, routes unknown
 * fields into extension data and returns a non-null instance even for empty input.
 */
#pragma warning disable CS1591, CS0612, CS3021
  public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel 
  {
    /// <summary>
    /// Serializes the one int32 member as field 1, then replays any unknown fields kept from an
    /// earlier Read, so the output is the known field followed by retained extras.
    /// </summary>
    private static void Write(dralelor.ReqDevilCastleBattleNextVsParty instance, global::ProtoBuf.ProtoWriter dest)
    {
      // The type must match exactly, because this writer knows only this type's own fields; an
      // instance of a subclass throws instead of being written partially.
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleBattleNextVsParty)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleBattleNextVsParty), instance.GetType());
      int tmp121 = instance.temp;
      // The field is written even when its value is 0, which still costs two bytes: header 0x08
      // (field 1 shifted left three bits, wire type 0) and varint 0x00. A value of 300 becomes
      // 0x08 0xAC 0x02.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp121, dest);
      // Runs after the known field, so unrecognised fields captured during Read are emitted after
      // it and survive a pass through this code.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Deserializes into the given instance, or into a new one when null is passed; a field absent
    /// from the input leaves the passed instance's existing value in place.
    /// </summary>
    private static dralelor.ReqDevilCastleBattleNextVsParty Read(dralelor.ReqDevilCastleBattleNextVsParty instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item's length,
      // which ends the loop; each positive result is a field number.
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          // The instance is created only when the first field arrives, and NoteObject registers it
          // with the reader before any of its members are filled.
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleNextVsParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp151 = source.ReadInt32();
          // If field 1 appears more than once, each read overwrites the previous one, so the last
          // occurrence wins.
          instance.temp= tmp151;
          break;
        }
        default:
          // Any other field number, for example 2, is stored as extension data on the instance
          // instead of being dropped; Write's AppendExtensionData later replays it.
          if(instance == null) { instance = new dralelor.ReqDevilCastleBattleNextVsParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      // Reached with a null instance only when the input held no fields, so an empty buffer still
      // yields a default-constructed object and the result is never null.
      if(instance == null) { instance = new dralelor.ReqDevilCastleBattleNextVsParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleBattleStart instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Same exact-type rule as the other writers: a derived instance throws before any byte is
      // written.
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleBattleStart)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleBattleStart), instance.GetType());
      int tmp601 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // WriteInt32 under a Variant header encodes a negative value as a sign-extended 64-bit
      // varint, so temp = -1 takes ten bytes where temp = 1 takes one.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp601, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single int32 field the same way as the other one-field requests, merging into a
    /// passed instance.
    /// </summary>
    private static dralelor.ReqDevilCastleBattleStart Read(dralelor.ReqDevilCastleBattleStart instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStart(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp791 = source.ReadInt32();
          // With bytes 0x08 0x07 the loop sees field 1, stores 7 here, then gets 0 from
          // ReadFieldHeader and exits.
          instance.temp= tmp791;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleBattleStart(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Unknown fields end up on the instance, so reading and then writing the same object
          // reproduces them.
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleBattleStart(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    /// <summary>
    /// Writes two hero lists, two user-skill lists and two flags in field order 1 to 6; every list
    /// element becomes its own length-delimited record, and both flags are always written.
    /// </summary>
    private static void Write(dralelor.ReqDevilCastleBattleStatus instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleBattleStatus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleBattleStatus), instance.GetType());
      // A null list is skipped, and an empty list also produces no bytes, so nothing in the output
      // tells the two apart.
      var tmp821 = instance.myHeros;
      if(!(tmp821 is null))
      {
        // The cast requires the stored value to be a List<BattleStatusHero> at run time; any other
        // collection type throws InvalidCastException here.
        var tmp831 = (System.Collections.Generic.List<dralelor.BattleStatusHero>)tmp821;
        foreach (var tmp841 in tmp831)
        {
          // Repeated items use the unpacked form: three heroes produce three separate field-1
          // records, each starting with header 0x0A (field 1, wire type 2).
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens a length-prefixed region and returns a token; EndSubItem must get
          // that same token after the nested Write so the length covers exactly this hero's bytes.
          global::ProtoBuf.SubItemToken tmp861 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp841, dest);
          // Resolves to the BattleStatusHero overload of Write in this class, which writes the
          // element's own fields inside the open sub-item.
          Write(tmp841, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(tmp861, dest);
        }
      }
      var tmp881 = instance.vsHeros;
      if(!(tmp881 is null))
      {
        var tmp891 = (System.Collections.Generic.List<dralelor.BattleStatusHero>)tmp881;
        foreach (var tmp901 in tmp891)
        {
          // Field 2 records use header 0x12 and all come after every field-1 record, so the two
          // hero lists never interleave in the output.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken tmp921 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp901, dest);
          Write(tmp901, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(tmp921, dest);
        }
      }
      var tmp941 = instance.myUserSkillList;
      if(!(tmp941 is null))
      {
        var tmp951 = (System.Collections.Generic.List<dralelor.UserSkillInfo>)tmp941;
        foreach (var tmp961 in tmp951)
        {
          // Field 3 records use header 0x1A, and each element goes through the UserSkillInfo
          // overload of Write.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken tmp981 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp961, dest);
          Write(tmp961, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(tmp981, dest);
        }
      }
      var tmp1001 = instance.vsUserSkillList;
      if(!(tmp1001 is null))
      {
        var tmp1011 = (System.Collections.Generic.List<dralelor.UserSkillInfo>)tmp1001;
        foreach (var tmp1021 in tmp1011)
        {
          // Field 4 records use header 0x22, with one token opened and closed per element, just as
          // in the other lists.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken tmp1041 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1021, dest);
          Write(tmp1021, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(tmp1041, dest);
        }
      }
      var tmp1061 = instance.is_final;
      // Written even when false: is_final = true gives 0x28 0x01 and false gives 0x28 0x00.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(tmp1061, dest);
      var tmp1091 = instance.is_win;
      // Field 6 uses header 0x30, again written whatever the value.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(tmp1091, dest);
      // Extension data follows all six known fields, so replayed unknown fields always come last.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Rebuilds the message field by field; list fields are decoded in runs, and the fields may
    /// arrive in any order or be split over several runs.
    /// </summary>
    private static dralelor.ReqDevilCastleBattleStatus Read(dralelor.ReqDevilCastleBattleStatus instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // When the instance already holds a list, decoded heroes are appended to it, so reading
          // into a populated instance extends that list instead of replacing it.
          var tmp1291 = (System.Collections.Generic.List<dralelor.BattleStatusHero>)instance.myHeros;
          if(tmp1291 == null)
          {
            tmp1291 = new System.Collections.Generic.List<dralelor.BattleStatusHero>();
          }
          // Remembers the current field number so the loop below keeps taking consecutive field-1
          // records without going back to the outer switch.
          int tmp1241 = source.FieldNumber;
          do {
          // Limits the reader to this record's length prefix, so the element's Read stops at its
          // boundary, where ReadFieldHeader returns 0.
          global::ProtoBuf.SubItemToken tmp1261 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing null makes the element reader create a new BattleStatusHero for every record,
          // so no two list entries share an object.
          dralelor.BattleStatusHero tmp1251 = Read((dralelor.BattleStatusHero) null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tmp1261, source);
          tmp1291.Add(tmp1251);
          } while (source.TryReadFieldHeader(tmp1241));
          break;
        }
        case 2:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp1481 = (System.Collections.Generic.List<dralelor.BattleStatusHero>)instance.vsHeros;
          if(tmp1481 == null)
          {
            tmp1481 = new System.Collections.Generic.List<dralelor.BattleStatusHero>();
          }
          // A run for field 2 stops at the first header with another number, for example a field-3
          // skill record.
          int tmp1431 = source.FieldNumber;
          do {
          global::ProtoBuf.SubItemToken tmp1451 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Each opposing-list element is decoded with the same BattleStatusHero reader used for
          // field 1.
          dralelor.BattleStatusHero tmp1441 = Read((dralelor.BattleStatusHero) null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tmp1451, source);
          tmp1481.Add(tmp1441);
          } while (source.TryReadFieldHeader(tmp1431));
          break;
        }
        case 3:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // As with the hero lists, an existing myUserSkillList on the instance receives the
          // decoded entries at its end.
          var tmp1671 = (System.Collections.Generic.List<dralelor.UserSkillInfo>)instance.myUserSkillList;
          if(tmp1671 == null)
          {
            tmp1671 = new System.Collections.Generic.List<dralelor.UserSkillInfo>();
          }
          int tmp1621 = source.FieldNumber;
          do {
          global::ProtoBuf.SubItemToken tmp1641 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The UserSkillInfo overload of Read handles the element's fields within the sub-item
          // bounds set just above.
          dralelor.UserSkillInfo tmp1631 = Read((dralelor.UserSkillInfo) null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tmp1641, source);
          tmp1671.Add(tmp1631);
          } while (source.TryReadFieldHeader(tmp1621));
          break;
        }
        case 4:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp1861 = (System.Collections.Generic.List<dralelor.UserSkillInfo>)instance.vsUserSkillList;
          if(tmp1861 == null)
          {
            tmp1861 = new System.Collections.Generic.List<dralelor.UserSkillInfo>();
          }
          // The field number is captured after ReadFieldHeader has matched case 4, so it is always
          // 4 here.
          int tmp1811 = source.FieldNumber;
          do {
          global::ProtoBuf.SubItemToken tmp1831 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // A new UserSkillInfo is built for every field-4 record in the run.
          dralelor.UserSkillInfo tmp1821 = Read((dralelor.UserSkillInfo) null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tmp1831, source);
          tmp1861.Add(tmp1821);
          } while (source.TryReadFieldHeader(tmp1811));
          break;
        }
        case 5:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp2021 = source.ReadBoolean();
          // is_final is assigned only when field 5 is present; input without it leaves the flag at
          // the instance's current value.
          instance.is_final= tmp2021;
          break;
        }
        case 6:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp2081 = source.ReadBoolean();
          // A repeated field 6 overwrites the earlier value, so the last is_win in the input wins.
          instance.is_win= tmp2081;
          break;
        }
        default:
          // Unknown fields between or after the six known ones are kept on the instance for a
          // later Write.
          if(instance == null) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      // Empty input gives a new instance whose lists and flags are whatever its constructor leaves
      // them as.
      if(instance == null) { instance = new dralelor.ReqDevilCastleBattleStatus(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      // A subclass instance is rejected here before field 1 is written.
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleInfo), instance.GetType());
      int tmp2141 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Header 0x08 followed by the varint of temp; temp = 127 still fits one byte (0x7F), while
      // 128 needs two (0x80 0x01).
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2141, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same read pattern as the other single-int32 requests.
    /// </summary>
    private static dralelor.ReqDevilCastleInfo Read(dralelor.ReqDevilCastleInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp2331 = source.ReadInt32();
          // A value encoded wider than 32 bits is read through ReadInt32 as an int, so only
          // int-range values round-trip unchanged.
          instance.temp= tmp2331;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleLevelUp instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Exact-type check as in the other writers.
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleLevelUp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleLevelUp), instance.GetType());
      int tmp2411 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Field 1 is always present in the output, including for the default value 0.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2411, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleLevelUp Read(dralelor.ReqDevilCastleLevelUp instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleLevelUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp2601 = source.ReadInt32();
          // Stores field 1; the last occurrence wins when it repeats.
          instance.temp= tmp2601;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleLevelUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Anything other than field 1 is preserved as extension data.
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleLevelUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleMatching instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleMatching)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleMatching), instance.GetType());
      int tmp2681 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // temp = 5 encodes as 0x08 0x05, followed by any retained extension bytes.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2681, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleMatching Read(dralelor.ReqDevilCastleMatching instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleMatching(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp2871 = source.ReadInt32();
          // Only field 1 is recognised; the loop keeps going until the message bytes run out.
          instance.temp= tmp2871;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleMatching(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleMatching(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleMatchingLobby instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleMatchingLobby)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleMatchingLobby), instance.GetType());
      int tmp2951 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // The output is identical in shape to the other one-field requests: one varint field, then
      // extension data.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2951, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleMatchingLobby Read(dralelor.ReqDevilCastleMatchingLobby instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleMatchingLobby(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp3141 = source.ReadInt32();
          // Reading into an existing instance overwrites only temp, and only if field 1 is
          // present.
          instance.temp= tmp3141;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleMatchingLobby(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleMatchingLobby(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleOn instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleOn)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleOn), instance.GetType());
      int tmp3211 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Writes field 1 as a varint; a negative temp takes ten bytes, as elsewhere in this class.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp3211, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleOn Read(dralelor.ReqDevilCastleOn instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleOn(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp3411 = source.ReadInt32();
          instance.temp= tmp3411;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleOn(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      // Input with no fields still produces a default instance, never null.
      if(instance == null) { instance = new dralelor.ReqDevilCastleOn(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastlePartyInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastlePartyInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastlePartyInfo), instance.GetType());
      int tmp3481 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Field 1 goes out even when temp is 0.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp3481, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastlePartyInfo Read(dralelor.ReqDevilCastlePartyInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastlePartyInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp3681 = source.ReadInt32();
          instance.temp= tmp3681;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastlePartyInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Unknown fields are kept rather than skipped, so they come back out on the next Write.
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastlePartyInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    /// <summary>
    /// Unlike the neighbouring requests, this message's field 1 is the page member rather than
    /// temp.
    /// </summary>
    private static void Write(dralelor.ReqDevilCastleRankList instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleRankList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleRankList), instance.GetType());
      int tmp3751 = instance.page;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Page 0 is still written as 0x08 0x00; page 2 encodes as 0x08 0x02.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp3751, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleRankList Read(dralelor.ReqDevilCastleRankList instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleRankList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp3941 = source.ReadInt32();
          // A missing field 1 leaves page at the instance's current value, which for a new
          // instance is whatever its constructor sets.
          instance.page= tmp3941;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleRankList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleRankList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleReward instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleReward), instance.GetType());
      int tmp4021 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Same single varint field as the other requests, followed by extension data.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp4021, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleReward Read(dralelor.ReqDevilCastleReward instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp4211 = source.ReadInt32();
          // Stores the decoded int32; later occurrences replace earlier ones.
          instance.temp= tmp4211;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleReward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    /// <summary>
    /// Writes each DevilCastleParty in list as its own length-delimited field-1 record; this
    /// message has no scalar field.
    /// </summary>
    private static void Write(dralelor.ReqDevilCastleSetParty instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleSetParty)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleSetParty), instance.GetType());
      var tmp4291 = instance.list;
      if(!(tmp4291 is null))
      {
        // The cast requires the stored value to be a List<DevilCastleParty>; null is skipped just
        // above and writes nothing.
        var tmp4301 = (System.Collections.Generic.List<dralelor.DevilCastleParty>)tmp4291;
        foreach (var tmp4311 in tmp4301)
        {
          // Two parties give two records, each made of header 0x0A, a length and the bytes from
          // the DevilCastleParty overload of Write.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // The token ties this StartSubItem to the EndSubItem below so the length prefix covers
          // this party only.
          global::ProtoBuf.SubItemToken tmp4331 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4311, dest);
          Write(tmp4311, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(tmp4331, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleSetParty Read(dralelor.ReqDevilCastleSetParty instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleSetParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // An existing list on the instance receives the decoded parties at its end instead of
          // being replaced.
          var tmp4491 = (System.Collections.Generic.List<dralelor.DevilCastleParty>)instance.list;
          if(tmp4491 == null)
          {
            tmp4491 = new System.Collections.Generic.List<dralelor.DevilCastleParty>();
          }
          // Captured so that consecutive field-1 records are read in one run by the do-while loop.
          int tmp4441 = source.FieldNumber;
          do {
          global::ProtoBuf.SubItemToken tmp4461 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // A new DevilCastleParty is created for each record because null is passed in.
          dralelor.DevilCastleParty tmp4451 = Read((dralelor.DevilCastleParty) null, source);
          global::ProtoBuf.ProtoReader.EndSubItem(tmp4461, source);
          tmp4491.Add(tmp4451);
          } while (source.TryReadFieldHeader(tmp4441));
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleSetParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Unknown fields are stored on the instance for a later Write to replay.
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleSetParty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDevilCastleVSSearch instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(dralelor.ReqDevilCastleVSSearch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDevilCastleVSSearch), instance.GetType());
      int tmp4551 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // temp is always written; 1 encodes as 0x08 0x01.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp4551, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDevilCastleVSSearch Read(dralelor.ReqDevilCastleVSSearch instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDevilCastleVSSearch(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp4741 = source.ReadInt32();
          // Assigns the decoded value; fields other than 1 go to extension data below.
          instance.temp= tmp4741;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDevilCastleVSSearch(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      if(instance == null) { instance = new dralelor.ReqDevilCastleVSSearch(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    private static void Write(dralelor.ReqDpUp instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Exact-type check: a subclass instance throws before output starts.
      if(instance.GetType() != typeof(dralelor.ReqDpUp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dralelor.ReqDpUp), instance.GetType());
      int tmp4811 = instance.temp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // A single varint field 1, then retained unknown fields.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp4811, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static dralelor.ReqDpUp Read(dralelor.ReqDpUp instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          if(object.ReferenceEquals(instance, null)) { instance = new dralelor.ReqDpUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          var tmp5001 = source.ReadInt32();
          // The last field-1 value in the input is the one kept.
          instance.temp= tmp5001;
          break;
        }
        default:
          if(instance == null) { instance = new dralelor.ReqDpUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
      // Empty input returns a fresh default instance rather than null.
      if(instance == null) { instance = new dralelor.ReqDpUp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
  }

#pragma warning restore CS1591, CS0612, CS3021
