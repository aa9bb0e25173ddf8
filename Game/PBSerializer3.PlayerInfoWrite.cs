/*
 * Turns one SCPlayerInfo_0x10 into protobuf wire format by pushing its fields through a
 * ProtoWriter in ascending field-number order. Each field is emitted as a header (field number
 * plus wire type) followed by its payload. Scalars are written as varints. Nested messages are
 * length-delimited sub-items, framed by StartSubItem and EndSubItem around a recursive call to the
 * matching Write overload. Lists are written as one header-plus-payload record per element. Early
 * scalars are written unconditionally, many later ones are skipped when they hold their type's
 * default, and extension data on the object is appended after every known field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using game.net.data.StoC;
using game.net.data;
using Byte = System.Byte;
using Object = System.Object;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
	public sealed partial class PBSerializer3 : TypeModel
	{
		/// <summary>
		/// Writes the fields of obj straight into dest and must get a non-null obj, since
		/// obj.GetType() on a null reference throws NullReferenceException before anything is
		/// written. When obj is itself a child message, its framing comes from the caller's
		/// StartSubItem/EndSubItem pair, as this method does for its own children.
		/// </summary>
		private static void Write(SCPlayerInfo_0x10 obj, ProtoWriter dest)
		{
			// Exact-type check: a derived class could carry fields this method does not write, so
			// any runtime type other than SCPlayerInfo_0x10 itself is reported through
			// ThrowUnexpectedSubtype before the first byte reaches dest.
			if(obj.GetType() != typeof(SCPlayerInfo_0x10)){ThrowUnexpectedSubtype(typeof(SCPlayerInfo_0x10), obj.GetType());}
			// Field 1 is written even when server_time is 0. Its header is (1 << 3) | 0 = 0x08, so
			// a zero value still costs two bytes, 0x08 0x00.
			uint val = obj.server_time;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			// The int local val2 is reused later for server_open_time and server_hequ_time, just
			// as the uint local val is shared by several uint fields.
			int val2 = obj.time_zone;
			// SignedVariant applies zigzag encoding before the varint, so small negative numbers
			// stay short. For example, time_zone = -8 maps to (-8 << 1) ^ (-8 >> 31) = 15 and is
			// written as the single byte 0x0F after the header 0x10.
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val2, dest);
			// Casting to object makes this a plain reference comparison that ignores any ==
			// operator the field's type might overload. A null child is simply omitted, and on the
			// wire that looks the same as an absent field.
			if((object)obj.playerInfo != null)
			{
				// Wire type String (2) marks a length-delimited payload; for field 3 the header
				// byte is (3 << 3) | 2 = 0x1A.
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed region for the nested message. The returned
				// token must go to the matching EndSubItem on this same writer, and nested regions
				// must close in the reverse of the order they were opened.
				var token = ProtoWriter.StartSubItem(obj.playerInfo, dest);
				// C# overload resolution picks, at compile time, the Write overload for the static
				// type of playerInfo, so the child's own fields land inside the region just
				// opened.
				Write(obj.playerInfo, dest);
				// Closing the region fixes the child's byte length as its prefix. Leaving this
				// call out would leave the sub-item unframed and throw off every field written
				// after it.
				ProtoWriter.EndSubItem(token, dest);
			}
			// Repeated uint values are written unpacked: every element repeats the field header
			// instead of sharing one length-prefixed block. A null list and an empty list both
			// produce no bytes, so a reader cannot tell them apart.
			if((object)obj.uis != null)
			{
				var tmp = obj.uis;
				foreach(var item in tmp)
				{
					// Example: an element of 300 is written as header 0x20, from (4 << 3) | 0,
					// followed by the varint 0xAC 0x02, three bytes in all.
					ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			// Repeated messages use the same per-element pattern: each element gets its own
			// field-5 header and its own length-delimited sub-item. A list of three campaigns
			// therefore produces three separate records, which a reader appends in order.
			if((object)obj.campaigns != null)
			{
				var tmp = obj.campaigns;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.generals != null)
			{
				var tmp = obj.generals;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.formations != null)
			{
				var tmp = obj.formations;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// cur_form reuses val and, like server_time, is written even when it is 0.
			val = obj.cur_form;
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			if((object)obj.generalsout != null)
			{
				var tmp = obj.generalsout;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.scenarios != null)
			{
				var tmp = obj.scenarios;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			// campaign_auto is a single nested message, unlike the lists around it, so it yields
			// at most one field-11 record, framed the same way as playerInfo.
			if((object)obj.campaign_auto != null)
			{
				ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.campaign_auto, dest);
				Write(obj.campaign_auto, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.quests != null)
			{
				var tmp = obj.quests;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.equipments != null)
			{
				var tmp = obj.equipments;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.cooldowns != null)
			{
				var tmp = obj.cooldowns;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.acts != null)
			{
				var tmp = obj.acts;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.materials != null)
			{
				var tmp = obj.materials;
				foreach(var item in tmp)
				{
					// From field 16 on, the header no longer fits in one byte: (16 << 3) | 2 = 130
					// becomes the two-byte varint 0x82 0x01. Every header from here up to field
					// 123 in this method takes two bytes.
					ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.guild != null)
			{
				ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.guild, dest);
				Write(obj.guild, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.apply_list != null)
			{
				var tmp = obj.apply_list;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.consume_tips != null)
			{
				var tmp = obj.consume_tips;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.skills != null)
			{
				var tmp = obj.skills;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.armys != null)
			{
				var tmp = obj.armys;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.gather_soul != null)
			{
				ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.gather_soul, dest);
				Write(obj.gather_soul, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.charpatrol != null)
			{
				ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.charpatrol, dest);
				Write(obj.charpatrol, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.city != null)
			{
				ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.city, dest);
				Write(obj.city, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.exchange != null)
			{
				ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.exchange, dest);
				Write(obj.exchange, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.newbie != null)
			{
				ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.newbie, dest);
				Write(obj.newbie, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.arena != null)
			{
				ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.arena, dest);
				Write(obj.arena, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.spirit != null)
			{
				ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.spirit, dest);
				Write(obj.spirit, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.quiz != null)
			{
				ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.quiz, dest);
				Write(obj.quiz, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.building_areas != null)
			{
				var tmp = obj.building_areas;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.buildings != null)
			{
				var tmp = obj.buildings;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.lucky_products != null)
			{
				ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.lucky_products, dest);
				Write(obj.lucky_products, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.brawl != null)
			{
				ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.brawl, dest);
				Write(obj.brawl, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.building_quests != null)
			{
				var tmp = obj.building_quests;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.building_monsters != null)
			{
				var tmp = obj.building_monsters;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.artifacts != null)
			{
				var tmp = obj.artifacts;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.treasures != null)
			{
				var tmp = obj.treasures;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// newfans and newevents are both unconditional, so fields 38 and 39 always appear.
			// Each takes at least three bytes: a two-byte header plus a one-byte value.
			val = obj.newfans;
			ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			val = obj.newevents;
			ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			if((object)obj.god_troops != null)
			{
				ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.god_troops, dest);
				Write(obj.god_troops, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.hints != null)
			{
				var tmp = obj.hints;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.newbiequests != null)
			{
				var tmp = obj.newbiequests;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.campaign_cooldowns != null)
			{
				var tmp = obj.campaign_cooldowns;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.building_interacts != null)
			{
				var tmp = obj.building_interacts;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.demon != null)
			{
				ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.demon, dest);
				Write(obj.demon, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.act_rewards != null)
			{
				var tmp = obj.act_rewards;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// brawl_phase (field 49) is written unconditionally as a plain varint, so 0 still
			// emits its header and a 0x00 byte.
			val = obj.brawl_phase;
			ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			// server_open_time is zigzag-encoded like time_zone and is always written. A value of
			// 0 zigzags to 0, so it still emits the two-byte header plus a single 0x00.
			val2 = obj.server_open_time;
			ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val2, dest);
			if((object)obj.sd_campaigns != null)
			{
				var tmp = obj.sd_campaigns;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.sd_detail != null)
			{
				ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.sd_detail, dest);
				Write(obj.sd_detail, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.viprewards != null)
			{
				var tmp = obj.viprewards;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.amulets != null)
			{
				var tmp = obj.amulets;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.gems != null)
			{
				var tmp = obj.gems;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.graves != null)
			{
				var tmp = obj.graves;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.graveinfo != null)
			{
				ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.graveinfo, dest);
				Write(obj.graveinfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.trialinfo != null)
			{
				ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.trialinfo, dest);
				Write(obj.trialinfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.mystery_shop != null)
			{
				ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.mystery_shop, dest);
				Write(obj.mystery_shop, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.gen_quests_end != null)
			{
				var tmp = obj.gen_quests_end;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.gens_finished != null)
			{
				var tmp = obj.gens_finished;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.gens_notfinished != null)
			{
				var tmp = obj.gens_notfinished;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.recent_battle_report != null)
			{
				var tmp = obj.recent_battle_report;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.saved_battle_report != null)
			{
				var tmp = obj.saved_battle_report;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.events != null)
			{
				var tmp = obj.events;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.pocketitems != null)
			{
				var tmp = obj.pocketitems;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.dummy_challenge != null)
			{
				ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.dummy_challenge, dest);
				Write(obj.dummy_challenge, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.armystars != null)
			{
				var tmp = obj.armystars;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.fcs != null)
			{
				var tmp = obj.fcs;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.buybacks != null)
			{
				var tmp = obj.buybacks;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.dgss != null)
			{
				var tmp = obj.dgss;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.sealmonsterinfo != null)
			{
				ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.sealmonsterinfo, dest);
				Write(obj.sealmonsterinfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.sealmonsterarmy != null)
			{
				var tmp = obj.sealmonsterarmy;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// From here some scalars are written only when they differ from their type's default.
			// Omitting a 0 saves the header and value bytes, and a reader that finds no field 77
			// keeps whatever default it holds for it.
			if(obj.active_achievement != default(uint))
			{
				val = obj.active_achievement;
				ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			// Booleans follow the same rule: is_fk_bonus is written only when true. WriteBoolean
			// then emits the varint 1 after the header (78 << 3) | 0 = 624, which is encoded as
			// 0xF0 0x04.
			if(obj.is_fk_bonus != default(bool))
			{
				var val3 = obj.is_fk_bonus;
				ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}
			if((object)obj.convoy != null)
			{
				ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.convoy, dest);
				Write(obj.convoy, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.convoy_report != null)
			{
				var tmp = obj.convoy_report;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// convoy_auto_type is left out when it is 0. Any nonzero value, such as 1, produces
			// the header 0x88 0x05, from (81 << 3) | 0 = 648, followed by the value byte 0x01.
			if(obj.convoy_auto_type != default(uint))
			{
				val = obj.convoy_auto_type;
				ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			if((object)obj.nationrankitem != null)
			{
				var tmp = obj.nationrankitem;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.nationrankitemtemp != null)
			{
				var tmp = obj.nationrankitemtemp;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.puzzles != null)
			{
				var tmp = obj.puzzles;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.puzzleshop != null)
			{
				ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.puzzleshop, dest);
				Write(obj.puzzleshop, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.herotreasures != null)
			{
				var tmp = obj.herotreasures;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if(obj.craft_match != default(uint))
			{
				val = obj.craft_match;
				ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			if((object)obj.skytower_basic != null)
			{
				ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.skytower_basic, dest);
				Write(obj.skytower_basic, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.skytower_lottery_temp != null)
			{
				ProtoWriter.WriteFieldHeader(89, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.skytower_lottery_temp, dest);
				Write(obj.skytower_lottery_temp, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.skytower_list != null)
			{
				ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.skytower_list, dest);
				Write(obj.skytower_list, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.generalbooks != null)
			{
				var tmp = obj.generalbooks;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.festival_lottery_states != null)
			{
				ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.festival_lottery_states, dest);
				Write(obj.festival_lottery_states, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.batchforges != null)
			{
				var tmp = obj.batchforges;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Unlike fields 2 and 50, this int field is skipped when it is 0. A nonzero value
			// still goes through zigzag, so -1 becomes 1 and 1 becomes 2 on the wire.
			if(obj.server_hequ_time != default(int))
			{
				val2 = obj.server_hequ_time;
				ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
			if(obj.sid != default(uint))
			{
				val = obj.sid;
				ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			if((object)obj.runes != null)
			{
				var tmp = obj.runes;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.character_bonuses != null)
			{
				var tmp = obj.character_bonuses;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.login_messages != null)
			{
				var tmp = obj.login_messages;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.timelimit_messages != null)
			{
				var tmp = obj.timelimit_messages;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.trialawards != null)
			{
				var tmp = obj.trialawards;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// is_from_old_srv, is_zhounianfanli_open, is_ordered and write_logger all use this
			// write-only-when-true pattern, for fields 101, 104, 108 and 109.
			if(obj.is_from_old_srv != default(bool))
			{
				var val3 = obj.is_from_old_srv;
				ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}
			if((object)obj.daily_ranking_type != null)
			{
				var tmp = obj.daily_ranking_type;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			// daily_ranking_next_refresh_time is written only when nonzero. Values at or above
			// 2^28 need five varint bytes after the two-byte header.
			if(obj.daily_ranking_next_refresh_time != default(uint))
			{
				val = obj.daily_ranking_next_refresh_time;
				ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			if(obj.is_zhounianfanli_open != default(bool))
			{
				var val3 = obj.is_zhounianfanli_open;
				ProtoWriter.WriteFieldHeader(104, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}
			if((object)obj.pointrace_bonuses != null)
			{
				var tmp = obj.pointrace_bonuses;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(105, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.anecdoterewards != null)
			{
				var tmp = obj.anecdoterewards;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(106, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.weekendlotterymsgs != null)
			{
				var tmp = obj.weekendlotterymsgs;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(107, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if(obj.is_ordered != default(bool))
			{
				var val3 = obj.is_ordered;
				ProtoWriter.WriteFieldHeader(108, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}
			if(obj.write_logger != default(bool))
			{
				var val3 = obj.write_logger;
				ProtoWriter.WriteFieldHeader(109, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}
			if((object)obj.sevendays != null)
			{
				var tmp = obj.sevendays;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(110, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.sevendayopening != null)
			{
				var tmp = obj.sevendayopening;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(111, global::ProtoBuf.WireType.Variant, dest);
					// Repeated bools are unpacked too: each element gets the header (111 << 3) | 0
					// = 888, encoded 0xF8 0x06, then a one-byte 0 or 1. A list of four flags
					// therefore takes twelve bytes, and false entries are kept, unlike in the
					// single-flag fields above.
					ProtoWriter.WriteBoolean(item, dest);
				}
			}
			if((object)obj.recharge_activity_open != null)
			{
				var tmp = obj.recharge_activity_open;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(112, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteBoolean(item, dest);
				}
			}
			// The do { } while (false) block runs exactly once; it only gives its local a scope of
			// its own, and field 113 is written unconditionally.
			do
			{
				var val4 = obj.recharge_activity_haveReward;
				ProtoWriter.WriteFieldHeader(113, global::ProtoBuf.WireType.Variant, dest);
				// This int field uses plain Variant rather than SignedVariant, so no zigzag step
				// is applied. A value of 5 takes one byte, but under the protobuf varint rules a
				// negative value is sign-extended to 64 bits and takes ten bytes.
				ProtoWriter.WriteInt32(val4, dest);
			}while(false);
			do
			{
				// isGrouponOpen is written even when false, unlike the conditional flags above.
				// Field 114 is therefore always present as 0x90 0x07, from (114 << 3) | 0 = 912,
				// followed by 0x00 or 0x01.
				var val3 = obj.isGrouponOpen;
				ProtoWriter.WriteFieldHeader(114, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val3, dest);
			}while(false);
			if((object)obj.groupon_awards != null)
			{
				var tmp = obj.groupon_awards;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(115, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// id_forging and today_is_forged go back to the unconditional uint pattern, so fields
			// 116 and 117 always appear, even when 0.
			val = obj.id_forging;
			ProtoWriter.WriteFieldHeader(116, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			val = obj.today_is_forged;
			ProtoWriter.WriteFieldHeader(117, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val, dest);
			if((object)obj.grouponnums != null)
			{
				var tmp = obj.grouponnums;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(118, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
			if((object)obj.earthpavilion != null)
			{
				ProtoWriter.WriteFieldHeader(119, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.earthpavilion, dest);
				Write(obj.earthpavilion, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// general_upgrade_red_count is dropped at 0, so on the wire a stored 0 and an absent
			// field look the same.
			if(obj.general_upgrade_red_count != default(uint))
			{
				val = obj.general_upgrade_red_count;
				ProtoWriter.WriteFieldHeader(120, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val, dest);
			}
			if((object)obj.general_star != null)
			{
				ProtoWriter.WriteFieldHeader(121, global::ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(obj.general_star, dest);
				Write(obj.general_star, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if((object)obj.general_star_armys != null)
			{
				var tmp = obj.general_star_armys;
				foreach(var item in tmp)
				{
					ProtoWriter.WriteFieldHeader(122, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			if((object)obj.general_star_selected_gens != null)
			{
				var tmp = obj.general_star_selected_gens;
				foreach(var item in tmp)
				{
					// Field 123 is the highest number written here; its header (123 << 3) | 2 =
					// 986 still fits in two varint bytes, 0xDA 0x07.
					ProtoWriter.WriteFieldHeader(123, global::ProtoBuf.WireType.String, dest);
					var token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Runs after every known field, so any extension data held by obj is written after the
			// known fields and travels with the message.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
	}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
