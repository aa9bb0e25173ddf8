#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer3 : TypeModel {
    /// <summary>
    /// Writes the maze list: three repeated item lists as fields 1 to 3, then stamina and its limit
    /// as fields 4 and 5.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrialMazeList_0x2B2 a, ProtoWriter b) {
		// Only the exact type is accepted, because this method knows no subtype fields; a derived
		// instance throws instead of being written partially. A null message fails earlier, on the
		// GetType call itself.
		if(((object)a).GetType() != typeof(game.net.data.StoC.SCTrialMazeList_0x2B2)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialMazeList_0x2B2), a.GetType());
        List<game.net.data.StoC.TrialMazeListItem> f = a.normal_trial;
        // Each element gets its own field-1 header with the length-delimited wire type.
        // StartSubItem and EndSubItem bracket the element's bytes so its length prefix can be
        // filled in. A null list and an empty list both write nothing, so a reader cannot tell
        // them apart.
        if(f != null) { foreach(var c in f) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b); } }
        List<game.net.data.StoC.TrialMazeListItem> g = a.hidden_trial;
        // Same element-by-element pattern as field 1, under field number 2.
        if(g != null) { foreach(var c in g) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b); } }
        List<game.net.data.StoC.TrialMazeListItem> h = a.special_trial;
        // Same pattern again under field number 3. Order on the wire is therefore all normal, then
        // all hidden, then all special items.
        if(h != null) { foreach(var c in h) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken d = ProtoWriter.StartSubItem(c, b); Write(c, b); ProtoWriter.EndSubItem(d, b); } }
        uint i = a.stamina;
        // Zero is treated as the default and omitted. A stamina of 0 produces no bytes, and the
        // reader then leaves stamina at whatever the target already held.
        if(i != default(uint)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteUInt32(i, b); }
        uint j = a.stamina_limit;
        // The limit follows the same rule: 0 is omitted, while any other value such as 120 is
        // written as header 5 plus a varint.
        if(j != default(uint)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteUInt32(j, b); }
        // Unknown fields captured by Read's AppendExtensionData are written back after the known
        // ones, so a message that is decoded and re-encoded keeps them.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads a maze list. When a is non-null, fields are merged into it; otherwise a new instance
    /// is built the first time one is needed.
    /// </summary>
    private static game.net.data.StoC.SCTrialMazeList_0x2B2 Read(game.net.data.StoC.SCTrialMazeList_0x2B2 a, ProtoReader b) {
        int c;
        // ReadFieldHeader yields the next field number, and 0 at the end of the message or of the
        // enclosing sub-item, which ends the loop.
        while((c = b.ReadFieldHeader())>0) {
            if(c == 1) {
                // The instance is created only on the first field, so a caller-supplied target is
                // filled in place. NoteObject registers the new object with the reader before any
                // of its contents are read.
                if(a == null) {
                    var d = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                    ProtoReader.NoteObject(d, b);
                    a = d;
                }
                List<game.net.data.StoC.TrialMazeListItem> e = a.normal_trial;
                if(e == null) e = new List<game.net.data.StoC.TrialMazeListItem>();
                // Keeps the current field number so the loop below can go on consuming elements as
                // long as the following headers repeat it.
                int f = b.FieldNumber;
                do {
                    // Each element is length-delimited. The token from StartSubItem limits the
                    // nested Read to that element's bytes, and EndSubItem restores the outer limit
                    // once the element is done.
                    SubItemToken g = ProtoReader.StartSubItem(b);
                    game.net.data.StoC.TrialMazeListItem item = Read((game.net.data.StoC.TrialMazeListItem)null, b);
                    ProtoReader.EndSubItem(g, b);
                    e.Add(item);
                } while (b.TryReadFieldHeader(f));
                continue;
            }
            // Hidden trials use the same lazy creation and run-reading pattern as field 1.
            if(c == 2) {
                if(a == null) {
                    var h = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                    ProtoReader.NoteObject(h, b);
                    a = h;
                }
                List<game.net.data.StoC.TrialMazeListItem> i = a.hidden_trial;
                if(i == null) i = new List<game.net.data.StoC.TrialMazeListItem>();
                int j = b.FieldNumber;
                do {
                    SubItemToken k = ProtoReader.StartSubItem(b);
                    game.net.data.StoC.TrialMazeListItem item = Read((game.net.data.StoC.TrialMazeListItem)null, b);
                    ProtoReader.EndSubItem(k, b);
                    i.Add(item);
                } while (b.TryReadFieldHeader(j));
                continue;
            }
            // Special trials repeat the pattern under field 3.
            if(c == 3) {
                if(a == null) {
                    var l = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                    ProtoReader.NoteObject(l, b);
                    a = l;
                }
                List<game.net.data.StoC.TrialMazeListItem> m = a.special_trial;
                if(m == null) m = new List<game.net.data.StoC.TrialMazeListItem>();
                int n = b.FieldNumber;
                do {
                    SubItemToken o = ProtoReader.StartSubItem(b);
                    game.net.data.StoC.TrialMazeListItem item = Read((game.net.data.StoC.TrialMazeListItem)null, b);
                    ProtoReader.EndSubItem(o, b);
                    m.Add(item);
                } while (b.TryReadFieldHeader(n));
                continue;
            }
            if(c == 4) {
                if(a == null) {
                    var p = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                    ProtoReader.NoteObject(p, b);
                    a = p;
                }
                // Scalar fields follow last-one-wins: if field 4 appears twice, the second value
                // overwrites the first.
                a.stamina = b.ReadUInt32();
                continue;
            }
            if(c == 5) {
                if(a == null) {
                    var q = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                    ProtoReader.NoteObject(q, b);
                    a = q;
                }
                // The limit behaves the same way, and when field 5 is absent the target keeps its
                // prior value.
                a.stamina_limit = b.ReadUInt32();
                continue;
            }
            // Any number not handled above arrives here. The instance must exist before its raw
            // bytes can be stored as extension data, instead of being dropped.
            if(a == null) {
                var r = new game.net.data.StoC.SCTrialMazeList_0x2B2();
                ProtoReader.NoteObject(r, b);
                a = r;
            }
            b.AppendExtensionData(a);
        }
        // A message with no fields at all still returns a new, registered instance rather than
        // null.
        if(a == null) {
            var s = new game.net.data.StoC.SCTrialMazeList_0x2B2();
            ProtoReader.NoteObject(s, b);
            a = s;
        }
        return a;
    }

    /// <summary>
    /// Writes the stamina refresh as four unsigned fields, each omitted when zero, followed by
    /// extension data.
    /// </summary>
    private static void Write(game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3 a, ProtoWriter b) {
		// Same exact-type guard as the other writers.
		if(((object)a).GetType() != typeof(game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3), a.GetType());
        uint c = a.stamina;
        if(c != default(uint)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        uint d = a.stamina_limit;
        if(d != default(uint)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteUInt32(d, b); }
        uint e = a.refresh_timestamp;
        // A timestamp of 0 is indistinguishable on the wire from an absent one, because both
        // produce no bytes.
        if(e != default(uint)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteUInt32(e, b); }
        uint f = a.refresh_interval;
        if(f != default(uint)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteUInt32(f, b); }
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Mirrors the writer: fields 1 to 4 map to stamina, limit, refresh timestamp and refresh
    /// interval, and any other number goes to extension data.
    /// </summary>
    private static game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3 Read(game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3 a, ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader())>0) {
            if(c == 1) {
                if(a == null) {
                    var d = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
                    ProtoReader.NoteObject(d, b);
                    a = d;
                }
                a.stamina = b.ReadUInt32();
                continue;
            }
            if(c == 2) {
                if(a == null) {
                    var e = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
                    ProtoReader.NoteObject(e, b);
                    a = e;
                }
                a.stamina_limit = b.ReadUInt32();
                continue;
            }
            if(c == 3) {
                if(a == null) {
                    var f = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
                    ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Read as a plain unsigned varint, the same encoding the writer used for field 3.
                a.refresh_timestamp = b.ReadUInt32();
                continue;
            }
            if(c == 4) {
                if(a == null) {
                    var g = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
                    ProtoReader.NoteObject(g, b);
                    a = g;
                }
                a.refresh_interval = b.ReadUInt32();
                continue;
            }
            if(a == null) {
                var h = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
                ProtoReader.NoteObject(h, b);
                a = h;
            }
            b.AppendExtensionData(a);
        }
        // An empty payload still yields a registered instance.
        if(a == null) {
            var i = new game.net.data.StoC.SCTrialMazeStaminaRefresh_0x2B3();
            ProtoReader.NoteObject(i, b);
            a = i;
        }
        return a;
    }

    /// <summary>
    /// Writes the single permission field, whose default is 1 rather than 0.
    /// </summary>
    private static void Write(game.net.data.StoC.SCPlayerSettings_0x2F0 a, ProtoWriter b) {
		if(((object)a).GetType() != typeof(game.net.data.StoC.SCPlayerSettings_0x2F0)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCPlayerSettings_0x2F0), a.GetType());
        uint c = a.simple_duel_permission;
        // The value 1 is omitted, while 0 is written. For example, a permission of 0 produces
        // header 1 plus varint 0, and a permission of 1 produces no bytes for this field.
        if(c != (uint)1) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteUInt32(c, b); }
        // Only extension data follows the permission field.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads the settings, accepting only field 1 as a known field.
    /// </summary>
    private static game.net.data.StoC.SCPlayerSettings_0x2F0 Read(game.net.data.StoC.SCPlayerSettings_0x2F0 a, ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader())>0) {
            if(c == 1) {
                if(a == null) {
                    var d = new game.net.data.StoC.SCPlayerSettings_0x2F0();
                    ProtoReader.NoteObject(d, b);
                    a = d;
                }
                // When field 1 is absent, this line never runs, so the value stays whatever the
                // target held before reading.
                a.simple_duel_permission = b.ReadUInt32();
                continue;
            }
            if(a == null) {
                var e = new game.net.data.StoC.SCPlayerSettings_0x2F0();
                ProtoReader.NoteObject(e, b);
                a = e;
            }
            // Other field numbers are kept as extension data for re-emission.
            b.AppendExtensionData(a);
        }
        if(a == null) {
            var f = new game.net.data.StoC.SCPlayerSettings_0x2F0();
            ProtoReader.NoteObject(f, b);
            a = f;
        }
        return a;
    }

    /// <summary>
    /// Writes cross-craft info. Fields 1 to 19 are written unconditionally, zeros and false
    /// included, while fields 20 to 22 are written only when they are non-null, true or nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCrossCraftInfo_0x600 a, ProtoWriter b) {
		if(((object)a).GetType() != typeof(game.net.data.StoC.SCCrossCraftInfo_0x600)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossCraftInfo_0x600), a.GetType());
        uint c = a.idcross;
        // Unlike the conditional fields further down, an id of 0 still costs a header and a
        // one-byte varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(c, b);
        bool d = a.isconnected;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        // Booleans go out as varint 0 or 1 under the Variant wire type.
        ProtoWriter.WriteBoolean(d, b);
        uint e = a.status;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteUInt32(e, b);
        uint f = a.start_time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteUInt32(f, b);
        uint g = a.sign_time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteUInt32(g, b);
        uint h = a.sign_time_over;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteUInt32(h, b);
        uint i = a.ltrial_time;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteUInt32(i, b);
        uint j = a.l16_time;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteUInt32(j, b);
        uint k = a.l8_time;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteUInt32(k, b);
        uint l = a.l4_time;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteUInt32(l, b);
        uint m = a.l2_time;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoWriter.WriteUInt32(m, b);
        uint n = a.l1_time;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
        ProtoWriter.WriteUInt32(n, b);
        uint o = a.rtrial_time;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
        ProtoWriter.WriteUInt32(o, b);
        uint p = a.r16_time;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
        ProtoWriter.WriteUInt32(p, b);
        uint q = a.r8_time;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
        ProtoWriter.WriteUInt32(q, b);
        uint r = a.r4_time;
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
        ProtoWriter.WriteUInt32(r, b);
        uint s = a.r2_time;
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
        ProtoWriter.WriteUInt32(s, b);
        uint t = a.r1_time;
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
        ProtoWriter.WriteUInt32(t, b);
        bool u = a.isdebug;
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
        ProtoWriter.WriteBoolean(u, b);
        byte[] v = a.servers;
        // The byte array is length-delimited. Null omits the field, while an empty array still
        // writes header 20 with length 0.
        if(v != null) { ProtoWriter.WriteFieldHeader(20, WireType.String, b); ProtoWriter.WriteBytes(v, b); }
        bool w = a.issign;
        // Only true is written; false leaves the field out.
        if(w != default(bool)) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, b); ProtoWriter.WriteBoolean(w, b); }
        uint x = a.match_type;
        // A match type of 0 is omitted like the other defaulted fields.
        if(x != default(uint)) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, b); ProtoWriter.WriteUInt32(x, b); }
        // Extension data comes after field 22.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads cross-craft info, one branch per field number from 1 to 22.
    /// </summary>
    private static game.net.data.StoC.SCCrossCraftInfo_0x600 Read(game.net.data.StoC.SCCrossCraftInfo_0x600 a, ProtoReader b) {
        int c;
        while((c = b.ReadFieldHeader())>0) {
            if(c == 1) {
                if(a == null) {
                    var d = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(d, b);
                    a = d;
                }
                // Fields are applied as they arrive, with no check that fields 1 to 19 were all
                // present. Any that are missing keep the target's prior values.
                a.idcross = b.ReadUInt32();
                continue;
            }
            if(c == 2) {
                if(a == null) {
                    var i = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(i, b);
                    a = i;
                }
                // Read back through ReadBoolean, matching the writer's WriteBoolean.
                a.isconnected = b.ReadBoolean();
                continue;
            }
            if(c == 3) {
                if(a == null) {
                    var j = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(j, b);
                    a = j;
                }
                a.status = b.ReadUInt32();
                continue;
            }
            if(c == 4) {
                if(a == null) {
                    var k = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(k, b);
                    a = k;
                }
                a.start_time = b.ReadUInt32();
                continue;
            }
            if(c == 5) {
                if(a == null) {
                    var l = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(l, b);
                    a = l;
                }
                a.sign_time = b.ReadUInt32();
                continue;
            }
            if(c == 6) {
                if(a == null) {
                    var m = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(m, b);
                    a = m;
                }
                a.sign_time_over = b.ReadUInt32();
                continue;
            }
            if(c == 7) {
                if(a == null) {
                    var n = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(n, b);
                    a = n;
                }
                a.ltrial_time = b.ReadUInt32();
                continue;
            }
            if(c == 8) {
                if(a == null) {
                    var o = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(o, b);
                    a = o;
                }
                a.l16_time = b.ReadUInt32();
                continue;
            }
            if(c == 9) {
                if(a == null) {
                    var p = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(p, b);
                    a = p;
                }
                a.l8_time = b.ReadUInt32();
                continue;
            }
            if(c == 10) {
                if(a == null) {
                    var t = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(t, b);
                    a = t;
                }
                a.l4_time = b.ReadUInt32();
                continue;
            }
            if(c == 11) {
                if(a == null) {
                    var q = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(q, b);
                    a = q;
                }
                a.l2_time = b.ReadUInt32();
                continue;
            }
            if(c == 12) {
                if(a == null) {
                    var r = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(r, b);
                    a = r;
                }
                a.l1_time = b.ReadUInt32();
                continue;
            }
            if(c == 13) {
                if(a == null) {
                    var s = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(s, b);
                    a = s;
                }
                a.rtrial_time = b.ReadUInt32();
                continue;
            }
            if(c == 14) {
                if(a == null) {
                    var u = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(u, b);
                    a = u;
                }
                a.r16_time = b.ReadUInt32();
                continue;
            }
            if(c == 15) {
                if(a == null) {
                    var v = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(v, b);
                    a = v;
                }
                a.r8_time = b.ReadUInt32();
                continue;
            }
            if(c == 16) {
                if(a == null) {
                    var w = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(w, b);
                    a = w;
                }
                a.r4_time = b.ReadUInt32();
                continue;
            }
            if(c == 17) {
                if(a == null) {
                    var x = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(x, b);
                    a = x;
                }
                a.r2_time = b.ReadUInt32();
                continue;
            }
            if(c == 18) {
                if(a == null) {
                    var y = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(y, b);
                    a = y;
                }
                a.r1_time = b.ReadUInt32();
                continue;
            }
            if(c == 19) {
                if(a == null) {
                    var z = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(z, b);
                    a = z;
                }
                a.isdebug = b.ReadBoolean();
                continue;
            }
            if(c == 20) {
                if(a == null) {
                    var aa = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(aa, b);
                    a = aa;
                }
                // ab holds the target, so the assignment below lands on the same instance whose
                // servers array was passed to AppendBytes.
                game.net.data.StoC.SCCrossCraftInfo_0x600 ab = a;
                // The current array is passed in so that a repeated field 20 is joined onto the
                // bytes already there instead of replacing them.
                byte[] ae = ProtoReader.AppendBytes(a.servers, b);
                // The array is replaced only when AppendBytes returns one; otherwise servers is
                // left as it was.
                if(ae != null) ab.servers = ae;
                continue;
            }
            if(c == 21) {
                if(a == null) {
                    var af = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(af, b);
                    a = af;
                }
                // Field 21 is read whether true or false was sent. Since the writer omits false,
                // an absent field leaves the prior value.
                a.issign = b.ReadBoolean();
                continue;
            }
            if(c == 22) {
                if(a == null) {
                    var ag = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                    ProtoReader.NoteObject(ag, b);
                    a = ag;
                }
                a.match_type = b.ReadUInt32();
                continue;
            }
            if(a == null) {
                var ah = new game.net.data.StoC.SCCrossCraftInfo_0x600();
                ProtoReader.NoteObject(ah, b);
                a = ah;
            }
            // Unknown numbers become extension data on the instance created just above.
            b.AppendExtensionData(a);
        }
        // With no fields read, a fresh registered instance is still returned.
        if(a == null) {
            var ai = new game.net.data.StoC.SCCrossCraftInfo_0x600();
            ProtoReader.NoteObject(ai, b);
            a = ai;
        }
        return a;
    }

    /// <summary>
    /// Writes the add result: field 1 always, player bytes only when non-null, and the last legion
    /// time only when nonzero.
    /// </summary>
    private static void Write(game.net.data.StoC.SCCrossCraftAdd_0x601 a, ProtoWriter b) {
		if(((object)a).GetType() != typeof(game.net.data.StoC.SCCrossCraftAdd_0x601)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCrossCraftAdd_0x601), a.GetType());
        uint c = a.result;
        // A result of 0 is still written as header 1 plus varint 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteUInt32(c, b);
        byte[] d = a.player;
        // Null player bytes are omitted, while an empty array is written as header 2 with length
        // 0.
        if(d != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteBytes(d, b); }
        uint e = a.last_legion_time;
        // A time of 0 is omitted and cannot be told apart from an absent field when read.
        if(e != default(uint)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteUInt32(e, b); }
        // Extension data is appended last, after the three known fields.
        ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }
}
