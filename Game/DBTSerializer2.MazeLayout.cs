using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DBTSerializer2 : TypeModel {
    /// <summary>
    /// Writes one special-card row in ascending field order. Field numbers 1–8 and their wire types
    /// are the contract with stored data and with Read below, so renumbering or changing a wire
    /// type breaks existing data.
    /// </summary>
    private static void Write(game.net.data.StoC.db_managather_specialcards obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass may carry members this writer does not know,
		// so it throws rather than writing a partial object.
		if (obj.GetType() != typeof(game.net.data.StoC.db_managather_specialcards)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_managather_specialcards), obj.GetType());
        {
			uint val_ = obj.id;
			// A zero value is not written at all. A reader then leaves id at whatever the new
			// object starts with, so zero and "absent" look the same on the wire.
			if (val_ != 0)
			{
				// uint fields use plain Variant with no zigzag step. Values above int.MaxValue
				// still fit and take up to five bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			string val_ = obj.specialcards_name;
			// Both null and the empty string are skipped, so after a round trip a reader cannot
			// tell them apart.
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			string val_ = obj.award_value;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			string val_ = obj.award_kind;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			int val_ = obj.chance1;
			if (val_ != 0)
			{
				// SignedVariant zigzag-encodes chance1 so that small negative numbers stay short:
				// -1 is written as 1, 1 as 2 and -2 as 3. Read must hint the same wire type, and
				// switching either side to Variant changes how every stored value decodes.
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			int val_ = obj.chance2;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			int val_ = obj.chance3;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			int val_ = obj.drawed_cards;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        // Unknown fields kept from an earlier Read are written after the known ones. Data from a
        // wider schema therefore survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one special-card row. When obj is non-null, fields present in the stream overwrite its
    /// members and all others keep their current values.
    /// </summary>
    private static game.net.data.StoC.db_managather_specialcards Read(game.net.data.StoC.db_managather_specialcards obj, ProtoReader source)
	{
		int num;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order, and a repeated field number overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					// The object is created only once a field arrives, so a non-null obj passed in
					// is merged into rather than replaced. NoteObject registers the new instance
					// with the reader before any member is set.
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					obj.id = source.ReadUInt32();
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						string val_ = source.ReadString();
						// A null from the reader leaves the existing value in place instead of
						// clearing it.
						if (val_ != null) val__.specialcards_name = val_;
					}
					break;
				}
			case 3: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.award_value = val_;
					}
					break;
				}
			case 4: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.award_kind = val_;
					}
					break;
				}
			case 5: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						// The hint makes ReadInt32 undo the zigzag encoding used on write. Without
						// it, a value written as -1 (stored as 1) would read back as 1.
						source.Hint(WireType.SignedVariant);
						val__.chance1 = (int)source.ReadInt32();

					}
					break;
				}
			case 6: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.chance2 = (int)source.ReadInt32();

					}
					break;
				}
			case 7: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.chance3 = (int)source.ReadInt32();

					}
					break;
				}
			case 8: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					{
						game.net.data.StoC.db_managather_specialcards val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.drawed_cards = (int)source.ReadInt32();

					}
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
					
					// Unrecognised field numbers are stored on obj rather than dropped, so Write
					// can emit them again.
					source.AppendExtensionData(obj);
					break;
				}
        }
        // An empty message still yields a fresh object, so a null obj never comes back as null.
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_managather_specialcards(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one material-type row: six unsigned fields as Variant and two strings, numbered 1–8
    /// in ascending order.
    /// </summary>
    private static void Write(game.net.data.StoC.db_material_type obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_material_type)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_material_type), obj.GetType());
        {
			uint val_ = obj.id;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.idtreasure_type;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.level;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.location;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			string val_ = obj.name;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			string val_ = obj.desc;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			uint val_ = obj.price;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.color;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one material-type row, merging into obj when it is non-null. Every numeric field here
    /// is unsigned, so no hint is needed.
    /// </summary>
    private static game.net.data.StoC.db_material_type Read(game.net.data.StoC.db_material_type obj, ProtoReader source)
	{
		int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.id = source.ReadUInt32();
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.idtreasure_type = source.ReadUInt32();
					break;
				}
			case 3: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.level = source.ReadUInt32();
					break;
				}
			case 4: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.location = source.ReadUInt32();
					break;
				}
			case 5: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					{
						game.net.data.StoC.db_material_type val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.name = val_;
					}
					break;
				}
			case 6: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					{
						game.net.data.StoC.db_material_type val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.desc = val_;
					}
					break;
				}
			case 7: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.price = source.ReadUInt32();
					break;
				}
			case 8: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					obj.color = source.ReadUInt32();
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
					
					source.AppendExtensionData(obj);
					break;
				}
        }
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_material_type(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one maze background row. Field 1 is unsigned and field 2 is a string.
    /// </summary>
    private static void Write(game.net.data.StoC.db_maze_bg_asset obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_maze_bg_asset)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_maze_bg_asset), obj.GetType());
        {
			uint val_ = obj.idmaze_template;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			string val_ = obj.asset_name;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one maze background row. Fields absent from the stream keep their current values.
    /// </summary>
    private static game.net.data.StoC.db_maze_bg_asset Read(game.net.data.StoC.db_maze_bg_asset obj, ProtoReader source)
	{
		int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_bg_asset(), source);}
					
					obj.idmaze_template = source.ReadUInt32();
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_bg_asset(), source);}
					
					{
						game.net.data.StoC.db_maze_bg_asset val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.asset_name = val_;
					}
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_bg_asset(), source);}
					
					source.AppendExtensionData(obj);
					break;
				}
        }
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_bg_asset(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one maze block row. Field 1 is unsigned, and fields 2 and 3 are strings.
    /// </summary>
    private static void Write(game.net.data.StoC.db_maze_block_asset obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_maze_block_asset)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_maze_block_asset), obj.GetType());
        {
			uint val_ = obj.block_type;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			string val_ = obj.asset_file;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			string val_ = obj.name;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one maze block row using the same merge and unknown-field rules as the other readers.
    /// </summary>
    private static game.net.data.StoC.db_maze_block_asset Read(game.net.data.StoC.db_maze_block_asset obj, ProtoReader source)
	{
		int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_block_asset(), source);}
					
					obj.block_type = source.ReadUInt32();
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_block_asset(), source);}
					
					{
						game.net.data.StoC.db_maze_block_asset val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.asset_file = val_;
					}
					break;
				}
			case 3: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_block_asset(), source);}
					
					{
						game.net.data.StoC.db_maze_block_asset val__ = obj;
						string val_ = source.ReadString();
						if (val_ != null) val__.name = val_;
					}
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_block_asset(), source);}
					
					source.AppendExtensionData(obj);
					break;
				}
        }
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_block_asset(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one layout row. id, x, y and type are signed and zigzag-encoded, while
    /// idmaze_template and connect are unsigned. A negative coordinate such as x = -3 is written as
    /// 5.
    /// </summary>
    private static void Write(game.net.data.StoC.db_maze_layout_template obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_maze_layout_template)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_maze_layout_template), obj.GetType());
        {
			int val_ = obj.id;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.idmaze_template;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			// A zero coordinate is skipped like any other zero, so a reader keeps the value the
			// object already holds.
			int val_ = obj.x;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			int val_ = obj.y;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.connect;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			int val_ = obj.type;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one layout row. Fields 1, 3, 4 and 6 need the SignedVariant hint to match the writer,
    /// and fields 2 and 5 do not.
    /// </summary>
    private static game.net.data.StoC.db_maze_layout_template Read(game.net.data.StoC.db_maze_layout_template obj, ProtoReader source)
	{
		int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					{
						game.net.data.StoC.db_maze_layout_template val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.id = (int)source.ReadInt32();

					}
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					obj.idmaze_template = source.ReadUInt32();
					break;
				}
			case 3: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					{
						game.net.data.StoC.db_maze_layout_template val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.x = (int)source.ReadInt32();

					}
					break;
				}
			case 4: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					{
						game.net.data.StoC.db_maze_layout_template val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.y = (int)source.ReadInt32();

					}
					break;
				}
			case 5: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					obj.connect = source.ReadUInt32();
					break;
				}
			case 6: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					{
						game.net.data.StoC.db_maze_layout_template val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.type = (int)source.ReadInt32();

					}
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
					
					source.AppendExtensionData(obj);
					break;
				}
        }
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_layout_template(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one object-setting row. Only id is signed, and the other five fields are unsigned
    /// Variant.
    /// </summary>
    private static void Write(game.net.data.StoC.db_maze_object_setting obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_maze_object_setting)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_maze_object_setting), obj.GetType());
        {
			int val_ = obj.id;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.idsetting;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.idresource;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.ratio_1;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.ratio_2;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			uint val_ = obj.ratio_3;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one object-setting row. Only field 1 is hinted as SignedVariant, matching the writer.
    /// </summary>
    private static game.net.data.StoC.db_maze_object_setting Read(game.net.data.StoC.db_maze_object_setting obj, ProtoReader source)
	{
		int num;
        while ((num = source.ReadFieldHeader()) > 0) switch(num) {
			case 1: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					{
						game.net.data.StoC.db_maze_object_setting val__ = obj;
						source.Hint(WireType.SignedVariant);
						val__.id = (int)source.ReadInt32();

					}
					break;
				}
			case 2: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					obj.idsetting = source.ReadUInt32();
					break;
				}
			case 3: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					obj.idresource = source.ReadUInt32();
					break;
				}
			case 4: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					obj.ratio_1 = source.ReadUInt32();
					break;
				}
			case 5: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					obj.ratio_2 = source.ReadUInt32();
					break;
				}
			case 6: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					obj.ratio_3 = source.ReadUInt32();
					break;
				}
			default: {
					if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
					
					source.AppendExtensionData(obj);
					break;
				}
        }
        if (obj == null) {ProtoReader.NoteObject(obj = new game.net.data.StoC.db_maze_object_setting(), source);}
        return obj;
    }
    /// <summary>
    /// Writes one maze resource row. id is unsigned, desc is a string and type is signed and
    /// zigzag-encoded.
    /// </summary>
    private static void Write(game.net.data.StoC.db_maze_resource obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(game.net.data.StoC.db_maze_resource)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_maze_resource), obj.GetType());
        {
			uint val_ = obj.id;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val_, dest);
			}
        }
        {
			string val_ = obj.desc;
			if (val_ != null && val_ != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val_, dest);
			}
        }
        {
			int val_ = obj.type;
			if (val_ != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val_, dest);
			}
        }
        // Any unknown fields kept from reading a resource row are written back here, after field
        // 3.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
