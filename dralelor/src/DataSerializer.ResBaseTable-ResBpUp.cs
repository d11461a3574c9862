/*
 * Hand-written protobuf encoding and decoding for three response messages, ResBaseTable,
 * ResBossList and ResBpUp, as overloads on the DataSerializer type model. Each Write emits fields
 * in ascending field-number order. It starts with the result code and ends by appending any
 * extension data kept from an earlier read. Each Read loops over field headers until the reader
 * returns 0, creating the target object on the first field and registering it with NoteObject.
 * Unknown field numbers go into extension data so a later Write emits them again. Enum fields are
 * range-checked in both directions against their first and last declared values.
 */
using System;
using System.Collections.Generic;
using dralelor;
using ProtoBuf;

    public sealed partial class DataSerializer : ProtoBuf.Meta.TypeModel
    {
        private static void Write(ResBaseTable obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a subclass is handed to
            // ThrowUnexpectedSubtype before anything is written.
            if(obj.GetType() != typeof(ResBaseTable)) ThrowUnexpectedSubtype(typeof(ResBaseTable), obj.GetType());
            // Resolves to the ResBaseTable.ResultCode overload below, which writes field 1's
            // header as well as its value, so result goes out even when it is ERR_SERVER (0).
            Write(obj.result, dest);
            eBaseTableType type = obj.type;
            // The header and value of type are written even at the default NULL. The range check
            // relies on eBaseTableType running contiguously from NULL (0) to BP_UP (50): 45 (BP)
            // is written as-is, while 51 reaches ThrowEnumException after the header has already
            // been written.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            if(type >= eBaseTableType.NULL && type <= eBaseTableType.BP_UP) ProtoBuf.ProtoWriter.WriteInt32((int)type, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
            // Field 3 is omitted only when data is null; an empty array is still written as a
            // zero-length field.
            byte[] data = obj.data;
            if(data != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteBytes(data, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes into obj when one is passed, merging into it, or into a new ResBaseTable
        /// otherwise; the result is never null, because an empty message still reaches the creation
        /// after the loop.
        /// </summary>
        private static ResBaseTable Read(ResBaseTable obj, ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop.
            while((field = source.ReadFieldHeader()) > 0)
            {
                // The object is created lazily on the first field, and NoteObject registers it
                // with the reader before any member is filled in, so the reader can track it.
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBaseTable(), source);
                switch(field)
                {
                    case 1:
                        // Calls the ResultCode overload, whose value argument is ignored; the code
                        // comes only from the stream.
                        obj.result = Read(obj.result, source);
                        break;
                    case 2:
                    {
                        int typeValue = source.ReadInt32();
                        // Wire values outside 0 to 50 are never cast; for example, 60 goes to
                        // ThrowEnumException and fails the read instead of producing an undeclared
                        // enum value.
                        if(typeValue >= (int)eBaseTableType.NULL && typeValue <= (int)eBaseTableType.BP_UP) obj.type = (eBaseTableType)typeValue;
                        else source.ThrowEnumException(typeof(eBaseTableType), typeValue);
                        break;
                    }
                    case 3:
                    {
                        // AppendBytes combines the incoming bytes with whatever obj.data already
                        // holds, so a repeated field 3, or a merge into a populated object,
                        // concatenates rather than replaces.
                        byte[] data = ProtoBuf.ProtoReader.AppendBytes(obj.data, source);
                        if(data != null) obj.data = data;
                        break;
                    }
                    default:
                        // Unknown fields are stored in the object's extension store, and
                        // AppendExtensionData in Write sends them out again.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBaseTable(), source);
            return obj;
        }
        /// <summary>
        /// Writes field 1's header itself, so callers must not write one first; accepted values are
        /// ERR_SERVER (0) through FAIL (2).
        /// </summary>
        private static void Write(ResBaseTable.ResultCode value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if(value >= ResBaseTable.ResultCode.ERR_SERVER && value <= ResBaseTable.ResultCode.FAIL) ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
        }
        /// <summary>
        /// The value parameter only selects this overload. Example: wire value 2 returns FAIL,
        /// while wire value 3 reaches ThrowEnumException.
        /// </summary>
        private static ResBaseTable.ResultCode Read(ResBaseTable.ResultCode value, ProtoBuf.ProtoReader source)
        {
            ResBaseTable.ResultCode result = default(ResBaseTable.ResultCode);
            int wireValue = source.ReadInt32();
            if(wireValue >= (int)ResBaseTable.ResultCode.ERR_SERVER && wireValue <= (int)ResBaseTable.ResultCode.FAIL) result = (ResBaseTable.ResultCode)wireValue;
            else source.ThrowEnumException(typeof(ResBaseTable.ResultCode), wireValue);
            return result;
        }
        private static void Write(ResBossList obj, ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type check as for ResBaseTable.
            if(obj.GetType() != typeof(ResBossList)) ThrowUnexpectedSubtype(typeof(ResBossList), obj.GetType());
            Write(obj.result, dest);
            List<BossFloor> floor = obj.floor;
            if(floor != null)
            {
                // Each floor gets its own field 2 entry, not a packed block: a String-typed
                // header, then the item as a length-prefixed sub-message bracketed by StartSubItem
                // and EndSubItem. An empty list writes nothing for field 2.
                foreach(BossFloor item in floor)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // current_boss_key is written unconditionally, including 0, as a plain varint; a
            // negative key takes ten bytes on the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.current_boss_key, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static ResBossList Read(ResBossList obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBossList(), source);
                switch(field)
                {
                    case 1:
                        obj.result = Read(obj.result, source);
                        break;
                    case 2:
                    {
                        // floor comes from the readonly property holding the list created with the
                        // object, so decoded items are appended to any entries already there.
                        List<BossFloor> floor = obj.floor ?? new List<BossFloor>();
                        // The first item is read under the header already consumed.
                        // TryReadFieldHeader then takes the next header only while it repeats this
                        // field number, so consecutive floors are read in one pass. A separated
                        // later field 2 re-enters this case and keeps appending.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // default(BossFloor) is passed so no existing element is supplied to
                            // merge into.
                            BossFloor item = Read(default(BossFloor), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            floor.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                        obj.current_boss_key = source.ReadInt32();
                        break;
                    default:
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBossList(), source);
            return obj;
        }
        private static void Write(ResBossList.ResultCode value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if(value >= ResBossList.ResultCode.ERR_SERVER && value <= ResBossList.ResultCode.FAIL) ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
        }
        private static ResBossList.ResultCode Read(ResBossList.ResultCode value, ProtoBuf.ProtoReader source)
        {
            ResBossList.ResultCode result = default(ResBossList.ResultCode);
            int wireValue = source.ReadInt32();
            if(wireValue >= (int)ResBossList.ResultCode.ERR_SERVER && wireValue <= (int)ResBossList.ResultCode.FAIL) result = (ResBossList.ResultCode)wireValue;
            else source.ThrowEnumException(typeof(ResBossList.ResultCode), wireValue);
            return result;
        }
        private static void Write(ResBpUp obj, ProtoBuf.ProtoWriter dest)
        {
            // ResBpUp encodes its result inline rather than through a ResultCode overload, and its
            // accepted range is wider: ERR_SERVER (0) through PRE_USE_ID_ERR (4).
            if(obj.GetType() != typeof(ResBpUp)) ThrowUnexpectedSubtype(typeof(ResBpUp), obj.GetType());
            ResBpUp.ResultCode result = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if(result >= ResBpUp.ResultCode.ERR_SERVER && result <= ResBpUp.ResultCode.PRE_USE_ID_ERR) ProtoBuf.ProtoWriter.WriteInt32((int)result, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
            // Fields 2 to 5 are written even when zero; the two times use 64-bit varints, so
            // values above int.MaxValue survive.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.add_bp, dest);
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(obj.current_bp, dest);
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(obj.bp_up_time, dest);
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(obj.server_time, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static ResBpUp Read(ResBpUp obj, ProtoBuf.ProtoReader source)
        {
            int field;
            while((field = source.ReadFieldHeader()) > 0)
            {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBpUp(), source);
                switch(field)
                {
                    case 1:
                    {
                        int resultValue = source.ReadInt32();
                        // A wire value of 3 decodes as LIMIT_VALUE_ERR here, whereas the
                        // ResBaseTable and ResBossList readers reject the same value.
                        if(resultValue >= (int)ResBpUp.ResultCode.ERR_SERVER && resultValue <= (int)ResBpUp.ResultCode.PRE_USE_ID_ERR) obj.result = (ResBpUp.ResultCode)resultValue;
                        else source.ThrowEnumException(typeof(ResBpUp.ResultCode), resultValue);
                        break;
                    }
                    case 2:
                        obj.add_bp = source.ReadInt32();
                        break;
                    case 3:
                        obj.current_bp = source.ReadInt32();
                        break;
                    case 4:
                        // ReadInt64 matches the WriteInt64 used for fields 4 and 5, keeping the
                        // full 64-bit width.
                        obj.bp_up_time = source.ReadInt64();
                        break;
                    case 5:
                        obj.server_time = source.ReadInt64();
                        break;
                    default:
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields still yields a new ResBpUp with every member at zero,
            // including result ERR_SERVER.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ResBpUp(), source);
            return obj;
        }
    }
