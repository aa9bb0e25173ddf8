/*
 * Serializes and deserializes client-to-server game messages in the protobuf wire format, with one
 * static Write and one static Read method for each message type in the game.net.data.CtoS
 * namespace. Each Write checks the exact runtime type, writes every known field as a header and
 * value in ascending field-number order, and then appends any stored extension data. Each Read
 * loops over field headers until the reader reports the end of the message, creates the instance
 * when it first needs one, assigns the known fields, and keeps unknown fields as extension data so
 * they survive a later Write. The only state is the ProtoWriter or ProtoReader passed in, which
 * holds the position in the stream between calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer2 : TypeModel {
	/// <summary>
	/// Writes a message with one unsigned 64-bit field; the other single-number messages below use
	/// the same header, value, extensions sequence. pbo must not be null, because GetType is called
	/// on it before anything else.
	/// </summary>
	static void Write(game.net.data.CtoS.CSBattleValueCompare_0x184 pbo, ProtoWriter writer)
	{
		// The comparison is exact, so a subclass instance is rejected instead of being written
		// with only the base fields, which would silently drop the subclass's members.
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSBattleValueCompare_0x184))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleValueCompare_0x184), pbo.GetType());
		ulong val = pbo.id;
		// Field 1 with wire type Variant gives the tag byte 0x08. The value is written even when
		// it is 0, so the encoded message is never empty.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteUInt64 keeps values above the 32-bit range. For example, 300 becomes 08 AC 02, and
		// 5000000000 needs five varint bytes after the tag.
		ProtoWriter.WriteUInt64(val, writer);
		// Extension data goes after the known fields, so unknown fields captured by Read are
		// re-emitted at the end of the message.
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// pbo may be null, in which case a new instance is built, or an existing instance, in which
	/// case incoming fields overwrite its values. The return value is the instance that was filled,
	/// and it is never null.
	/// </summary>
	static game.net.data.CtoS.CSBattleValueCompare_0x184 Read(game.net.data.CtoS.CSBattleValueCompare_0x184 pbo, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Fields may arrive in any order, and a repeated field number simply overwrites the
		// earlier value.
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					// The instance is created just before the first assignment. NoteObject
					// registers it with the reader so reference-tracking features in the library
					// can resolve it.
					if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleValueCompare_0x184(); ProtoReader.NoteObject(pbo, reader); }
					pbo.id = reader.ReadUInt64();
					break;
				default:
					// Any field number not handled above lands here, whatever its wire type.
					if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleValueCompare_0x184(); ProtoReader.NoteObject(pbo, reader); }
					// The raw bytes of the unknown field are stored in the object's extension
					// storage instead of being dropped, which lets a round trip keep fields this
					// code does not know.
					reader.AppendExtensionData(pbo);
					break;
			}
		// With no fields at all, for example zero input bytes, the loop never runs, and this line
		// still yields a default instance rather than null.
		if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleValueCompare_0x184(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes a single 32-bit genid. It uses WriteUInt32 instead of the 64-bit writer used above,
	/// but the bytes for small values are the same: genid 5 becomes 08 05.
	/// </summary>
	static void Write(game.net.data.CtoS.CSRemoveAllEquip_0x185 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSRemoveAllEquip_0x185))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSRemoveAllEquip_0x185), pbo.GetType());
		// The value is read before the header is written, so the header and value always come from
		// the same snapshot of the field.
		uint val = pbo.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Field 1 is read as a 32-bit varint. A value too large for 32 bits makes ReadUInt32 fail
	/// instead of truncating silently.
	/// </summary>
	static game.net.data.CtoS.CSRemoveAllEquip_0x185 Read(game.net.data.CtoS.CSRemoveAllEquip_0x185 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSRemoveAllEquip_0x185(); ProtoReader.NoteObject(pbo, reader); }
					pbo.genid = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSRemoveAllEquip_0x185(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSRemoveAllEquip_0x185(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// The body matches the equip-removal writer above. Each message type still needs its own
	/// overload because dispatch is by static parameter type.
	/// </summary>
	static void Write(game.net.data.CtoS.CSAutoEquipGeneral_0x186 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSAutoEquipGeneral_0x186))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAutoEquipGeneral_0x186), pbo.GetType());
		// genid is written as field 1 even when zero.
		uint val = pbo.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Same loop shape as the other single-field readers. Only field 1 is recognised and everything
	/// else becomes extension data.
	/// </summary>
	static game.net.data.CtoS.CSAutoEquipGeneral_0x186 Read(game.net.data.CtoS.CSAutoEquipGeneral_0x186 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSAutoEquipGeneral_0x186(); ProtoReader.NoteObject(pbo, reader); }
					pbo.genid = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSAutoEquipGeneral_0x186(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSAutoEquipGeneral_0x186(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes two fields: fruit as field 1 and confirm as field 2.
	/// </summary>
	static void Write(game.net.data.CtoS.CSSpiritFruit_0x187 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSSpiritFruit_0x187))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritFruit_0x187), pbo.GetType());
		uint val = pbo.fruit;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		// A bool on the wire is a varint of 1 or 0. With fruit 7 and confirm true the message is
		// 08 07 10 01.
		bool val0 = pbo.confirm;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// false is still written, as 10 00, because there is no default-value check.
		ProtoWriter.WriteBoolean(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Fields 1 and 2 may arrive in either order. A field 3 in the input goes to extension data and
	/// does not cause an error.
	/// </summary>
	static game.net.data.CtoS.CSSpiritFruit_0x187 Read(game.net.data.CtoS.CSSpiritFruit_0x187 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritFruit_0x187(); ProtoReader.NoteObject(pbo, reader); }
					pbo.fruit = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritFruit_0x187(); ProtoReader.NoteObject(pbo, reader); }
					// ReadBoolean turns a non-zero varint into true.
					pbo.confirm = reader.ReadBoolean();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritFruit_0x187(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritFruit_0x187(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idx as field 1 and idskill as field 2. For idx 2 and idskill 1001 the bytes are 08 02
	/// 10 E9 07.
	/// </summary>
	static void Write(game.net.data.CtoS.CSSpiritSetSkill_0x189 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSSpiritSetSkill_0x189))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritSetSkill_0x189), pbo.GetType());
		uint val = pbo.idx;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.idskill;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the two-number message. A missing field keeps whatever value the instance had, which
	/// is the type's default for a newly created one.
	/// </summary>
	static game.net.data.CtoS.CSSpiritSetSkill_0x189 Read(game.net.data.CtoS.CSSpiritSetSkill_0x189 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritSetSkill_0x189(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idx = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritSetSkill_0x189(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idskill = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritSetSkill_0x189(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritSetSkill_0x189(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. Write emits only the extension data, so a fresh instance
	/// encodes as zero bytes.
	/// </summary>
	static void Write(game.net.data.CtoS.CSSpiritGoldFruit_0x18a pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSSpiritGoldFruit_0x18a))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritGoldFruit_0x18a), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Every incoming field goes through the default branch, so any content is preserved only as
	/// extension data.
	/// </summary>
	static game.net.data.CtoS.CSSpiritGoldFruit_0x18a Read(game.net.data.CtoS.CSSpiritGoldFruit_0x18a pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritGoldFruit_0x18a(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		// Zero-length input is normal for this type and returns a new default instance.
		if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritGoldFruit_0x18a(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes a single id as field 1 in the same way as the other single-number messages.
	/// </summary>
	static void Write(game.net.data.CtoS.CSSpiritBuySkill_0x18b pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSSpiritBuySkill_0x18b))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSpiritBuySkill_0x18b), pbo.GetType());
		uint val = pbo.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads id from field 1 as a 32-bit varint.
	/// </summary>
	static game.net.data.CtoS.CSSpiritBuySkill_0x18b Read(game.net.data.CtoS.CSSpiritBuySkill_0x18b pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritBuySkill_0x18b(); ProtoReader.NoteObject(pbo, reader); }
					pbo.id = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritBuySkill_0x18b(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSSpiritBuySkill_0x18b(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes twelve optional strings as fields 1 through 12, then the repeated logger entries as
	/// field 13. String fields use wire type String, which means length-delimited.
	/// </summary>
	static void Write(game.net.data.CtoS.CSUploadLog_0x1e0 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSUploadLog_0x1e0))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSUploadLog_0x1e0), pbo.GetType());
		string channelid = pbo.channelid;
		// A null string is skipped entirely, so the field is absent on the wire. An empty string
		// is still written as header plus a zero length, for example 0A 00 for field 1.
		if(channelid != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// WriteString encodes UTF-8 with a varint length prefix. A channelid of "ab" gives 0A
			// 02 61 62.
			ProtoWriter.WriteString(channelid, writer);
		}
		string zoneid = pbo.zoneid;
		if(zoneid != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(zoneid, writer);
		}
		string id = pbo.id;
		if(id != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		string name = pbo.name;
		if(name != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// The wire field keeps its number 5 whatever the local variable is called. Only the field
		// number and wire type matter on the wire.
		string osType = pbo.os_type;
		if(osType != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(osType, writer);
		}
		string osVersion = pbo.os_version;
		if(osVersion != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(osVersion, writer);
		}
		string deviceName = pbo.device_name;
		if(deviceName != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(deviceName, writer);
		}
		string cpu = pbo.CPU;
		if(cpu != null) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(cpu, writer);
		}
		string gpu = pbo.GPU;
		if(gpu != null) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			ProtoWriter.WriteString(gpu, writer);
		}
		string root = pbo.root;
		if(root != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(root, writer);
		}
		string memory = pbo.memory;
		if(memory != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(memory, writer);
		}
		string clientVersion = pbo.client_version;
		if(clientVersion != null) {
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(clientVersion, writer);
		}
		// A null logger list writes nothing for field 13. An empty list does the same, so a reader
		// cannot tell the two apart.
		List<string> list = pbo.logger;
		if(list != null)
			foreach(string s in list) {
				// Each entry gets its own header byte 0x6A, which is (13 << 3) | 2. Three entries
				// produce three separate length-delimited records in list order.
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				ProtoWriter.WriteString(s, writer);
			}
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the upload-log message. Each string field is assigned only when the reader returns a
	/// value, and field 13 collects consecutive entries in one pass.
	/// </summary>
	static game.net.data.CtoS.CSUploadLog_0x1e0 Read(game.net.data.CtoS.CSUploadLog_0x1e0 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					// A null from ReadString leaves the existing value of the field untouched.
					if(val != null) obj_0x1e0.channelid = val; }
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.zoneid = val; }
					break;
				case 3:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					// Field 3 goes into id, which is a string here, unlike the numeric id fields
					// of other messages.
					if(val != null) obj_0x1e0.id = val; }
					break;
				case 4:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.name = val; }
					break;
				case 5:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.os_type = val; }
					break;
				case 6:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.os_version = val; }
					break;
				case 7:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.device_name = val; }
					break;
				case 8:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					// The field names CPU and GPU are upper case here while the other fields are
					// lower case. Only the field numbers 8 and 9 tie them to the wire.
					if(val != null) obj_0x1e0.CPU = val; }
					break;
				case 9:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.GPU = val; }
					break;
				case 10:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.root = val; }
					break;
				case 11:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.memory = val; }
					break;
				case 12:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{ game.net.data.CtoS.CSUploadLog_0x1e0 obj_0x1e0 = pbo;
					string val = reader.ReadString();
					if(val != null) obj_0x1e0.client_version = val; }
					break;
				case 13:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					{List<string> list = pbo.logger;
					if(list == null) list = new List<string>();
					// The current field number is saved so the loop below can keep consuming
					// headers only while they repeat this same field.
					int field = reader.FieldNumber;
					// The first entry's header has already been read by the outer loop, so a
					// do-while reads its value before checking for more.
					do {
						// TryReadFieldHeader consumes the next header only if it is field 13
						// again. For three back-to-back entries, one pass reads all three. If
						// another field comes between them, the loop stops and this case is
						// entered again later.
						list.Add(reader.ReadString());
					} while(reader.TryReadFieldHeader(field));
					}
					break;
				default:
					// Field numbers above 13 or below 1 are kept as extension data, as in every
					// other reader here.
					if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSUploadLog_0x1e0(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign as field 1. Campaign 12 becomes 08 0C.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignEnter_0x401 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignEnter_0x401))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignEnter_0x401), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the campaign id from field 1 and keeps anything else as extension data.
	/// </summary>
	static game.net.data.CtoS.CSCampaignEnter_0x401 Read(game.net.data.CtoS.CSCampaignEnter_0x401 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignEnter_0x401(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignEnter_0x401(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignEnter_0x401(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign then idtroop as fields 1 and 2, both always present even when zero.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignBattle_0x402 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignBattle_0x402))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignBattle_0x402), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.idtroop;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Either field may be missing on input, and the instance then keeps its current value for that
	/// field.
	/// </summary>
	static game.net.data.CtoS.CSCampaignBattle_0x402 Read(game.net.data.CtoS.CSCampaignBattle_0x402 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignBattle_0x402(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignBattle_0x402(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idtroop = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignBattle_0x402(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignBattle_0x402(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Same one-field layout as the campaign-entry message, but a different type, so the two cannot
	/// be confused at the serializer level.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignReset_0x403 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignReset_0x403))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignReset_0x403), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads idcampaign from field 1.
	/// </summary>
	static game.net.data.CtoS.CSCampaignReset_0x403 Read(game.net.data.CtoS.CSCampaignReset_0x403 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReset_0x403(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReset_0x403(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReset_0x403(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign as field 1.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignRefresh_0x404 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignRefresh_0x404))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignRefresh_0x404), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the single campaign id field.
	/// </summary>
	static game.net.data.CtoS.CSCampaignRefresh_0x404 Read(game.net.data.CtoS.CSCampaignRefresh_0x404 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignRefresh_0x404(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignRefresh_0x404(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignRefresh_0x404(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign and idtroop as fields 1 and 2, with the same layout as the campaign battle
	/// message.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignReport_0x405 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignReport_0x405))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignReport_0x405), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.idtroop;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the two campaign and troop numbers.
	/// </summary>
	static game.net.data.CtoS.CSCampaignReport_0x405 Read(game.net.data.CtoS.CSCampaignReport_0x405 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReport_0x405(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReport_0x405(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idtroop = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReport_0x405(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignReport_0x405(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign and idtroop as fields 1 and 2.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignTroopClick_0x406 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignTroopClick_0x406))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignTroopClick_0x406), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.idtroop;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads fields 1 and 2 into idcampaign and idtroop.
	/// </summary>
	static game.net.data.CtoS.CSCampaignTroopClick_0x406 Read(game.net.data.CtoS.CSCampaignTroopClick_0x406 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignTroopClick_0x406(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignTroopClick_0x406(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idtroop = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignTroopClick_0x406(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignTroopClick_0x406(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. Its encoding is empty apart from any extension data.
	/// </summary>
	static void Write(game.net.data.CtoS.CSBattleSurrender_0x407 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSBattleSurrender_0x407))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleSurrender_0x407), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Every field read goes to extension data, and an empty input returns a default instance.
	/// </summary>
	static game.net.data.CtoS.CSBattleSurrender_0x407 Read(game.net.data.CtoS.CSBattleSurrender_0x407 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleSurrender_0x407(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleSurrender_0x407(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. Only extension data is written.
	/// </summary>
	static void Write(game.net.data.CtoS.CSBattleEnd_0x408 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSBattleEnd_0x408))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBattleEnd_0x408), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads nothing into named fields. Any content is kept as extension data.
	/// </summary>
	static game.net.data.CtoS.CSBattleEnd_0x408 Read(game.net.data.CtoS.CSBattleEnd_0x408 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleEnd_0x408(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSBattleEnd_0x408(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes the ids list as repeated field 1, unpacked, with one header per element.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignNew_0x409 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignNew_0x409))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignNew_0x409), pbo.GetType());
		List<uint> list = pbo.ids;
		if(list != null)
			foreach(uint id in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(id, writer);
			}
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads field 1 in either repeated encoding, so input from a writer that packs the list is
	/// also accepted.
	/// </summary>
	static game.net.data.CtoS.CSCampaignNew_0x409 Read(game.net.data.CtoS.CSCampaignNew_0x409 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignNew_0x409(); ProtoReader.NoteObject(pbo, reader); }
					{List<uint> list = pbo.ids;
					if(list == null) list = new List<uint>();
					// A wire type other than String means unpacked elements, each preceded by its
					// own header. TryReadFieldHeader keeps consuming them while they stay on field
					// 1.
					if(reader.WireType != WireType.String) {
						int field = reader.FieldNumber;
						do {
							list.Add(reader.ReadUInt32());
						} while(reader.TryReadFieldHeader(field));
					} else {
						// A String wire type on field 1 means a packed block. For example, 0A 03
						// 01 AC 02 holds length 3 and the values 1 and 300.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// HasSubValue stays true until the block's declared length has been
						// consumed, so each iteration reads one varint element.
						while(ProtoReader.HasSubValue(WireType.Variant, reader))
							list.Add(reader.ReadUInt32());
						// EndSubItem closes the packed block and restores the reader's limit to
						// the enclosing message.
						ProtoReader.EndSubItem(token, reader);
					}
					}
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignNew_0x409(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignNew_0x409(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes ids unpacked as repeated field 1, with the same byte layout as the list writer above.
	/// </summary>
	static void Write(game.net.data.CtoS.CSAnecdoteRecords_0x40A pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSAnecdoteRecords_0x40A))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSAnecdoteRecords_0x40A), pbo.GetType());
		List<uint> list = pbo.ids;
		if(list != null)
			foreach(uint id in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(id, writer);
			}
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads field 1 as either unpacked or packed 32-bit values, with the same branching as the
	/// other list reader.
	/// </summary>
	static game.net.data.CtoS.CSAnecdoteRecords_0x40A Read(game.net.data.CtoS.CSAnecdoteRecords_0x40A pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSAnecdoteRecords_0x40A(); ProtoReader.NoteObject(pbo, reader); }
					{List<uint> list = pbo.ids;
					if(list == null) list = new List<uint>();
					// Unpacked form: consecutive field-1 headers are consumed in one pass until
					// another field appears.
					if(reader.WireType != WireType.String) {
						int field = reader.FieldNumber;
						do {
							list.Add(reader.ReadUInt32());
						} while(reader.TryReadFieldHeader(field));
					} else {
						// Packed form: one length-delimited block holding back-to-back varints.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while(ProtoReader.HasSubValue(WireType.Variant, reader))
							list.Add(reader.ReadUInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					}
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSAnecdoteRecords_0x40A(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSAnecdoteRecords_0x40A(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idcampaign as field 1 and star_level as field 2. For campaign 4 and star level 3 the
	/// bytes are 08 04 10 03.
	/// </summary>
	static void Write(game.net.data.CtoS.CSFairyChest_0x40B pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSFairyChest_0x40B))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSFairyChest_0x40B), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.star_level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads the campaign and star-level fields, overwriting on repeats.
	/// </summary>
	static game.net.data.CtoS.CSFairyChest_0x40B Read(game.net.data.CtoS.CSFairyChest_0x40B pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSFairyChest_0x40B(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSFairyChest_0x40B(); ProtoReader.NoteObject(pbo, reader); }
					pbo.star_level = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSFairyChest_0x40B(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSFairyChest_0x40B(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes idscenario as field 1.
	/// </summary>
	static void Write(game.net.data.CtoS.CSScenarioEnd_0x410 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSScenarioEnd_0x410))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSScenarioEnd_0x410), pbo.GetType());
		uint val = pbo.idscenario;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads idscenario from field 1.
	/// </summary>
	static game.net.data.CtoS.CSScenarioEnd_0x410 Read(game.net.data.CtoS.CSScenarioEnd_0x410 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSScenarioEnd_0x410(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idscenario = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSScenarioEnd_0x410(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSScenarioEnd_0x410(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. It encodes as zero bytes unless extension data was
	/// stored.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignAutoEnter_0x420 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignAutoEnter_0x420))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignAutoEnter_0x420), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Any field in the input is stored as extension data only.
	/// </summary>
	static game.net.data.CtoS.CSCampaignAutoEnter_0x420 Read(game.net.data.CtoS.CSCampaignAutoEnter_0x420 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoEnter_0x420(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoEnter_0x420(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// Writes four 32-bit fields in order 1 to 4: idcampaign, idtroop, count, material_times. All
	/// four are written even when zero.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignAutoStart_0x421 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignAutoStart_0x421))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignAutoStart_0x421), pbo.GetType());
		uint val = pbo.idcampaign;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val, writer);
		uint val0 = pbo.idtroop;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val0, writer);
		// count goes out as field 3 with tag 0x18. A count of 10 gives 18 0A.
		uint val1 = pbo.count;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val1, writer);
		// material_times is field 4 with tag 0x20.
		uint val2 = pbo.material_times;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(val2, writer);
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads up to four numeric fields in any order. A missing field keeps its current value.
	/// </summary>
	static game.net.data.CtoS.CSCampaignAutoStart_0x421 Read(game.net.data.CtoS.CSCampaignAutoStart_0x421 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				case 1:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idcampaign = reader.ReadUInt32();
					break;
				case 2:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
					pbo.idtroop = reader.ReadUInt32();
					break;
				case 3:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
					pbo.count = reader.ReadUInt32();
					break;
				case 4:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
					// Field 4 fills material_times. A field 5 or higher would go to extension
					// data.
					pbo.material_times = reader.ReadUInt32();
					break;
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStart_0x421(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. Only extension data is written.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignAutoStop_0x422 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignAutoStop_0x422))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignAutoStop_0x422), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Every field goes to extension data, and empty input yields a new instance.
	/// </summary>
	static game.net.data.CtoS.CSCampaignAutoStop_0x422 Read(game.net.data.CtoS.CSCampaignAutoStop_0x422 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStop_0x422(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoStop_0x422(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields. Write appends only extension data.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignAutoFinish_0x423 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignAutoFinish_0x423))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignAutoFinish_0x423), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Reads any content into extension data and returns a default instance for empty input.
	/// </summary>
	static game.net.data.CtoS.CSCampaignAutoFinish_0x423 Read(game.net.data.CtoS.CSCampaignAutoFinish_0x423 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoFinish_0x423(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoFinish_0x423(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
	/// <summary>
	/// A message with no declared fields, in the same shape as the other field-less writers.
	/// </summary>
	static void Write(game.net.data.CtoS.CSCampaignAutoRefresh_0x424 pbo, ProtoWriter writer)
	{
		if(pbo.GetType() != typeof(game.net.data.CtoS.CSCampaignAutoRefresh_0x424))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignAutoRefresh_0x424), pbo.GetType());
		ProtoWriter.AppendExtensionData(pbo, writer);
	}
	/// <summary>
	/// Every incoming field is unknown here and is kept as extension data.
	/// </summary>
	static game.net.data.CtoS.CSCampaignAutoRefresh_0x424 Read(game.net.data.CtoS.CSCampaignAutoRefresh_0x424 pbo, ProtoReader reader)
	{
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber) {
				default:
					if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoRefresh_0x424(); ProtoReader.NoteObject(pbo, reader); }
					reader.AppendExtensionData(pbo);
					break;
			}
		// With no fields read, a new instance is created here so the caller never receives null.
		if (pbo == null) { pbo = new game.net.data.CtoS.CSCampaignAutoRefresh_0x424(); ProtoReader.NoteObject(pbo, reader); }
		return pbo;
	}
}
