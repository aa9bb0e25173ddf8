/*
 * Serializes a db_templates2 object into protobuf wire format with protobuf-net's ProtoWriter. Its
 * template lists are written as repeated length-delimited fields numbered 201 to 400. The one
 * Write method visits the lists in ascending field-number order and skips any list that is null.
 * For each element it writes a field header, opens a sub-item, passes the element to the Write
 * overload for its element type, and then closes the sub-item so the writer can record the body
 * length. The writer is the only state these calls share, and the StartSubItem/EndSubItem pairs
 * must nest strictly. Extension data held on the object is appended after all the lists.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class DBTSerializer2 : TypeModel {

   	/// <summary>
   	/// Writes only the fields of value and its extension data, with no header or length for value
   	/// itself, so any framing around this message comes from whoever calls it. value must not be
   	/// null: the type check below calls value.GetType() before anything else, and on a null
   	/// reference that throws NullReferenceException before the writer is touched. The output is the
   	/// concatenation of up to 200 repeated fields, one group per non-null list.
   	/// </summary>
   	private static void Write(game.net.data.StoC.db_templates2 value, ProtoWriter writer)
	{
                // The comparison is on exact Type objects, so an instance of a class derived from
                // db_templates2 fails it even though it is assignable. ThrowUnexpectedSubtype
                // throws, so in that case no byte reaches the writer. Only an instance whose
                // runtime type is exactly db_templates2 passes.
                if (value.GetType() != typeof(game.net.data.StoC.db_templates2))
		   	TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_templates2), value.GetType());
       
       // A null list produces zero bytes. An empty list also produces zero bytes because the loop
       // body never runs. A reader of the output therefore cannot tell a null
       // general_star_exp_ratios from an empty one; both come back the same way.
       if(value.general_star_exp_ratios != null)
    	{
      	    // The local holds the same List reference as value.general_star_exp_ratios, not a
      	    // copy. Any change made to the list through either name is visible through the other.
      	    List<game.net.data.StoC.db_general_star_exp_ratio> general_star_exp_ratios = value.general_star_exp_ratios;
     	    // Elements go out in list order, and that order is the order a reader sees them in.
     	    // Duplicates are not merged: if the same element appears twice in the list, it is
     	    // written twice, with two headers and two bodies.
     	    foreach (var item in general_star_exp_ratios)
   	    	{
      	    	 // The header is the varint key fieldNumber * 8 + wireType, and WireType.String is
      	    	 // wire type 2, the length-delimited kind. For field 201 the key is 1610, encoded
      	    	 // as 0xCA 0x0C. For any field number n from 16 to 2047, the first byte is 0x80 |
      	    	 // ((n mod 16) * 8 + 2) and the second byte is n div 16, so each header in this
      	    	 // method takes exactly two bytes.
      	    	 ProtoWriter.WriteFieldHeader(201, WireType.String, writer);
		 	// The header must precede StartSubItem because a length-delimited field is laid out as
		 	// key, then length, then body. The returned token identifies the open region.
		 	// Everything written until the matching EndSubItem becomes this element's body.
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	// The overload is chosen at compile time from the declared element type
		 	// db_general_star_exp_ratio, not from the runtime type of item. It writes that
		 	// element's own fields into the sub-item opened just above.
		 	Write(item, writer);
		 	// Closing the region is what fixes the element's length. Tokens must be closed in the
		 	// reverse order of opening, so each EndSubItem here closes the sub-item that any
		 	// nested Write calls have already balanced. Passing a token from another iteration, or
		 	// skipping this call, leaves the framing wrong for everything that follows.
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // The lists are tested one by one, so whether general_star_level_chances is written does
       // not depend on any other list being null or empty.
       if(value.general_star_level_chances != null)
    	{
      	    List<game.net.data.StoC.db_general_star_level_chance> general_star_level_chances = value.general_star_level_chances;
     	    foreach (var item in general_star_level_chances)
   	    	{
      	    	 // Field 202: key 202 * 8 + 2 = 1618, bytes 0x92 0x0C. Only the first byte differs
      	    	 // from field 201's header, because 201 and 202 share 202 div 16 = 12 as the
      	    	 // second byte.
      	    	 ProtoWriter.WriteFieldHeader(202, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_star_params != null)
    	{
      	    List<game.net.data.StoC.db_general_star_param> general_star_params = value.general_star_params;
     	    foreach (var item in general_star_params)
   	    	{
      	    	 // A reader splits the key back apart with key >> 3 and key & 7. For this field
      	    	 // that gives 1626 >> 3 = 203 and 1626 & 7 = 2, and wire type 2 tells the reader
      	    	 // that a varint length follows.
      	    	 ProtoWriter.WriteFieldHeader(203, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_star_user_armys != null)
    	{
      	    List<game.net.data.StoC.db_general_star_user_army> general_star_user_armys = value.general_star_user_armys;
     	    foreach (var item in general_star_user_armys)
   	    	{
      	    	 // Swapping this header with the StartSubItem on the next line would place the
      	    	 // length before the key. A reader would then parse the length bytes as a key and
      	    	 // lose its position for the rest of the message.
      	    	 ProtoWriter.WriteFieldHeader(204, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_templates != null)
    	{
      	    List<game.net.data.StoC.db_general_template> general_templates = value.general_templates;
     	    foreach (var item in general_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(205, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	// When EndSubItem returns, the writer is back at the db_templates2 level. The next
		 	// general_templates element therefore gets its own header for field 205 beside the
		 	// previous one rather than inside it.
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_tests != null)
    	{
      	    List<game.net.data.StoC.db_general_test> general_tests = value.general_tests;
     	    foreach (var item in general_tests)
   	    	{
      	    	 // Key 1650, bytes 0xB2 0x0C. Three elements in general_tests produce three such
      	    	 // headers, six header bytes in all, plus one length prefix and one body for each
      	    	 // element.
      	    	 ProtoWriter.WriteFieldHeader(206, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_type_attacks != null)
    	{
      	    List<game.net.data.StoC.db_general_type_attack> general_type_attacks = value.general_type_attacks;
     	    // The foreach uses List<T>'s enumerator. If general_type_attacks is changed while its
     	    // elements are being written, the next step of the loop throws
     	    // InvalidOperationException, and the bytes already written stay in the writer.
     	    foreach (var item in general_type_attacks)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(207, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.general_upgrades != null)
    	{
      	    List<game.net.data.StoC.db_general_upgrade> general_upgrades = value.general_upgrades;
     	    foreach (var item in general_upgrades)
   	    	{
      	    	 // 208 is a multiple of 16, so the low seven bits of the first byte hold only the
      	    	 // wire type 2. Key 1666 encodes as 0x82 0x0D.
      	    	 ProtoWriter.WriteFieldHeader(208, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // general_upgrade_exp_consumes is tied to field 209 by this block alone. Changing the
       // number here changes the key bytes, and a reader that still maps 209 to this list would
       // treat the new number as an unknown field.
       if(value.general_upgrade_exp_consumes != null)
    	{
      	    List<game.net.data.StoC.db_general_upgrade_exp_consume> general_upgrade_exp_consumes = value.general_upgrade_exp_consumes;
     	    foreach (var item in general_upgrade_exp_consumes)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(209, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.gift_templates != null)
    	{
      	    List<game.net.data.StoC.db_gift_template> gift_templates = value.gift_templates;
     	    foreach (var item in gift_templates)
   	    	{
      	    	 // Key 1682, bytes 0x92 0x0D. A reader that has no mapping for 210 can still skip
      	    	 // each gift_templates element whole, because wire type 2 gives it the length to
      	    	 // jump over.
      	    	 ProtoWriter.WriteFieldHeader(210, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.gift_template_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_gift_template_bonus> gift_template_bonuss = value.gift_template_bonuss;
     	    foreach (var item in gift_template_bonuss)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(211, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	// The call binds to the overload for db_gift_template_bonus. A subclass element is
		 	// still passed through that overload, since the choice does not look at the runtime
		 	// type.
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.god_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_god_bonus> god_bonuss = value.god_bonuss;
     	    foreach (var item in god_bonuss)
   	    	{
      	    	 // Key 212 * 8 + 2 = 1698, bytes 0xA2 0x0D, because 212 mod 16 is 4 and 4 * 8 + 2
      	    	 // = 34 = 0x22.
      	    	 ProtoWriter.WriteFieldHeader(212, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.god_yields != null)
    	{
      	    List<game.net.data.StoC.db_god_yield> god_yields = value.god_yields;
     	    foreach (var item in god_yields)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(213, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	// A length prefix below 128 fits in one byte. A god_yields element whose body is 200
		 	// bytes needs a two-byte prefix, 0xC8 0x01, so that field occupies 2 + 2 + 200 = 204
		 	// bytes in the output.
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.gold_consume_lotterys != null)
    	{
      	    List<game.net.data.StoC.db_gold_consume_lottery> gold_consume_lotterys = value.gold_consume_lotterys;
     	    foreach (var item in gold_consume_lotterys)
   	    	{
      	    	 // Key 1714, bytes 0xB2 0x0D. A decoder sees the high bit set on 0xB2 and keeps
      	    	 // 0x32 = 50. It then adds 13 << 7 = 1664 from 0x0D and gets 1714, and 1714 >> 3 =
      	    	 // 214.
      	    	 ProtoWriter.WriteFieldHeader(214, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.graves != null)
    	{
      	    List<game.net.data.StoC.db_grave> graves = value.graves;
     	    foreach (var item in graves)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(215, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	// If Write(item) throws for a graves element, this line never runs. The exception
		 	// leaves the sub-item open, and the output so far ends inside an unclosed element.
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.grave_buy_prices != null)
    	{
      	    List<game.net.data.StoC.db_grave_buy_price> grave_buy_prices = value.grave_buy_prices;
     	    foreach (var item in grave_buy_prices)
   	    	{
      	    	 // Key 216 * 8 + 2 = 1730, bytes 0xC2 0x0D.
      	    	 ProtoWriter.WriteFieldHeader(216, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // grave_chest_chances (217) sits between grave_buy_prices (216) and grave_chest_costs (218)
       // both in number and in write order. Protobuf readers accept fields in any order, but these
       // blocks run in ascending order, which keeps the output sorted by field number.
       if(value.grave_chest_chances != null)
    	{
      	    List<game.net.data.StoC.db_grave_chest_chance> grave_chest_chances = value.grave_chest_chances;
     	    foreach (var item in grave_chest_chances)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(217, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.grave_chest_costs != null)
    	{
      	    List<game.net.data.StoC.db_grave_chest_cost> grave_chest_costs = value.grave_chest_costs;
     	    foreach (var item in grave_chest_costs)
   	    	{
      	    	 // Key 1746, bytes 0xD2 0x0D, from 218 mod 16 = 10 and 10 * 8 + 2 = 82 = 0x52.
      	    	 ProtoWriter.WriteFieldHeader(218, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.grave_superchest_costs != null)
    	{
      	    List<game.net.data.StoC.db_grave_superchest_cost> grave_superchest_costs = value.grave_superchest_costs;
     	    foreach (var item in grave_superchest_costs)
   	    	{
      	    	 // Key 1754, bytes 0xDA 0x0D.
      	    	 ProtoWriter.WriteFieldHeader(219, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.groupon_templates != null)
    	{
      	    List<game.net.data.StoC.db_groupon_template> groupon_templates = value.groupon_templates;
     	    foreach (var item in groupon_templates)
   	    	{
      	    	 // Key 1762, bytes 0xE2 0x0D. Two groupon_templates elements with 10-byte bodies
      	    	 // take 2 × (2 + 1 + 10) = 26 bytes.
      	    	 ProtoWriter.WriteFieldHeader(220, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // The code binds to the member name guild_babges exactly as it is spelled. Renaming that
       // member on db_templates2 requires editing both this null test and the assignment below.
       if(value.guild_babges != null)
    	{
      	    List<game.net.data.StoC.db_guild_babge> guild_babges = value.guild_babges;
     	    foreach (var item in guild_babges)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(221, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_campaigns != null)
    	{
      	    List<game.net.data.StoC.db_guild_campaign> guild_campaigns = value.guild_campaigns;
     	    foreach (var item in guild_campaigns)
   	    	{
      	    	 // Key 1778, bytes 0xF2 0x0D, from 222 - 208 = 14 and 14 * 8 + 2 = 114 = 0x72.
      	    	 ProtoWriter.WriteFieldHeader(222, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_campaign_bosss != null)
    	{
      	    List<game.net.data.StoC.db_guild_campaign_boss> guild_campaign_bosss = value.guild_campaign_bosss;
     	    foreach (var item in guild_campaign_bosss)
   	    	{
      	    	 // Key 1786, bytes 0xFA 0x0D. 0x7A is the largest low-seven-bit value any header
      	    	 // here reaches, because n mod 16 tops out at 15.
      	    	 ProtoWriter.WriteFieldHeader(223, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_classs != null)
    	{
      	    List<game.net.data.StoC.db_guild_class> guild_classs = value.guild_classs;
     	    foreach (var item in guild_classs)
   	    	{
      	    	 // From 223 to 224 the first byte wraps from 0xFA to 0x82, and the second byte
      	    	 // steps from 0x0D to 0x0E, because 224 = 14 × 16. Key 1794.
      	    	 ProtoWriter.WriteFieldHeader(224, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // A guild_exps element that writes no fields still costs three bytes: two for key 1802 and
       // one for a zero length. An empty list, by contrast, costs nothing.
       if(value.guild_exps != null)
    	{
      	    List<game.net.data.StoC.db_guild_exp> guild_exps = value.guild_exps;
     	    foreach (var item in guild_exps)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(225, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_lotterys != null)
    	{
      	    List<game.net.data.StoC.db_guild_lottery> guild_lotterys = value.guild_lotterys;
     	    foreach (var item in guild_lotterys)
   	    	{
      	    	 // Key 1810, bytes 0x92 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(226, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_message_types != null)
    	{
      	    List<game.net.data.StoC.db_guild_message_type> guild_message_types = value.guild_message_types;
     	    foreach (var item in guild_message_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(227, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	// Elements of guild_message_types are written in full, one after another. The writer
		 	// holds at most one open sub-item from this loop at a time, plus whatever the
		 	// element's own Write opens and closes inside it.
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_raid_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_guild_raid_bonus> guild_raid_bonuss = value.guild_raid_bonuss;
     	    foreach (var item in guild_raid_bonuss)
   	    	{
      	    	 // Key 1826, bytes 0xA2 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(228, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // guild_raid_win_bonuss (229) comes right after guild_raid_bonuss (228). Splitting or
       // merging such lists changes which number each element arrives under.
       if(value.guild_raid_win_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_guild_raid_win_bonus> guild_raid_win_bonuss = value.guild_raid_win_bonuss;
     	    foreach (var item in guild_raid_win_bonuss)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(229, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_reputations != null)
    	{
      	    List<game.net.data.StoC.db_guild_reputation> guild_reputations = value.guild_reputations;
     	    foreach (var item in guild_reputations)
   	    	{
      	    	 // Key 1842, bytes 0xB2 0x0E. Decoding gives 0x32 + (14 << 7) = 50 + 1792 = 1842.
      	    	 ProtoWriter.WriteFieldHeader(230, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_salary_mods != null)
    	{
      	    List<game.net.data.StoC.db_guild_salary_mod> guild_salary_mods = value.guild_salary_mods;
     	    foreach (var item in guild_salary_mods)
   	    	{
      	    	 // The token is a local of this loop body, so one token belongs to exactly one
      	    	 // element. The same name can appear in every block because each loop body is its
      	    	 // own scope.
      	    	 ProtoWriter.WriteFieldHeader(231, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_shops != null)
    	{
      	    List<game.net.data.StoC.db_guild_shop> guild_shops = value.guild_shops;
     	    foreach (var item in guild_shops)
   	    	{
      	    	 // Key 1858, bytes 0xC2 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(232, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_shop_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_guild_shop_bonus> guild_shop_bonuss = value.guild_shop_bonuss;
     	    foreach (var item in guild_shop_bonuss)
   	    	{
      	    	 // On the reading side, repeated occurrences of field 233 are collected into the
      	    	 // list in the order they appear. Reading the output of this loop therefore
      	    	 // rebuilds guild_shop_bonuss in its original order.
      	    	 ProtoWriter.WriteFieldHeader(233, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_tech_templates != null)
    	{
      	    List<game.net.data.StoC.db_guild_tech_template> guild_tech_templates = value.guild_tech_templates;
     	    foreach (var item in guild_tech_templates)
   	    	{
      	    	 // Key 234 * 8 + 2 = 1874, bytes 0xD2 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(234, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_tech_upgrade_requirements != null)
    	{
      	    List<game.net.data.StoC.db_guild_tech_upgrade_requirement> guild_tech_upgrade_requirements = value.guild_tech_upgrade_requirements;
     	    foreach (var item in guild_tech_upgrade_requirements)
   	    	{
      	    	 // guild_tech_upgrade_requirements is written one element per field occurrence,
      	    	 // not as a single packed block. Packed encoding only applies to scalar types, and
      	    	 // these elements are nested messages.
      	    	 ProtoWriter.WriteFieldHeader(235, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.guild_war_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_guild_war_bonus> guild_war_bonuss = value.guild_war_bonuss;
     	    foreach (var item in guild_war_bonuss)
   	    	{
      	    	 // Key 1890, bytes 0xE2 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(236, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // heavens, heaven_campaigns and heaven_drops take consecutive numbers 237 to 239. Each is
       // tested and written on its own, so any subset of them can appear in the output.
       if(value.heavens != null)
    	{
      	    List<game.net.data.StoC.db_heaven> heavens = value.heavens;
     	    foreach (var item in heavens)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(237, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.heaven_campaigns != null)
    	{
      	    List<game.net.data.StoC.db_heaven_campaign> heaven_campaigns = value.heaven_campaigns;
     	    foreach (var item in heaven_campaigns)
   	    	{
      	    	 // Key 238 * 8 + 2 = 1906, bytes 0xF2 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(238, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.heaven_drops != null)
    	{
      	    List<game.net.data.StoC.db_heaven_drop> heaven_drops = value.heaven_drops;
     	    foreach (var item in heaven_drops)
   	    	{
      	    	 // Key 1914, bytes 0xFA 0x0E, the last header whose second byte is 0x0E.
      	    	 ProtoWriter.WriteFieldHeader(239, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.hero_shops != null)
    	{
      	    List<game.net.data.StoC.db_hero_shop> hero_shops = value.hero_shops;
     	    foreach (var item in hero_shops)
   	    	{
      	    	 // 240 = 15 × 16, so the first byte wraps to 0x82 again and the second becomes
      	    	 // 0x0F. Key 1922.
      	    	 ProtoWriter.WriteFieldHeader(240, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.high_stone_buy_templates != null)
    	{
      	    List<game.net.data.StoC.db_high_stone_buy_template> high_stone_buy_templates = value.high_stone_buy_templates;
     	    foreach (var item in high_stone_buy_templates)
   	    	{
      	    	 // The element's Write runs entirely between the StartSubItem above and the
      	    	 // EndSubItem below. Any field it writes is counted in this
      	    	 // high_stone_buy_templates element's length and nowhere else.
      	    	 ProtoWriter.WriteFieldHeader(241, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.items != null)
    	{
      	    List<game.net.data.StoC.db_item> items = value.items;
     	    // The loop variable item and the list items differ only by the final s. item is the
     	    // single db_item passed to Write below, while items is the whole list.
     	    foreach (var item in items)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(242, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.item_qualitys != null)
    	{
      	    List<game.net.data.StoC.db_item_quality> item_qualitys = value.item_qualitys;
     	    foreach (var item in item_qualitys)
   	    	{
      	    	 // Key 243 * 8 + 2 = 1946, bytes 0x9A 0x0F, since 243 - 240 = 3 and 3 * 8 + 2 = 26
      	    	 // = 0x1A.
      	    	 ProtoWriter.WriteFieldHeader(243, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.level_awards != null)
    	{
      	    List<game.net.data.StoC.db_level_award> level_awards = value.level_awards;
     	    foreach (var item in level_awards)
   	    	{
      	    	 // With level_awards holding five elements, field 244 appears five times in a row,
      	    	 // and each occurrence carries its own length prefix.
      	    	 ProtoWriter.WriteFieldHeader(244, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.localization_strings != null)
    	{
      	    List<game.net.data.StoC.db_localization_string> localization_strings = value.localization_strings;
     	    foreach (var item in localization_strings)
   	    	{
      	    	 // Key 1962, bytes 0xAA 0x0F. localization_strings elements are framed like all
      	    	 // the others, so a body of string fields is still measured in bytes by its
      	    	 // prefix, not in characters.
      	    	 ProtoWriter.WriteFieldHeader(245, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.managather_specialcardss != null)
    	{
      	    List<game.net.data.StoC.db_managather_specialcards> managather_specialcardss = value.managather_specialcardss;
     	    foreach (var item in managather_specialcardss)
   	    	{
      	    	 // managather_specialcardss is passed as-is, and the writer reads it but does not
      	    	 // modify it.
      	    	 ProtoWriter.WriteFieldHeader(246, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.material_types != null)
    	{
      	    List<game.net.data.StoC.db_material_type> material_types = value.material_types;
     	    foreach (var item in material_types)
   	    	{
      	    	 // Key 1978, bytes 0xBA 0x0F.
      	    	 ProtoWriter.WriteFieldHeader(247, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_bg_assets != null)
    	{
      	    List<game.net.data.StoC.db_maze_bg_asset> maze_bg_assets = value.maze_bg_assets;
     	    foreach (var item in maze_bg_assets)
   	    	{
      	    	 // The order of these calls is fixed: header, StartSubItem, Write, EndSubItem.
      	    	 // Moving Write after EndSubItem would put the maze_bg_assets element's fields at
      	    	 // the outer level, under the outer message, rather than inside field 248.
      	    	 ProtoWriter.WriteFieldHeader(248, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_block_assets != null)
    	{
      	    List<game.net.data.StoC.db_maze_block_asset> maze_block_assets = value.maze_block_assets;
     	    foreach (var item in maze_block_assets)
   	    	{
      	    	 // Key 249 * 8 + 2 = 1994, bytes 0xCA 0x0F.
      	    	 ProtoWriter.WriteFieldHeader(249, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_layout_templates != null)
    	{
      	    List<game.net.data.StoC.db_maze_layout_template> maze_layout_templates = value.maze_layout_templates;
     	    foreach (var item in maze_layout_templates)
   	    	{
      	    	 // If maze_layout_templates is non-null but empty, the earlier fields and the
      	    	 // later ones are written back to back, with nothing for 250 between them.
      	    	 ProtoWriter.WriteFieldHeader(250, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_object_settings != null)
    	{
      	    List<game.net.data.StoC.db_maze_object_setting> maze_object_settings = value.maze_object_settings;
     	    foreach (var item in maze_object_settings)
   	    	{
      	    	 // Key 2010, bytes 0xDA 0x0F.
      	    	 ProtoWriter.WriteFieldHeader(251, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_resources != null)
    	{
      	    List<game.net.data.StoC.db_maze_resource> maze_resources = value.maze_resources;
     	    foreach (var item in maze_resources)
   	    	{
      	    	 // The runtime type of a maze_resources element plays no part in choosing this
      	    	 // call. Only the declared type db_maze_resource decides which overload runs.
      	    	 ProtoWriter.WriteFieldHeader(252, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_resource_items != null)
    	{
      	    List<game.net.data.StoC.db_maze_resource_item> maze_resource_items = value.maze_resource_items;
     	    foreach (var item in maze_resource_items)
   	    	{
      	    	 // Key 2026, bytes 0xEA 0x0F.
      	    	 ProtoWriter.WriteFieldHeader(253, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_template_block_settings != null)
    	{
      	    List<game.net.data.StoC.db_maze_template_block_setting> maze_template_block_settings = value.maze_template_block_settings;
     	    foreach (var item in maze_template_block_settings)
   	    	{
      	    	 // Each maze_template_block_settings element ends with EndSubItem before the next
      	    	 // header is written. Sub-items from this loop are therefore never nested inside
      	    	 // one another.
      	    	 ProtoWriter.WriteFieldHeader(254, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_worship_exchanges != null)
    	{
      	    List<game.net.data.StoC.db_maze_worship_exchange> maze_worship_exchanges = value.maze_worship_exchanges;
     	    foreach (var item in maze_worship_exchanges)
   	    	{
      	    	 // Key 255 * 8 + 2 = 2042, bytes 0xFA 0x0F.
      	    	 ProtoWriter.WriteFieldHeader(255, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.maze_worship_infos != null)
    	{
      	    List<game.net.data.StoC.db_maze_worship_info> maze_worship_infos = value.maze_worship_infos;
     	    foreach (var item in maze_worship_infos)
   	    	{
      	    	 // A field number above 255 is not a problem, because the key is a varint, not a
      	    	 // byte. Field 256 gives key 2050, bytes 0x82 0x10, still two bytes.
      	    	 ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.meditation_exps != null)
    	{
      	    List<game.net.data.StoC.db_meditation_exp> meditation_exps = value.meditation_exps;
     	    foreach (var item in meditation_exps)
   	    	{
      	    	 // A reader that gets a truncated stream partway through a meditation_exps body
      	    	 // finds the declared length longer than the bytes that remain, so the truncation
      	    	 // shows up at this element.
      	    	 ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.monster_walk_routes != null)
    	{
      	    List<game.net.data.StoC.db_monster_walk_route> monster_walk_routes = value.monster_walk_routes;
     	    foreach (var item in monster_walk_routes)
   	    	{
      	    	 // Key 258 * 8 + 2 = 2066, bytes 0x92 0x10.
      	    	 ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.mystery_shop_item_templates != null)
    	{
      	    List<game.net.data.StoC.db_mystery_shop_item_template> mystery_shop_item_templates = value.mystery_shop_item_templates;
     	    foreach (var item in mystery_shop_item_templates)
   	    	{
      	    	 // Elements of mystery_shop_item_templates are not sorted or filtered here.
      	    	 // Whatever order the list holds is what goes out.
      	    	 ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.mystery_shop_special_days != null)
    	{
      	    List<game.net.data.StoC.db_mystery_shop_special_day> mystery_shop_special_days = value.mystery_shop_special_days;
     	    foreach (var item in mystery_shop_special_days)
   	    	{
      	    	 // mystery_shop_special_days (260) and mystery_shop_special_item_templates (261)
      	    	 // are distinct fields, so a reader keeps their elements apart by number even
      	    	 // though they are written one after the other.
      	    	 ProtoWriter.WriteFieldHeader(260, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.mystery_shop_special_item_templates != null)
    	{
      	    List<game.net.data.StoC.db_mystery_shop_special_item_template> mystery_shop_special_item_templates = value.mystery_shop_special_item_templates;
     	    foreach (var item in mystery_shop_special_item_templates)
   	    	{
      	    	 // Key 2090, bytes 0xAA 0x10.
      	    	 ProtoWriter.WriteFieldHeader(261, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_excludes != null)
    	{
      	    List<game.net.data.StoC.db_name_exclude> name_excludes = value.name_excludes;
     	    foreach (var item in name_excludes)
   	    	{
      	    	 // name_excludes elements each become a separate field 262 occurrence. A list of
      	    	 // 1000 entries adds 2000 header bytes on top of the lengths and bodies.
      	    	 ProtoWriter.WriteFieldHeader(262, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_first_female1s != null)
    	{
      	    List<game.net.data.StoC.db_name_first_female1> name_first_female1s = value.name_first_female1s;
     	    foreach (var item in name_first_female1s)
   	    	{
      	    	 // Key 2106, bytes 0xBA 0x10. The four name_first lists that follow sit at 263 to
      	    	 // 266 in the order female1, female2, male1, male2.
      	    	 ProtoWriter.WriteFieldHeader(263, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_first_female2s != null)
    	{
      	    List<game.net.data.StoC.db_name_first_female2> name_first_female2s = value.name_first_female2s;
     	    foreach (var item in name_first_female2s)
   	    	{
      	    	 // Key 264 * 8 + 2 = 2114, bytes 0xC2 0x10.
      	    	 ProtoWriter.WriteFieldHeader(264, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_first_male1s != null)
    	{
      	    List<game.net.data.StoC.db_name_first_male1> name_first_male1s = value.name_first_male1s;
     	    foreach (var item in name_first_male1s)
   	    	{
      	    	 // The two name_first_male lists are kept as separate fields (265 and 266) even
      	    	 // though they share a naming pattern. Putting both into one list would change
      	    	 // what a reader receives under each number.
      	    	 ProtoWriter.WriteFieldHeader(265, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_first_male2s != null)
    	{
      	    List<game.net.data.StoC.db_name_first_male2> name_first_male2s = value.name_first_male2s;
     	    foreach (var item in name_first_male2s)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(266, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.name_lasts != null)
    	{
      	    List<game.net.data.StoC.db_name_last> name_lasts = value.name_lasts;
     	    foreach (var item in name_lasts)
   	    	{
      	    	 // Key 2138, bytes 0xDA 0x10.
      	    	 ProtoWriter.WriteFieldHeader(267, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_card_sets != null)
    	{
      	    List<game.net.data.StoC.db_nation_card_set> nation_card_sets = value.nation_card_sets;
     	    foreach (var item in nation_card_sets)
   	    	{
      	    	 // nation_card_sets starts a run of nation_ lists from 268 to 281. They are
      	    	 // written in this order, but a reader matches them by number, not by position.
      	    	 ProtoWriter.WriteFieldHeader(268, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_card_templates != null)
    	{
      	    List<game.net.data.StoC.db_nation_card_template> nation_card_templates = value.nation_card_templates;
     	    foreach (var item in nation_card_templates)
   	    	{
      	    	 // Key 2154, bytes 0xEA 0x10, from 269 - 256 = 13 and 13 * 8 + 2 = 106 = 0x6A.
      	    	 ProtoWriter.WriteFieldHeader(269, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_city_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_nation_city_bonus> nation_city_bonuss = value.nation_city_bonuss;
     	    foreach (var item in nation_city_bonuss)
   	    	{
      	    	 // Key 270 * 8 + 2 = 2162, bytes 0xF2 0x10.
      	    	 ProtoWriter.WriteFieldHeader(270, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_city_neighbors != null)
    	{
      	    List<game.net.data.StoC.db_nation_city_neighbor> nation_city_neighbors = value.nation_city_neighbors;
     	    foreach (var item in nation_city_neighbors)
   	    	{
      	    	 // nation_city_neighbors elements are written whole and one after another, so a
      	    	 // reader sees the complete neighbor entries in list order under field 271.
      	    	 ProtoWriter.WriteFieldHeader(271, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_city_templates != null)
    	{
      	    List<game.net.data.StoC.db_nation_city_template> nation_city_templates = value.nation_city_templates;
     	    foreach (var item in nation_city_templates)
   	    	{
      	    	 // 272 = 17 × 16, so the second byte moves to 0x11 and the first returns to 0x82.
      	    	 // Key 2178.
      	    	 ProtoWriter.WriteFieldHeader(272, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_events != null)
    	{
      	    List<game.net.data.StoC.db_nation_event> nation_events = value.nation_events;
     	    foreach (var item in nation_events)
   	    	{
      	    	 // nation_events is written before nation_event_bonuss, nation_event_specials and
      	    	 // nation_event_templates. Nothing here links elements across those lists; each
      	    	 // list is framed on its own.
      	    	 ProtoWriter.WriteFieldHeader(273, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_event_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_nation_event_bonus> nation_event_bonuss = value.nation_event_bonuss;
     	    foreach (var item in nation_event_bonuss)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(274, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_event_specials != null)
    	{
      	    List<game.net.data.StoC.db_nation_event_special> nation_event_specials = value.nation_event_specials;
     	    foreach (var item in nation_event_specials)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(275, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_event_templates != null)
    	{
      	    List<game.net.data.StoC.db_nation_event_template> nation_event_templates = value.nation_event_templates;
     	    foreach (var item in nation_event_templates)
   	    	{
      	    	 // Key 276 * 8 + 2 = 2210, bytes 0xA2 0x11.
      	    	 ProtoWriter.WriteFieldHeader(276, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_fame_remove_costs != null)
    	{
      	    List<game.net.data.StoC.db_nation_fame_remove_cost> nation_fame_remove_costs = value.nation_fame_remove_costs;
     	    foreach (var item in nation_fame_remove_costs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(277, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_kill_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_nation_kill_bonus> nation_kill_bonuss = value.nation_kill_bonuss;
     	    foreach (var item in nation_kill_bonuss)
   	    	{
      	    	 // An exception from the nation_kill_bonuss element's Write stops the method here.
      	    	 // No later list, from 279 upward, and no extension data is written.
      	    	 ProtoWriter.WriteFieldHeader(278, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_maps != null)
    	{
      	    List<game.net.data.StoC.db_nation_map> nation_maps = value.nation_maps;
     	    foreach (var item in nation_maps)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(279, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_rank_chests != null)
    	{
      	    List<game.net.data.StoC.db_nation_rank_chest> nation_rank_chests = value.nation_rank_chests;
     	    foreach (var item in nation_rank_chests)
   	    	{
      	    	 // Key 280 * 8 + 2 = 2242, bytes 0xC2 0x11.
      	    	 ProtoWriter.WriteFieldHeader(280, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.nation_rank_chest_items != null)
    	{
      	    List<game.net.data.StoC.db_nation_rank_chest_item> nation_rank_chest_items = value.nation_rank_chest_items;
     	    foreach (var item in nation_rank_chest_items)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(281, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.new_system_tips != null)
    	{
      	    List<game.net.data.StoC.db_new_system_tip> new_system_tips = value.new_system_tips;
     	    foreach (var item in new_system_tips)
   	    	{
      	    	 // new_system_tips (282) and new_system_tip_icons (283) are adjacent numbers
      	    	 // written in order. A reader that knows only one of them skips the other's
      	    	 // elements by length.
      	    	 ProtoWriter.WriteFieldHeader(282, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.new_system_tip_icons != null)
    	{
      	    List<game.net.data.StoC.db_new_system_tip_icon> new_system_tip_icons = value.new_system_tip_icons;
     	    foreach (var item in new_system_tip_icons)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(283, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_days_awards != null)
    	{
      	    List<game.net.data.StoC.db_newbie_days_award> newbie_days_awards = value.newbie_days_awards;
     	    foreach (var item in newbie_days_awards)
   	    	{
      	    	 // Key 284 * 8 + 2 = 2274, bytes 0xE2 0x11.
      	    	 ProtoWriter.WriteFieldHeader(284, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_formations != null)
    	{
      	    List<game.net.data.StoC.db_newbie_formation> newbie_formations = value.newbie_formations;
     	    foreach (var item in newbie_formations)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(285, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_helps != null)
    	{
      	    List<game.net.data.StoC.db_newbie_help> newbie_helps = value.newbie_helps;
     	    foreach (var item in newbie_helps)
   	    	{
      	    	 // The body length of a newbie_helps element is known only once its Write has
      	    	 // finished. That is why the length is settled by EndSubItem rather than written
      	    	 // up front with the header.
      	    	 ProtoWriter.WriteFieldHeader(286, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_levelup_awards != null)
    	{
      	    List<game.net.data.StoC.db_newbie_levelup_award> newbie_levelup_awards = value.newbie_levelup_awards;
     	    foreach (var item in newbie_levelup_awards)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(287, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_quests != null)
    	{
      	    List<game.net.data.StoC.db_newbie_quest> newbie_quests = value.newbie_quests;
     	    foreach (var item in newbie_quests)
   	    	{
      	    	 // Key 2306, bytes 0x82 0x12, since 288 = 18 × 16.
      	    	 ProtoWriter.WriteFieldHeader(288, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_quest_types != null)
    	{
      	    List<game.net.data.StoC.db_newbie_quest_type> newbie_quest_types = value.newbie_quest_types;
     	    foreach (var item in newbie_quest_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(289, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newbie_troop_awards != null)
    	{
      	    List<game.net.data.StoC.db_newbie_troop_award> newbie_troop_awards = value.newbie_troop_awards;
     	    foreach (var item in newbie_troop_awards)
   	    	{
      	    	 // newbie_troop_awards closes the run of newbie_ lists at 290. newhints follows at
      	    	 // 291 under its own name.
      	    	 ProtoWriter.WriteFieldHeader(290, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newhints != null)
    	{
      	    List<game.net.data.StoC.db_newhint> newhints = value.newhints;
     	    foreach (var item in newhints)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(291, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.newyear_return_gifts != null)
    	{
      	    List<game.net.data.StoC.db_newyear_return_gift> newyear_return_gifts = value.newyear_return_gifts;
     	    foreach (var item in newyear_return_gifts)
   	    	{
      	    	 // Key 292 * 8 + 2 = 2338, bytes 0xA2 0x12.
      	    	 ProtoWriter.WriteFieldHeader(292, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.online_awards_templates != null)
    	{
      	    List<game.net.data.StoC.db_online_awards_template> online_awards_templates = value.online_awards_templates;
     	    foreach (var item in online_awards_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(293, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.orange_soul_exchanges != null)
    	{
      	    List<game.net.data.StoC.db_orange_soul_exchange> orange_soul_exchanges = value.orange_soul_exchanges;
     	    foreach (var item in orange_soul_exchanges)
   	    	{
      	    	 // With two orange_soul_exchanges elements whose bodies are 130 and 5 bytes, the
      	    	 // prefixes take two bytes and one byte, so the field totals (2 + 2 + 130) + (2 +
      	    	 // 1 + 5) = 142 bytes.
      	    	 ProtoWriter.WriteFieldHeader(294, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.passive_effect_types != null)
    	{
      	    List<game.net.data.StoC.db_passive_effect_type> passive_effect_types = value.passive_effect_types;
     	    foreach (var item in passive_effect_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(295, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.patrol_events != null)
    	{
      	    List<game.net.data.StoC.db_patrol_event> patrol_events = value.patrol_events;
     	    foreach (var item in patrol_events)
   	    	{
      	    	 // Key 296 * 8 + 2 = 2370, bytes 0xC2 0x12.
      	    	 ProtoWriter.WriteFieldHeader(296, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.pointrace_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_pointrace_bonus> pointrace_bonuss = value.pointrace_bonuss;
     	    foreach (var item in pointrace_bonuss)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(297, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.practice_exchanges != null)
    	{
      	    List<game.net.data.StoC.db_practice_exchange> practice_exchanges = value.practice_exchanges;
     	    foreach (var item in practice_exchanges)
   	    	{
      	    	 // practice_exchanges, practice_exchange_golds and practice_exchange_rates take
      	    	 // 298 to 300. Each is tested for null on its own, so writing one says nothing
      	    	 // about the others.
      	    	 ProtoWriter.WriteFieldHeader(298, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.practice_exchange_golds != null)
    	{
      	    List<game.net.data.StoC.db_practice_exchange_gold> practice_exchange_golds = value.practice_exchange_golds;
     	    foreach (var item in practice_exchange_golds)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(299, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.practice_exchange_rates != null)
    	{
      	    List<game.net.data.StoC.db_practice_exchange_rate> practice_exchange_rates = value.practice_exchange_rates;
     	    foreach (var item in practice_exchange_rates)
   	    	{
      	    	 // Key 300 * 8 + 2 = 2402, bytes 0xE2 0x12.
      	    	 ProtoWriter.WriteFieldHeader(300, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.premium_general_quests != null)
    	{
      	    List<game.net.data.StoC.db_premium_general_quest> premium_general_quests = value.premium_general_quests;
     	    foreach (var item in premium_general_quests)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(301, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.premium_purple_gens != null)
    	{
      	    List<game.net.data.StoC.db_premium_purple_gen> premium_purple_gens = value.premium_purple_gens;
     	    foreach (var item in premium_purple_gens)
   	    	{
      	    	 // A reader cannot tell from the bytes which Write overload produced a
      	    	 // premium_purple_gens element. It only sees field 302 and a length-delimited body
      	    	 // that it must decode with its own mapping for that number.
      	    	 ProtoWriter.WriteFieldHeader(302, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.premium_quests != null)
    	{
      	    List<game.net.data.StoC.db_premium_quest> premium_quests = value.premium_quests;
     	    foreach (var item in premium_quests)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(303, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.preset_duel_generals != null)
    	{
      	    List<game.net.data.StoC.db_preset_duel_general> preset_duel_generals = value.preset_duel_generals;
     	    foreach (var item in preset_duel_generals)
   	    	{
      	    	 // Key 304 * 8 + 2 = 2434, bytes 0x82 0x13, since 304 = 19 × 16.
      	    	 ProtoWriter.WriteFieldHeader(304, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.purple_gen_frees != null)
    	{
      	    List<game.net.data.StoC.db_purple_gen_free> purple_gen_frees = value.purple_gen_frees;
     	    foreach (var item in purple_gen_frees)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(305, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.puzzle_params != null)
    	{
      	    List<game.net.data.StoC.db_puzzle_param> puzzle_params = value.puzzle_params;
     	    foreach (var item in puzzle_params)
   	    	{
      	    	 // puzzle_params, puzzle_templates and puzzle_treasures follow at 306 to 308.
      	    	 // Within each list the loop keeps element order.
      	    	 ProtoWriter.WriteFieldHeader(306, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.puzzle_templates != null)
    	{
      	    List<game.net.data.StoC.db_puzzle_template> puzzle_templates = value.puzzle_templates;
     	    foreach (var item in puzzle_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(307, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.puzzle_treasures != null)
    	{
      	    List<game.net.data.StoC.db_puzzle_treasure> puzzle_treasures = value.puzzle_treasures;
     	    foreach (var item in puzzle_treasures)
   	    	{
      	    	 // Key 308 * 8 + 2 = 2466, bytes 0xA2 0x13.
      	    	 ProtoWriter.WriteFieldHeader(308, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.pvp_colors != null)
    	{
      	    List<game.net.data.StoC.db_pvp_color> pvp_colors = value.pvp_colors;
     	    foreach (var item in pvp_colors)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(309, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.pvp_points != null)
    	{
      	    List<game.net.data.StoC.db_pvp_point> pvp_points = value.pvp_points;
     	    foreach (var item in pvp_points)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(310, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // quests (311) is a different field from quest_condition_types, quest_refresh_types,
       // quest_reqire_types, quest_rewards and quest_types (312 to 316), even though the names
       // share a prefix.
       if(value.quests != null)
    	{
      	    List<game.net.data.StoC.db_quest> quests = value.quests;
     	    foreach (var item in quests)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(311, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quest_condition_types != null)
    	{
      	    List<game.net.data.StoC.db_quest_condition_type> quest_condition_types = value.quest_condition_types;
     	    foreach (var item in quest_condition_types)
   	    	{
      	    	 // Key 312 * 8 + 2 = 2498, bytes 0xC2 0x13.
      	    	 ProtoWriter.WriteFieldHeader(312, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quest_refresh_types != null)
    	{
      	    List<game.net.data.StoC.db_quest_refresh_type> quest_refresh_types = value.quest_refresh_types;
     	    foreach (var item in quest_refresh_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(313, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // The member is named quest_reqire_types, and the code uses that spelling. Its element type
       // is db_quest_reqire_type, and its field number is 314.
       if(value.quest_reqire_types != null)
    	{
      	    List<game.net.data.StoC.db_quest_reqire_type> quest_reqire_types = value.quest_reqire_types;
     	    foreach (var item in quest_reqire_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(314, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quest_rewards != null)
    	{
      	    List<game.net.data.StoC.db_quest_reward> quest_rewards = value.quest_rewards;
     	    foreach (var item in quest_rewards)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(315, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quest_types != null)
    	{
      	    List<game.net.data.StoC.db_quest_type> quest_types = value.quest_types;
     	    foreach (var item in quest_types)
   	    	{
      	    	 // Key 316 * 8 + 2 = 2530, bytes 0xE2 0x13.
      	    	 ProtoWriter.WriteFieldHeader(316, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quiz_answers != null)
    	{
      	    List<game.net.data.StoC.db_quiz_answer> quiz_answers = value.quiz_answers;
     	    foreach (var item in quiz_answers)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(317, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quiz_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_quiz_bonus> quiz_bonuss = value.quiz_bonuss;
     	    foreach (var item in quiz_bonuss)
   	    	{
      	    	 // quiz_bonuss elements are each preceded by their own header. Splitting the list
      	    	 // across two calls of this method would produce two separate runs of field 318,
      	    	 // which a reader appends into a single list.
      	    	 ProtoWriter.WriteFieldHeader(318, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quiz_difficultys != null)
    	{
      	    List<game.net.data.StoC.db_quiz_difficulty> quiz_difficultys = value.quiz_difficultys;
     	    foreach (var item in quiz_difficultys)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(319, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quiz_questions != null)
    	{
      	    List<game.net.data.StoC.db_quiz_question> quiz_questions = value.quiz_questions;
     	    foreach (var item in quiz_questions)
   	    	{
      	    	 // Key 320 * 8 + 2 = 2562, bytes 0x82 0x14, since 320 = 20 × 16.
      	    	 ProtoWriter.WriteFieldHeader(320, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quiz_rightanswers != null)
    	{
      	    List<game.net.data.StoC.db_quiz_rightanswer> quiz_rightanswers = value.quiz_rightanswers;
     	    foreach (var item in quiz_rightanswers)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(321, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.quotes != null)
    	{
      	    List<game.net.data.StoC.db_quote> quotes = value.quotes;
     	    foreach (var item in quotes)
   	    	{
      	    	 // quotes is written after quiz_rightanswers and before rank_templates. Reordering
      	    	 // these blocks changes only the byte order of the output, not what a reader
      	    	 // reconstructs.
      	    	 ProtoWriter.WriteFieldHeader(322, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.rank_templates != null)
    	{
      	    List<game.net.data.StoC.db_rank_template> rank_templates = value.rank_templates;
     	    foreach (var item in rank_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(323, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.recharge_activity_golds != null)
    	{
      	    List<game.net.data.StoC.db_recharge_activity_gold> recharge_activity_golds = value.recharge_activity_golds;
     	    foreach (var item in recharge_activity_golds)
   	    	{
      	    	 // Key 324 * 8 + 2 = 2594, bytes 0xA2 0x14.
      	    	 ProtoWriter.WriteFieldHeader(324, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.recharge_activity_items != null)
    	{
      	    List<game.net.data.StoC.db_recharge_activity_item> recharge_activity_items = value.recharge_activity_items;
     	    foreach (var item in recharge_activity_items)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(325, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.recharge_activity_singles != null)
    	{
      	    List<game.net.data.StoC.db_recharge_activity_single> recharge_activity_singles = value.recharge_activity_singles;
     	    foreach (var item in recharge_activity_singles)
   	    	{
      	    	 // recharge_activity_singles elements nest at one level below db_templates2.
      	    	 // Anything they contain is framed again inside their own Write, between this
      	    	 // StartSubItem and EndSubItem.
      	    	 ProtoWriter.WriteFieldHeader(326, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.register_awards != null)
    	{
      	    List<game.net.data.StoC.db_register_award> register_awards = value.register_awards;
     	    foreach (var item in register_awards)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(327, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.register_award_templates != null)
    	{
      	    List<game.net.data.StoC.db_register_award_template> register_award_templates = value.register_award_templates;
     	    foreach (var item in register_award_templates)
   	    	{
      	    	 // Key 328 * 8 + 2 = 2626, bytes 0xC2 0x14.
      	    	 ProtoWriter.WriteFieldHeader(328, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.reputations != null)
    	{
      	    List<game.net.data.StoC.db_reputation> reputations = value.reputations;
     	    foreach (var item in reputations)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(329, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.resource_templates != null)
    	{
      	    List<game.net.data.StoC.db_resource_template> resource_templates = value.resource_templates;
     	    foreach (var item in resource_templates)
   	    	{
      	    	 // A resource_templates element with a 127-byte body still fits a one-byte length
      	    	 // prefix (0x7F). At 128 bytes the prefix grows to 0x80 0x01.
      	    	 ProtoWriter.WriteFieldHeader(330, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.resource_types != null)
    	{
      	    List<game.net.data.StoC.db_resource_type> resource_types = value.resource_types;
     	    foreach (var item in resource_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(331, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.rune_namess != null)
    	{
      	    List<game.net.data.StoC.db_rune_names> rune_namess = value.rune_namess;
     	    foreach (var item in rune_namess)
   	    	{
      	    	 // Key 332 * 8 + 2 = 2658, bytes 0xE2 0x14.
      	    	 ProtoWriter.WriteFieldHeader(332, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.rune_scores != null)
    	{
      	    List<game.net.data.StoC.db_rune_score> rune_scores = value.rune_scores;
     	    foreach (var item in rune_scores)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(333, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.rune_sets != null)
    	{
      	    List<game.net.data.StoC.db_rune_set> rune_sets = value.rune_sets;
     	    foreach (var item in rune_sets)
   	    	{
      	    	 // rune_sets sits at 334, between rune_scores (333) and rune_templates (335).
      	    	 // Inserting a new list between them would require a number outside the ones
      	    	 // already used in this method.
      	    	 ProtoWriter.WriteFieldHeader(334, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.rune_templates != null)
    	{
      	    List<game.net.data.StoC.db_rune_template> rune_templates = value.rune_templates;
     	    foreach (var item in rune_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(335, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.scenarios != null)
    	{
      	    List<game.net.data.StoC.db_scenario> scenarios = value.scenarios;
     	    foreach (var item in scenarios)
   	    	{
      	    	 // Key 336 * 8 + 2 = 2690, bytes 0x82 0x15, since 336 = 21 × 16.
      	    	 ProtoWriter.WriteFieldHeader(336, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.scenario_sections != null)
    	{
      	    List<game.net.data.StoC.db_scenario_section> scenario_sections = value.scenario_sections;
     	    foreach (var item in scenario_sections)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(337, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.scenario_triggers != null)
    	{
      	    List<game.net.data.StoC.db_scenario_trigger> scenario_triggers = value.scenario_triggers;
     	    foreach (var item in scenario_triggers)
   	    	{
      	    	 // scenario_triggers elements are complete sub-messages. A reader can skip all of
      	    	 // field 338 without parsing any of them.
      	    	 ProtoWriter.WriteFieldHeader(338, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.scenario_types != null)
    	{
      	    List<game.net.data.StoC.db_scenario_type> scenario_types = value.scenario_types;
     	    foreach (var item in scenario_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(339, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sealdevil_campaigns != null)
    	{
      	    List<game.net.data.StoC.db_sealdevil_campaign> sealdevil_campaigns = value.sealdevil_campaigns;
     	    foreach (var item in sealdevil_campaigns)
   	    	{
      	    	 // Key 340 * 8 + 2 = 2722, bytes 0xA2 0x15.
      	    	 ProtoWriter.WriteFieldHeader(340, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sealmonster_buffs != null)
    	{
      	    List<game.net.data.StoC.db_sealmonster_buff> sealmonster_buffs = value.sealmonster_buffs;
     	    foreach (var item in sealmonster_buffs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(341, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sealmonster_cds != null)
    	{
      	    List<game.net.data.StoC.db_sealmonster_cd> sealmonster_cds = value.sealmonster_cds;
     	    foreach (var item in sealmonster_cds)
   	    	{
      	    	 // sealmonster_cds is written whether or not the other sealmonster_ lists are
      	    	 // null. Those four lists (341 to 344) are independent blocks.
      	    	 ProtoWriter.WriteFieldHeader(342, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sealmonster_exps != null)
    	{
      	    List<game.net.data.StoC.db_sealmonster_exp> sealmonster_exps = value.sealmonster_exps;
     	    foreach (var item in sealmonster_exps)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(343, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sealmonster_refresh_golds != null)
    	{
      	    List<game.net.data.StoC.db_sealmonster_refresh_gold> sealmonster_refresh_golds = value.sealmonster_refresh_golds;
     	    foreach (var item in sealmonster_refresh_golds)
   	    	{
      	    	 // Key 344 * 8 + 2 = 2754, bytes 0xC2 0x15.
      	    	 ProtoWriter.WriteFieldHeader(344, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.server_open_trial_awards != null)
    	{
      	    List<game.net.data.StoC.db_server_open_trial_award> server_open_trial_awards = value.server_open_trial_awards;
     	    foreach (var item in server_open_trial_awards)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(345, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // shops (346) and shop_items (347) are separate lists and separate fields. Nothing in this
       // method relates an element of one to an element of the other.
       if(value.shops != null)
    	{
      	    List<game.net.data.StoC.db_shop> shops = value.shops;
     	    foreach (var item in shops)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(346, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.shop_items != null)
    	{
      	    List<game.net.data.StoC.db_shop_item> shop_items = value.shop_items;
     	    foreach (var item in shop_items)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(347, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sign_models != null)
    	{
      	    List<game.net.data.StoC.db_sign_model> sign_models = value.sign_models;
     	    foreach (var item in sign_models)
   	    	{
      	    	 // Key 348 * 8 + 2 = 2786, bytes 0xE2 0x15.
      	    	 ProtoWriter.WriteFieldHeader(348, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skills != null)
    	{
      	    List<game.net.data.StoC.db_skill> skills = value.skills;
     	    foreach (var item in skills)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(349, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skill_animations != null)
    	{
      	    List<game.net.data.StoC.db_skill_animation> skill_animations = value.skill_animations;
     	    foreach (var item in skill_animations)
   	    	{
      	    	 // The skill_animations loop writes one field 350 occurrence per element. For an
      	    	 // empty list it adds nothing, so the output goes straight from skills to
      	    	 // skill_animation_overrides.
      	    	 ProtoWriter.WriteFieldHeader(350, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skill_animation_overrides != null)
    	{
      	    List<game.net.data.StoC.db_skill_animation_override> skill_animation_overrides = value.skill_animation_overrides;
     	    foreach (var item in skill_animation_overrides)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(351, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skill_sounds != null)
    	{
      	    List<game.net.data.StoC.db_skill_sound> skill_sounds = value.skill_sounds;
     	    foreach (var item in skill_sounds)
   	    	{
      	    	 // Key 352 * 8 + 2 = 2818, bytes 0x82 0x16, since 352 = 22 × 16.
      	    	 ProtoWriter.WriteFieldHeader(352, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_basic_drops != null)
    	{
      	    List<game.net.data.StoC.db_skytower_basic_drop> skytower_basic_drops = value.skytower_basic_drops;
     	    foreach (var item in skytower_basic_drops)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(353, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_lottery_remove_costs != null)
    	{
      	    List<game.net.data.StoC.db_skytower_lottery_remove_cost> skytower_lottery_remove_costs = value.skytower_lottery_remove_costs;
     	    foreach (var item in skytower_lottery_remove_costs)
   	    	{
      	    	 // skytower_lottery_remove_costs is one of six skytower_ lists numbered 353 to
      	    	 // 358, and each is framed and tested on its own.
      	    	 ProtoWriter.WriteFieldHeader(354, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_reward_chest_items != null)
    	{
      	    List<game.net.data.StoC.db_skytower_reward_chest_item> skytower_reward_chest_items = value.skytower_reward_chest_items;
     	    foreach (var item in skytower_reward_chest_items)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(355, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_settings != null)
    	{
      	    List<game.net.data.StoC.db_skytower_setting> skytower_settings = value.skytower_settings;
     	    foreach (var item in skytower_settings)
   	    	{
      	    	 // Key 356 * 8 + 2 = 2850, bytes 0xA2 0x16.
      	    	 ProtoWriter.WriteFieldHeader(356, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_spirit_beasts != null)
    	{
      	    List<game.net.data.StoC.db_skytower_spirit_beast> skytower_spirit_beasts = value.skytower_spirit_beasts;
     	    foreach (var item in skytower_spirit_beasts)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(357, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.skytower_templates != null)
    	{
      	    List<game.net.data.StoC.db_skytower_template> skytower_templates = value.skytower_templates;
     	    foreach (var item in skytower_templates)
   	    	{
      	    	 // After the last skytower_templates element's EndSubItem, the writer is at the
      	    	 // outer message level. The next header, for 359, is therefore a sibling field.
      	    	 ProtoWriter.WriteFieldHeader(358, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sp_general_event_settings != null)
    	{
      	    List<game.net.data.StoC.db_sp_general_event_setting> sp_general_event_settings = value.sp_general_event_settings;
     	    foreach (var item in sp_general_event_settings)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(359, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.sp_general_event_type_chances != null)
    	{
      	    List<game.net.data.StoC.db_sp_general_event_type_chance> sp_general_event_type_chances = value.sp_general_event_type_chances;
     	    foreach (var item in sp_general_event_type_chances)
   	    	{
      	    	 // Key 360 * 8 + 2 = 2882, bytes 0xC2 0x16.
      	    	 ProtoWriter.WriteFieldHeader(360, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.specialitys != null)
    	{
      	    List<game.net.data.StoC.db_speciality> specialitys = value.specialitys;
     	    foreach (var item in specialitys)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(361, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirits != null)
    	{
      	    List<game.net.data.StoC.db_spirit> spirits = value.spirits;
     	    foreach (var item in spirits)
   	    	{
      	    	 // spirits (362) and spirit_beasts (363) differ in element type as well as number.
      	    	 // Each block's Write call is bound to its own type.
      	    	 ProtoWriter.WriteFieldHeader(362, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_beasts != null)
    	{
      	    List<game.net.data.StoC.db_spirit_beast> spirit_beasts = value.spirit_beasts;
     	    foreach (var item in spirit_beasts)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(363, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_beast_awards != null)
    	{
      	    List<game.net.data.StoC.db_spirit_beast_award> spirit_beast_awards = value.spirit_beast_awards;
     	    foreach (var item in spirit_beast_awards)
   	    	{
      	    	 // Key 364 * 8 + 2 = 2914, bytes 0xE2 0x16.
      	    	 ProtoWriter.WriteFieldHeader(364, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_fruit_skills != null)
    	{
      	    List<game.net.data.StoC.db_spirit_fruit_skill> spirit_fruit_skills = value.spirit_fruit_skills;
     	    foreach (var item in spirit_fruit_skills)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(365, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_fruit_specs != null)
    	{
      	    List<game.net.data.StoC.db_spirit_fruit_spec> spirit_fruit_specs = value.spirit_fruit_specs;
     	    foreach (var item in spirit_fruit_specs)
   	    	{
      	    	 // The spirit_fruit_ lists take 365 to 368 in the order skills, specs, transforms,
      	    	 // types. That is also the order their bytes appear in the output.
      	    	 ProtoWriter.WriteFieldHeader(366, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_fruit_transforms != null)
    	{
      	    List<game.net.data.StoC.db_spirit_fruit_transform> spirit_fruit_transforms = value.spirit_fruit_transforms;
     	    foreach (var item in spirit_fruit_transforms)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(367, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_fruit_types != null)
    	{
      	    List<game.net.data.StoC.db_spirit_fruit_type> spirit_fruit_types = value.spirit_fruit_types;
     	    foreach (var item in spirit_fruit_types)
   	    	{
      	    	 // Key 368 * 8 + 2 = 2946, bytes 0x82 0x17, since 368 = 23 × 16.
      	    	 ProtoWriter.WriteFieldHeader(368, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_skills != null)
    	{
      	    List<game.net.data.StoC.db_spirit_skill> spirit_skills = value.spirit_skills;
     	    foreach (var item in spirit_skills)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(369, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_skill_types != null)
    	{
      	    List<game.net.data.StoC.db_spirit_skill_type> spirit_skill_types = value.spirit_skill_types;
     	    foreach (var item in spirit_skill_types)
   	    	{
      	    	 // A spirit_skill_types element is closed before the next element's header is
      	    	 // written. Two elements of this list never share one length prefix.
      	    	 ProtoWriter.WriteFieldHeader(370, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_specs != null)
    	{
      	    List<game.net.data.StoC.db_spirit_spec> spirit_specs = value.spirit_specs;
     	    foreach (var item in spirit_specs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(371, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_spec_exps != null)
    	{
      	    List<game.net.data.StoC.db_spirit_spec_exp> spirit_spec_exps = value.spirit_spec_exps;
     	    foreach (var item in spirit_spec_exps)
   	    	{
      	    	 // Key 372 * 8 + 2 = 2978, bytes 0xA2 0x17.
      	    	 ProtoWriter.WriteFieldHeader(372, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_spec_types != null)
    	{
      	    List<game.net.data.StoC.db_spirit_spec_type> spirit_spec_types = value.spirit_spec_types;
     	    foreach (var item in spirit_spec_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(373, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.spirit_trainings != null)
    	{
      	    List<game.net.data.StoC.db_spirit_training> spirit_trainings = value.spirit_trainings;
     	    foreach (var item in spirit_trainings)
   	    	{
      	    	 // spirit_trainings ends the run of spirit_ lists at 374. star_techs follows at
      	    	 // 375.
      	    	 ProtoWriter.WriteFieldHeader(374, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.star_techs != null)
    	{
      	    List<game.net.data.StoC.db_star_tech> star_techs = value.star_techs;
     	    foreach (var item in star_techs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(375, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.styles != null)
    	{
      	    List<game.net.data.StoC.db_style> styles = value.styles;
     	    foreach (var item in styles)
   	    	{
      	    	 // Key 376 * 8 + 2 = 3010, bytes 0xC2 0x17.
      	    	 ProtoWriter.WriteFieldHeader(376, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // table_versions at 377 is written in the middle of the sequence, not first or last. A
       // reader that needs it must parse or skip the fields before it.
       if(value.table_versions != null)
    	{
      	    List<game.net.data.StoC.db_table_version> table_versions = value.table_versions;
     	    foreach (var item in table_versions)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(377, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.talent_params != null)
    	{
      	    List<game.net.data.StoC.db_talent_param> talent_params = value.talent_params;
     	    foreach (var item in talent_params)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(378, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.talent_templates != null)
    	{
      	    List<game.net.data.StoC.db_talent_template> talent_templates = value.talent_templates;
     	    foreach (var item in talent_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(379, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_buffers != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_buffer> teamfight_buffers = value.teamfight_buffers;
     	    foreach (var item in teamfight_buffers)
   	    	{
      	    	 // Key 380 * 8 + 2 = 3042, bytes 0xE2 0x17.
      	    	 ProtoWriter.WriteFieldHeader(380, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_city_neighbors != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_city_neighbor> teamfight_city_neighbors = value.teamfight_city_neighbors;
     	    foreach (var item in teamfight_city_neighbors)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(381, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_city_templates != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_city_template> teamfight_city_templates = value.teamfight_city_templates;
     	    foreach (var item in teamfight_city_templates)
   	    	{
      	    	 // The teamfight_ lists run from 380 to 385, and a null in any of them skips only
      	    	 // that list's block.
      	    	 ProtoWriter.WriteFieldHeader(382, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_maps != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_map> teamfight_maps = value.teamfight_maps;
     	    foreach (var item in teamfight_maps)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(383, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_mines != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_mine> teamfight_mines = value.teamfight_mines;
     	    foreach (var item in teamfight_mines)
   	    	{
      	    	 // Key 384 * 8 + 2 = 3074, bytes 0x82 0x18, since 384 = 24 × 16.
      	    	 ProtoWriter.WriteFieldHeader(384, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.teamfight_turrets != null)
    	{
      	    List<game.net.data.StoC.db_teamfight_turret> teamfight_turrets = value.teamfight_turrets;
     	    foreach (var item in teamfight_turrets)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(385, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       // techs (386) and tech_classs, tech_consumes and tech_effect_types (387 to 389) are
       // separate fields. tech_classs is spelled as the code has it.
       if(value.techs != null)
    	{
      	    List<game.net.data.StoC.db_tech> techs = value.techs;
     	    foreach (var item in techs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(386, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.tech_classs != null)
    	{
      	    List<game.net.data.StoC.db_tech_class> tech_classs = value.tech_classs;
     	    foreach (var item in tech_classs)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(387, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.tech_consumes != null)
    	{
      	    List<game.net.data.StoC.db_tech_consume> tech_consumes = value.tech_consumes;
     	    foreach (var item in tech_consumes)
   	    	{
      	    	 // Key 388 * 8 + 2 = 3106, bytes 0xA2 0x18.
      	    	 ProtoWriter.WriteFieldHeader(388, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.tech_effect_types != null)
    	{
      	    List<game.net.data.StoC.db_tech_effect_type> tech_effect_types = value.tech_effect_types;
     	    foreach (var item in tech_effect_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(389, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.texts != null)
    	{
      	    List<game.net.data.StoC.db_text> texts = value.texts;
     	    foreach (var item in texts)
   	    	{
      	    	 // texts (390) and tooltips (391) are written one after the other. A reader still
      	    	 // tells their elements apart only by the field number in each header.
      	    	 ProtoWriter.WriteFieldHeader(390, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.tooltips != null)
    	{
      	    List<game.net.data.StoC.db_tooltip> tooltips = value.tooltips;
     	    foreach (var item in tooltips)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(391, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_classs != null)
    	{
      	    List<game.net.data.StoC.db_training_class> training_classs = value.training_classs;
     	    foreach (var item in training_classs)
   	    	{
      	    	 // Key 392 * 8 + 2 = 3138, bytes 0xC2 0x18.
      	    	 ProtoWriter.WriteFieldHeader(392, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_events != null)
    	{
      	    List<game.net.data.StoC.db_training_event> training_events = value.training_events;
     	    foreach (var item in training_events)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(393, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_slot_buys != null)
    	{
      	    List<game.net.data.StoC.db_training_slot_buy> training_slot_buys = value.training_slot_buys;
     	    foreach (var item in training_slot_buys)
   	    	{
      	    	 // training_slot_buys elements are written in list order under field 394. Elements
      	    	 // that are equal in content still each produce their own occurrence.
      	    	 ProtoWriter.WriteFieldHeader(394, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_templates != null)
    	{
      	    List<game.net.data.StoC.db_training_template> training_templates = value.training_templates;
     	    foreach (var item in training_templates)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(395, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_template_exps != null)
    	{
      	    List<game.net.data.StoC.db_training_template_exp> training_template_exps = value.training_template_exps;
     	    foreach (var item in training_template_exps)
   	    	{
      	    	 // Key 396 * 8 + 2 = 3170, bytes 0xE2 0x18.
      	    	 ProtoWriter.WriteFieldHeader(396, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.training_types != null)
    	{
      	    List<game.net.data.StoC.db_training_type> training_types = value.training_types;
     	    foreach (var item in training_types)
   	    	{
      	    	 ProtoWriter.WriteFieldHeader(397, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.treasure_filters != null)
    	{
      	    List<game.net.data.StoC.db_treasure_filter> treasure_filters = value.treasure_filters;
     	    foreach (var item in treasure_filters)
   	    	{
      	    	 // treasure_filters (398) and treasure_types (399) come just before the last list,
      	    	 // trial_battle_bonuss at 400.
      	    	 ProtoWriter.WriteFieldHeader(398, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.treasure_types != null)
    	{
      	    List<game.net.data.StoC.db_treasure_type> treasure_types = value.treasure_types;
     	    foreach (var item in treasure_types)
   	    	{
      	    	 // Key 399 * 8 + 2 = 3194, bytes 0xFA 0x18, the last header whose second byte is
      	    	 // 0x18.
      	    	 ProtoWriter.WriteFieldHeader(399, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

       if(value.trial_battle_bonuss != null)
    	{
      	    List<game.net.data.StoC.db_trial_battle_bonus> trial_battle_bonuss = value.trial_battle_bonuss;
     	    foreach (var item in trial_battle_bonuss)
   	    	{
      	    	 // Field 400 gives the largest key in this method: 400 * 8 + 2 = 3202, bytes 0x82
      	    	 // 0x19, since 400 = 25 × 16. It is still two bytes, as any number up to 2047
      	    	 // would be.
      	    	 ProtoWriter.WriteFieldHeader(400, WireType.String, writer);
		 	SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		 	Write(item, writer);
		 	ProtoWriter.EndSubItem(token, writer);
   	    	}
	}

        // Extension data stored on value is written after all the lists, so it follows field 400
        // in the output. For this call to compile, db_templates2 must implement protobuf-net's
        // IExtensible. If any list's Write throws, this line is never reached.
        ProtoWriter.AppendExtensionData(value, writer);
}
}
