public sealed partial class DBTSerializer2 : global::ProtoBuf.Meta.TypeModel {
    
    #region Read/Write methods
    
    /// <summary>
    /// Builds or fills a db_nation_event_bonus from the reader's current message and returns it. A
    /// caller may pass an existing instance: fields found in the stream overwrite its values, and
    /// fields that are absent keep them. With null, a fresh object is created on demand. Reading
    /// stops when ReadFieldHeader returns 0, which is how the reader reports the end of the
    /// message.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_event_bonus Read(global::game.net.data.StoC.db_nation_event_bonus instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Each pass handles one field header. If a field number repeats, the later value simply
        // overwrites the earlier one, because every case assigns rather than accumulates.
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				// Every case repeats this lazy creation because the instance may still be null
				// when the first field arrives. NoteObject registers the new object with the
				// reader before any field is set, so the reader knows which object is being
				// filled.
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.id = source.ReadUInt32();
				break;
            			// Field 2 is a signed int. Hint(SignedVariant) tells the reader that a
            			// plain varint on the wire holds a zigzag value, so the bytes decode to
            			// negative numbers correctly; the hint covers only the ReadInt32 right
            			// after it.
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_event_bonus SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.type = source.ReadInt32(); }
				break;
            			case 3:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.param0 = source.ReadUInt32();
				break;
            			case 4:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.param1 = source.ReadUInt32();
				break;
            			case 5:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.contribution = source.ReadUInt32();
				break;
            			case 6:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.reputation = source.ReadUInt32();
				break;
            			default:
				// Unrecognised field numbers are not dropped. The raw field is kept on the
				// instance as extension data, which lets a later write emit it again.
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	// Reached when the loop ends without ever creating the object, for example on an empty message
	// with a null argument. Because of this the method never returns null.
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Emits the fields of a db_nation_event_special in field-number order, then any retained
    /// unknown fields. A field equal to its type's default (0, 0f) is skipped entirely, so a zero
    /// value and an absent value look the same on the wire. The instance must be non-null, because
    /// the GetType call below would throw on null.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_event_special instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class is rejected with an
        // exception rather than written with its extra members silently lost.
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_event_special)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_event_special), instance.GetType()); }
		uint unum;
		// The header packs the field number and wire type as (number << 3) | type. For id = 7 this
		// writes header byte 8 and then byte 7. When id = 0, no bytes are written.
		if ((unum = instance.id) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		int num;
		// SignedVariant uses zigzag encoding, so small negative numbers stay short. level = -3
		// maps to 5 and is written as header 16, then byte 5. Without zigzag, a negative int would
		// take ten bytes.
		if ((num = instance.level) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		float flo;
		// Floats go out as four fixed little-endian bytes under wire type 5, giving header 29 for
		// field 3. The != test treats -0f as equal to 0f, so negative zero is skipped. NaN
		// compares unequal, so NaN is written.
		if ((flo = instance.damage) != default(float)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);global::ProtoBuf.ProtoWriter.WriteSingle(flo, dest);}
		if ((num = instance.relive_time) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((flo = instance.contribution) != default(float)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);global::ProtoBuf.ProtoWriter.WriteSingle(flo, dest);}
		// Writes back any unknown fields that were captured when the instance was read, after all
		// known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Mirrors the event_special writer. Fields 2 and 4 are zigzag-decoded ints, and fields 3 and 5
    /// are fixed 32-bit floats. Fields that are missing leave the passed-in or freshly constructed
    /// values untouched.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_event_special Read(global::game.net.data.StoC.db_nation_event_special instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.id = source.ReadUInt32();
				break;
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_event_special SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.level = source.ReadInt32(); }
				break;
            			case 3:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				// ReadSingle consumes the four fixed bytes written by WriteSingle. A field that
				// was skipped on write because it was 0f simply never reaches this case.
				instance.damage = source.ReadSingle();
				break;
            			case 4:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_event_special SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.relive_time = source.ReadInt32(); }
				break;
            			case 5:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.contribution = source.ReadSingle();
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_special();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Writes id as an unsigned varint and name and desc as length-prefixed UTF-8 strings, then any
    /// retained unknown fields.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_event_template instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_event_template)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_event_template), instance.GetType()); }
		uint num;
		if ((num = instance.id) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);}
		string str;
		// Null and empty strings are both skipped, so on read name keeps the new instance's
		// initial value rather than becoming "". The field 2 header is (2 << 3) | 2 = 18, followed
		// by the byte length and then the bytes.
		if (object.ReferenceEquals(str = instance.name, null) == false && str.Length != 0) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(str, dest);}
		if (object.ReferenceEquals(str = instance.desc, null) == false && str.Length != 0) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(str, dest);}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads id and the two string fields of a db_nation_event_template. It follows the same
    /// pattern as the other readers: lazy creation, extension data for unknown numbers, and a
    /// non-null result.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_event_template Read(global::game.net.data.StoC.db_nation_event_template instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_template();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.id = source.ReadUInt32();
				break;
            			case 2:
				// A null result from ReadString does not overwrite name, so an existing value
				// survives in that case.
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_template();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_event_template SubInstance = instance; string str; if ((object.ReferenceEquals(str = source.ReadString(), null) == false)) { SubInstance.name = str; } }
				break;
            			case 3:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_template();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_event_template SubInstance = instance; string str; if ((object.ReferenceEquals(str = source.ReadString(), null) == false)) { SubInstance.desc = str; } }
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_template();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_event_template();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// In this type, id is signed and zigzag-encoded (SignedVariant), while cost is an unsigned
    /// plain varint. The reader must use the matching Hint and ReadUInt32 calls, or the values
    /// decode wrongly: zigzag 5 read as plain would give 5 instead of -3.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_fame_remove_cost instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_fame_remove_cost)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_fame_remove_cost), instance.GetType()); }
		int num;
		if ((num = instance.id) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		uint unum;
		if ((unum = instance.cost) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes field 1 as a zigzag int into id and field 2 as a plain uint into cost. Other numbers
    /// go to extension data.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_fame_remove_cost Read(global::game.net.data.StoC.db_nation_fame_remove_cost instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_fame_remove_cost();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_fame_remove_cost SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.id = source.ReadInt32(); }
				break;
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_fame_remove_cost();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.cost = source.ReadUInt32();
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_fame_remove_cost();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_fame_remove_cost();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Both rank and reputation are signed and zigzag-encoded. A value of 0 in either is not
    /// written at all.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_kill_bonus instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_kill_bonus)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_kill_bonus), instance.GetType()); }
		int num;
		if ((num = instance.rank) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((num = instance.reputation) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Reads rank and reputation with the SignedVariant hint, matching the encoding used by the
    /// writer above.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_kill_bonus Read(global::game.net.data.StoC.db_nation_kill_bonus instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_kill_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_kill_bonus SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.rank = source.ReadInt32(); }
				break;
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_kill_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_kill_bonus SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.reputation = source.ReadInt32(); }
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_kill_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_kill_bonus();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Writes id, the two strings and three unsigned counters in field order 1 to 6. The one uint
    /// local is reused for id and the counters, and the string local for both strings.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_map instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_map)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_map), instance.GetType()); }
		uint num;
		if ((num = instance.id) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);}
		string str;
		if (object.ReferenceEquals(str = instance.name, null) == false && str.Length != 0) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(str, dest);}
		if (object.ReferenceEquals(str = instance.desc, null) == false && str.Length != 0) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);global::ProtoBuf.ProtoWriter.WriteString(str, dest);}
		// Each counter is written only when nonzero. For example, city_count_1 = 300 becomes
		// header 32 followed by the varint bytes 172, 2 (300 = 44 + 2*128, with the high bit set
		// on the first byte).
		if ((num = instance.city_count_1) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);}
		if ((num = instance.city_count_2) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);}
		if ((num = instance.city_count_3) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Restores id, name, desc and city_count_1 to 3 from fields 1 to 6. A counter that was zero on
    /// write is absent here and keeps its initial value.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_map Read(global::game.net.data.StoC.db_nation_map instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.id = source.ReadUInt32();
				break;
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_map SubInstance = instance; string str; if ((object.ReferenceEquals(str = source.ReadString(), null) == false)) { SubInstance.name = str; } }
				break;
            			case 3:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_map SubInstance = instance; string str; if ((object.ReferenceEquals(str = source.ReadString(), null) == false)) { SubInstance.desc = str; } }
				break;
            			case 4:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.city_count_1 = source.ReadUInt32();
				break;
            			case 5:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.city_count_2 = source.ReadUInt32();
				break;
            			case 6:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				instance.city_count_3 = source.ReadUInt32();
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_map();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Every numeric field of db_nation_rank_chest is a signed zigzag int; isopen is the only bool.
    /// Note that desc is an int here, unlike the string desc of the template and map types, so it
    /// uses a numeric wire type.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_rank_chest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_rank_chest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_rank_chest), instance.GetType()); }
		int num;
		if ((num = instance.id) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((num = instance.require_rank) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((num = instance.cost) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		bool val;
		// Only true is written, as header 32 and byte 1. false produces no bytes.
		if ((val = instance.isopen) != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
		// desc shares the int local with id, require_rank and cost and is zigzag-encoded like them
		// under field 5.
		if ((num = instance.desc) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Decodes fields 1, 2, 3 and 5 as zigzag ints and field 4 as a bool, matching the writer's
    /// field numbers and wire types.
    /// </summary>
    private static global::game.net.data.StoC.db_nation_rank_chest Read(global::game.net.data.StoC.db_nation_rank_chest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
            			case 1:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_rank_chest SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.id = source.ReadInt32(); }
				break;
            			case 2:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_rank_chest SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.require_rank = source.ReadInt32(); }
				break;
            			case 3:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_rank_chest SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.cost = source.ReadInt32(); }
				break;
            			case 4:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				// ReadBoolean reads a varint and treats any nonzero value as true.
				instance.isopen = source.ReadBoolean();
				break;
            			case 5:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				{ global::game.net.data.StoC.db_nation_rank_chest SubInstance = instance; source.Hint(global::ProtoBuf.WireType.SignedVariant); SubInstance.desc = source.ReadInt32(); }
				break;
            			default:
				if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
				source.AppendExtensionData(instance);
				break;
            }
        }
	if (object.ReferenceEquals(instance,null)) {instance=new global::game.net.data.StoC.db_nation_rank_chest();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
	return instance;
    }
    
    /// <summary>
    /// Writes up to thirteen fields of db_nation_rank_chest_item. Ids, counts, weight and quality
    /// are unsigned varints, param0 and param1 are zigzag ints, and four flags are bools. Every
    /// field equal to its default is omitted, so an item with everything zero or false produces
    /// only its extension data.
    /// </summary>
    private static void Write(global::game.net.data.StoC.db_nation_rank_chest_item instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::game.net.data.StoC.db_nation_rank_chest_item)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_nation_rank_chest_item), instance.GetType()); }
		uint unum;
		if ((unum = instance.id) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		if ((unum = instance.idchest) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		int num;
		// param0 and param1 are the only signed fields in this type, so they alone use
		// SignedVariant. A reader must apply the signed hint to fields 3 and 4 and read the others
		// as unsigned.
		if ((num = instance.param0) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((num = instance.param1) != default(int)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);}
		if ((unum = instance.idtreasure_type) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		if ((unum = instance.fragment) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		if ((unum = instance.fragment_max) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		bool val;
		// The four flags use fields 8 to 11 and are each written only when true. A reader
		// therefore sees a missing flag as false only if the target instance starts out false.
		if ((val = instance.iswhole) != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
		if ((val = instance.isspecial) != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
		if ((val = instance.isreserve) != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
		if ((val = instance.isvisible) != default(bool)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);}
		// From field 16 upward the header needs two bytes. Field 12 still fits in one: (12 << 3) |
		// 0 = 96. So weight = 1 writes bytes 96 and 1.
		if ((unum = instance.weight) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		if ((unum = instance.quality) != default(uint)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(unum, dest);}
		// Unknown fields captured on read are appended last, after field 13, regardless of their
		// own field numbers.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    
}
