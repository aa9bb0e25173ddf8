/*
 * Reads and writes a set of server-to-client protocol buffer messages for a protobuf-net
 * TypeModel: army stars, achievements, convoy reports, and the sky tower lottery, general, enemy
 * army and spirit beast data. Each Read loops over field headers and dispatches on the field
 * number. It creates the target lazily on the first field and registers it with NoteObject.
 * Unknown fields are kept as extension data, and an instance is always returned, even for an empty
 * message. Each Write accepts only the exact type, emits fields in ascending number order (some
 * only when non-default) and ends by re-emitting stored extension data. Nested messages are
 * bracketed by StartSubItem/EndSubItem and handed to the Read or Write overload for the child's
 * static type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class PBSerializer3 : TypeModel
{
      /// <summary>
      /// Rebuilds a DummyChallengeStatus from the current message or sub-item. It merges into obj
      /// when the caller passes one, and otherwise creates it on the first field seen. The loop
      /// ends when ReadFieldHeader returns zero, at the end of the bounded region.
      /// </summary>
      private static game.net.data.StoC.DummyChallengeStatus Read(game.net.data.StoC.DummyChallengeStatus obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when a field actually arrives, so a
                    // caller-supplied object is reused. NoteObject registers the new instance with
                    // the reader before any of its fields, including nested ones, are read.
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.DummyChallengeStatus();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.DummyChallengeStatus target = obj;
                    // The existing player is handed to the nested Read, so a second occurrence of
                    // field 1 is merged into that same object rather than starting over.
                    global::game.net.data.StoC.CharacterDummyChallenge playerField = obj.player;
                    // StartSubItem reads the length prefix and bounds the reader to it, so the
                    // nested Read stops at the end of the player message. EndSubItem must follow
                    // to restore the outer bounds before the next header is read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::game.net.data.StoC.CharacterDummyChallenge character = Read(playerField, source);
                    ProtoReader.EndSubItem(token, source);
                    // The player reference is replaced only by a non-null result. When the nested
                    // Read returns the instance it was given, the assignment changes nothing.
                    if (character != null)
                    {
                        target.player = character;
                        break;
                    }
                    break;
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new game.net.data.StoC.DummyChallengeStatus();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Field 2 is a repeated, non-packed message field: every element arrives
                        // as its own length-delimited field 2 entry with its own prefix.
                        global::System.Collections.Generic.List<global::game.net.data.StoC.CharacterDummyChallenge> first10 = obj.first_10 ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.CharacterDummyChallenge>();
                        // The current field number is remembered so the do/while below keeps
                        // consuming headers only while they repeat it.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken itemToken = ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh CharacterDummyChallenge (null
                            // target), never merged into a previous element.
                            global::game.net.data.StoC.CharacterDummyChallenge value = Read((global::game.net.data.StoC.CharacterDummyChallenge)null, source);
                            ProtoReader.EndSubItem(itemToken, source);
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number. For example, three consecutive field 2 entries
                            // are drained in one pass of this case. A field 2 that reappears after
                            // some other field re-enters the case and evaluates the list
                            // expression again.
                            first10.Add(value);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                // Unknown field numbers are not dropped. AppendExtensionData stores the raw field
                // on obj so that a later Write can emit it again through
                // ProtoWriter.AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.DummyChallengeStatus();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields produces no headers, so the instance is created here; every
        // return path therefore yields a non-null object.
        if (obj == null)
        {
            obj = new game.net.data.StoC.DummyChallengeStatus();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
      /// <summary>
      /// Writes an ArmyStar; obj must be non-null because GetType is called on it first. Both
      /// fields are written even when zero. For armyid 7 and star 3 the output is tag 0x08, 7, tag
      /// 0x10, 3: each tag is the field number shifted left three bits plus wire type 0.
      /// </summary>
      private static void Write(global::game.net.data.StoC.ArmyStar obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // instead of being written with this field layout.
        if (obj.GetType() != typeof(global::game.net.data.StoC.ArmyStar))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.ArmyStar), obj.GetType());
        }
        uint armyidField = obj.armyid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(armyidField, dest);
        uint starField = obj.star;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(starField, dest);
        // Unknown fields captured on this object by an earlier Read are written back after the
        // known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields are accepted in any order. A field number seen twice simply overwrites the earlier
    /// value, so the last armyid or star in the stream wins.
    /// </summary>
    private static global::game.net.data.StoC.ArmyStar Read(global::game.net.data.StoC.ArmyStar obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The position of default inside the switch has no effect; it runs only for field
                // numbers other than 1 and 2.
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ArmyStar();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ArmyStar();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.armyid = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ArmyStar();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.star = source.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.ArmyStar();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
     /// <summary>
     /// id is always written, but acquired, status0 and seconds_left are written only when they
     /// differ from false or zero. An achievement with id 5 and everything else at default
     /// therefore encodes as just tag 0x08 followed by 5.
     /// </summary>
     private static void Write(global::game.net.data.StoC.Achievement obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.Achievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.Achievement), obj.GetType());
        }
        uint idField = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idField, dest);
        bool acquiredField = obj.acquired;
        if (acquiredField)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(acquiredField, dest);
        }
        int status0Field = obj.status0;
        // status0 is a signed int written as a plain varint, not zigzag-encoded. Any negative
        // value takes ten bytes on the wire, while zero is not written at all.
        if (status0Field != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(status0Field, dest);
        }
        uint seconds_leftField = obj.seconds_left;
        if (seconds_leftField != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(seconds_leftField, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the Write: fields 1 to 4 fill id, acquired, status0 and seconds_left. A field absent
    /// from the stream leaves that member as the instance already had it, whether supplied by the
    /// caller or newly constructed.
    /// </summary>
    private static global::game.net.data.StoC.Achievement Read(global::game.net.data.StoC.Achievement obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                // Unlike the Write, the Read does not distinguish fields that were always written
                // from those that are optional; every known field is handled the same way.
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.acquired = source.ReadBoolean();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.status0 = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.seconds_left = source.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.Achievement();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// All six fields are optional on the wire, each written only when non-default: a non-empty
    /// name, non-zero numbers, or a true flag. A report with only money 50 set encodes as tag 0x28
    /// (field 5, varint) followed by 50.
    /// </summary>
    private static void Write(global::game.net.data.StoC.ConvoyReport obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.ConvoyReport))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.ConvoyReport), obj.GetType());
        }
        string other_nameField = obj.other_name;
        // Null and the empty string are both treated as absent, so after a round trip a reader
        // cannot tell which one was sent.
        if (other_nameField != null && other_nameField != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(other_nameField, dest);
        }
        // idbattle_report is the only 64-bit field here, hence WriteUInt64; the remaining numbers
        // use 32-bit writes.
        ulong idbattle_reportField = obj.idbattle_report;
        if (idbattle_reportField != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(idbattle_reportField, dest);
        }
        bool isattackField = obj.isattack;
        if (isattackField)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isattackField, dest);
        }
        uint timestampField = obj.timestamp;
        if (timestampField != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(timestampField, dest);
        }
        uint moneyField = obj.money;
        if (moneyField != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(moneyField, dest);
        }
        uint hplostField = obj.hplost;
        if (hplostField != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(hplostField, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ConvoyReport with the same lazy-create pattern. Field 2 is read as a 64-bit value to
    /// match the Write, and the other numeric fields as 32-bit values.
    /// </summary>
    private static global::game.net.data.StoC.ConvoyReport Read(global::game.net.data.StoC.ConvoyReport obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.ConvoyReport target = obj;
                    string other_nameField = source.ReadString();
                    // A null from ReadString leaves any existing other_name in place rather than
                    // clearing it.
                    if (other_nameField != null)
                    {
                        target.other_name = other_nameField;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.idbattle_report = source.ReadUInt64();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.isattack = source.ReadBoolean();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.timestamp = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.money = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.ConvoyReport();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.hplost = source.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.ConvoyReport();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
     /// <summary>
     /// Field 1 is a nested Treasure written as a length-delimited entry, and only when item is
     /// non-null. StartSubItem and EndSubItem bracket the Treasure overload's output so the body
     /// gets its length prefix. quality and id are always written, even when zero.
     /// </summary>
     private static void Write(global::game.net.data.StoC.SkyTowerLotteryItem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SkyTowerLotteryItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerLotteryItem), obj.GetType());
        }
        global::game.net.data.StoC.Treasure itemField = obj.item;
        if (itemField != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(itemField, dest);
            Write(itemField, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        uint qualityField = obj.quality;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(qualityField, dest);
        uint idField = obj.id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idField, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a SkyTowerLotteryItem. Field 1 is delegated to the Treasure Read overload inside its
    /// own sub-item bounds, and fields 2 and 3 are plain 32-bit varints.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerLotteryItem Read(global::game.net.data.StoC.SkyTowerLotteryItem obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerLotteryItem();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.SkyTowerLotteryItem target = obj;
                    // The current item is passed to the Treasure Read, so repeated field 1 entries
                    // merge into one object rather than replacing it.
                    global::game.net.data.StoC.Treasure itemField = obj.item;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::game.net.data.StoC.Treasure treasure = Read(itemField, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result from the nested Read keeps the previous item reference.
                    if (treasure != null)
                    {
                        target.item = treasure;
                    }
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerLotteryItem();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerLotteryItem();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.quality = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerLotteryItem();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.SkyTowerLotteryItem();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Each list element becomes its own field 1 entry with its own length prefix; the list is not
    /// packed, so two items produce two consecutive tag 0x0A entries. A null list writes nothing
    /// for field 1. Every element must be non-null because the item Write calls GetType on it.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerLotteryChest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SkyTowerLotteryChest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerLotteryChest), obj.GetType());
        }
        global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerLotteryItem> lottery_itemsField = obj.lottery_items;
        if (lottery_itemsField != null)
        {
            global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerLotteryItem> list = lottery_itemsField;
            // Elements are written in list order, and the Read appends them in stream order, so
            // the order survives a round trip.
            for (int j = 0; j < list.Count; j++)
            {
                global::game.net.data.StoC.SkyTowerLotteryItem skyTowerLotteryItem = list[j];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(skyTowerLotteryItem, dest);
                Write(skyTowerLotteryItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a SkyTowerLotteryChest using the same repeated-message pattern as first_10 above.
    /// Unknown fields go to extension data.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerLotteryChest Read(global::game.net.data.StoC.SkyTowerLotteryChest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new global::game.net.data.StoC.SkyTowerLotteryChest();
                            ProtoReader.NoteObject(obj, source);
                        }
                        global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerLotteryItem> lottery_items = obj.lottery_items ?? new global::System.Collections.Generic.List<global::game.net.data.StoC.SkyTowerLotteryItem>();
                        // Consecutive field 1 entries are drained by the do/while through
                        // TryReadFieldHeader, and each is read into a fresh SkyTowerLotteryItem.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            global::game.net.data.StoC.SkyTowerLotteryItem value = Read((global::game.net.data.StoC.SkyTowerLotteryItem)null, source);
                            ProtoReader.EndSubItem(token, source);
                            lottery_items.Add(value);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerLotteryChest();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.SkyTowerLotteryChest();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// All four fields are written unconditionally, so a general with hp 0 still sends field 3 as
    /// tag 0x18 and 0. This is unlike SkyTowerEnemyArmy, which skips zero or empty values after
    /// location.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerPlayerGeneralInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SkyTowerPlayerGeneralInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerPlayerGeneralInfo), obj.GetType());
        }
        uint locationField = obj.location;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(locationField, dest);
        uint idgeneral_templateField = obj.idgeneral_template;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idgeneral_templateField, dest);
        uint hpField = obj.hp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(hpField, dest);
        uint full_hpField = obj.full_hp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(full_hpField, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the four 32-bit fields in any order, last occurrence winning, with unknown fields kept
    /// as extension data.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerPlayerGeneralInfo Read(global::game.net.data.StoC.SkyTowerPlayerGeneralInfo obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.location = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.idgeneral_template = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.hp = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.full_hp = source.ReadUInt32();
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.SkyTowerPlayerGeneralInfo();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// location is always written; name, idarmy and soldier are written only when non-empty or
    /// non-zero. The name goes out as a length-delimited field 2, tag 0x12.
    /// </summary>
    private static void Write(global::game.net.data.StoC.SkyTowerEnemyArmy obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SkyTowerEnemyArmy))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerEnemyArmy), obj.GetType());
        }
        uint locationField = obj.location;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(locationField, dest);
        string nameField = obj.name;
        if (nameField != null && nameField != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(nameField, dest);
        }
        uint idarmyField = obj.idarmy;
        if (idarmyField != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idarmyField, dest);
        }
        uint soldierField = obj.soldier;
        if (soldierField != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(soldierField, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a SkyTowerEnemyArmy with the same lazy-create pattern, here with default last in the
    /// switch.
    /// </summary>
    private static global::game.net.data.StoC.SkyTowerEnemyArmy Read(global::game.net.data.StoC.SkyTowerEnemyArmy obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.location = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
                        ProtoReader.NoteObject(obj, source);
                    }
                    global::game.net.data.StoC.SkyTowerEnemyArmy target = obj;
                    string nameField = source.ReadString();
                    // A null from ReadString keeps the current name rather than clearing it.
                    if (nameField != null)
                    {
                        target.name = nameField;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.idarmy = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.soldier = source.ReadUInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new global::game.net.data.StoC.SkyTowerEnemyArmy();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
     /// <summary>
     /// id and level are always written. The three integer lists use packed encoding, where a
     /// single length-delimited field holds all values back to back without per-element tags.
     /// </summary>
     private static void Write(global::game.net.data.StoC.SkyTowerSpiritBeast obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::game.net.data.StoC.SkyTowerSpiritBeast))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SkyTowerSpiritBeast), obj.GetType());
        }
        uint idField = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idField, dest);
        uint levelField = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(levelField, dest);
        global::System.Collections.Generic.List<int> skill_idField = obj.skill_id;
        // Only a null list skips field 3; an empty list still goes through the header and sub-item
        // steps.
        if (skill_idField != null)
        {
            global::System.Collections.Generic.List<int> skills = skill_idField;
            // The outer header uses WireType.String because a packed list travels as one
            // length-delimited block.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(skills, dest);
            // SetPackedField marks field 3 as packed. The per-element WriteFieldHeader calls below
            // then emit no tag of their own, and only the values land inside the sub-item.
            ProtoWriter.SetPackedField(3, dest);
            foreach (int skill in skills)
            {
                // SignedVariant applies zigzag encoding so small negatives stay short. For
                // skill_id [1, -1] the bytes are 0x1A, length 2, then 0x02 and 0x01.
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(skill, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Collections.Generic.List<uint> used_buffsField = obj.used_buffs;
        if (used_buffsField != null)
        {
            global::System.Collections.Generic.List<uint> usedBuffs = used_buffsField;
            // Same packed layout on field 4, but with plain unsigned varints. For example,
            // used_buffs [300] gives tag 0x22, length 2, then 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(usedBuffs, dest);
            ProtoWriter.SetPackedField(4, dest);
            foreach (uint buff in usedBuffs)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(buff, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Collections.Generic.List<uint> used_damagesField = obj.used_damages;
        if (used_damagesField != null)
        {
            global::System.Collections.Generic.List<uint> usedDamages = used_damagesField;
            // used_damages repeats the packed unsigned layout on field 5, whose outer tag is 0x2A.
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(usedDamages, dest);
            ProtoWriter.SetPackedField(5, dest);
            foreach (uint damage in usedDamages)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(damage, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is written last, after all known fields, in the same position as in the
        // other Write methods.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
