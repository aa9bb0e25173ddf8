/*
 * Encodes and decodes the sky tower protobuf messages for this type model: Write overloads turn an
 * object into protobuf fields, and Read overloads rebuild or merge an object from a ProtoReader.
 * Each Write checks the exact runtime type, writes known fields as a header followed by a value,
 * wraps nested messages in a sub-item and recurses into the overload chosen by the field's static
 * type, then appends any stored extension data. Each Read loops over field headers until the
 * reader reports none, switches on the field number, and creates the instance only when it first
 * needs it. Field numbers with no case go to the instance's extension data. The reader or writer
 * passed down the recursion holds the stream position and the sub-item nesting, so every
 * StartSubItem must be closed by its matching EndSubItem before the next sibling field is touched.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

/// <summary>Class for PBSerializer3 model</summary>
public sealed partial class PBSerializer3 : global::ProtoBuf.Meta.TypeModel
{
    #region game.net.data.StoC.SkyTowerSpiritBeast
    /// <summary>
    /// Merges fields into the given instance, or into a new one when null is passed, and always
    /// returns a non-null object. Repeated field numbers keep appending, and the last value read
    /// for a scalar field wins.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerSpiritBeast Read(global::game.net.data.StoC.SkyTowerSpiritBeast instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. For a nested call that end comes from the length set by StartSubItem, not from the
        // end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily and registered with NoteObject, so a message
                    // that turns out to have no fields still reaches the fallback creation after
                    // the loop.
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
                    // The cast matches the declared uint field; ReadUInt32 decodes a plain varint,
                    // so a value of 300 arrives as the bytes 0xAC 0x02.
                    instance.id = (uint)source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
                    instance.level = (uint)source.ReadUInt32();
                    continue;
                case 3:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
                    global::System.Collections.Generic.List<int> list = instance.skill_id ?? new global::System.Collections.Generic.List<int>();
                    // A length-delimited wire type means the values are packed into one block; any
                    // other wire type means each value came with its own field header, and both
                    // forms are accepted.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether bytes remain in the packed block. Once it
                        // returns false, EndSubItem must run so the reader's position goes back to
                        // the enclosing message.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.SignedVariant, source))
                        {
                            // The SignedVariant hint makes ReadInt32 undo zigzag encoding: the
                            // wire value 1 becomes -1, 2 becomes 1 and 3 becomes -2. Without the
                            // hint, these bytes would be read as ordinary varints.
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            list.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    }
                    else
                    {
                        // The field number is kept so TryReadFieldHeader can consume the following
                        // headers only while they repeat this number. Any other number is left for
                        // the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            // In this unpacked branch the first value follows the header the outer
                            // loop already read, so a do-while reads it before looking for any
                            // more headers.
                            list.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
                case 4:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
                    global::System.Collections.Generic.List<uint> list = instance.used_buffs ?? new global::System.Collections.Generic.List<uint>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // Example of the packed form for field 4 with values 3 and 300: the header
                        // byte 0x22, length 3, then 0x03, 0xAC 0x02. The unpacked form sends the
                        // header byte 0x20 before each value.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // These entries use Variant, not SignedVariant, because the elements
                            // are unsigned and are not zigzag encoded.
                            list.Add(source.ReadUInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each pass of this loop adds one value per repeated header. For
                            // example, three consecutive field-4 headers add three entries before
                            // control returns to the outer loop.
                            list.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
                case 5:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
                    global::System.Collections.Generic.List<uint> list = instance.used_damages ?? new global::System.Collections.Generic.List<uint>();
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // Reads field 5 exactly like field 4: unsigned varints, either packed
                            // or repeated.
                            list.Add(source.ReadUInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    }
                    else
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                }
            }
            // Control reaches here only for a field number with no matching case, because every
            // handled case ends in continue. The field's raw bytes are kept in the instance's
            // extension data, so they can be written back later.
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
            global::ProtoBuf.IExtensible extensible = (global::ProtoBuf.IExtensible)instance;
            source.AppendExtensionData(extensible);
        }
        // Runs when the message had no fields at all, for example a zero-length sub-item, so
        // callers never get null back.
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerSpiritBeast(), source); }
        return instance;
    }
    #endregion
    #region game.net.data.StoC.SkyTowerEnemyTroop
    /// <summary>
    /// Writes fields 1 and 2 every time, even when they are zero, and writes the armies and spirit
    /// beast only when they are non-null. Extension data goes after all known fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerEnemyTroop instance, global::ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance is rejected through ThrowUnexpectedSubtype, because this overload
        // only knows the fields of the exact base type and would silently drop the rest.
        if (!object.ReferenceEquals(typeof(global::game.net.data.StoC.SkyTowerEnemyTroop), instance.GetType()))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerEnemyTroop), instance.GetType());
        }
        {
            // No zero check here, unlike the optional fields in other messages, so an idcampaign
            // of 0 still costs a header byte and a value byte.
            uint idcampaign = instance.idcampaign;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idcampaign, dest);
        }
        {
            uint idtroop = instance.idtroop;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(idtroop, dest);
        }
        if (instance.armys != null)
        {
            // Each army gets its own field-3 header (byte 0x1A) and length-prefixed body; message
            // lists are never packed.
            foreach (var item in ((global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerEnemyArmy>)instance.armys))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix for the nested message, and EndSubItem
                // fills it in once Write(item, dest) has emitted the body. The three calls have to
                // stay in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A null spirit leaves field 4 out entirely, and the reader then leaves the existing
        // spirit value unchanged.
        if (instance.spirit != null)
        {
            global::game.net.data.StoC.SkyTowerSpiritBeast spirit = (global::game.net.data.StoC.SkyTowerSpiritBeast)instance.spirit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(spirit, dest);
            Write(spirit, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Unknown fields kept from an earlier read are written back after the known ones, so a
        // read-then-write round trip keeps them.
        global::ProtoBuf.IExtensible extensible = instance;
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
    }
    /// <summary>
    /// Decodes fields 1 and 2 as varints, builds a new army object for each field-3 occurrence, and
    /// merges field 4 into the existing spirit beast.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerEnemyTroop Read(global::game.net.data.StoC.SkyTowerEnemyTroop instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
                    instance.idcampaign = (uint)source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
                    instance.idtroop = (uint)source.ReadUInt32();
                    continue;
                case 3:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
                    // Each army element is decoded from scratch, because the element read below
                    // passes null, so earlier list entries are never merged with new ones.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerEnemyArmy> list = instance.armys ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerEnemyArmy>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The explicit null cast picks the SkyTowerEnemyArmy overload of Read,
                        // since overloads are resolved from the argument's static type.
                        global::game.net.data.StoC.SkyTowerEnemyArmy item = Read((global::game.net.data.StoC.SkyTowerEnemyArmy)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 4:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
                    // Passing the current spirit into Read merges into it: if field 4 appears
                    // twice, fields from the second block update the same object instead of
                    // replacing it.
                    global::game.net.data.StoC.SkyTowerEnemyTroop obj = instance; global::game.net.data.StoC.SkyTowerSpiritBeast value = instance.spirit;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::game.net.data.StoC.SkyTowerSpiritBeast currentValue = Read(value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Read never returns null once it finishes, so this assignment always runs; it
                    // matters only when the spirit was null before.
                    if (!(currentValue is null)) { obj.spirit = currentValue; }
                    continue;
                }
            }
            // Unknown field numbers of the troop message are kept in its extension data.
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
            global::ProtoBuf.IExtensible extensible = (global::ProtoBuf.IExtensible)instance;
            source.AppendExtensionData(extensible);
        }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerEnemyTroop(), source); }
        return instance;
    }
    #endregion
    #region game.net.data.StoC.SkyTowerReward
    /// <summary>
    /// Writes one field-1 sub-message per treasure, then the lottery chest as field 2 when it is
    /// present. Neither field is written when its value is null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(typeof(global::game.net.data.StoC.SkyTowerReward), instance.GetType()))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerReward), instance.GetType());
        }
        if (instance.basic_reward != null)
        {
            // An empty list writes nothing, so on the wire it looks the same as a null list.
            foreach (var item in ((global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>)instance.basic_reward))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (instance.lottery != null)
        {
            // The cast keeps the static type SkyTowerLotteryChest, so Write binds to that
            // message's overload.
            global::game.net.data.StoC.SkyTowerLotteryChest lottery = (global::game.net.data.StoC.SkyTowerLotteryChest)instance.lottery;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(lottery, dest);
            Write(lottery, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.IExtensible extensible = instance;
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
    }
    /// <summary>
    /// Reads the treasure list and the lottery chest. Each treasure is decoded fresh, while the
    /// lottery chest is merged into any value already present.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerReward Read(global::game.net.data.StoC.SkyTowerReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerReward(), source); }
                    // The repeated-message loop below reads consecutive field-1 blocks in one
                    // pass, each inside its own sub-item.
                    global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> list = instance.basic_reward ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::game.net.data.StoC.Treasure item = Read((global::game.net.data.StoC.Treasure)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 2:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerReward(), source); }
                    global::game.net.data.StoC.SkyTowerReward obj = instance; global::game.net.data.StoC.SkyTowerLotteryChest value = instance.lottery;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // As with the spirit beast, the existing lottery object is passed in, so later
                    // field-2 blocks merge into it.
                    global::game.net.data.StoC.SkyTowerLotteryChest currentValue = Read(value, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (!(currentValue is null)) { obj.lottery = currentValue; }
                    continue;
                }
            }
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerReward(), source); }
            global::ProtoBuf.IExtensible extensible = (global::ProtoBuf.IExtensible)instance;
            // Unknown field numbers of the reward message are kept in its extension data.
            source.AppendExtensionData(extensible);
        }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerReward(), source); }
        return instance;
    }
    #endregion
    #region game.net.data.StoC.SkyTowerCampaignInfo
    /// <summary>
    /// Always writes level and available, writes max_darkiron only when it is non-zero, and writes
    /// name only when it is neither null nor empty.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerCampaignInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(typeof(global::game.net.data.StoC.SkyTowerCampaignInfo), instance.GetType()))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerCampaignInfo), instance.GetType());
        }
        {
            uint level = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
        }
        {
            // WriteBoolean writes a varint of 1 or 0; it is written even when false.
            bool available = instance.available;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(available, dest);
        }
        // A zero value is skipped, so the reader, which only assigns fields it sees, leaves
        // max_darkiron at whatever the object already held.
        if (instance.max_darkiron != (uint)0)
        {
            uint max_darkiron = instance.max_darkiron;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(max_darkiron, dest);
        }
        {
            string name = instance.name;
            // Null and the empty string both leave the field out. A name of "" and a null name
            // therefore look the same on the wire.
            if (!(name is null) && name != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
        }
        global::ProtoBuf.IExtensible extensible = instance;
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
    }
    /// <summary>
    /// Reads the four campaign fields; an unknown number goes to extension data as in the other
    /// readers.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerCampaignInfo Read(global::game.net.data.StoC.SkyTowerCampaignInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
                    instance.level = (uint)source.ReadUInt32();
                    continue;
                case 2:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
                    instance.available = (bool)source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
                    instance.max_darkiron = (uint)source.ReadUInt32();
                    continue;
                case 4:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
                    global::game.net.data.StoC.SkyTowerCampaignInfo obj = instance;
                    // ReadString decodes a length-prefixed UTF-8 value. The null check only guards
                    // the assignment, and an empty string is still assigned.
                    string currentValue = source.ReadString();
                    if (!(currentValue is null)) { obj.name = currentValue; }
                    continue;
                }
            }
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
            global::ProtoBuf.IExtensible extensible = (global::ProtoBuf.IExtensible)instance;
            source.AppendExtensionData(extensible);
        }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignInfo(), source); }
        return instance;
    }
    #endregion
    #region game.net.data.StoC.SkyTowerCampaignList
    /// <summary>
    /// Writes each campaign entry as its own field-1 sub-message, by recursing into the
    /// SkyTowerCampaignInfo writer.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerCampaignList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(typeof(global::game.net.data.StoC.SkyTowerCampaignList), instance.GetType()))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerCampaignList), instance.GetType());
        }
        if (instance.campaign_list != null)
        {
            foreach (var item in ((global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerCampaignInfo>)instance.campaign_list))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.IExtensible extensible = instance;
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
    }
    /// <summary>
    /// Reads repeated field-1 blocks, decoding each campaign entry into a fresh object.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerCampaignList Read(global::game.net.data.StoC.SkyTowerCampaignList instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignList(), source); }
                    global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerCampaignInfo> list = instance.campaign_list ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerCampaignInfo>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is closed with EndSubItem before the next header check, so
                        // TryReadFieldHeader sees the byte right after the nested block.
                        global::game.net.data.StoC.SkyTowerCampaignInfo item = Read((global::game.net.data.StoC.SkyTowerCampaignInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignList(), source); }
            global::ProtoBuf.IExtensible extensible = (global::ProtoBuf.IExtensible)instance;
            source.AppendExtensionData(extensible);
        }
        if(instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new global::game.net.data.StoC.SkyTowerCampaignList(), source); }
        return instance;
    }
    #endregion
    #region game.net.data.StoC.SkyTowerFightResult
    /// <summary>
    /// Writes a fight result. Each scalar field is skipped when it is zero and each message field
    /// when it is null, so an all-default result writes only its extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerFightResult instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (!object.ReferenceEquals(typeof(global::game.net.data.StoC.SkyTowerFightResult), instance.GetType()))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerFightResult), instance.GetType());
        }
        if (instance.new_floor != (uint)0)
        {
            uint new_floor = instance.new_floor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(new_floor, dest);
        }
        // challenge_times is a signed int written as a plain varint, not zigzag, so a value such
        // as -1 is sign-extended and takes ten bytes on the wire, while 5 takes one.
        if (instance.challenge_times != (int)0)
        {
            int challenge_times = instance.challenge_times;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(challenge_times, dest);
        }
        if (instance.finished_boss_num != (uint)0)
        {
            uint finished_boss_num = instance.finished_boss_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(finished_boss_num, dest);
        }
        if (instance.lottery_rank != (uint)0)
        {
            uint lottery_rank = instance.lottery_rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(lottery_rank, dest);
        }
        if (instance.player_gens != null)
        {
            // Each player general entry gets its own field-5 header and length-prefixed body; an
            // empty list writes nothing.
            foreach (var item in ((global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerPlayerGeneralInfo>)instance.player_gens))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (instance.new_troop != null)
        {
            // The new troop goes through the SkyTowerEnemyTroop writer above, which also writes
            // its armies and spirit beast as nested sub-items.
            global::game.net.data.StoC.SkyTowerEnemyTroop new_troop = (global::game.net.data.StoC.SkyTowerEnemyTroop)instance.new_troop;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(new_troop, dest);
            Write(new_troop, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.reward != null)
        {
            // Field 7 nests the whole reward, treasures and lottery chest included, inside one
            // length-prefixed block.
            global::game.net.data.StoC.SkyTowerReward reward = (global::game.net.data.StoC.SkyTowerReward)instance.reward;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
            Write(reward, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Fields 8 and 9 follow the same rule as fields 1 to 4: a zero value writes nothing.
        if (instance.hp_recover_drop != (uint)0)
        {
            uint hp_recover_drop = instance.hp_recover_drop;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(hp_recover_drop, dest);
        }
        if (instance.new_max_skytower != (uint)0)
        {
            uint new_max_skytower = instance.new_max_skytower;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(new_max_skytower, dest);
        }
        if (instance.tower_list_update != null)
        {
            // Field 10 carries a full campaign list, written as a nested block of campaign
            // entries.
            global::game.net.data.StoC.SkyTowerCampaignList tower_list_update = (global::game.net.data.StoC.SkyTowerCampaignList)instance.tower_list_update;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tower_list_update, dest);
            Write(tower_list_update, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is appended last, after field 10.
        global::ProtoBuf.IExtensible extensible = instance;
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensible, dest);
    }
    #endregion
}
