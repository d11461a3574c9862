public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes an eElement as field 1 of the current message, using the enum's integer value
  /// directly as a varint. Only 0 through 7 are accepted: writing 3 puts the varint 3 on the wire,
  /// while 8 or -1 takes the enum exception path.
  /// </summary>
  private static void Write(dralelor.eElement value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    // The field header is written before the range check. When a value is rejected, the header has
    // already been handed to the writer by the time ThrowEnumException is called.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        // The enum itself is passed, boxed as object, rather than the int copy held in num.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Inverse of the Write above: it reads a varint as a 32-bit integer and casts it back to
  /// eElement only when it is 0 through 7. A value produced by Write therefore comes back
  /// unchanged, and any other number goes to the reader's enum exception.
  /// </summary>
  private static dralelor.eElement Read(dralelor.eElement value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    // Starts at the enum's default, the value 0, and is replaced only in the accepted cases below.
    dralelor.eElement eElement = default(dralelor.eElement);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
        eElement = (dralelor.eElement) num;
        break;
      default:
        // The target enum type and the raw number that failed the check are both handed to the
        // reader's exception helper.
        source.ThrowEnumException(typeof (dralelor.eElement), num);
        break;
    }
    return eElement;
  }

  /// <summary>
  /// Uses the same scheme for eElementItemType with fourteen accepted values, 0 through 13. A value
  /// of 14 or any negative value is rejected after the field header has already been written.
  /// </summary>
  private static void Write(dralelor.eElementItemType value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
      case 7: case 8: case 9: case 10: case 11: case 12: case 13:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Reads an eElementItemType back from the varint. A wire value of 13 is cast straight to the
  /// enum, while 14 is rejected.
  /// </summary>
  private static dralelor.eElementItemType Read(dralelor.eElementItemType value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eElementItemType eElementItemType = default(dralelor.eElementItemType);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
      case 7: case 8: case 9: case 10: case 11: case 12: case 13:
        eElementItemType = (dralelor.eElementItemType) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eElementItemType), num);
        break;
    }
    return eElementItemType;
  }

  /// <summary>
  /// eElementSummonCondition has only three accepted values, 0, 1 and 2, so anything from 3 upwards
  /// is rejected.
  /// </summary>
  private static void Write(dralelor.eElementSummonCondition value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart that casts 0, 1 or 2 straight back to eElementSummonCondition and rejects
  /// every other number.
  /// </summary>
  private static dralelor.eElementSummonCondition Read(dralelor.eElementSummonCondition value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eElementSummonCondition eElementSummonCondition = default(dralelor.eElementSummonCondition);
    switch (num)
    {
      case 0: case 1: case 2:
        eElementSummonCondition = (dralelor.eElementSummonCondition) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eElementSummonCondition), num);
        break;
    }
    return eElementSummonCondition;
  }

  /// <summary>
  /// eEnchantStoneGrade accepts 0 through 7, the same range as eElement. It is a separate overload,
  /// so each enum type is matched against its own list of values.
  /// </summary>
  private static void Write(dralelor.eEnchantStoneGrade value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Reads an eEnchantStoneGrade back. Each number 0 through 7 maps one to one onto the enum value
  /// it was written from.
  /// </summary>
  private static dralelor.eEnchantStoneGrade Read(dralelor.eEnchantStoneGrade value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEnchantStoneGrade eEnchantStoneGrade = default(dralelor.eEnchantStoneGrade);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7:
        eEnchantStoneGrade = (dralelor.eEnchantStoneGrade) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEnchantStoneGrade), num);
        break;
    }
    return eEnchantStoneGrade;
  }

  /// <summary>
  /// eEquipSlot accepts seven values, 0 through 6, so writing 7 is rejected.
  /// </summary>
  private static void Write(dralelor.eEquipSlot value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eEquipSlot that accepts the same 0 through 6 range Write allows.
  /// </summary>
  private static dralelor.eEquipSlot Read(dralelor.eEquipSlot value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEquipSlot eEquipSlot = default(dralelor.eEquipSlot);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
        eEquipSlot = (dralelor.eEquipSlot) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEquipSlot), num);
        break;
    }
    return eEquipSlot;
  }

  /// <summary>
  /// eEventCondition accepts a sparse set: 0, each single power of two from 1 to 512, and then 513
  /// through 516. Only listed values pass, so a combination such as 3 (1 and 2 together) or 1024 is
  /// rejected even though its bits are valid alone. A value like 513 is accepted as a value in its
  /// own right.
  /// </summary>
  private static void Write(dralelor.eEventCondition value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 4: case 8: case 16: case 32: case 64:
      // Between 256 and 512 nothing else is listed, so a value such as 257 or 511 falls to the
      // default case.
      case 128: case 256: case 512: case 513: case 514: case 515: case 516:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart with exactly the same sparse list as Write, so a stored 515 comes back as 515
  /// while a stored 3 throws.
  /// </summary>
  private static dralelor.eEventCondition Read(dralelor.eEventCondition value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEventCondition eEventCondition = default(dralelor.eEventCondition);
    switch (num)
    {
      case 0: case 1: case 2: case 4: case 8: case 16: case 32: case 64:
      case 128: case 256: case 512: case 513: case 514: case 515: case 516:
        eEventCondition = (dralelor.eEventCondition) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEventCondition), num);
        break;
    }
    return eEventCondition;
  }

  /// <summary>
  /// eEventDungeonGiantBossInBPSeq accepts four values, 0 through 3.
  /// </summary>
  private static void Write(dralelor.eEventDungeonGiantBossInBPSeq value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart that casts 0 through 3 back to eEventDungeonGiantBossInBPSeq and rejects
  /// anything else.
  /// </summary>
  private static dralelor.eEventDungeonGiantBossInBPSeq Read(dralelor.eEventDungeonGiantBossInBPSeq value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEventDungeonGiantBossInBPSeq bossInBpSeq = default(dralelor.eEventDungeonGiantBossInBPSeq);
    switch (num)
    {
      case 0: case 1: case 2: case 3:
        bossInBpSeq = (dralelor.eEventDungeonGiantBossInBPSeq) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEventDungeonGiantBossInBPSeq), num);
        break;
    }
    return bossInBpSeq;
  }

  /// <summary>
  /// eEventDungeonRankType accepts six values, 0 through 5.
  /// </summary>
  private static void Write(dralelor.eEventDungeonRankType value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eEventDungeonRankType, using the same 0 through 5 range.
  /// </summary>
  private static dralelor.eEventDungeonRankType Read(dralelor.eEventDungeonRankType value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEventDungeonRankType eEventDungeonRankType = default(dralelor.eEventDungeonRankType);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5:
        eEventDungeonRankType = (dralelor.eEventDungeonRankType) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEventDungeonRankType), num);
        break;
    }
    return eEventDungeonRankType;
  }

  /// <summary>
  /// eEventSummonType accepts five values, 0 through 4, so writing 5 is rejected.
  /// </summary>
  private static void Write(dralelor.eEventSummonType value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eEventSummonType, using the same 0 through 4 range.
  /// </summary>
  private static dralelor.eEventSummonType Read(dralelor.eEventSummonType value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEventSummonType eEventSummonType = default(dralelor.eEventSummonType);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4:
        eEventSummonType = (dralelor.eEventSummonType) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEventSummonType), num);
        break;
    }
    return eEventSummonType;
  }

  /// <summary>
  /// eEventType accepts six values, 0 through 5.
  /// </summary>
  private static void Write(dralelor.eEventType value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eEventType, using the same 0 through 5 range.
  /// </summary>
  private static dralelor.eEventType Read(dralelor.eEventType value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eEventType eEventType = default(dralelor.eEventType);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5:
        eEventType = (dralelor.eEventType) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eEventType), num);
        break;
    }
    return eEventType;
  }

  /// <summary>
  /// eFloorMissionBit accepts only the four single bits 1, 2, 4 and 8. Unlike every other enum in
  /// this file, 0 is not accepted, and combined masks such as 3 or 15 are rejected, so each call
  /// writes exactly one bit.
  /// </summary>
  private static void Write(dralelor.eFloorMissionBit value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 1: case 2: case 4: case 8:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eFloorMissionBit: a stored 4 comes back as 4, while a stored 0 or a mask
  /// such as 6 goes to the enum exception.
  /// </summary>
  private static dralelor.eFloorMissionBit Read(dralelor.eFloorMissionBit value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    // The local starts at 0, which is not one of the accepted values here, and is overwritten in
    // each accepted case.
    dralelor.eFloorMissionBit eFloorMissionBit = default(dralelor.eFloorMissionBit);
    switch (num)
    {
      case 1: case 2: case 4: case 8:
        eFloorMissionBit = (dralelor.eFloorMissionBit) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eFloorMissionBit), num);
        break;
    }
    return eFloorMissionBit;
  }

  /// <summary>
  /// eFriendState accepts seven values, 0 through 6.
  /// </summary>
  private static void Write(dralelor.eFriendState value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eFriendState, using the same 0 through 6 range.
  /// </summary>
  private static dralelor.eFriendState Read(dralelor.eFriendState value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eFriendState eFriendState = default(dralelor.eFriendState);
    switch (num)
    {
      case 0: case 1: case 2: case 3: case 4: case 5: case 6:
        eFriendState = (dralelor.eFriendState) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eFriendState), num);
        break;
    }
    return eFriendState;
  }

  /// <summary>
  /// eFriendTab accepts four values, 0 through 3, written as field 1 like every other enum here.
  /// </summary>
  private static void Write(dralelor.eFriendTab value, global::ProtoBuf.ProtoWriter dest)
  {
    int num = (int) value;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch (num)
    {
      case 0: case 1: case 2: case 3:
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) value);
        break;
    }
  }

  /// <summary>
  /// Read counterpart for eFriendTab. Numbers 0 through 3 are cast back to the enum, and anything
  /// else goes to the reader's enum exception.
  /// </summary>
  private static dralelor.eFriendTab Read(dralelor.eFriendTab value, global::ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    dralelor.eFriendTab eFriendTab = default(dralelor.eFriendTab);
    switch (num)
    {
      case 0: case 1: case 2: case 3:
        eFriendTab = (dralelor.eFriendTab) num;
        break;
      default:
        source.ThrowEnumException(typeof (dralelor.eFriendTab), num);
        break;
    }
    return eFriendTab;
  }
}
