/*
 * Reads and writes client-to-server game messages in protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with Write and Read overloads picked by the message type of the
 * argument. Each Write first rejects any subclass of its message type, then emits the known fields
 * under fixed field numbers, then appends whatever extension data the instance holds, so unknown
 * fields survive a round trip. Each Read loops over field headers until the reader reports zero.
 * It creates the target object only when first needed, registers it with the reader, copies known
 * fields and hands every other field to the instance's extension store. Messages with no known
 * fields still pass through both paths, so only their extension data travels.
 */
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PBSerializer2: TypeModel {
	
	/// <summary>
	/// Fills a CSSealDevilCreateGroup_0x16c from the reader, or builds a new one when instance is
	/// null, reading fields 1 and 2 as unsigned 32-bit varints into stage and step. Passing an
	/// existing instance merges into it: a field missing from the stream keeps its old value, and a
	/// field that appears twice ends with its last value.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilCreateGroup_0x16c Read(game.net.data.CtoS.CSSealDevilCreateGroup_0x16c instance, ProtoReader reader) {
		int fieldn;
		// ReadFieldHeader returns the next field number, and zero once the message ends, which
		// exits the loop.
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					// Creation waits until a field arrives so that a caller-supplied instance is
					// reused. NoteObject registers the new object with the reader before any field
					// is stored in it, and every other creation point in these Read methods
					// follows the same steps.
					if (instance == null) { game.net.data.CtoS.CSSealDevilCreateGroup_0x16c obj = new game.net.data.CtoS.CSSealDevilCreateGroup_0x16c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.stage = reader.ReadUInt32();
					continue;
				case 2:
					if (instance == null) { game.net.data.CtoS.CSSealDevilCreateGroup_0x16c obj = new game.net.data.CtoS.CSSealDevilCreateGroup_0x16c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.step = reader.ReadUInt32();
					continue;
			}
			// Any field number not matched above, for example 3, reaches this point and is kept in
			// the instance's extension data instead of being dropped, so a later Write of the same
			// object can emit it again.
			if (instance == null) { game.net.data.CtoS.CSSealDevilCreateGroup_0x16c obj = new game.net.data.CtoS.CSSealDevilCreateGroup_0x16c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		// Reached when the stream held no fields and no instance was passed in. The caller then
		// gets a default object rather than null, so callers need no null check on the result.
		if (instance == null) { game.net.data.CtoS.CSSealDevilCreateGroup_0x16c obj = new game.net.data.CtoS.CSSealDevilCreateGroup_0x16c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Writes CSSealDevilJoin_0x16e as one varint field 1 holding idleader, followed by its
	/// extension data. instance must be non-null, because GetType is called on it before anything
	/// is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilJoin_0x16e instance, ProtoWriter writer) {
		// A derived type could carry data this method has no knowledge of, so any runtime type
		// other than the exact class throws here instead of writing a partial message.
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilJoin_0x16e)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilJoin_0x16e), instance.GetType()); }
		ulong idleader = instance.idleader;
		// Field 1 with the varint wire type gives header byte 0x08. An idleader of 300 then
		// follows as 0xAC 0x02, so the whole body is three bytes, and a zero idleader is still
		// written, as 0x08 0x00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt64(idleader, writer);
		// Extension data goes after the known fields; unknown fields captured by the matching Read
		// are emitted here unchanged.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads idleader from field 1 as an unsigned 64-bit varint, the counterpart of the Write
	/// above; every other field number is routed to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilJoin_0x16e Read(game.net.data.CtoS.CSSealDevilJoin_0x16e instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSSealDevilJoin_0x16e obj = new game.net.data.CtoS.CSSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.idleader = reader.ReadUInt64();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSSealDevilJoin_0x16e obj = new game.net.data.CtoS.CSSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilJoin_0x16e obj = new game.net.data.CtoS.CSSealDevilJoin_0x16e(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// CSSealDevilLeave_0x16f has no fields of its own, so its body on the wire is only the
	/// extension data the instance carries, which may be empty.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilLeave_0x16f instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilLeave_0x16f)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilLeave_0x16f), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// With no known fields there is no switch: every header the reader returns is treated as
	/// unknown and stored as extension data, and an empty body yields a fresh default instance.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilLeave_0x16f Read(game.net.data.CtoS.CSSealDevilLeave_0x16f instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSSealDevilLeave_0x16f obj = new game.net.data.CtoS.CSSealDevilLeave_0x16f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilLeave_0x16f obj = new game.net.data.CtoS.CSSealDevilLeave_0x16f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Writes genid as field 1 and pos as field 2, both unsigned 32-bit varints, always in that
	/// order. For genid 5 and pos 2 the body is 0x08 0x05 0x10 0x02.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilSetGen_0x171 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilSetGen_0x171)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilSetGen_0x171), instance.GetType()); }
		uint genid = instance.genid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(genid, writer);
		uint pos = instance.pos;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(pos, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Accepts fields 1 and 2 in either order, since each case assigns by field number rather than
	/// by position in the stream; a missing field leaves genid or pos as it was on the instance.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilSetGen_0x171 Read(game.net.data.CtoS.CSSealDevilSetGen_0x171 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSSealDevilSetGen_0x171 obj = new game.net.data.CtoS.CSSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.genid = reader.ReadUInt32();
					continue;
				case 2:
					if (instance == null) { game.net.data.CtoS.CSSealDevilSetGen_0x171 obj = new game.net.data.CtoS.CSSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.pos = reader.ReadUInt32();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSSealDevilSetGen_0x171 obj = new game.net.data.CtoS.CSSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilSetGen_0x171 obj = new game.net.data.CtoS.CSSealDevilSetGen_0x171(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Only the subtype check and extension data are written; CSSealDevilFight_0x172 contributes no
	/// fields of its own.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilFight_0x172 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilFight_0x172)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilFight_0x172), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Every field header read here is unknown and goes to extension data; an empty stream returns
	/// a new default CSSealDevilFight_0x172.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilFight_0x172 Read(game.net.data.CtoS.CSSealDevilFight_0x172 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSSealDevilFight_0x172 obj = new game.net.data.CtoS.CSSealDevilFight_0x172(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilFight_0x172 obj = new game.net.data.CtoS.CSSealDevilFight_0x172(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Like the other fieldless messages, writes nothing but any extension data after the
	/// exact-type check.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilShowReward_0x174 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilShowReward_0x174)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilShowReward_0x174), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Stores every field it meets as extension data and never returns null.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilShowReward_0x174 Read(game.net.data.CtoS.CSSealDevilShowReward_0x174 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSSealDevilShowReward_0x174 obj = new game.net.data.CtoS.CSSealDevilShowReward_0x174(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilShowReward_0x174 obj = new game.net.data.CtoS.CSSealDevilShowReward_0x174(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Unlike every other boolean here, global_invite is written only when true, so a false value
	/// produces an empty body apart from extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilInvite_0x175 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilInvite_0x175)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilInvite_0x175), instance.GetType()); }
		bool glock_invite = instance.global_invite;
		if (glock_invite) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// True is encoded as varint 1, giving the two bytes 0x08 0x01.
			ProtoWriter.WriteBoolean(glock_invite, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// A new instance read from a body without field 1 has global_invite false, matching how Write
	/// omits it. When an existing instance with global_invite true is passed in and the stream
	/// omits field 1, the flag stays true, because absence does not reset it here.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilInvite_0x175 Read(game.net.data.CtoS.CSSealDevilInvite_0x175 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSSealDevilInvite_0x175 obj = new game.net.data.CtoS.CSSealDevilInvite_0x175(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.global_invite = reader.ReadBoolean();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSSealDevilInvite_0x175 obj = new game.net.data.CtoS.CSSealDevilInvite_0x175(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilInvite_0x175 obj = new game.net.data.CtoS.CSSealDevilInvite_0x175(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Writes id as field 1 even when it is zero, giving 0x08 0x00, so the field is present in
	/// every encoded CSGetVipReward_0x176.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGetVipReward_0x176 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGetVipReward_0x176)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGetVipReward_0x176), instance.GetType()); }
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Field 1 fills id; other field numbers are kept as extension data.
	/// </summary>
	private static game.net.data.CtoS.CSGetVipReward_0x176 Read(game.net.data.CtoS.CSGetVipReward_0x176 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSGetVipReward_0x176 obj = new game.net.data.CtoS.CSGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.id = reader.ReadUInt32();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSGetVipReward_0x176 obj = new game.net.data.CtoS.CSGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSGetVipReward_0x176 obj = new game.net.data.CtoS.CSGetVipReward_0x176(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// CSBuySilver_0x177 has no known fields; only its extension data, if any, follows the type
	/// check.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuySilver_0x177 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuySilver_0x177)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuySilver_0x177), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Every field is unknown here and is appended to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBuySilver_0x177 Read(game.net.data.CtoS.CSBuySilver_0x177 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSBuySilver_0x177 obj = new game.net.data.CtoS.CSBuySilver_0x177(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSBuySilver_0x177 obj = new game.net.data.CtoS.CSBuySilver_0x177(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// No known fields: the body holds nothing but extension data.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuyBackGet_0x178 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuyBackGet_0x178)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuyBackGet_0x178), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Every header read is kept as extension data; an empty body still yields an instance.
	/// </summary>
	private static game.net.data.CtoS.CSBuyBackGet_0x178 Read(game.net.data.CtoS.CSBuyBackGet_0x178 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSBuyBackGet_0x178 obj = new game.net.data.CtoS.CSBuyBackGet_0x178(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSBuyBackGet_0x178 obj = new game.net.data.CtoS.CSBuyBackGet_0x178(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Writes three unsigned 32-bit varints: idtreasure as field 1, param0 as field 2 and param1 as
	/// field 3, with header bytes 0x08, 0x10 and 0x18. Values of zero are still written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBuyBackBuy_0x179 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBuyBackBuy_0x179)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuyBackBuy_0x179), instance.GetType()); }
		uint idtreasure = instance.idtreasure;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(idtreasure, writer);
		uint param = instance.param0;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(param, writer);
		// The param local is reused for param1 only after param0 has been written, so these two
		// steps must keep this order or param0's value would be lost.
		param = instance.param1;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(param, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Field numbers 1 to 3 map to idtreasure, param0 and param1; field 4 or higher is kept as
	/// extension data rather than rejected.
	/// </summary>
	private static game.net.data.CtoS.CSBuyBackBuy_0x179 Read(game.net.data.CtoS.CSBuyBackBuy_0x179 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSBuyBackBuy_0x179 obj = new game.net.data.CtoS.CSBuyBackBuy_0x179(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.idtreasure = reader.ReadUInt32();
					continue;
				case 2:
					if (instance == null) { game.net.data.CtoS.CSBuyBackBuy_0x179 obj = new game.net.data.CtoS.CSBuyBackBuy_0x179(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.param0 = reader.ReadUInt32();
					continue;
				case 3:
					if (instance == null) { game.net.data.CtoS.CSBuyBackBuy_0x179 obj = new game.net.data.CtoS.CSBuyBackBuy_0x179(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.param1 = reader.ReadUInt32();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSBuyBackBuy_0x179 obj = new game.net.data.CtoS.CSBuyBackBuy_0x179(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSBuyBackBuy_0x179 obj = new game.net.data.CtoS.CSBuyBackBuy_0x179(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// CSGuildTreeOpenUI_0x17a has no fields of its own; only extension data is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGuildTreeOpenUI_0x17a instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGuildTreeOpenUI_0x17a)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildTreeOpenUI_0x17a), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// All fields go to extension data; the result is never null.
	/// </summary>
	private static game.net.data.CtoS.CSGuildTreeOpenUI_0x17a Read(game.net.data.CtoS.CSGuildTreeOpenUI_0x17a instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSGuildTreeOpenUI_0x17a obj = new game.net.data.CtoS.CSGuildTreeOpenUI_0x17a(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSGuildTreeOpenUI_0x17a obj = new game.net.data.CtoS.CSGuildTreeOpenUI_0x17a(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// No known fields, so only extension data follows the exact-type check.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Every field read is stored as extension data.
	/// </summary>
	private static game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b Read(game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b obj = new game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b obj = new game.net.data.CtoS.CSGuildTreeLeaveUI_0x17b(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// is_ready is always written, even when false as 0x08 0x00, unlike global_invite in
	/// CSSealDevilInvite_0x175, which is left out when false.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSSealDevilSetReady_0x17c instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSSealDevilSetReady_0x17c)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSSealDevilSetReady_0x17c), instance.GetType()); }
		bool readyer = instance.is_ready;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(readyer, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Field 1 is read as a varint boolean into is_ready; other fields go to extension data.
	/// </summary>
	private static game.net.data.CtoS.CSSealDevilSetReady_0x17c Read(game.net.data.CtoS.CSSealDevilSetReady_0x17c instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSSealDevilSetReady_0x17c obj = new game.net.data.CtoS.CSSealDevilSetReady_0x17c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.is_ready = reader.ReadBoolean();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSSealDevilSetReady_0x17c obj = new game.net.data.CtoS.CSSealDevilSetReady_0x17c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSSealDevilSetReady_0x17c obj = new game.net.data.CtoS.CSSealDevilSetReady_0x17c(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// Writes id as field 1 and usegold as field 2, both always present. With id 7 and usegold true
	/// the body is 0x08 0x07 0x10 0x01.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSGeneralQuestFinish_0x17f instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSGeneralQuestFinish_0x17f)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSGeneralQuestFinish_0x17f), instance.GetType()); }
		uint id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		bool usegold = instance.usegold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(usegold, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Fields 1 and 2 fill id and usegold in whatever order they arrive, and a repeated field keeps
	/// its last value.
	/// </summary>
	private static game.net.data.CtoS.CSGeneralQuestFinish_0x17f Read(game.net.data.CtoS.CSGeneralQuestFinish_0x17f instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSGeneralQuestFinish_0x17f obj = new game.net.data.CtoS.CSGeneralQuestFinish_0x17f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.id = reader.ReadUInt32();
					continue;
				case 2:
					if (instance == null) { game.net.data.CtoS.CSGeneralQuestFinish_0x17f obj = new game.net.data.CtoS.CSGeneralQuestFinish_0x17f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.usegold = reader.ReadBoolean();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSGeneralQuestFinish_0x17f obj = new game.net.data.CtoS.CSGeneralQuestFinish_0x17f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSGeneralQuestFinish_0x17f obj = new game.net.data.CtoS.CSGeneralQuestFinish_0x17f(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// CSQuizInstant_0x180 has no fields of its own; only extension data is written.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSQuizInstant_0x180 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSQuizInstant_0x180)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSQuizInstant_0x180), instance.GetType()); }
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Every field is unknown here and kept as extension data; an empty body still gives a new
	/// instance.
	/// </summary>
	private static game.net.data.CtoS.CSQuizInstant_0x180 Read(game.net.data.CtoS.CSQuizInstant_0x180 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			if (instance == null) { game.net.data.CtoS.CSQuizInstant_0x180 obj = new game.net.data.CtoS.CSQuizInstant_0x180(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSQuizInstant_0x180 obj = new game.net.data.CtoS.CSQuizInstant_0x180(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
	/// <summary>
	/// state is written as field 1 whether true or false, so the encoded body always carries it.
	/// </summary>
	private static void Write(game.net.data.CtoS.CSBrawlCheckUI_0x183 instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(game.net.data.CtoS.CSBrawlCheckUI_0x183)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBrawlCheckUI_0x183), instance.GetType()); }
		bool state = instance.state;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(state, writer);
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Field 1 fills state as a boolean; any other field number is kept in extension data.
	/// </summary>
	private static game.net.data.CtoS.CSBrawlCheckUI_0x183 Read(game.net.data.CtoS.CSBrawlCheckUI_0x183 instance, ProtoReader reader) {
		int fieldn;
		while ((fieldn = reader.ReadFieldHeader()) > 0) {
			switch (fieldn) {
				case 1:
					if (instance == null) { game.net.data.CtoS.CSBrawlCheckUI_0x183 obj = new game.net.data.CtoS.CSBrawlCheckUI_0x183(); ProtoReader.NoteObject(obj, reader); instance = obj; }
					instance.state = reader.ReadBoolean();
					continue;
			}
			if (instance == null) { game.net.data.CtoS.CSBrawlCheckUI_0x183 obj = new game.net.data.CtoS.CSBrawlCheckUI_0x183(); ProtoReader.NoteObject(obj, reader); instance = obj; }
			reader.AppendExtensionData(instance);
		}
		if (instance == null) { game.net.data.CtoS.CSBrawlCheckUI_0x183 obj = new game.net.data.CtoS.CSBrawlCheckUI_0x183(); ProtoReader.NoteObject(obj, reader); instance = obj; }
		return instance;
	}
}
