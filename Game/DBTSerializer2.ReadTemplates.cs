/*
 * Reads one db_templates2 message from a protobuf-net ProtoReader, taking each field number from
 * 201 to 400 as a run of nested records that are appended to a per-field list looked up on the
 * instance. One loop pulls field headers until the reader reports the end of the current message,
 * and a switch sends each number to a block that opens the record with StartSubItem, reads it with
 * the DBTSerializer2.Read overload for its element type, closes it with EndSubItem and appends the
 * result. Repeats of the same number are drained in an inner do-while through TryReadFieldHeader.
 * Any other number is kept as extension data, and the instance is created lazily.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::game.net.data.StoC;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel
{

    #region Nested message serializer: game.net.data.StoC.db_templates2
    /// <summary>
    /// Merges the fields of the current message into instance and returns it. A null instance is
    /// replaced by a new db_templates2 the first time one is needed, so a caller may pass null to
    /// build from scratch or an existing object to extend it, and only the lists the stream touches
    /// change. The reader must sit at the start of this message's fields, typically just after a
    /// caller's StartSubItem, because the loop stops where ReadFieldHeader reaches that message's
    /// end. Reading order follows the stream, not the order of the cases below.
    /// </summary>
    private static global::game.net.data.StoC.db_templates2 Read(global::game.net.data.StoC.db_templates2 instance, ProtoReader __reader)
    {
        // Holds the field number of the header just read; it only selects a case, while each case
        // block reads the number again through __reader.FieldNumber for its own look-ahead.
        int num;
        // ReadFieldHeader returns 0 once the current message, or the whole stream at top level,
        // has no more fields, which ends the loop; any positive value is a field number to
        // dispatch. Only the first header of each run comes back here, because the inner
        // TryReadFieldHeader loops consume the repeats.
        while ((num = __reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Field 201 carries one db_general_star_exp_ratio per occurrence. Like every case
                // from 201 to 400 it is a repeated nested message, and any field number in this
                // range takes a two-byte tag: for a length-delimited value 201*8+2 = 1610, sent as
                // 0xCA 0x0C.
                case 201: 
                {
                    // The instance is created by the first field that needs it, so a caller
                    // passing an existing object keeps that object; the same check opens every
                    // case, the default branch and the code after the loop.
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        // Registers the object just constructed with the reader's object tracking
                        // right after creation and before any nested data is read, so
                        // reference-tracked content met later in the stream can resolve to it.
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    // Takes the list already held by general_star_exp_ratios; when it is set, the
                    // records below are appended to that same list object, so a merge keeps the
                    // earlier entries and adds the new ones after them.
                    var __list = instance.general_star_exp_ratios;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_star_exp_ratio>();
                    // Captures the number of the header that brought control here, which is 201,
                    // so the inner loop can ask for more of exactly this field and for nothing
                    // else.
                    var __key = __reader.FieldNumber;
                    // The do-while reads at least one record, because the outer ReadFieldHeader
                    // already consumed the header of the first one; the loop goes on only while
                    // the very next header is also field 201.
                    do
                    {var __obj = __list;
                        // StartSubItem reads the record's length prefix, or accepts a group start,
                        // and returns a token that limits the reader to that record, so the nested
                        // Read sees the record's end as the end of its message.
                        var __token = ProtoReader.StartSubItem(__reader);
                        // The null cast selects the overload for db_general_star_exp_ratio and
                        // hands it no existing object, so each pass reads its own element rather
                        // than merging into the previous one.
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_star_exp_ratio)null, __reader);
                        // EndSubItem uses the token to check that the record was fully consumed
                        // and to restore the outer message's limit. It must run before
                        // TryReadFieldHeader, otherwise the next header would be looked for inside
                        // the finished record.
                        ProtoReader.EndSubItem(__token, __reader);
                        // Elements are added in stream order: if __list held n entries, three
                        // consecutive field-201 records land at positions n, n+1 and n+2.
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key));
                    // Ends the case only after the run of 201 is exhausted. TryReadFieldHeader
                    // left the non-matching header unread, so the outer ReadFieldHeader returns it
                    // next; a 202, for example, goes straight to the next case.
                    break;
                }
                // Field 202 feeds general_star_level_chances with db_general_star_level_chance
                // elements. __key0 holds 202, so a run such as 202, 202, 202 is read as three
                // elements inside this one case before control returns to the switch.
                case 202: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_star_level_chances;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_star_level_chance>();
                    var __key0 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_star_level_chance)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key0));
                    break;
                }
                // Field 203 reads db_general_star_param records into the list from
                // general_star_params. If the stream interleaves 203, 205, 203, this case runs
                // twice, once per run, and when general_star_params is already set the second run
                // appends after the first.
                case 203: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_star_params;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_star_param>();
                    var __key1 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_star_param)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key1));
                    break;
                }
                // Field 204 reads db_general_star_user_army elements. Elements are appended
                // without any duplicate check, so the same record sent twice yields two
                // equal-looking entries in __list.
                case 204: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_star_user_armys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_star_user_army>();
                    var __key2 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_star_user_army)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key2));
                    break;
                }
                // Field 205 fills the list from general_templates with db_general_template
                // records. Each record is framed by its own StartSubItem/EndSubItem pair, so a
                // record that is not consumed to its end makes the library throw instead of the
                // data running on into the next record.
                case 205: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        // Registration happens at most once per call: only the first field of the
                        // message, in whichever case or branch it falls, reaches this point with a
                        // null instance.
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_template>();
                    var __key3 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key3));
                    break;
                }
                // Field 206 yields db_general_test elements. If the caller passed an instance
                // whose general_tests already held 4 entries and the stream has 2 records, that
                // list holds 6 afterwards, with the old entries first.
                case 206: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_tests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_test>();
                    var __key4 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_test)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key4));
                    break;
                }
                // Field 207 handles db_general_type_attack records. TryReadFieldHeader(__key5)
                // consumes the next header only when it is 207 again, so an unrelated field after
                // the run is left for the outer ReadFieldHeader.
                case 207: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_type_attacks;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_type_attack>();
                    var __key5 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_type_attack)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key5));
                    break;
                }
                // Field 208 reads db_general_upgrade elements into the list from general_upgrades.
                // The nested Read runs on the same reader inside the record's limit, so everything
                // inside one db_general_upgrade is consumed before the next 208 header is
                // examined.
                case 208: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_upgrades;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_upgrade>();
                    var __key6 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_upgrade)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key6));
                    break;
                }
                // Field 209 carries db_general_upgrade_exp_consume records. If an exception leaves
                // this loop midway, for instance from EndSubItem on a short record, the elements
                // added by earlier passes stay in __list.
                case 209: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.general_upgrade_exp_consumes;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_general_upgrade_exp_consume>();
                    var __key7 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_general_upgrade_exp_consume)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key7));
                    break;
                }
                // Field 210 feeds gift_templates with db_gift_template. As a length-delimited
                // field its tag is 210*8+2 = 1682, sent as the two bytes 0x92 0x0D, which
                // TryReadFieldHeader(__key8) decodes and compares against 210.
                case 210: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.gift_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_gift_template>();
                    var __key8 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_gift_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key8));
                    break;
                }
                // Field 211 reads db_gift_template_bonus elements for gift_template_bonuss. The
                // instance check at the top creates an object only when none exists yet, so on the
                // second and later fields of a message it does nothing.
                case 211: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.gift_template_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_gift_template_bonus>();
                    var __key9 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_gift_template_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key9));
                    break;
                }
                // Field 212 appends db_god_bonus elements to __list in the order they occur. When
                // god_bonuss is already set, two runs separated by other fields end up in arrival
                // order, because the second run appends after the first.
                case 212: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.god_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_god_bonus>();
                    var __key10 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_god_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key10));
                    break;
                }
                // Field 213 reads db_god_yield records. TryReadFieldHeader(__key11) returns false
                // at the end of the enclosing message, so a run that closes the message ends here
                // and the outer ReadFieldHeader then returns 0.
                case 213: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.god_yields;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_god_yield>();
                    var __key11 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_god_yield)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key11));
                    break;
                }
                // Field 214 builds db_gold_consume_lottery elements for gold_consume_lotterys. The
                // element is added only after EndSubItem succeeds, so a record that fails the
                // end-of-record check is never appended.
                case 214: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.gold_consume_lotterys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_gold_consume_lottery>();
                    var __key12 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_gold_consume_lottery)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key12));
                    break;
                }
                // Field 215 fills the list from graves with db_grave. A stream with no field 215
                // never enters this case, so graves keeps whatever value the instance already had.
                case 215: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.graves;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_grave>();
                    var __key13 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        // Each db_grave record has its own framing, so StartSubItem is called
                        // again on every iteration rather than once for the whole run.
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_grave)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key13));
                    break;
                }
                // Field 216 handles db_grave_buy_price. __key14 is read from __reader.FieldNumber
                // rather than written as 216, yet here it always equals 216, because the switch
                // only lands in this case on that number.
                case 216: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.grave_buy_prices;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_grave_buy_price>();
                    var __key14 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_grave_buy_price)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key14));
                    break;
                }
                // Field 217 reads db_grave_chest_chance records for grave_chest_chances. A run of
                // five 217 headers costs five StartSubItem/EndSubItem pairs but only one trip
                // through the switch.
                case 217: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.grave_chest_chances;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_grave_chest_chance>();
                    var __key15 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_grave_chest_chance)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key15));
                    break;
                }
                // Field 218 appends db_grave_chest_cost records. The per-record order is fixed:
                // open, read, close, add, then look for another 218; swapping close and look-ahead
                // would search for the header inside the finished record.
                case 218: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.grave_chest_costs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_grave_chest_cost>();
                    var __key16 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_grave_chest_cost)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key16));
                    break;
                }
                // Field 219 fills the list from grave_superchest_costs with
                // db_grave_superchest_cost. A zero-length record still passes through
                // StartSubItem, the nested Read and EndSubItem, and whatever that Read returns for
                // it is appended.
                case 219: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.grave_superchest_costs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_grave_superchest_cost>();
                    var __key17 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_grave_superchest_cost)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key17));
                    break;
                }
                // Field 220 reads db_groupon_template elements. The cast to the element type is
                // what picks the right DBTSerializer2.Read overload, since the argument itself is
                // always null.
                case 220: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.groupon_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_groupon_template>();
                    var __key18 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_groupon_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key18));
                    break;
                }
                // Field 221 appends db_guild_babge records. If the caller reads twice into one
                // db_templates2 whose guild_babges list is already set, each read adds its
                // elements again, because nothing here clears that list first.
                case 221: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_babges;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_babge>();
                    var __key19 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_babge)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key19));
                    break;
                }
                // Field 222 carries db_guild_campaign. With records 222, 222, 223, 222, the first
                // two are read in one pass of this case, 223 goes to the next case, and the last
                // 222 brings control back here for a second pass.
                case 222: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_campaigns;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_campaign>();
                    var __key20 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_campaign)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        // Adding after the close keeps each entry a fully read record; with two
                        // records in the run this line runs twice in one pass.
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key20));
                    break;
                }
                // Field 223 reads db_guild_campaign_boss elements for guild_campaign_bosss. The
                // instance is created here only if 223 is the first field of the message, which
                // can happen because fields may arrive in any order.
                case 223: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_campaign_bosss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_campaign_boss>();
                    var __key21 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_campaign_boss)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key21));
                    break;
                }
                // Field 224 fills the list from guild_classs with db_guild_class. Like all cases
                // here it breaks only after its run ends, so no case falls through and each block
                // handles exactly one field number.
                case 224: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_classs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_class>();
                    var __key22 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_class)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key22));
                    break;
                }
                // Field 225 handles db_guild_exp records. Each record is bounded by the token from
                // StartSubItem, so field numbers from 201 to 400 that occur inside a db_guild_exp
                // belong to that record and never reach this switch.
                case 225: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_exps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_exp>();
                    var __key23 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_exp)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key23));
                    break;
                }
                // Field 226 appends db_guild_lottery elements. A run of N records needs N+1 header
                // reads in all: one ReadFieldHeader before the case and N calls to
                // TryReadFieldHeader(__key24), of which only the last fails.
                case 226: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_lotterys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_lottery>();
                    var __key24 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_lottery)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key24));
                    break;
                }
                // Field 227 reads db_guild_message_type records into the list from
                // guild_message_types. The nested Read gets no existing element, so fields of one
                // record are not merged into the previous record's object.
                case 227: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_message_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_message_type>();
                    var __key25 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_message_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key25));
                    break;
                }
                // Field 228 handles db_guild_raid_bonus. When the caller passed an instance,
                // NoteObject is skipped, because registration happens only for an object created
                // inside this method.
                case 228: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_raid_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_raid_bonus>();
                    var __key26 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_raid_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key26));
                    break;
                }
                // Field 229 reads db_guild_raid_win_bonus elements for guild_raid_win_bonuss. The
                // cases rise by one from 201 to 400, but the stream may present the numbers in any
                // order and each run is dispatched as it comes.
                case 229: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_raid_win_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_raid_win_bonus>();
                    var __key27 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_raid_win_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key27));
                    break;
                }
                // Field 230 appends db_guild_reputation records. When the next header after a
                // record is 230 again, TryReadFieldHeader(__key28) consumes it and the loop reads
                // one more; otherwise it consumes nothing.
                case 230: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_reputations;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_reputation>();
                    var __key28 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_reputation)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key28));
                    break;
                }
                // Field 231 fills the list from guild_salary_mods with db_guild_salary_mod. If
                // that list already holds 10 entries and the stream brings a run of 3 and a later
                // run of 2, it ends with 15.
                case 231: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_salary_mods;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_salary_mod>();
                    var __key29 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_salary_mod)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key29));
                    break;
                }
                // Field 232 reads db_guild_shop records. As a length-delimited value its tag is
                // 232*8+2 = 1858, two varint bytes, the same tag length as for every other field
                // from 201 to 400.
                case 232: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_shops;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_shop>();
                    var __key30 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_shop)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key30));
                    break;
                }
                // Field 233 handles db_guild_shop_bonus elements for guild_shop_bonuss. EndSubItem
                // rejects a record whose bytes were not all consumed, so an element overload that
                // stops early surfaces here as a library exception.
                case 233: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_shop_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_shop_bonus>();
                    var __key31 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_shop_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key31));
                    break;
                }
                // Field 234 appends db_guild_tech_template records. The element is added through
                // __obj, which is only another name for __list, so it lands in the list fixed at
                // the top of the case.
                case 234: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_tech_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_tech_template>();
                    var __key32 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_tech_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key32));
                    break;
                }
                // Field 235 reads db_guild_tech_upgrade_requirement records. The do-while
                // guarantees one read per entry into the case, matching the header the outer loop
                // already consumed.
                case 235: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_tech_upgrade_requirements;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_tech_upgrade_requirement>();
                    var __key33 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_tech_upgrade_requirement)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key33));
                    break;
                }
                // Field 236 fills the list from guild_war_bonuss with db_guild_war_bonus. The run
                // stops as soon as any other header, or the end of the message, follows a record.
                case 236: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.guild_war_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_guild_war_bonus>();
                    var __key34 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_guild_war_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key34));
                    break;
                }
                // Field 237 carries db_heaven elements. A message made only of four 237 records is
                // read entirely inside this case, after which the outer loop sees 0 and the method
                // returns the instance.
                case 237: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.heavens;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_heaven>();
                    var __key35 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_heaven)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key35));
                    break;
                }
                // Field 238 reads db_heaven_campaign records into the list from heaven_campaigns.
                // StartSubItem is called before the nested Read so that Read stops at the record's
                // end instead of running on into field 239 or beyond.
                case 238: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.heaven_campaigns;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_heaven_campaign>();
                    var __key36 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_heaven_campaign)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key36));
                    break;
                }
                // Field 239 appends db_heaven_drop elements. No capacity or count limit is
                // applied, so __list grows by exactly one per 239 record in the run, however many
                // there are.
                case 239: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.heaven_drops;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_heaven_drop>();
                    var __key37 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_heaven_drop)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key37));
                    break;
                }
                // Field 240 handles db_hero_shop records for hero_shops. The first 240 header was
                // read by the outer loop, so the body runs before any look-ahead, reading the
                // record that header introduced.
                case 240: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.hero_shops;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_hero_shop>();
                    var __key38 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_hero_shop)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key38));
                    break;
                }
                // Field 241 reads db_high_stone_buy_template elements. When the enclosing message
                // is itself nested, TryReadFieldHeader(__key39) cannot see past its limit, so
                // records of a sibling message are never pulled into this run.
                case 241: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.high_stone_buy_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_high_stone_buy_template>();
                    var __key39 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_high_stone_buy_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key39));
                    break;
                }
                // Field 242 fills the list from items with db_item. Its length-delimited tag is
                // 242*8+2 = 1938, encoded 0x92 0x0F, and a second record right after the first
                // carries the same two bytes, which is what the look-ahead matches.
                case 242: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_item>();
                    // __key40 is 242 here; TryReadFieldHeader compares the next header's field
                    // number with it, so this value alone decides which records belong to the run.
                    var __key40 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key40));
                    break;
                }
                // Field 243 handles db_item_quality records. A stream of 242, 243, 243, 242 reads
                // two db_item_quality records in one pass here, while the two db_item records take
                // two separate passes of the 242 case.
                case 243: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.item_qualitys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_item_quality>();
                    var __key41 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_item_quality)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key41));
                    break;
                }
                // Field 244 appends db_level_award records. The type named in the Read cast and
                // the list's element type are both fixed per case, and Add takes exactly the value
                // that Read returns.
                case 244: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.level_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_level_award>();
                    var __key42 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_level_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key42));
                    break;
                }
                // Field 245 reads db_localization_string elements for localization_strings.
                // Records are kept in wire order, so a consumer indexing the list by position sees
                // them as the sender wrote them.
                case 245: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.localization_strings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_localization_string>();
                    var __key43 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_localization_string)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key43));
                    break;
                }
                // Field 246 fills the list from managather_specialcardss with
                // db_managather_specialcards. __key44 holds 246 for the whole run and is not
                // changed inside the loop, so the loop cannot drift onto another field.
                case 246: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.managather_specialcardss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_managather_specialcards>();
                    var __key44 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_managather_specialcards)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key44));
                    break;
                }
                // Field 247 handles db_material_type records. An instance created here is
                // registered with NoteObject before StartSubItem, so the reader already knows it
                // while the first record's nested data is read.
                case 247: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.material_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_material_type>();
                    var __key45 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_material_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key45));
                    break;
                }
                // Field 248 reads db_maze_bg_asset elements. Each iteration takes a new
                // SubItemToken, and a token is passed only to the EndSubItem of the record it
                // opened.
                case 248: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_bg_assets;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_bg_asset>();
                    var __key46 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_bg_asset)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key46));
                    break;
                }
                // Field 249 appends db_maze_block_asset records to the list from
                // maze_block_assets. If that list already holds 7 entries and one record arrives,
                // the new element ends at index 7.
                case 249: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_block_assets;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_block_asset>();
                    var __key47 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_block_asset)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key47));
                    break;
                }
                // Field 250 reads db_maze_layout_template records. If the header after the last
                // record carries a number outside 201 to 400, the next outer pass sends it to the
                // default branch.
                case 250: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    // The list held by maze_layout_templates is read once per pass; when the
                    // instance already has one, every record of the run below is appended to it in
                    // order.
                    var __list = instance.maze_layout_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_layout_template>();
                    var __key48 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_layout_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key48));
                    break;
                }
                // Field 251 handles db_maze_object_setting elements. The look-ahead compares field
                // numbers only; the wire type carried by the matched header is then checked by
                // StartSubItem, which accepts only length-delimited or group framing.
                case 251: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_object_settings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_object_setting>();
                    var __key49 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_object_setting)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key49));
                    break;
                }
                // Field 252 reads db_maze_resource records for maze_resources. Each one is its own
                // nested message, so its byte length is read from the stream by StartSubItem
                // rather than known in advance here.
                case 252: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_resources;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_resource>();
                    var __key50 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_resource)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key50));
                    break;
                }
                // Field 253 appends db_maze_resource_item elements. A run interrupted by field 252
                // is split into two passes, with the 252 records read by the previous case in
                // between.
                case 253: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_resource_items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_resource_item>();
                    var __key51 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_resource_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key51));
                    break;
                }
                // Field 254 fills the list from maze_template_block_settings with
                // db_maze_template_block_setting. Because instance creation is repeated in every
                // case, whichever field comes first creates it and the rest reuse it.
                case 254: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_template_block_settings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_template_block_setting>();
                    var __key52 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_template_block_setting)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key52));
                    break;
                }
                // Field 255 handles db_maze_worship_exchange records. Its length-delimited tag is
                // 255*8+2 = 2042, encoded 0xFA 0x0F; it is the highest field in this method whose
                // second tag byte is still below 0x10.
                case 255: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_worship_exchanges;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_worship_exchange>();
                    var __key53 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_worship_exchange)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key53));
                    break;
                }
                // Field 256 reads db_maze_worship_info elements. Its tag 256*8+2 = 2050 is sent as
                // 0x82 0x10, so field numbers one apart can differ in both tag bytes, and matching
                // is done on the decoded number, not on raw bytes.
                case 256: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.maze_worship_infos;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_maze_worship_info>();
                    var __key54 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_maze_worship_info)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key54));
                    break;
                }
                // Field 257 appends db_meditation_exp records. Entries already present in a passed
                // instance's meditation_exps are neither replaced nor deduplicated by these
                // additions.
                case 257: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.meditation_exps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_meditation_exp>();
                    var __key55 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_meditation_exp)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key55));
                    break;
                }
                // Field 258 reads db_monster_walk_route elements into __list. A stream carrying
                // 258 three times at the start and twice at the end of the message reads five
                // records in two passes.
                case 258: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.monster_walk_routes;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_monster_walk_route>();
                    var __key56 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_monster_walk_route)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key56));
                    break;
                }
                // Field 259 handles db_mystery_shop_item_template records. EndSubItem requires the
                // reader to be at the record's end, so the record's own Read overload must consume
                // the whole record.
                case 259: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.mystery_shop_item_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_mystery_shop_item_template>();
                    var __key57 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_mystery_shop_item_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key57));
                    break;
                }
                // Field 260 fills the list from mystery_shop_special_days with
                // db_mystery_shop_special_day. The Add happens after EndSubItem, so by then the
                // reader is back in the db_templates2 message.
                case 260: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.mystery_shop_special_days;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_mystery_shop_special_day>();
                    var __key58 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_mystery_shop_special_day)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key58));
                    break;
                }
                // Field 261 reads db_mystery_shop_special_item_template elements. Runs are read
                // eagerly, so a later 261 split off by other fields costs another pass through the
                // switch.
                case 261: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.mystery_shop_special_item_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_mystery_shop_special_item_template>();
                    var __key59 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_mystery_shop_special_item_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key59));
                    break;
                }
                // Field 262 appends db_name_exclude records. Each record passes through three
                // reader calls in a fixed order, StartSubItem, the nested Read and EndSubItem,
                // before TryReadFieldHeader(__key60) decides whether another follows.
                case 262: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_excludes;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_exclude>();
                    var __key60 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_exclude)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key60));
                    break;
                }
                // Field 263 reads db_name_first_female1 elements for name_first_female1s. Fields
                // 263 to 266 have separate lists and element types, so a 264 record after a 263
                // run ends this run rather than joining it.
                case 263: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_first_female1s;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_first_female1>();
                    var __key61 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_first_female1)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key61));
                    break;
                }
                // Field 264 handles db_name_first_female2 records. A message that begins with 264
                // creates the instance here, and NoteObject then runs once for the whole message,
                // not once per field.
                case 264: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_first_female2s;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_first_female2>();
                    var __key62 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_first_female2)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key62));
                    break;
                }
                // Field 265 reads db_name_first_male1 records. TryReadFieldHeader(__key63) both
                // tests and consumes, so a successful check advances past the next header and the
                // loop body starts at that record's length prefix.
                case 265: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_first_male1s;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_first_male1>();
                    var __key63 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_first_male1)null, __reader);
                        // If the record was left partly read, EndSubItem makes the library throw,
                        // and this db_name_first_male1 is not added.
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key63));
                    break;
                }
                // Field 266 appends db_name_first_male2 elements. With no 266 record in the stream
                // the case is never entered, so name_first_male2s is not touched by this read.
                case 266: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_first_male2s;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_first_male2>();
                    var __key64 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_first_male2)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key64));
                    break;
                }
                // Field 267 handles db_name_last records for name_lasts. StartSubItem also accepts
                // a record framed as a group instead of a length prefix, and EndSubItem then
                // expects the matching end-group marker.
                case 267: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.name_lasts;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_name_last>();
                    var __key65 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_name_last)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key65));
                    break;
                }
                // Field 268 reads db_nation_card_set elements. Each iteration declares its own
                // __token inside the loop body, so a token is never reused across records.
                case 268: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_card_sets;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_card_set>();
                    var __key66 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_card_set)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key66));
                    break;
                }
                // Field 269 fills the list from nation_card_templates with
                // db_nation_card_template. A run of 2 followed by the end of the stream makes
                // TryReadFieldHeader(__key67) return false after the second record, which ends
                // this run and then the outer loop.
                case 269: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_card_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_card_template>();
                    var __key67 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_card_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key67));
                    break;
                }
                // Field 270 appends db_nation_city_bonus records. The list is fetched once per
                // pass and held in __list, so every record of the run goes into the same list
                // without rereading the instance field.
                case 270: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_city_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_city_bonus>();
                    var __key68 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_city_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key68));
                    break;
                }
                // Field 271 handles db_nation_city_neighbor elements. Identical records are all
                // kept, because this code only appends and never looks entries up by any key.
                case 271: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_city_neighbors;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_city_neighbor>();
                    var __key69 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_city_neighbor)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key69));
                    break;
                }
                // Field 272 reads db_nation_city_template records. Its tag value 272*8+2 = 2178 is
                // sent as 0x82 0x11, and the look-ahead decodes those bytes back to 272 before
                // comparing with __key70.
                case 272: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_city_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_city_template>();
                    var __key70 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_city_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key70));
                    break;
                }
                // Field 273 fills the list from nation_events with db_nation_event. A failing
                // nested Read throws out of the whole method, so the caller gets no return value,
                // only the changes already made to an instance it passed.
                case 273: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_events;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_event>();
                    var __key71 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_event)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key71));
                    break;
                }
                // Field 274 appends db_nation_event_bonus elements. This case body is independent
                // of 273 and 275, so the order of the case labels does not affect results; only
                // the field numbers matter.
                case 274: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_event_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_event_bonus>();
                    var __key72 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_event_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key72));
                    break;
                }
                // Field 275 reads db_nation_event_special records for nation_event_specials. A
                // message repeating this field 100 times in a row is read in one pass of 100
                // iterations and 101 header reads.
                case 275: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_event_specials;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_event_special>();
                    var __key73 = __reader.FieldNumber;
                    // The body runs once for the header the outer loop read; further 275 records
                    // are then handled by the loop condition.
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_event_special)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key73));
                    break;
                }
                // Field 276 handles db_nation_event_template elements. The same reader is used
                // throughout, so after EndSubItem its position is exactly where the next header of
                // db_templates2 begins.
                case 276: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_event_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_event_template>();
                    var __key74 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_event_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key74));
                    break;
                }
                // Field 277 appends db_nation_fame_remove_cost records. __obj is a second name for
                // __list inside the loop, so the Add updates the list that was current when the
                // case began.
                case 277: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_fame_remove_costs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_fame_remove_cost>();
                    var __key75 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_fame_remove_cost)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key75));
                    // The run is over once TryReadFieldHeader declines; breaking returns to
                    // ReadFieldHeader, which now reads the header the look-ahead left in place.
                    break;
                }
                // Field 278 reads db_nation_kill_bonus elements. When this is the last field of
                // the message, the post-loop null check finds the instance already created and
                // does nothing.
                case 278: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_kill_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_kill_bonus>();
                    var __key76 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_kill_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key76));
                    break;
                }
                // Field 279 fills the list from nation_maps with db_nation_map. Records sent as
                // 279, 280, 279, 280 alternate between this case and the next, two passes each,
                // one element per pass.
                case 279: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_maps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_map>();
                    var __key77 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_map)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key77));
                    break;
                }
                // Field 280 handles db_nation_rank_chest records. TryReadFieldHeader(__key78) ends
                // the run at a 281 header even though that number comes next in sequence, so the
                // two fields are read by separate cases.
                case 280: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_rank_chests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_rank_chest>();
                    var __key78 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_rank_chest)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key78));
                    break;
                }
                // Field 281 reads db_nation_rank_chest_item records. With an existing list of 2
                // and three consecutive 281 records, indexes 2, 3 and 4 receive the new records in
                // stream order.
                case 281: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.nation_rank_chest_items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_nation_rank_chest_item>();
                    var __key79 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_nation_rank_chest_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key79));
                    break;
                }
                // Field 282 appends db_new_system_tip elements. Like its neighbours it returns to
                // the outer loop through break, which reads the header TryReadFieldHeader(__key80)
                // declined, so no header is skipped or read twice.
                case 282: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.new_system_tips;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_new_system_tip>();
                    var __key80 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_new_system_tip)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key80));
                    break;
                }
                // Field 283 reads db_new_system_tip_icon records for new_system_tip_icons. Each
                // record is read in full before the next header is examined, so records are never
                // interleaved within __list.
                case 283: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.new_system_tip_icons;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_new_system_tip_icon>();
                    var __key81 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_new_system_tip_icon)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key81));
                    break;
                }
                // Field 284 fills the list from newbie_days_awards with db_newbie_days_award. A
                // run of 6 records adds six elements at the end of __list, in the order the six
                // records appear.
                case 284: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_days_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_days_award>();
                    var __key82 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_days_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key82));
                    break;
                }
                // Field 285 handles db_newbie_formation elements. Record boundaries come from the
                // token, so the nested Read does not need to know where one 285 record ends and
                // the next starts.
                case 285: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_formations;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_formation>();
                    var __key83 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        // The element overload reads only inside the token's limit and hands back
                        // the db_newbie_formation that the next lines close and append.
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_formation)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key83));
                    break;
                }
                // Field 286 reads db_newbie_help records. The outer ReadFieldHeader already
                // consumed the first tag, so a look-ahead before the first read would look for a
                // second tag; that is why the check sits at the loop's end.
                case 286: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_helps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_help>();
                    var __key84 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_help)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key84));
                    break;
                }
                // Field 287 appends db_newbie_levelup_award elements. Records from several
                // separate runs in one message are read in the order the runs appear, each run in
                // its own pass.
                case 287: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_levelup_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_levelup_award>();
                    var __key85 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_levelup_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key85));
                    break;
                }
                // Field 288 reads db_newbie_quest records for newbie_quests. A passed-in instance
                // is changed in place, and it is also the reference this method returns.
                case 288: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_quests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_quest>();
                    var __key86 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_quest)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key86));
                    break;
                }
                // Field 289 handles db_newbie_quest_type elements. Every number from 201 to 400
                // routes to a list case, so only numbers outside that range reach the default
                // branch.
                case 289: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_quest_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_quest_type>();
                    var __key87 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_quest_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key87));
                    break;
                }
                // Field 290 fills the list from newbie_troop_awards with db_newbie_troop_award.
                // What gets added is the value returned by the nested Read, not the null argument
                // passed to it.
                case 290: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newbie_troop_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newbie_troop_award>();
                    var __key88 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newbie_troop_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key88));
                    break;
                }
                // Field 291 reads db_newhint records. A one-record run costs one StartSubItem, one
                // nested Read, one EndSubItem, one Add and one failed look-ahead before break.
                case 291: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newhints;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newhint>();
                    var __key89 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newhint)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key89));
                    break;
                }
                // Field 292 appends db_newyear_return_gift elements. Because EndSubItem restores
                // the outer limit, TryReadFieldHeader(__key90) then sees headers of db_templates2
                // again, not of the record.
                case 292: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.newyear_return_gifts;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_newyear_return_gift>();
                    var __key90 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_newyear_return_gift)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key90));
                    break;
                }
                // Field 293 handles db_online_awards_template records. The loop condition is
                // checked after each record, so a run of length one still reads its record before
                // finding that no second 293 follows.
                case 293: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.online_awards_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_online_awards_template>();
                    var __key91 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_online_awards_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key91));
                    break;
                }
                // Field 294 reads db_orange_soul_exchange elements for orange_soul_exchanges. If
                // that list already holds 3 entries and 4 records arrive, it holds 7 afterwards,
                // the original three first.
                case 294: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.orange_soul_exchanges;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_orange_soul_exchange>();
                    var __key92 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_orange_soul_exchange)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key92));
                    break;
                }
                // Field 295 fills the list from passive_effect_types with db_passive_effect_type.
                // A record whose wire type is neither length-delimited nor a group is refused by
                // StartSubItem and never reaches the nested Read.
                case 295: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.passive_effect_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_passive_effect_type>();
                    var __key93 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_passive_effect_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key93));
                    break;
                }
                // Field 296 appends db_patrol_event records. This case checks framing only,
                // through StartSubItem and EndSubItem; the content of each db_patrol_event is left
                // to its own Read overload.
                case 296: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.patrol_events;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_patrol_event>();
                    var __key94 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_patrol_event)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key94));
                    break;
                }
                // Field 297 reads db_pointrace_bonus elements. Records of this field separated by
                // an unknown field become two passes, with the default branch storing the unknown
                // field in between.
                case 297: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.pointrace_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_pointrace_bonus>();
                    var __key95 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_pointrace_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key95));
                    break;
                }
                // Field 298 handles db_practice_exchange records. Fields 298 to 300 are distinct
                // numbers with distinct lists, so a 299 after a 298 run stops the run even though
                // the list names share a prefix.
                case 298: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.practice_exchanges;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_practice_exchange>();
                    var __key96 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_practice_exchange)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key96));
                    break;
                }
                // Field 299 fills the list from practice_exchange_golds with
                // db_practice_exchange_gold. __key97 stores 299, so a run of 299, 299 followed by
                // 300 reads two records and leaves the 300 header for the switch.
                case 299: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.practice_exchange_golds;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_practice_exchange_gold>();
                    var __key97 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_practice_exchange_gold)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key97));
                    break;
                }
                // Field 300 reads db_practice_exchange_rate elements. Its tag value 300*8+2 = 2402
                // is sent as 0xE2 0x12; after the run, the header that ended it is read by the
                // outer ReadFieldHeader.
                case 300: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.practice_exchange_rates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_practice_exchange_rate>();
                    var __key98 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_practice_exchange_rate)null, __reader);
                        // EndSubItem restores the limit of db_templates2; without it the reader
                        // would stay bounded by the finished record, and the look-ahead below
                        // would only see that record's end.
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key98));
                    break;
                }
                // Field 301 appends db_premium_general_quest records. Each pass reads its run into
                // __list and breaks, so __list grows by exactly one per 301 record in the run.
                case 301: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.premium_general_quests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_premium_general_quest>();
                    var __key99 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_premium_general_quest)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key99));
                    break;
                }
                // Field 302 handles db_premium_purple_gen elements. Since each case consumes a
                // whole run, the outer loop makes one iteration per run, one per unknown field,
                // plus a final call that returns 0.
                case 302: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.premium_purple_gens;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_premium_purple_gen>();
                    var __key100 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_premium_purple_gen)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key100));
                    break;
                }
                // Field 303 reads db_premium_quest records into the list from premium_quests. Two
                // records sent back to back cost one case entry, while the same two separated by a
                // 304 cost two.
                case 303: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.premium_quests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_premium_quest>();
                    var __key101 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_premium_quest)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key101));
                    break;
                }
                // Field 304 fills __list with db_preset_duel_general elements. The instance check
                // runs before any reading, so even a failure inside the first record leaves a
                // created and registered instance behind, though it is not returned.
                case 304: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.preset_duel_generals;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_preset_duel_general>();
                    var __key102 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_preset_duel_general)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key102));
                    break;
                }
                // Field 305 appends db_purple_gen_free records. The loop has no count limit of its
                // own and ends only when the next header is not 305 or the message ends.
                case 305: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.purple_gen_frees;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_purple_gen_free>();
                    var __key103 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_purple_gen_free)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key103));
                    break;
                }
                // Field 306 handles db_puzzle_param elements for puzzle_params. The
                // StartSubItem/EndSubItem pair encloses the whole nested Read, so everything the
                // db_puzzle_param contains is read inside that pair.
                case 306: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.puzzle_params;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_puzzle_param>();
                    var __key104 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_puzzle_param)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key104));
                    break;
                }
                // Field 307 reads db_puzzle_template records. A run of four 307 records adds four
                // elements, and the fourth look-ahead, made after the last record, is the one that
                // returns false.
                case 307: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.puzzle_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_puzzle_template>();
                    var __key105 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_puzzle_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key105));
                    break;
                }
                // Field 308 fills the list from puzzle_treasures with db_puzzle_treasure. The
                // break returns to the header loop, whose next ReadFieldHeader may yield 0 and end
                // the message.
                case 308: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.puzzle_treasures;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_puzzle_treasure>();
                    var __key106 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_puzzle_treasure)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key106));
                    break;
                }
                // Field 309 reads db_pvp_color elements for pvp_colors. Each element is appended
                // after those already present, so index 0 keeps any entry a passed instance
                // already had.
                case 309: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.pvp_colors;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_pvp_color>();
                    var __key107 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_pvp_color)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key107));
                    break;
                }
                // Field 310 handles db_pvp_point records. With a stream of 310, 309, 310, the
                // second 310 is not taken by the first run, because TryReadFieldHeader(__key108)
                // saw 309 and left it for the switch.
                case 310: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.pvp_points;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_pvp_point>();
                    var __key108 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_pvp_point)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key108));
                    break;
                }
                // Field 311 reads db_quest elements into the list from quests. Each element is
                // read by its own overload call, so an exception in one record stops reading and
                // no later db_quest is added.
                case 311: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quests;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest>();
                    var __key109 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key109));
                    break;
                }
                // Field 312 appends db_quest_condition_type records. Each
                // TryReadFieldHeader(__key110) call either consumes exactly one 312 header or
                // nothing, which keeps the stream aligned on header boundaries.
                case 312: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quest_condition_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest_condition_type>();
                    var __key110 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest_condition_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key110));
                    break;
                }
                // Field 313 handles db_quest_refresh_type elements. Lists and element types are
                // per case, so runs of 312, 313 and 314 go to three separate lists even when they
                // arrive back to back.
                case 313: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quest_refresh_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest_refresh_type>();
                    var __key111 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest_refresh_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key111));
                    break;
                }
                // Field 314 reads db_quest_reqire_type records for quest_reqire_types. A single
                // 314 yields one element, and the failed look-ahead after it leaves the reader on
                // the next header, unchanged.
                case 314: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quest_reqire_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest_reqire_type>();
                    var __key112 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest_reqire_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key112));
                    break;
                }
                // Field 315 fills the list from quest_rewards with db_quest_reward. The element is
                // added only after its token is closed, so __list never holds a record that is
                // still being read.
                case 315: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quest_rewards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest_reward>();
                    var __key113 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest_reward)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key113));
                    break;
                }
                // Field 316 appends db_quest_type elements. If a caller reads the same bytes twice
                // into one instance whose quest_types list is set, that list receives the 316
                // records twice.
                case 316: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quest_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quest_type>();
                    var __key114 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quest_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key114));
                    break;
                }
                // Field 317 reads db_quiz_answer records. The nested Read gets the reader already
                // limited to one record, so it cannot consume the 317 header of the next record.
                case 317: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quiz_answers;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quiz_answer>();
                    var __key115 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quiz_answer)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key115));
                    break;
                }
                // Field 318 handles db_quiz_bonus elements. A run of 318 at the end of the message
                // finishes with TryReadFieldHeader(__key116) returning false at the limit, after
                // which this method returns to its caller.
                case 318: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quiz_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quiz_bonus>();
                    var __key116 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quiz_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key116));
                    break;
                }
                // Field 319 appends db_quiz_difficulty records to __list. Three runs of two
                // records each, separated by other fields, read six records over three passes of
                // this case.
                case 319: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quiz_difficultys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quiz_difficulty>();
                    var __key117 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quiz_difficulty)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key117));
                    break;
                }
                // Field 320 reads db_quiz_question elements. Its tag 320*8+2 = 2562 is sent as
                // 0x82 0x14, sharing its first byte with field 256's tag, which is why matching
                // uses the decoded field number.
                case 320: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quiz_questions;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quiz_question>();
                    var __key118 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        // The overload returns the db_quiz_question read within the token's limit;
                        // nothing is added until the record has been closed below.
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quiz_question)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key118));
                    break;
                }
                // Field 321 fills the list from quiz_rightanswers with db_quiz_rightanswer. The
                // instance creation block is the same in every case, so creation does not depend
                // on which field number comes first.
                case 321: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quiz_rightanswers;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quiz_rightanswer>();
                    var __key119 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quiz_rightanswer)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key119));
                    break;
                }
                // Field 322 handles db_quote records. No record is skipped or filtered, so the
                // number of elements added equals the number of 322 headers in this message.
                case 322: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.quotes;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_quote>();
                    var __key120 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_quote)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key120));
                    break;
                }
                // Field 323 reads db_rank_template elements. A record consumed exactly to its
                // limit lets EndSubItem succeed, after which the look-ahead resumes on
                // db_templates2's own fields.
                case 323: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.rank_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_rank_template>();
                    var __key121 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_rank_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key121));
                    break;
                }
                // Field 324 appends db_recharge_activity_gold records. The list is looked up once
                // at the top of the case, so all records of one run go through a single list
                // reference.
                case 324: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.recharge_activity_golds;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_recharge_activity_gold>();
                    var __key122 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_recharge_activity_gold)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key122));
                    break;
                }
                // Field 325 reads db_recharge_activity_item records. If 324, 325 and 326 arrive
                // interleaved one record at a time, each case runs once per record and every run
                // has length one.
                case 325: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.recharge_activity_items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_recharge_activity_item>();
                    var __key123 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_recharge_activity_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key123));
                    break;
                }
                // Field 326 handles db_recharge_activity_single elements. A message whose only
                // field is 326 gets its instance created here rather than in the fallback after
                // the loop.
                case 326: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.recharge_activity_singles;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_recharge_activity_single>();
                    var __key124 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_recharge_activity_single)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key124));
                    break;
                }
                // Field 327 fills the list from register_awards with db_register_award. __key125
                // stays 327 throughout, taken from the header read just before the case was
                // chosen.
                case 327: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.register_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_register_award>();
                    var __key125 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_register_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key125));
                    break;
                }
                // Field 328 appends db_register_award_template records. When a run of 327 is
                // followed by 328, the 327 look-ahead declines and this case receives the 328
                // header through the next outer ReadFieldHeader.
                case 328: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.register_award_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_register_award_template>();
                    var __key126 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_register_award_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key126));
                    break;
                }
                // Field 329 reads db_reputation elements. Each value returned by the nested Read
                // is passed straight to Add, so __list holds the objects that Read produced.
                case 329: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.reputations;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_reputation>();
                    var __key127 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_reputation)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key127));
                    break;
                }
                // Field 330 handles db_resource_template records. A run inside a message limited
                // to N bytes can consume only those N bytes, because the look-ahead respects the
                // enclosing limit.
                case 330: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.resource_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_resource_template>();
                    // __key128 equals 330 whenever this case runs, since the switch chose it by
                    // that header's number.
                    var __key128 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_resource_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key128));
                    break;
                }
                // Field 331 fills the list from resource_types with db_resource_type. Each field
                // keeps its own list, so order is kept among records of this field but not across
                // different fields.
                case 331: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.resource_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_resource_type>();
                    var __key129 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_resource_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key129));
                    break;
                }
                // Field 332 reads db_rune_names records. The list rune_namess and the element type
                // are fixed per case, so a new field number needs its own case with its own list
                // and overload.
                case 332: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.rune_namess;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_rune_names>();
                    var __key130 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_rune_names)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key130));
                    break;
                }
                // Field 333 appends db_rune_score elements. If 333 is the very last field of the
                // stream, the final look-ahead hits the end of data and returns false, and the
                // outer loop then ends.
                case 333: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.rune_scores;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_rune_score>();
                    var __key131 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_rune_score)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key131));
                    break;
                }
                // Field 334 handles db_rune_set records. StartSubItem, the nested Read and
                // EndSubItem all use the same __reader, which carries the position between them.
                case 334: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.rune_sets;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_rune_set>();
                    var __key132 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_rune_set)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key132));
                    break;
                }
                // Field 335 reads db_rune_template elements. With an existing list of 1 and runs
                // of 2 and 3 separated by a 336, that list ends with 6 entries, the original one
                // first.
                case 335: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.rune_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_rune_template>();
                    var __key133 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_rune_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key133));
                    break;
                }
                // Field 336 fills the list from scenarios with db_scenario. Every record opens a
                // new token, so each db_scenario is closed before the next 336 header is looked
                // for.
                case 336: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.scenarios;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_scenario>();
                    var __key134 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_scenario)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key134));
                    break;
                }
                // Field 337 appends db_scenario_section records. This case never reads ahead more
                // than one header, so exactly one header is examined between two records of a run.
                case 337: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.scenario_sections;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_scenario_section>();
                    var __key135 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_scenario_section)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key135));
                    break;
                }
                // Field 338 handles db_scenario_trigger elements. Because EndSubItem demands that
                // the record was read to its end, any unconsumed trailing bytes in a
                // db_scenario_trigger surface as an exception right after its Read.
                case 338: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.scenario_triggers;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_scenario_trigger>();
                    var __key136 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_scenario_trigger)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key136));
                    break;
                }
                // Field 339 reads db_scenario_type records for scenario_types. Cases 336 to 339
                // each keep their own list, so four adjacent runs fill four lists, each in its own
                // arrival order.
                case 339: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.scenario_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_scenario_type>();
                    var __key137 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_scenario_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key137));
                    break;
                }
                // Field 340 appends db_sealdevil_campaign elements. Each iteration pairs one
                // StartSubItem with one EndSubItem, so after the run the reader's nesting is what
                // it was when the case began.
                case 340: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sealdevil_campaigns;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sealdevil_campaign>();
                    var __key138 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sealdevil_campaign)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key138));
                    break;
                }
                // Field 341 reads db_sealmonster_buff records. A run that continues up to the
                // message end finishes with the look-ahead failing at the limit rather than on
                // another header.
                case 341: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sealmonster_buffs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sealmonster_buff>();
                    var __key139 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sealmonster_buff)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key139));
                    break;
                }
                // Field 342 handles db_sealmonster_cd elements. The header read that chose this
                // case also set the wire type on the reader, which StartSubItem then uses to
                // decide how the record is framed.
                case 342: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sealmonster_cds;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sealmonster_cd>();
                    var __key140 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sealmonster_cd)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key140));
                    break;
                }
                // Field 343 appends db_sealmonster_exp records. A successful
                // TryReadFieldHeader(__key141) also updates the reader's wire type, so each
                // record's framing is taken from its own header.
                case 343: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sealmonster_exps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sealmonster_exp>();
                    var __key141 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sealmonster_exp)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key141));
                    break;
                }
                // Field 344 fills the list from sealmonster_refresh_golds with
                // db_sealmonster_refresh_gold. It differs from its neighbours only in number, list
                // and element type, so runs, merges and empty streams behave the same as there.
                case 344: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sealmonster_refresh_golds;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sealmonster_refresh_gold>();
                    var __key142 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sealmonster_refresh_gold)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key142));
                    break;
                }
                // Field 345 reads db_server_open_trial_award elements. A zero-length 345 record is
                // framed like any other, and the element its Read overload returns is appended.
                case 345: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.server_open_trial_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_server_open_trial_award>();
                    var __key143 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_server_open_trial_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key143));
                    break;
                }
                // Field 346 handles db_shop records. A stream of 346, 347, 346, 347 makes two
                // passes here and two in the next case, because each look-ahead sees the other
                // field's number.
                case 346: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.shops;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_shop>();
                    var __key144 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_shop)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key144));
                    break;
                }
                // Field 347 appends db_shop_item elements. Two runs of 10 and 5 records make this
                // case run twice, with 10 and 5 iterations and 11 and 6 header reads respectively.
                case 347: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.shop_items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_shop_item>();
                    var __key145 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_shop_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key145));
                    break;
                }
                // Field 348 reads db_sign_model records. NoteObject is called here only if 348 is
                // the first field of the message, and never again for this instance during the
                // same call.
                case 348: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sign_models;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sign_model>();
                    var __key146 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sign_model)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key146));
                    break;
                }
                // Field 349 fills __list with db_skill elements. __list and its alias __obj refer
                // to the same list in every iteration of the run.
                case 349: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skills;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skill>();
                    var __key147 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skill)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key147));
                    break;
                }
                // Field 350 handles db_skill_animation records. Its tag value 350*8+2 = 2802 is
                // encoded 0xF2 0x15, and TryReadFieldHeader(__key148) succeeds only when the next
                // header decodes to field 350.
                case 350: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skill_animations;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skill_animation>();
                    var __key148 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        // Opening the sub-item reads the record's length from the stream; for a
                        // 40-byte length-delimited record the token covers exactly those 40 bytes.
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skill_animation)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key148));
                    break;
                }
                // Field 351 reads db_skill_animation_override elements. A block of 350 records
                // followed by 351 records needs exactly two case entries, one per field number.
                case 351: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skill_animation_overrides;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skill_animation_override>();
                    var __key149 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skill_animation_override)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key149));
                    break;
                }
                // Field 352 appends db_skill_sound records. The look-ahead happens after the
                // record closes, so the run can stop at any record boundary when a different
                // header appears.
                case 352: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skill_sounds;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skill_sound>();
                    var __key150 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skill_sound)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key150));
                    break;
                }
                // Field 353 handles db_skytower_basic_drop elements for skytower_basic_drops. An
                // exception from the nested Read skips both EndSubItem and Add for that record and
                // leaves the method.
                case 353: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_basic_drops;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_basic_drop>();
                    var __key151 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_basic_drop)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key151));
                    break;
                }
                // Field 354 reads db_skytower_lottery_remove_cost records. Each record carries its
                // own length, so records of different sizes in one run are read without any fixed
                // stride.
                case 354: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_lottery_remove_costs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_lottery_remove_cost>();
                    var __key152 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_lottery_remove_cost)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key152));
                    break;
                }
                // Field 355 appends db_skytower_reward_chest_item elements. A list of 3 entries
                // plus a run of 1 ends at 4, with the new item last.
                case 355: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_reward_chest_items;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_reward_chest_item>();
                    var __key153 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_reward_chest_item)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key153));
                    break;
                }
                // Field 356 handles db_skytower_setting records. The case consumes every
                // consecutive 356 header, so the next outer iteration always sees another number
                // or 0.
                case 356: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_settings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_setting>();
                    var __key154 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_setting)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key154));
                    break;
                }
                // Field 357 reads db_skytower_spirit_beast elements. They are a separate type with
                // a separate list from field 363's db_spirit_beast, so records of one field never
                // enter the other's run.
                case 357: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_spirit_beasts;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_spirit_beast>();
                    var __key155 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_spirit_beast)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key155));
                    break;
                }
                // Field 358 fills the list from skytower_templates with db_skytower_template. The
                // do-while reads the record the outer header introduced, then as many more as
                // follow immediately with the same number.
                case 358: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.skytower_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_skytower_template>();
                    var __key156 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_skytower_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key156));
                    break;
                }
                // Field 359 appends db_sp_general_event_setting records. The null check tests the
                // method parameter itself, so once it is set here the later cases and the
                // post-loop check all find it non-null.
                case 359: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sp_general_event_settings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sp_general_event_setting>();
                    var __key157 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sp_general_event_setting)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key157));
                    break;
                }
                // Field 360 reads db_sp_general_event_type_chance elements. A run split by a field
                // above 400 becomes two passes, with the default branch storing that field in
                // between.
                case 360: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.sp_general_event_type_chances;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_sp_general_event_type_chance>();
                    var __key158 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_sp_general_event_type_chance)null, __reader);
                        // Closing before the next look-ahead keeps the reader's window on
                        // db_templates2; in the other order TryReadFieldHeader would still be
                        // limited to the finished record.
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key158));
                    break;
                }
                // Field 361 handles db_speciality records. Their order within the run is kept,
                // since Add is the last step of each iteration and no sorting follows.
                case 361: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.specialitys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_speciality>();
                    var __key159 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_speciality)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key159));
                    break;
                }
                // Field 362 reads db_spirit elements into __list. Fields 362 to 374 all have list
                // names starting with spirit but are matched only by number, so adjacent runs
                // never merge.
                case 362: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirits;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit>();
                    var __key160 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key160));
                    break;
                }
                // Field 363 appends db_spirit_beast records. A stream of 363, 364, 363 runs this
                // case twice, and the db_spirit_beast_award record between them goes to the next
                // case.
                case 363: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_beasts;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_beast>();
                    var __key161 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_beast)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key161));
                    break;
                }
                // Field 364 handles db_spirit_beast_award elements. Each record is framed by the
                // token from StartSubItem, so the record's own nested fields cannot be mistaken
                // for a 364 header of this message.
                case 364: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_beast_awards;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_beast_award>();
                    var __key162 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_beast_award)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key162));
                    break;
                }
                // Field 365 reads db_spirit_fruit_skill records. The look-ahead sits in the loop
                // condition, so once it fails no further reader call is made before break.
                case 365: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_fruit_skills;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_fruit_skill>();
                    var __key163 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_fruit_skill)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key163));
                    break;
                }
                // Field 366 fills the list from spirit_fruit_specs with db_spirit_fruit_spec. With
                // 2 existing entries and a run of 2, positions 2 and 3 receive the new records.
                case 366: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_fruit_specs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_fruit_spec>();
                    var __key164 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_fruit_spec)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key164));
                    break;
                }
                // Field 367 appends db_spirit_fruit_transform elements. Each record's Read gets a
                // null element, so no object from a previous db_spirit_fruit_transform is handed
                // to it.
                case 367: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_fruit_transforms;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_fruit_transform>();
                    var __key165 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_fruit_transform)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key165));
                    break;
                }
                // Field 368 handles db_spirit_fruit_type records. If the first header of the whole
                // message is 368, the instance is created and registered here before the record is
                // opened.
                case 368: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_fruit_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_fruit_type>();
                    var __key166 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_fruit_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key166));
                    break;
                }
                // Field 369 reads db_spirit_skill elements. A one-record run followed directly by
                // the message end costs one iteration and then one failing look-ahead at the
                // limit.
                case 369: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_skills;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_skill>();
                    var __key167 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_skill)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key167));
                    break;
                }
                // Field 370 appends db_spirit_skill_type records. Since EndSubItem precedes Add, a
                // record that fails its framing check leaves __list exactly as it was before that
                // record.
                case 370: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_skill_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_skill_type>();
                    var __key168 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_skill_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key168));
                    break;
                }
                // Field 371 handles db_spirit_spec elements. Fields 371, 372 and 373 go through
                // three cases and three overloads, so a change to one element type's layout
                // touches only its own overload call here.
                case 371: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_specs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_spec>();
                    var __key169 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_spec)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key169));
                    break;
                }
                // Field 372 reads db_spirit_spec_exp records. __key170 is 372 for the whole run,
                // and the loop ends on the first header that decodes to anything else.
                case 372: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_spec_exps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_spec_exp>();
                    var __key170 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_spec_exp)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key170));
                    break;
                }
                // Field 373 fills the list from spirit_spec_types with db_spirit_spec_type. Each
                // record is opened before and closed after its own Read, never one pair around
                // several records.
                case 373: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_spec_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_spec_type>();
                    var __key171 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_spec_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key171));
                    break;
                }
                // Field 374 appends db_spirit_training elements. A run of 8 makes 8 StartSubItem
                // calls and 8 EndSubItem calls in pairs, and 8 look-aheads of which 7 succeed.
                case 374: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.spirit_trainings;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_spirit_training>();
                    var __key172 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_spirit_training)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key172));
                    break;
                }
                // Field 375 handles db_star_tech records. After the run the outer loop picks up
                // the declined header, so a following 376 is read by the next case without this
                // one rereading anything.
                case 375: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.star_techs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_star_tech>();
                    var __key173 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_star_tech)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key173));
                    break;
                }
                // Field 376 reads db_style elements. Merging into an instance whose styles list is
                // already set keeps the old entries first and adds the new ones after them in
                // stream order.
                case 376: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.styles;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_style>();
                    var __key174 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_style)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key174));
                    break;
                }
                // Field 377 appends db_table_version records. Its length-delimited tag 377*8+2 =
                // 3018 is encoded 0xCA 0x17, and each further record of the run repeats those
                // bytes before its length prefix.
                case 377: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.table_versions;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_table_version>();
                    var __key175 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_table_version)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key175));
                    break;
                }
                // Field 378 handles db_talent_param elements. The case only frames each record and
                // never inspects its contents; every field inside a db_talent_param is read by
                // that type's own overload.
                case 378: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.talent_params;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_talent_param>();
                    var __key176 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_talent_param)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key176));
                    break;
                }
                // Field 379 reads db_talent_template records. __key177 keeps the look-ahead on
                // 379, so a following 378 or 380 record ends the run even though its number is
                // adjacent.
                case 379: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.talent_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_talent_template>();
                    var __key177 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_talent_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key177));
                    break;
                }
                // Field 380 fills the list from teamfight_buffers with db_teamfight_buffer. Two
                // records sent back to back take one pass of two iterations, with one successful
                // and one failed look-ahead.
                case 380: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_buffers;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_buffer>();
                    var __key178 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_buffer)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key178));
                    break;
                }
                // Field 381 appends db_teamfight_city_neighbor records. After break the reader
                // sits just before the header that ended the run, which the outer ReadFieldHeader
                // consumes next.
                case 381: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_city_neighbors;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_city_neighbor>();
                    var __key179 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_city_neighbor)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key179));
                    break;
                }
                // Field 382 handles db_teamfight_city_template elements. The creation block at the
                // top is skipped on every later field once any case or the default branch has made
                // the instance.
                case 382: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_city_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_city_template>();
                    var __key180 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_city_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key180));
                    break;
                }
                // Field 383 reads db_teamfight_map records. A long run is handled by iteration in
                // the inner loop, not by calling this method again, so its length does not deepen
                // the call stack.
                case 383: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_maps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_map>();
                    var __key181 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_map)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key181));
                    break;
                }
                // Field 384 appends db_teamfight_mine elements to __list. With existing entries at
                // indexes 0 to 4 and a run of 2, the new records occupy indexes 5 and 6.
                case 384: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_mines;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_mine>();
                    var __key182 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_mine)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key182));
                    break;
                }
                // Field 385 handles db_teamfight_turret records. As with the other teamfight
                // fields, there is one pass per run and one element per record.
                case 385: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.teamfight_turrets;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_teamfight_turret>();
                    var __key183 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_teamfight_turret)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key183));
                    break;
                }
                // Field 386 reads db_tech elements. Fields 386 to 389 are read by separate cases,
                // so this run contains only records whose header carried exactly 386.
                case 386: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.techs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_tech>();
                    var __key184 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_tech)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key184));
                    break;
                }
                // Field 387 appends db_tech_class records. The look-ahead is the only place the
                // case peeks at the stream, and it moves the reader only when the peeked number is
                // 387.
                case 387: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.tech_classs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_tech_class>();
                    var __key185 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_tech_class)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key185));
                    break;
                }
                // Field 388 handles db_tech_consume elements. When the passed instance has
                // tech_consumes set to a list of 2, a run of 3 brings it to 5.
                case 388: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.tech_consumes;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_tech_consume>();
                    var __key186 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_tech_consume)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key186));
                    break;
                }
                // Field 389 reads db_tech_effect_type records. The cast is needed because a bare
                // null would not tell the compiler which of the many Read overloads to call.
                case 389: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.tech_effect_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_tech_effect_type>();
                    var __key187 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_tech_effect_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key187));
                    break;
                }
                // Field 390 fills the list from texts with db_text. A record fully consumed by the
                // nested Read passes EndSubItem and is added before the next 390 header is sought.
                case 390: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    // texts is read into __list once per pass, and every db_text of the run is
                    // appended through that one reference.
                    var __list = instance.texts;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_text>();
                    var __key188 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_text)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key188));
                    break;
                }
                // Field 391 appends db_tooltip elements. A message sending 391 five times, each
                // separated by a different field, enters this case five times with a one-record
                // run each.
                case 391: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.tooltips;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_tooltip>();
                    var __key189 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_tooltip)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key189));
                    break;
                }
                // Field 392 handles db_training_class records. A case entered with a non-null
                // instance goes straight to the list lookup, so no second object is made during a
                // merge.
                case 392: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_classs;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_class>();
                    var __key190 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_class)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key190));
                    break;
                }
                // Field 393 reads db_training_event elements. Each record is opened using the wire
                // type set by the header just consumed, whether ReadFieldHeader or
                // TryReadFieldHeader consumed it.
                case 393: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_events;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_event>();
                    var __key191 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_event)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key191));
                    break;
                }
                // Field 394 appends db_training_slot_buy records. Elements are never removed here,
                // so __list only grows during a read.
                case 394: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_slot_buys;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_slot_buy>();
                    var __key192 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_slot_buy)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key192));
                    break;
                }
                // Field 395 handles db_training_template elements. With 395 and 396 alternating
                // three times each, both cases run three times and every run has one record.
                case 395: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_templates;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_template>();
                    var __key193 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_template)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key193));
                    break;
                }
                // Field 396 reads db_training_template_exp records. Runs are consumed greedily, so
                // a run of 396 right after a run of 395 is read in one pass of this case, whatever
                // its length.
                case 396: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_template_exps;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_template_exp>();
                    var __key194 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_template_exp)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key194));
                    break;
                }
                // Field 397 fills the list from training_types with db_training_type. After the
                // last record the failed look-ahead leaves the reader unchanged, so break hands an
                // unread header, or the end, to the outer loop.
                case 397: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.training_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_training_type>();
                    var __key195 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_training_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key195));
                    break;
                }
                // Field 398 appends db_treasure_filter elements. Fields 398 and 399 share only a
                // prefix in their list names, and the look-ahead compares numbers, so their runs
                // stay apart.
                case 398: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.treasure_filters;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_treasure_filter>();
                    var __key196 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_treasure_filter)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key196));
                    break;
                }
                // Field 399 handles db_treasure_type records. A run that hits the limit of a
                // nested db_templates2 ends there, leaving the caller's reader to continue after
                // this sub-message.
                case 399: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.treasure_types;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_treasure_type>();
                    var __key197 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_treasure_type)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key197));
                    break;
                }
                // Field 400 is the highest list field. Its length-delimited tag 400*8+2 = 3202 is
                // encoded 0x82 0x19, and any number above 400 goes to the default branch instead
                // of a list.
                case 400: 
                {
                    if (instance == null)
                    {
                        instance = new global::game.net.data.StoC.db_templates2();
                        ProtoReader.NoteObject(instance, __reader);
                    }
                    var __list = instance.trial_battle_bonuss;
                    if (__list == null)
                        __list = new List<global::game.net.data.StoC.db_trial_battle_bonus>();
                    var __key198 = __reader.FieldNumber;
                    do
                    {var __obj = __list;
                        var __token = ProtoReader.StartSubItem(__reader);
                        var __value = DBTSerializer2.Read((global::game.net.data.StoC.db_trial_battle_bonus)null, __reader);
                        ProtoReader.EndSubItem(__token, __reader);
                        // The element is appended only after its record has closed; with this
                        // being the highest case, no list field lies beyond 400.
                        __obj.Add(__value);
                    }
                    while (__reader.TryReadFieldHeader(__key198));
                    break;
                }
                // Any field number outside 201 to 400, including numbers below 201, is not dropped
                // here: it is kept as extension data on the instance.
                default:
                // Created here when an unknown field is the first one in the message, so
                // AppendExtensionData always has an object to attach the field to.
                if (instance == null)
                {
                    instance = new global::game.net.data.StoC.db_templates2();
                    ProtoReader.NoteObject(instance, __reader);
                }
                // AppendExtensionData copies the current field, header and payload, into the
                // instance's extension storage, which needs db_templates2 to be an extensible
                // protobuf-net type. One call takes one field, so several unknown fields in a row
                // take one outer iteration each.
                __reader.AppendExtensionData(instance);
                // Returns to the header loop, which continues with whatever follows the copied
                // field.
                break;
            }
        // Reached once ReadFieldHeader returns 0. The instance is still null only when it was
        // passed as null and the message had no fields at all, as with a zero-length sub-message.
        if (instance == null)
        {
            instance = new global::game.net.data.StoC.db_templates2();
            // Registered the same way as in the cases, so an empty message also yields a tracked
            // object.
            ProtoReader.NoteObject(instance, __reader);
        }
        // Returns the instance passed in or the one created here, never null; for a passed
        // instance this is the same reference, now carrying the merged fields.
        return instance;
    }
    #endregion

}
