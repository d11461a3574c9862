public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes result, spend_cash and current_cash as fields 1, 2 and 3 in that order, then the
    /// extension data. Each header is a varint key of (field &lt;&lt; 3) | wire type, so field 1
    /// with Variant becomes the single byte 8, and field 3 becomes 24.
    /// </summary>
    static void Write(dralelor.ResRevival obj, ProtoBuf.ProtoWriter dest)
    {
        // Compares the exact runtime type, so a subclass instance is rejected through
        // ThrowUnexpectedSubtype. It is not written in the base shape, because this writer only
        // knows the declared fields.
        if ((object)obj.GetType() != (object)typeof(dralelor.ResRevival)) ThrowUnexpectedSubtype(typeof(dralelor.ResRevival), obj.GetType());
        dralelor.ResRevival.ResultCode value = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The header for field 1 is already in dest before this switch runs. An undefined value
        // therefore throws after part of the field has been emitted, leaving the output stream
        // mid-field.
        switch (value)
        {
            case dralelor.ResRevival.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Success, dest); break;
            case dralelor.ResRevival.ResultCode.Error: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Error, dest); break;
            case dralelor.ResRevival.ResultCode.Locked: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Locked, dest); break;
            // Any number that is not one of the three named members, such as an int cast to the
            // enum, ends serialization with an exception instead of being written as a raw number.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // Written unconditionally, so a zero still costs two bytes: the header plus a 0. A
        // negative Int32 is sign-extended to 64 bits as a varint and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(obj.spend_cash, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_cash, dest);
        // Re-emits fields that Read did not recognise and stored through AppendExtensionData, so
        // unknown data survives a read-write round trip. These fields always land after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes one bare varint into a ResultCode. The value parameter only selects this overload;
    /// its content is never read.
    /// </summary>
    static dralelor.ResRevival.ResultCode Read(dralelor.ResRevival.ResultCode value, ProtoBuf.ProtoReader source)
    {
        // Only a starting value. Every branch below either assigns a named member or throws, so an
        // unknown number never falls back to this default.
        dralelor.ResRevival.ResultCode result = default(dralelor.ResRevival.ResultCode);
        int num = source.ReadInt32();
        switch (num)
        {
            case (int) dralelor.ResRevival.ResultCode.Success: result = dralelor.ResRevival.ResultCode.Success; break;
            case (int) dralelor.ResRevival.ResultCode.Error: result = dralelor.ResRevival.ResultCode.Error; break;
            case (int) dralelor.ResRevival.ResultCode.Locked: result = dralelor.ResRevival.ResultCode.Locked; break;
            // A number with no matching member throws, reporting the enum type and the raw number.
            // A peer sending a member this switch does not list causes a read failure, not a
            // silent substitute.
            default: source.ThrowEnumException(typeof(dralelor.ResRevival.ResultCode), num); break;
        }
        return result;
    }
    /// <summary>
    /// Merges fields into obj, or into a new instance when obj is null, until ReadFieldHeader
    /// returns 0, which marks the end of the message or sub-item. Fields may arrive in any order or
    /// repeat, and a later occurrence of a field overwrites an earlier one.
    /// </summary>
    static dralelor.ResRevival Read(dralelor.ResRevival obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Declared outside the loop, so it keeps the last decoded code if field 1 appears more
        // than once.
        dralelor.ResRevival.ResultCode value = default(dralelor.ResRevival.ResultCode);
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject. The same guard is repeated in every case
                    // because any field may come first.
                    if (obj == null) { obj = new dralelor.ResRevival(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    switch (num)
                    {
                        case (int) dralelor.ResRevival.ResultCode.Success: value = dralelor.ResRevival.ResultCode.Success; break;
                        case (int) dralelor.ResRevival.ResultCode.Error: value = dralelor.ResRevival.ResultCode.Error; break;
                        case (int) dralelor.ResRevival.ResultCode.Locked: value = dralelor.ResRevival.ResultCode.Locked; break;
                        default: source.ThrowEnumException(typeof(dralelor.ResRevival.ResultCode), num); break;
                    }
                    // Assigned only after a successful mapping. An unknown number throws before
                    // obj.result is touched, so a partly read object keeps its previous result.
                    obj.result = value; break;
                case 2:
                    if (obj == null) { obj = new dralelor.ResRevival(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    // Stored exactly as read. No range check is made, so negative or very large
                    // values pass straight through.
                    obj.spend_cash = num; break;
                case 3:
                    if (obj == null) { obj = new dralelor.ResRevival(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    obj.current_cash = num; break;
                default:
                    if (obj == null) { obj = new dralelor.ResRevival(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Unrecognised field numbers are kept on obj as extension data rather than
                    // discarded, which is what Write later appends.
                    source.AppendExtensionData(obj); break;
            }
        }
        // Handles input with no fields at all, such as a zero-length sub-item. A fresh default
        // instance is returned, so the method never returns null.
        if (obj == null) { obj = new dralelor.ResRevival(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Standalone form that emits the enum as field 1 on its own, with the same member mapping and
    /// exception for unknown values as the message writer above.
    /// </summary>
    static void Write(dralelor.ResRevival.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case dralelor.ResRevival.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Success, dest); break;
            case dralelor.ResRevival.ResultCode.Error: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Error, dest); break;
            case dralelor.ResRevival.ResultCode.Locked: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResRevival.ResultCode.Locked, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Same shape as the ResRevival writer: an exact-type check, result as field 1, party_no as
    /// field 2 and the extension data last.
    /// </summary>
    static void Write(dralelor.ResSelectParty obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(dralelor.ResSelectParty)) ThrowUnexpectedSubtype(typeof(dralelor.ResSelectParty), obj.GetType());
        dralelor.ResSelectParty.ResultCode value = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The accepted members are Success, NotEnough and Error. Anything else throws after the
        // field 1 header has been written.
        switch (value)
        {
            case dralelor.ResSelectParty.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.Success, dest); break;
            case dralelor.ResSelectParty.ResultCode.NotEnough: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.NotEnough, dest); break;
            case dralelor.ResSelectParty.ResultCode.Error: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.Error, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // party_no is sent even when zero. A reader cannot tell "not set" apart from 0.
        ProtoBuf.ProtoWriter.WriteInt32(obj.party_no, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Maps a varint to the ResSelectParty codes. The mapping must list the same members as the
    /// writer, or a value written successfully will fail to read back.
    /// </summary>
    static dralelor.ResSelectParty.ResultCode Read(dralelor.ResSelectParty.ResultCode value, ProtoBuf.ProtoReader source)
    {
        dralelor.ResSelectParty.ResultCode result = default(dralelor.ResSelectParty.ResultCode);
        int num = source.ReadInt32();
        switch (num)
        {
            case (int) dralelor.ResSelectParty.ResultCode.Success: result = dralelor.ResSelectParty.ResultCode.Success; break;
            case (int) dralelor.ResSelectParty.ResultCode.NotEnough: result = dralelor.ResSelectParty.ResultCode.NotEnough; break;
            case (int) dralelor.ResSelectParty.ResultCode.Error: result = dralelor.ResSelectParty.ResultCode.Error; break;
            default: source.ThrowEnumException(typeof(dralelor.ResSelectParty.ResultCode), num); break;
        }
        return result;
    }
    /// <summary>
    /// Reads ResSelectParty with the same lazy-creation loop as ResRevival. Fields other than 1 and
    /// 2 go to extension data.
    /// </summary>
    static dralelor.ResSelectParty Read(dralelor.ResSelectParty obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        dralelor.ResSelectParty.ResultCode value = default(dralelor.ResSelectParty.ResultCode);
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new dralelor.ResSelectParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    switch (num)
                    {
                        case (int) dralelor.ResSelectParty.ResultCode.Success: value = dralelor.ResSelectParty.ResultCode.Success; break;
                        case (int) dralelor.ResSelectParty.ResultCode.NotEnough: value = dralelor.ResSelectParty.ResultCode.NotEnough; break;
                        case (int) dralelor.ResSelectParty.ResultCode.Error: value = dralelor.ResSelectParty.ResultCode.Error; break;
                        default: source.ThrowEnumException(typeof(dralelor.ResSelectParty.ResultCode), num); break;
                    }
                    // As with the other readers, a repeated field 1 leaves the last decoded code
                    // in place.
                    obj.result = value; break;
                case 2:
                    if (obj == null) { obj = new dralelor.ResSelectParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    obj.party_no = num; break;
                default:
                    if (obj == null) { obj = new dralelor.ResSelectParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj); break;
            }
        }
        // Guarantees a non-null result even for an empty payload.
        if (obj == null) { obj = new dralelor.ResSelectParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Enum-only writer for ResSelectParty.ResultCode, using the same field 1 header and the same
    /// checks as the message writer.
    /// </summary>
    static void Write(dralelor.ResSelectParty.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case dralelor.ResSelectParty.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.Success, dest); break;
            case dralelor.ResSelectParty.ResultCode.NotEnough: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.NotEnough, dest); break;
            case dralelor.ResSelectParty.ResultCode.Error: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSelectParty.ResultCode.Error, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Writes result and party_no, then every HeroSimpleParty in info as its own field 3 entry,
    /// then the extension data.
    /// </summary>
    static void Write(dralelor.ResSetParty obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(dralelor.ResSetParty)) ThrowUnexpectedSubtype(typeof(dralelor.ResSetParty), obj.GetType());
        dralelor.ResSetParty.ResultCode value = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Six codes are accepted here, from Success through NotProperJob. Any other value throws
        // after the header.
        switch (value)
        {
            case dralelor.ResSetParty.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.Success, dest); break;
            case dralelor.ResSetParty.ResultCode.NotEnoughParty: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotEnoughParty, dest); break;
            case dralelor.ResSetParty.ResultCode.NotSurvive: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotSurvive, dest); break;
            case dralelor.ResSetParty.ResultCode.NotOwned: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotOwned, dest); break;
            case dralelor.ResSetParty.ResultCode.DuplicateUid: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.DuplicateUid, dest); break;
            case dralelor.ResSetParty.ResultCode.NotProperJob: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotProperJob, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.party_no, dest);
        // A null list and an empty list both produce no field 3 at all, so after a round trip the
        // two cases look the same to a reader.
        if (obj.info != null)
        {
            System.Collections.Generic.List<dralelor.HeroSimpleParty>.Enumerator enumerator;
            // Uses the struct enumerator of List directly. Adding to or removing from info during
            // this loop makes MoveNext throw InvalidOperationException.
            enumerator = obj.info.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    dralelor.HeroSimpleParty subItem = enumerator.Current;
                    // Each element gets its own key, (3 << 3) | 2 = 26. The elements are repeated
                    // length-delimited entries, not a packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can
                    // produce the length prefix that the String wire type needs. Each token must
                    // be ended before the next header is written.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    // Overload resolution on the HeroSimpleParty type selects the nested-message
                    // writer.
                    Write(subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                // Runs even if a nested Write throws partway through the list.
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Varint-to-enum mapping for the six ResSetParty codes. The parameter is only there to pick
    /// the overload.
    /// </summary>
    static dralelor.ResSetParty.ResultCode Read(dralelor.ResSetParty.ResultCode value, ProtoBuf.ProtoReader source)
    {
        dralelor.ResSetParty.ResultCode result = default(dralelor.ResSetParty.ResultCode);
        int num = source.ReadInt32();
        switch (num)
        {
            case (int) dralelor.ResSetParty.ResultCode.Success: result = dralelor.ResSetParty.ResultCode.Success; break;
            case (int) dralelor.ResSetParty.ResultCode.NotEnoughParty: result = dralelor.ResSetParty.ResultCode.NotEnoughParty; break;
            case (int) dralelor.ResSetParty.ResultCode.NotSurvive: result = dralelor.ResSetParty.ResultCode.NotSurvive; break;
            case (int) dralelor.ResSetParty.ResultCode.NotOwned: result = dralelor.ResSetParty.ResultCode.NotOwned; break;
            case (int) dralelor.ResSetParty.ResultCode.DuplicateUid: result = dralelor.ResSetParty.ResultCode.DuplicateUid; break;
            case (int) dralelor.ResSetParty.ResultCode.NotProperJob: result = dralelor.ResSetParty.ResultCode.NotProperJob; break;
            default: source.ThrowEnumException(typeof(dralelor.ResSetParty.ResultCode), num); break;
        }
        return result;
    }
    /// <summary>
    /// Reads ResSetParty. Fields 1 and 2 are scalars, and field 3 entries are decoded one
    /// sub-message at a time.
    /// </summary>
    static dralelor.ResSetParty Read(dralelor.ResSetParty obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        dralelor.ResSetParty.ResultCode value = default(dralelor.ResSetParty.ResultCode);
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new dralelor.ResSetParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    switch (num)
                    {
                        case (int) dralelor.ResSetParty.ResultCode.Success: value = dralelor.ResSetParty.ResultCode.Success; break;
                        case (int) dralelor.ResSetParty.ResultCode.NotEnoughParty: value = dralelor.ResSetParty.ResultCode.NotEnoughParty; break;
                        case (int) dralelor.ResSetParty.ResultCode.NotSurvive: value = dralelor.ResSetParty.ResultCode.NotSurvive; break;
                        case (int) dralelor.ResSetParty.ResultCode.NotOwned: value = dralelor.ResSetParty.ResultCode.NotOwned; break;
                        case (int) dralelor.ResSetParty.ResultCode.DuplicateUid: value = dralelor.ResSetParty.ResultCode.DuplicateUid; break;
                        case (int) dralelor.ResSetParty.ResultCode.NotProperJob: value = dralelor.ResSetParty.ResultCode.NotProperJob; break;
                        default: source.ThrowEnumException(typeof(dralelor.ResSetParty.ResultCode), num); break;
                    }
                    obj.result = value; break;
                case 2:
                    if (obj == null) { obj = new dralelor.ResSetParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    num = source.ReadInt32();
                    obj.party_no = num; break;
                case 3:
                    if (obj == null) { obj = new dralelor.ResSetParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // Starts from the list already on obj. When obj was passed in with entries,
                    // decoded elements are appended after them rather than replacing them.
                    System.Collections.Generic.List<dralelor.HeroSimpleParty> list_info = obj.info;
                    if (list_info == null) list_info = new System.Collections.Generic.List<dralelor.HeroSimpleParty>();
                    // Captures the current field number, 3, so the loop below continues only
                    // across further headers with that same number.
                    int fieldNumber_info = source.FieldNumber;
                    do
                    {
                        // Limits reading to this element's length prefix, so the nested Read sees
                        // a field header of 0 at the element's end and stops there.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null forces a new HeroSimpleParty for each element, so no two
                        // entries share an instance.
                        dralelor.HeroSimpleParty item = Read((dralelor.HeroSimpleParty) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list_info.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber_info));
                    break;
                default:
                    if (obj == null) { obj = new dralelor.ResSetParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj); break;
            }
        }
        // An empty payload still returns a default instance.
        if (obj == null) { obj = new dralelor.ResSetParty(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Enum-only writer for ResSetParty.ResultCode. Like the other writers, it puts out the header
    /// before validating the value.
    /// </summary>
    static void Write(dralelor.ResSetParty.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case dralelor.ResSetParty.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.Success, dest); break;
            case dralelor.ResSetParty.ResultCode.NotEnoughParty: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotEnoughParty, dest); break;
            case dralelor.ResSetParty.ResultCode.NotSurvive: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotSurvive, dest); break;
            case dralelor.ResSetParty.ResultCode.NotOwned: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotOwned, dest); break;
            case dralelor.ResSetParty.ResultCode.DuplicateUid: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.DuplicateUid, dest); break;
            case dralelor.ResSetParty.ResultCode.NotProperJob: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResSetParty.ResultCode.NotProperJob, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Writes the result code, then a long run of counters that are all emitted unconditionally,
    /// then newHero when present, more counters, and the extension data last.
    /// </summary>
    static void Write(dralelor.ResShopBuy obj, ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(dralelor.ResShopBuy)) ThrowUnexpectedSubtype(typeof(dralelor.ResShopBuy), obj.GetType());
        dralelor.ResShopBuy.ResultCode value = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Eight codes are accepted, from Success to BossKeyChargeMax. Any other value throws after
        // the field 1 header.
        switch (value)
        {
            case dralelor.ResShopBuy.ResultCode.Success: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.Success, dest); break;
            case dralelor.ResShopBuy.ResultCode.Error: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.Error, dest); break;
            case dralelor.ResShopBuy.ResultCode.LackOfGold: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.LackOfGold, dest); break;
            case dralelor.ResShopBuy.ResultCode.LackOfCash: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.LackOfCash, dest); break;
            case dralelor.ResShopBuy.ResultCode.InvenFull: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.InvenFull, dest); break;
            case dralelor.ResShopBuy.ResultCode.LackOfSp: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.LackOfSp, dest); break;
            case dralelor.ResShopBuy.ResultCode.FixedCharge: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.FixedCharge, dest); break;
            case dralelor.ResShopBuy.ResultCode.BossKeyChargeMax: ProtoBuf.ProtoWriter.WriteInt32((int) dralelor.ResShopBuy.ResultCode.BossKeyChargeMax, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // Every scalar from here on is written even when it is zero, so a mostly-default response
        // is no smaller on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_gold, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_gold, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.spend_cash, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_cash, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_dp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_dp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.shop_index, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        // expire_date is a 64-bit varint. Large positive values take up to ten bytes, and its
        // header still fits in one byte.
        ProtoBuf.ProtoWriter.WriteInt64(obj.expire_date, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        // A Boolean is a varint of 0 or 1, so header plus value is two bytes.
        ProtoBuf.ProtoWriter.WriteBoolean(obj.is_expire_item, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_bp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_bp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_simulation_ticket, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_simulation_ticket, dest);
        // Numbering jumps from 14 to 16 and later to 18. From field 16 on, the key needs two
        // bytes, for example (16 << 3) | 0 = 128, which encodes as 0x80 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_hero_slot, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_inven_count, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_boss_key, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_boss_key, dest);
        // newHero is the only optional member. A null value omits field 21 entirely, and a
        // non-null one is written as a length-delimited sub-message with key (21 << 3) | 2 = 170,
        // encoded as 0xAA 0x01.
        if (obj.newHero != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            // token21 must be passed to EndSubItem before any later header is written, or the
            // length prefix of field 21 would cover the wrong bytes.
            ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoWriter.StartSubItem(obj.newHero, dest);
            // Overload resolution on the static type of newHero chooses the nested writer.
            Write(obj.newHero, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token21, dest);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.spend_pvp_point, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_pvp_point, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_sp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_sp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gold_boost, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
        // The boost and charge expiry times (fields 27, 29 and 30) are Int64 varints. The boost
        // amounts and fixed_charge_count are Int32.
        ProtoBuf.ProtoWriter.WriteInt64(obj.gold_boost_expire_time, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.exp_boost, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(obj.exp_boost_expire_time, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(obj.fixed_charge_expire_time, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.fixed_charge_count, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
        // starter_package_flag is sent as an Int64 varint, so all 64 bits travel intact. A
        // negative value takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt64(obj.starter_package_flag, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
        // Another 0-or-1 varint. Its two-byte header (33 << 3 = 264) is followed by one value
        // byte.
        ProtoBuf.ProtoWriter.WriteBoolean(obj.is_post_send_change_nick, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_premium_simulation_ticket, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_premium_simulation_ticket, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_pp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_pp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_save_dp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_save_dp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(obj.gain_cp, dest);
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest);
        // The last known field is 41, with key (41 << 3) | 0 = 328, which is two varint bytes.
        ProtoBuf.ProtoWriter.WriteInt32(obj.current_cp, dest);
        // Unknown fields captured when the object was read come after field 41, outside the known
        // numbering.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
