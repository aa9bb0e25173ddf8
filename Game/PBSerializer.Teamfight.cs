/*
 * Decodes and encodes several server-to-client record types using protobuf-net's low-level
 * ProtoReader and ProtoWriter. Each Read routine loops over field headers and switches on the
 * field number to assign the matching member. It creates the target object on first use if the
 * caller passed null. Field numbers with no case are stored as extension data on the object. Each
 * Write routine rejects subclasses and emits only members that differ from their zero, false or
 * empty default, in ascending field order. It then re-emits any stored extension data, so unknown
 * fields read by a matching Read survive a round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using game.net.data.StoC;
public sealed partial class PBSerializer : TypeModel
{
    /// <summary>
    /// Fills obj, or a fresh instance when obj is null, from the reader's current message, and
    /// returns the object it filled. Every case repeats the same null check before touching obj, so
    /// whichever field arrives first triggers creation. Later fields reuse that instance, and a
    /// field number that appears twice simply overwrites the earlier value.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_war_summary Read(global::game.net.data.StoC.db_nation_war_summary obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 once the current message or group has no more fields, which
        // ends the loop; positive values are field numbers. For example, the bytes 0x08 0x07 give
        // field 1 (tag 8 shifted right by 3) with varint value 7, landing in idnation.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // NoteObject registers the newly created instance with the reader before any
                // member is set, so the reader knows about the object this call is building.
                case 1: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.idnation = reader.ReadUInt32(); break; }
                case 2: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.idwar = reader.ReadUInt32(); break; }
                case 3: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.match = reader.ReadUInt32(); break; }
                case 4: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.day = reader.ReadUInt32(); break; }
                case 5: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.side = reader.ReadUInt32(); break; }
                // Field 6 is the only boolean here; ReadBoolean treats a nonzero varint as true.
                case 6: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.isevent = reader.ReadBoolean(); break; }
                case 7: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.player_count = reader.ReadUInt32(); break; }
                case 8: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.siege_count = reader.ReadUInt32(); break; }
                case 9: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.sally_count = reader.ReadUInt32(); break; }
                case 10: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.kill_player_count = reader.ReadUInt32(); break; }
                case 11: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.kill_npc_count = reader.ReadUInt32(); break; }
                case 12: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.card1_count = reader.ReadUInt32(); break; }
                case 13: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.card2_count = reader.ReadUInt32(); break; }
                case 14: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.card3_count = reader.ReadUInt32(); break; }
                case 15: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.card4_count = reader.ReadUInt32(); break; }
                case 16: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.card5_count = reader.ReadUInt32(); break; }
                case 17: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.contribute_gold_count = reader.ReadUInt32(); break; }
                case 18: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.contribute_money_count = reader.ReadUInt32(); break; }
                case 19: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.city_count = reader.ReadUInt32(); break; }
                case 20: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.city_reputation = reader.ReadUInt32(); break; }
                // city_bits is the one 64-bit member in this type, so it uses ReadUInt64; reading
                // it as 32-bit would lose the high bits.
                case 21: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.city_bits = reader.ReadUInt64(); break; }
                case 22: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.time = reader.ReadUInt32(); break; }
                case 23: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.event_contribution = reader.ReadUInt32(); break; }
                case 24: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); obj.event_reputation = reader.ReadUInt32(); break; }
                // Unrecognized field numbers, for example 25 and above, are not dropped.
                // AppendExtensionData stores the raw field on obj, which is why obj must exist
                // first even when no known field has arrived.
                default: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader); reader.AppendExtensionData(obj); break; }
            }
        }
        // Covers a message with no fields at all: the loop body never runs, so creation happens
        // here and the method returns a default instance rather than null.
        if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_nation_war_summary(),reader);
        return obj;
    }

    /// <summary>
    /// Serializes a db_teamfight as fields 1 to 7, all unsigned varints, skipping any that are
    /// zero.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_teamfight value, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype rather than being written as its base type, because this routine
        // knows only the base members.
        if(value.GetType()!=typeof(global::game.net.data.StoC.db_teamfight))TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_teamfight),value.GetType());
        { uint tmp = value.id; if(tmp!=0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.match; if(tmp!=0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.start_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.sign_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.prepare_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.result_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.end_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        // Extension data is written after the known fields, so fields the matching Read kept in
        // its default branch are passed back out unchanged.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reverse of the Write above, with the same field numbers 1 to 7. A field written by Write
    /// lands in the member of the same name here.
    /// </summary>
    private static global::game.net.data.StoC.db_teamfight Read(global::game.net.data.StoC.db_teamfight obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Every case builds obj lazily in the same way, so passing an existing
                // db_teamfight merges the incoming fields into it instead of replacing it.
                case 1: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.id = reader.ReadUInt32(); break; }
                case 2: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.match = reader.ReadUInt32(); break; }
                case 3: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.start_time = reader.ReadUInt32(); break; }
                case 4: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.sign_time = reader.ReadUInt32(); break; }
                case 5: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.prepare_time = reader.ReadUInt32(); break; }
                case 6: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.result_time = reader.ReadUInt32(); break; }
                case 7: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); obj.end_time = reader.ReadUInt32(); break; }
                // Field numbers outside 1 to 7 are kept as extension data, and the Write above
                // re-emits them.
                default: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader); reader.AppendExtensionData(obj); break; }
            }
        }
        // An empty payload still produces an instance, so callers never receive null from this
        // method.
        if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight(),reader);
        return obj;
    }

    /// <summary>
    /// Serializes a db_teamfight_city: four unsigned varints, one boolean and one string, each
    /// written only when non-default.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_teamfight_city value, ProtoWriter writer)
    {
        // Same exact-type guard as the other writers; subclasses are rejected before any bytes are
        // emitted.
        if(value.GetType()!=typeof(global::game.net.data.StoC.db_teamfight_city))TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_teamfight_city),value.GetType());
        { uint tmp = value.idteam; if(tmp!=0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.match; if(tmp!=0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.idcity; if(tmp!=0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.side; if(tmp!=0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { bool tmp = value.isbattle; if(tmp!=false) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteBoolean(tmp, writer); } }
        { string tmp = value.legion; if(!(tmp==default(string) || tmp=="")) { ProtoWriter.WriteFieldHeader(6, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); } }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Decodes a db_teamfight_city into obj or a new instance, using the field numbers of the Write
    /// above.
    /// </summary>
    private static global::game.net.data.StoC.db_teamfight_city Read(global::game.net.data.StoC.db_teamfight_city obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); obj.idteam = reader.ReadUInt32(); break; }
                case 2: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); obj.match = reader.ReadUInt32(); break; }
                case 3: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); obj.idcity = reader.ReadUInt32(); break; }
                case 4: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); obj.side = reader.ReadUInt32(); break; }
                case 5: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); obj.isbattle = reader.ReadBoolean(); break; }
                // legion is assigned only when ReadString returns non-null, so a null result
                // leaves the member's existing value in place. An empty string read from the wire
                // is still assigned, even though the Write above never emits one.
                case 6: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); string tmp = reader.ReadString(); if(tmp!=null) obj.legion = tmp; break; }
                // Unknown fields are stored on the object in the same way as in the other readers.
                default: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader); reader.AppendExtensionData(obj); break; }
            }
        }
        // A message with no fields yields a default instance.
        if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_city(),reader);
        return obj;
    }

    /// <summary>
    /// Serializes a db_teamfight_deal. iduser is 64-bit, content is a length-delimited string, and
    /// finished is a boolean; all three are omitted at their defaults.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_teamfight_deal value, ProtoWriter writer)
    {
        // Rejects subclasses of db_teamfight_deal before writing anything.
        if(value.GetType()!=typeof(global::game.net.data.StoC.db_teamfight_deal))TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_teamfight_deal),value.GetType());
        { uint tmp = value.idteam; if(tmp!=0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.match; if(tmp!=0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { ulong tmp = value.iduser; if(tmp!=0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt64(tmp, writer); } }
        { uint tmp = value.id; if(tmp!=0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.type; if(tmp!=0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { string tmp = value.content; if(!(tmp==default(string) || tmp=="")) { ProtoWriter.WriteFieldHeader(6, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); } }
        { bool tmp = value.finished; if(tmp!=false) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteBoolean(tmp, writer); } }
        // Stored unknown fields follow the known ones so they are not lost on re-serialization.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    
    /// <summary>
    /// Reads a db_teamfight_deal, mirroring the Write above field for field.
    /// </summary>
    private static global::game.net.data.StoC.db_teamfight_deal Read(global::game.net.data.StoC.db_teamfight_deal obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.idteam = reader.ReadUInt32(); break; }
                case 2: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.match = reader.ReadUInt32(); break; }
                case 3: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.iduser = reader.ReadUInt64(); break; }
                case 4: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.id = reader.ReadUInt32(); break; }
                case 5: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.type = reader.ReadUInt32(); break; }
                // The null check on the decoded string keeps content unchanged when ReadString
                // returns null, which matches how the writer omits an absent value.
                case 6: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); string tmp = reader.ReadString(); if(tmp!=null) obj.content = tmp; break; }
                case 7: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); obj.finished = reader.ReadBoolean(); break; }
                // Unrecognized field numbers are preserved as extension data.
                default: { if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader); reader.AppendExtensionData(obj); break; }
            }
        }
        // An empty message still returns a new db_teamfight_deal, never null.
        if(obj==null)ProtoReader.NoteObject(obj=new global::game.net.data.StoC.db_teamfight_deal(),reader);
        return obj;
    }

    /// <summary>
    /// Serializes a db_teamfight_player in ascending field order, 1 to 24. Its three string fields
    /// (name, next_citys) and 64-bit ids (iduser, idguild) follow the same skip-on-default rule as
    /// the numeric fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_teamfight_player value, ProtoWriter writer)
    {
        // Exact-type check; a subclass of db_teamfight_player throws instead of being partly
        // written.
        if(value.GetType()!=typeof(global::game.net.data.StoC.db_teamfight_player))TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_teamfight_player),value.GetType());
        { ulong tmp = value.iduser; if(tmp!=0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt64(tmp, writer); } }
        { uint tmp = value.match; if(tmp!=0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.idteam; if(tmp!=0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.idserver; if(tmp!=0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.battle_score; if(tmp!=0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { ulong tmp = value.idguild; if(tmp!=0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteUInt64(tmp, writer); } }
        { string tmp = value.name; if(!(tmp==default(string) || tmp=="")) { ProtoWriter.WriteFieldHeader(7, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); } }
        { uint tmp = value.icon; if(tmp!=0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.level; if(tmp!=0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.armyid; if(tmp!=0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { bool tmp = value.sex; if(tmp!=false) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteBoolean(tmp, writer); } }
        { uint tmp = value.side; if(tmp!=0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.courage_count; if(tmp!=0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.mine_blue_count; if(tmp!=0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.mine_red_count; if(tmp!=0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.city; if(tmp!=0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.last_city; if(tmp!=0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.dest_city; if(tmp!=0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.status; if(tmp!=0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { string tmp = value.next_citys; if(!(tmp==default(string) || tmp=="")) { ProtoWriter.WriteFieldHeader(20, WireType.String, writer); ProtoWriter.WriteString(tmp, writer); } }
        { uint tmp = value.next_city_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.dest_city_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.attack_cd; if(tmp!=0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        { uint tmp = value.status_time; if(tmp!=0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer); ProtoWriter.WriteUInt32(tmp, writer); } }
        // Appends any extension data held by the player object after field 24, preserving fields
        // that were read but not recognized.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
