/*
 * Converts four guild-related message types (campaign, campaign boss, guild class and guild
 * experience) to and from the protobuf wire format, using hand-written routines in place of
 * reflection. Each Write method first checks the exact runtime type. It then emits every
 * non-default field in ascending field-number order, and finally appends any unknown fields kept
 * on the object. Each Read method loops over field headers until the reader reports the end of the
 * message. It creates the target instance lazily on the first field, sets members by field number,
 * and stores unrecognised fields as extension data. As a result, a message that is read and then
 * written again keeps the fields this code does not know about.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;
using System.Xml.Serialization;

public sealed partial class DBTSerializer2 : ProtoBuf.Meta.TypeModel{
	/// <summary>
	/// Serializes one campaign record into the writer's current message. A field is emitted only
	/// when it differs from its type's default, so a record with every member at zero, null or
	/// empty produces no known fields at all, only any stored extension data.
	/// </summary>
	private static void Write(game.net.data.StoC.db_guild_campaign object_db_guild_campaign, ProtoBuf.ProtoWriter writer){
		// Only the exact declared type is accepted. An instance of a derived class is rejected
		// with an exception rather than written as its base, because this routine knows nothing
		// about the extra members a subtype might carry.
		if(((object)object_db_guild_campaign).GetType()!=typeof(game.net.data.StoC.db_guild_campaign)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_campaign), ((object)object_db_guild_campaign).GetType());
		}
		// A zero value is skipped, so a reader that receives no field 1 keeps whatever its
		// instance already holds. Unsigned values go out as a plain varint, seven bits per byte: 5
		// takes one byte and 300 takes two.
		System.UInt32 fieldValue_1=object_db_guild_campaign.id;
		if(fieldValue_1!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_1, writer);
		}
		System.UInt32 fieldValue_2=object_db_guild_campaign.start_level;
		if(fieldValue_2!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_2, writer);
		}
		System.UInt32 fieldValue_3=object_db_guild_campaign.idcampaign;
		if(fieldValue_3!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_3, writer);
		}
		// Both null and the empty string count as absent here. After a round trip, an empty name
		// is therefore indistinguishable from a null one. The reader leaves the member at whatever
		// the instance held before.
		System.String fieldValue_4=object_db_guild_campaign.name;
		if(fieldValue_4 != null && fieldValue_4.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_4, writer);
		}
		// Signed integers are written with the SignedVariant wire type, which zigzag-encodes them
		// so that small negative numbers stay short. For example, -1 encodes as 1, 1 as 2 and -2
		// as 3, so a hitpoint of -1 costs a single byte instead of the ten a plain varint would
		// need.
		System.Int32 fieldValue_5=object_db_guild_campaign.hitpoint;
		if(fieldValue_5!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_5, writer);
		}
		System.Int32 fieldValue_6=object_db_guild_campaign.valid_time;
		if(fieldValue_6!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_6, writer);
		}
		System.String fieldValue_7=object_db_guild_campaign.army_categorys;
		if(fieldValue_7 != null && fieldValue_7.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_7, writer);
		}
		System.Int32 fieldValue_8=object_db_guild_campaign.refresh_cd;
		if(fieldValue_8!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_8, writer);
		}
		System.String fieldValue_9=object_db_guild_campaign.desc;
		if(fieldValue_9 != null && fieldValue_9.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_9, writer);
		}
		System.String fieldValue_10=object_db_guild_campaign.boss_name;
		if(fieldValue_10 != null && fieldValue_10.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_10, writer);
		}
		System.Int32 fieldValue_11=object_db_guild_campaign.icon;
		if(fieldValue_11!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_11, writer);
		}
		System.Int32 fieldValue_12=object_db_guild_campaign.boss_icon;
		if(fieldValue_12!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_12, writer);
		}
		System.String fieldValue_13=object_db_guild_campaign.army_name;
		if(fieldValue_13 != null && fieldValue_13.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_13, writer);
		}
		// Fields that an earlier Read did not recognise, and so kept on the object, are written
		// back after all known fields. This preserves data from a newer schema through a
		// read-modify-write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_db_guild_campaign, writer);
	}
	/// <summary>
	/// Fills the given campaign instance from the reader, or creates one if null is passed, and
	/// returns it. Fields may arrive in any order. A field number that appears more than once
	/// overwrites the earlier value, so the last one wins.
	/// </summary>
	private static game.net.data.StoC.db_guild_campaign Read(game.net.data.StoC.db_guild_campaign object_db_guild_campaign, ProtoBuf.ProtoReader reader){
		int fieldNumber;
		// ReadFieldHeader returns zero or less once the current message or group is exhausted,
		// which ends the loop. Each case must consume exactly its field's payload so that the next
		// header is read from the right position.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0){
			switch (fieldNumber){
				case 1:{
					// The instance is created only when the first field arrives and is registered
					// with the reader through NoteObject. Every case repeats this check because
					// any field number can be the first one seen.
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					// Unsigned fields are read as a plain varint, matching the Variant wire type
					// used by Write.
					object_db_guild_campaign.id=reader.ReadUInt32();
				break;
				}
				case 2:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					object_db_guild_campaign.start_level=reader.ReadUInt32();
				break;
				}
				case 3:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					object_db_guild_campaign.idcampaign=reader.ReadUInt32();
				break;
				}
				case 4:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					// The local copy simply holds the same reference; assignments through it
					// change the returned instance.
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					// If ReadString yields null, the member keeps its previous value instead of
					// being cleared. With a caller-supplied instance, that means the old name
					// survives.
					System.String value_name = reader.ReadString();
					if(value_name != null){
						type_db_guild_campaign.name = value_name;
					}
				break;
				}
				case 5:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					// The hint tells the reader to zigzag-decode the next varint, matching the
					// SignedVariant used when writing. Without it, an encoded 1 would come back as
					// 1 rather than -1.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign.hitpoint = reader.ReadInt32();
				break;
				}
				case 6:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign.valid_time = reader.ReadInt32();
				break;
				}
				case 7:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					System.String value_army_categorys = reader.ReadString();
					if(value_army_categorys != null){
						type_db_guild_campaign.army_categorys = value_army_categorys;
					}
				break;
				}
				case 8:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign.refresh_cd = reader.ReadInt32();
				break;
				}
				case 9:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					System.String value_desc = reader.ReadString();
					if(value_desc != null){
						type_db_guild_campaign.desc = value_desc;
					}
				break;
				}
				case 10:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					System.String value_boss_name = reader.ReadString();
					if(value_boss_name != null){
						type_db_guild_campaign.boss_name = value_boss_name;
					}
				break;
				}
				case 11:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign.icon = reader.ReadInt32();
				break;
				}
				case 12:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign.boss_icon = reader.ReadInt32();
				break;
				}
				case 13:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					game.net.data.StoC.db_guild_campaign type_db_guild_campaign = object_db_guild_campaign;
					System.String value_army_name = reader.ReadString();
					if(value_army_name != null){
						type_db_guild_campaign.army_name = value_army_name;
					}
				break;
				}
				// Any field number not listed above, such as 14 sent by a newer peer, is captured
				// raw on the object instead of being discarded. Write later re-emits it through
				// AppendExtensionData.
				default:{
					if(object_db_guild_campaign == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
					}
					reader.AppendExtensionData(object_db_guild_campaign);
				break;
				}
			}
		}
		// An empty message never enters the loop body, so a fresh instance is created here. This
		// means the method never returns null, even for zero bytes of input.
		if(object_db_guild_campaign == null){
			ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign)(object_db_guild_campaign=new game.net.data.StoC.db_guild_campaign()), reader);
		}
		return object_db_guild_campaign;
	}
	/// <summary>
	/// Serializes one campaign-boss record using the same rules as the campaign writer. It checks
	/// the exact type, skips default values, writes unsigned ids as plain varints and signed counts
	/// zigzag-encoded, and ends with any stored unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.db_guild_campaign_boss object_db_guild_campaign_boss, ProtoBuf.ProtoWriter writer){
		if(((object)object_db_guild_campaign_boss).GetType()!=typeof(game.net.data.StoC.db_guild_campaign_boss)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_campaign_boss), ((object)object_db_guild_campaign_boss).GetType());
		}
		System.UInt32 fieldValue_1=object_db_guild_campaign_boss.id;
		if(fieldValue_1!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_1, writer);
		}
		// The link to the parent campaign travels as field 2. A zero id is omitted entirely, so a
		// reader cannot tell "no campaign" from a missing field.
		System.UInt32 fieldValue_2=object_db_guild_campaign_boss.idguild_campaign;
		if(fieldValue_2!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_2, writer);
		}
		System.UInt32 fieldValue_3=object_db_guild_campaign_boss.idboss;
		if(fieldValue_3!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_3, writer);
		}
		System.UInt32 fieldValue_4=object_db_guild_campaign_boss.idarmy_category;
		if(fieldValue_4!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_4, writer);
		}
		System.String fieldValue_5=object_db_guild_campaign_boss.name;
		if(fieldValue_5 != null && fieldValue_5.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_5, writer);
		}
		// Field 6 here holds the boss hitpoint, while the campaign message uses field 5 for its
		// hitpoint. Field numbers are per message type, and changing either one breaks
		// compatibility with existing data.
		System.Int32 fieldValue_6=object_db_guild_campaign_boss.hitpoint;
		if(fieldValue_6!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_6, writer);
		}
		System.Int32 fieldValue_7=object_db_guild_campaign_boss.count;
		if(fieldValue_7!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_7, writer);
		}
		// Unknown fields kept from a previous read are appended last, after field 7.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_db_guild_campaign_boss, writer);
	}
	/// <summary>
	/// Reads a campaign-boss record field by field until the message ends. The instance is created
	/// on demand and returned even when no fields are present. Unknown numbers above 7, or any
	/// other unlisted field, become extension data.
	/// </summary>
	private static game.net.data.StoC.db_guild_campaign_boss Read(game.net.data.StoC.db_guild_campaign_boss object_db_guild_campaign_boss, ProtoBuf.ProtoReader reader){
		int fieldNumber;
		// The loop stops when the reader signals the end of this message. Nested reads therefore
		// cannot overrun into the parent message's fields.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0){
			switch (fieldNumber){
				case 1:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					object_db_guild_campaign_boss.id=reader.ReadUInt32();
				break;
				}
				case 2:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					object_db_guild_campaign_boss.idguild_campaign=reader.ReadUInt32();
				break;
				}
				case 3:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					object_db_guild_campaign_boss.idboss=reader.ReadUInt32();
				break;
				}
				case 4:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					object_db_guild_campaign_boss.idarmy_category=reader.ReadUInt32();
				break;
				}
				case 5:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					game.net.data.StoC.db_guild_campaign_boss type_db_guild_campaign_boss = object_db_guild_campaign_boss;
					System.String value_name = reader.ReadString();
					// A null string result leaves the existing name untouched.
					if(value_name != null){
						type_db_guild_campaign_boss.name = value_name;
					}
				break;
				}
				case 6:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					game.net.data.StoC.db_guild_campaign_boss type_db_guild_campaign_boss = object_db_guild_campaign_boss;
					// Zigzag decoding must match the writer. If the hint were dropped, a stored
					// hitpoint of -2, sent as 3, would read back as 3.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign_boss.hitpoint = reader.ReadInt32();
				break;
				}
				case 7:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					game.net.data.StoC.db_guild_campaign_boss type_db_guild_campaign_boss = object_db_guild_campaign_boss;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_campaign_boss.count = reader.ReadInt32();
				break;
				}
				// Unrecognised fields are stored on the object so they can be written out again
				// unchanged.
				default:{
					if(object_db_guild_campaign_boss == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
					}
					reader.AppendExtensionData(object_db_guild_campaign_boss);
				break;
				}
			}
		}
		// This guarantees a non-null result for an empty boss message.
		if(object_db_guild_campaign_boss == null){
			ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_campaign_boss)(object_db_guild_campaign_boss=new game.net.data.StoC.db_guild_campaign_boss()), reader);
		}
		return object_db_guild_campaign_boss;
	}
	/// <summary>
	/// Serializes a guild-class record. It holds one unsigned id, sixteen permission-style
	/// booleans, two signed requirements and two strings, each written only when non-default.
	/// </summary>
	private static void Write(game.net.data.StoC.db_guild_class object_db_guild_class, ProtoBuf.ProtoWriter writer){
		if(((object)object_db_guild_class).GetType()!=typeof(game.net.data.StoC.db_guild_class)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_class), ((object)object_db_guild_class).GetType());
		}
		System.UInt32 fieldValue_1=object_db_guild_class.id;
		if(fieldValue_1!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_1, writer);
		}
		System.Boolean fieldValue_2=object_db_guild_class.babge_mark;
		// A boolean is written only when true, as a one-byte varint. False and absent look the
		// same on the wire, so a reader's instance keeps its prior value for any flag that was
		// false when written.
		if(fieldValue_2){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_2, writer);
		}
		System.Boolean fieldValue_3=object_db_guild_class.request_requirement;
		if(fieldValue_3){
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_3, writer);
		}
		System.Boolean fieldValue_4=object_db_guild_class.request_approve;
		if(fieldValue_4){
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_4, writer);
		}
		System.Boolean fieldValue_5=object_db_guild_class.guild_desc;
		if(fieldValue_5){
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_5, writer);
		}
		System.Boolean fieldValue_6=object_db_guild_class.tech_emergent;
		if(fieldValue_6){
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_6, writer);
		}
		System.Boolean fieldValue_7=object_db_guild_class.guild_announcement;
		if(fieldValue_7){
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_7, writer);
		}
		System.Boolean fieldValue_8=object_db_guild_class.master_resign;
		if(fieldValue_8){
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_8, writer);
		}
		System.Boolean fieldValue_9=object_db_guild_class.master_change;
		if(fieldValue_9){
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_9, writer);
		}
		System.Boolean fieldValue_10=object_db_guild_class.kick_class_0;
		if(fieldValue_10){
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_10, writer);
		}
		System.Boolean fieldValue_11=object_db_guild_class.kick_class_1;
		if(fieldValue_11){
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_11, writer);
		}
		System.Boolean fieldValue_12=object_db_guild_class.kick_class_2;
		if(fieldValue_12){
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_12, writer);
		}
		System.Boolean fieldValue_13=object_db_guild_class.kick_class_3;
		if(fieldValue_13){
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_13, writer);
		}
		System.Boolean fieldValue_14=object_db_guild_class.set_class_3;
		if(fieldValue_14){
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_14, writer);
		}
		System.Boolean fieldValue_15=object_db_guild_class.class_up;
		if(fieldValue_15){
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_15, writer);
		}
		System.Boolean fieldValue_16=object_db_guild_class.declare_war;
		if(fieldValue_16){
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_16, writer);
		}
		System.Boolean fieldValue_17=object_db_guild_class.start_raid;
		if(fieldValue_17){
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(fieldValue_17, writer);
		}
		// The two requirement values are signed and zigzag-encoded. A requirement of 0 is omitted,
		// just like the other default values.
		System.Int32 fieldValue_18=object_db_guild_class.guild_rank_requirement;
		if(fieldValue_18!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_18, writer);
		}
		System.Int32 fieldValue_19=object_db_guild_class.guild_contribution_requirement;
		if(fieldValue_19!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_19, writer);
		}
		// The class name and color are omitted when null or empty, under the same rule as every
		// other string in this type.
		System.String fieldValue_20=object_db_guild_class.class_name;
		if(fieldValue_20 != null && fieldValue_20.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_20, writer);
		}
		System.String fieldValue_21=object_db_guild_class.color;
		if(fieldValue_21 != null && fieldValue_21.Length!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(fieldValue_21, writer);
		}
		// Extension data follows field 21, the highest known field, so preserved unknown fields
		// always come after the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_db_guild_class, writer);
	}
	/// <summary>
	/// Reads a guild-class record. Booleans are set for fields 2 through 17, signed requirements
	/// for fields 18 and 19, and strings for fields 20 and 21. Any other field is stored as
	/// extension data, and a non-null instance is always returned.
	/// </summary>
	private static game.net.data.StoC.db_guild_class Read(game.net.data.StoC.db_guild_class object_db_guild_class, ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0){
			switch (fieldNumber){
				case 1:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.id=reader.ReadUInt32();
				break;
				}
				case 2:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					// ReadBoolean decodes the varint written by WriteBoolean. Because the writer
					// never sends false, this case normally sets the member to true.
					object_db_guild_class.babge_mark=reader.ReadBoolean();
				break;
				}
				case 3:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.request_requirement=reader.ReadBoolean();
				break;
				}
				case 4:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.request_approve=reader.ReadBoolean();
				break;
				}
				case 5:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.guild_desc=reader.ReadBoolean();
				break;
				}
				case 6:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.tech_emergent=reader.ReadBoolean();
				break;
				}
				case 7:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.guild_announcement=reader.ReadBoolean();
				break;
				}
				case 8:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.master_resign=reader.ReadBoolean();
				break;
				}
				case 9:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.master_change=reader.ReadBoolean();
				break;
				}
				case 10:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.kick_class_0=reader.ReadBoolean();
				break;
				}
				case 11:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.kick_class_1=reader.ReadBoolean();
				break;
				}
				case 12:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.kick_class_2=reader.ReadBoolean();
				break;
				}
				case 13:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.kick_class_3=reader.ReadBoolean();
				break;
				}
				case 14:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.set_class_3=reader.ReadBoolean();
				break;
				}
				case 15:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.class_up=reader.ReadBoolean();
				break;
				}
				case 16:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.declare_war=reader.ReadBoolean();
				break;
				}
				case 17:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					object_db_guild_class.start_raid=reader.ReadBoolean();
				break;
				}
				case 18:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					game.net.data.StoC.db_guild_class type_db_guild_class = object_db_guild_class;
					// The signed hint must precede ReadInt32 so that the zigzag-encoded value from
					// the writer decodes correctly, for example 3 back to -2.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_class.guild_rank_requirement = reader.ReadInt32();
				break;
				}
				case 19:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					game.net.data.StoC.db_guild_class type_db_guild_class = object_db_guild_class;
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					type_db_guild_class.guild_contribution_requirement = reader.ReadInt32();
				break;
				}
				case 20:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					game.net.data.StoC.db_guild_class type_db_guild_class = object_db_guild_class;
					System.String value_class_name = reader.ReadString();
					// A null result keeps the current class name instead of overwriting it.
					if(value_class_name != null){
						type_db_guild_class.class_name = value_class_name;
					}
				break;
				}
				case 21:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					game.net.data.StoC.db_guild_class type_db_guild_class = object_db_guild_class;
					System.String value_color = reader.ReadString();
					if(value_color != null){
						type_db_guild_class.color = value_color;
					}
				break;
				}
				// Any field number other than 1 through 21 is kept raw, to be re-emitted on the
				// next Write of this instance.
				default:{
					if(object_db_guild_class == null){
						ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
					}
					reader.AppendExtensionData(object_db_guild_class);
				break;
				}
			}
		}
		// This covers the empty-message case so callers always receive an instance.
		if(object_db_guild_class == null){
			ProtoBuf.ProtoReader.NoteObject((game.net.data.StoC.db_guild_class)(object_db_guild_class=new game.net.data.StoC.db_guild_class()), reader);
		}
		return object_db_guild_class;
	}
	/// <summary>
	/// Serializes a guild-experience entry with two fields, an unsigned level and a signed
	/// experience amount. As in the other writers, it requires the exact type and skips zero
	/// values.
	/// </summary>
	private static void Write(game.net.data.StoC.db_guild_exp object_db_guild_exp, ProtoBuf.ProtoWriter writer){
		if(((object)object_db_guild_exp).GetType()!=typeof(game.net.data.StoC.db_guild_exp)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_guild_exp), ((object)object_db_guild_exp).GetType());
		}
		// A level of 0 is not written. A reader will therefore leave the level at its instance's
		// existing value.
		System.UInt32 fieldValue_1=object_db_guild_exp.level;
		if(fieldValue_1!=0U){
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(fieldValue_1, writer);
		}
		// The experience amount is zigzag-encoded, so any reader of field 2 must decode it as
		// SignedVariant. For example, an encoded 200 means 100.
		System.Int32 fieldValue_2=object_db_guild_exp.exp;
		if(fieldValue_2!=0){
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldValue_2, writer);
		}
		// Unknown fields stored on the entry are written after the two known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_db_guild_exp, writer);
	}
}
