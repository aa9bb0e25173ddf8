/*
 * Converts several server-to-client game records to and from the protobuf wire format by hand,
 * inside a TypeModel subclass that protobuf-net calls with a ProtoWriter or ProtoReader already
 * positioned on a message. Each Write first insists the object is exactly the declared type, then
 * emits fields in ascending field-number order, skips any value equal to its default, and finally
 * writes back unknown fields kept from an earlier read. Each Read loops over field headers until
 * the message ends, creating the target object lazily and registering it with the reader, and
 * sends unknown numbers into extension data. Field numbers and wire types in a Write must match
 * those in the paired Read, since nothing else ties the two together.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

    public sealed partial class PBSerializer : TypeModel
    {
		#region Read db_character_trial_maze_status
		/// <summary>
		/// Fills a trial maze status from the reader and returns it. When instance is non-null, the
		/// fields found are assigned onto it, so any field absent from the message keeps the value
		/// it already had rather than being reset. The result is never null, because the check
		/// after the loop creates an empty object for a message with no fields.
		/// </summary>
		private static game.net.data.StoC.db_character_trial_maze_status Read(game.net.data.StoC.db_character_trial_maze_status instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero when the current message
            // ends, so the loop consumes exactly one message. Fields may arrive in any order, and
            // a repeated number overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created on the first field seen rather than up front, and
                        // NoteObject records it with the reader so reference tracking can map this
                        // position to the object. Every case repeats the same guard because any
                        // field number may come first.
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.idtrial = source.ReadUInt32();
                        continue;
                    case 2:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.trial_level = source.ReadUInt32();
                        continue;
                    case 3:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.idlayout = source.ReadUInt32();
                        continue;
                    case 4:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.idblock = source.ReadUInt32();
                        continue;
                    case 5:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        // Hint turns a plain varint header into zigzag decoding, which suits a
                        // value that can be negative: -1 travels as 1 and -3 as 5, where a plain
                        // int32 varint spends ten bytes on any negative number. The sender must
                        // zigzag-encode field 5 too, or the value read back differs, for example 5
                        // instead of -3.
                        source.Hint(WireType.SignedVariant);
                        instance.direction = source.ReadInt32();
                        continue;
                    case 6:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.hp = source.ReadUInt32();
                        continue;
                    case 7:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        // god (field 7) and turn_left (field 17) get the same zigzag hint as
                        // direction; every other field in this record is an unsigned varint read
                        // directly.
                        source.Hint(WireType.SignedVariant);
                        instance.god = source.ReadInt32();
                        continue;
                    case 8:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.enemy_idcampaign = source.ReadUInt32();
                        continue;
                    case 9:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.enemy_idtroop = source.ReadUInt32();
                        continue;
                    case 10:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.remote_dice_num = source.ReadUInt32();
                        continue;
                    case 11:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.select_dir = source.ReadUInt32();
                        continue;
                    case 12:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.steps_left = source.ReadUInt32();
                        continue;
                    case 13:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.hp_limit = source.ReadUInt32();
                        continue;
                    case 14:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.god_shown = source.ReadUInt32();
                        continue;
                    case 15:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.god_turn_max = source.ReadUInt32();
                        continue;
                    case 16:
                        // Field numbers from 16 up need a two-byte header on the wire: field 16 as
                        // a varint is tag 128, sent as 0x80 0x01. ReadFieldHeader decodes this, so
                        // the switch simply sees 16.
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.god_turn_left = source.ReadUInt32();
                        continue;
                    case 17:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        source.Hint(WireType.SignedVariant);
                        instance.turn_left = source.ReadInt32();
                        continue;
                    case 18:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        // exchange_id0 and exchange_id1 are two separate scalar fields, 18 and 19,
                        // not one repeated field, so each assignment touches only its own
                        // property.
                        instance.exchange_id0 = source.ReadUInt32();
                        continue;
                    case 19:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        instance.exchange_id1 = source.ReadUInt32();
                        continue;
                    default:
                        // Unknown field numbers are not discarded but copied into the object's
                        // extension data. A later Write of the same object can then emit them
                        // again through AppendExtensionData.
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // Reached with a null instance only when the message carried no fields at all, for
            // example an empty payload or a record whose values were all defaults and so omitted
            // by the sender. Callers get a default-valued object instead of null.
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_maze_status(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_character_trial_troop
		/// <summary>
		/// Writes a trial troop record. instance must be non-null, since GetType is called on it
		/// before anything else and would throw a NullReferenceException otherwise.
		/// </summary>
		private static void Write(game.net.data.StoC.db_character_trial_troop instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype
            // throw, and because the check runs first, no bytes are written before it fails.
            if (type != typeof(game.net.data.StoC.db_character_trial_troop))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_trial_troop), type);
            uint valueOfidcampaign = instance.idcampaign;
            // Zero is the default and is omitted entirely; a reader building a fresh object then
            // leaves idcampaign at zero. For idcampaign 300 the output is the header byte 0x08
            // (field 1, varint) followed by the varint bytes 0xAC 0x02.
            if (valueOfidcampaign != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidcampaign, dest);
            }
            uint valueOfidtroop1 = instance.idtroop1;
            if (valueOfidtroop1 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidtroop1, dest);
            }
            uint valueOfidtroop2 = instance.idtroop2;
            if (valueOfidtroop2 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidtroop2, dest);
            }
            uint valueOfidtroop3 = instance.idtroop3;
            if (valueOfidtroop3 != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidtroop3, dest);
            }
            uint valueOffinish = instance.finish;
            if (valueOffinish != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOffinish, dest);
            }
            // Extension data captured by a previous Read is written after the known fields, so
            // unknown fields pass through this object unchanged.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above: numbers 1 to 5 map to the same five properties, each an
        /// unsigned varint, and any other number goes to extension data. A change to a field number
        /// has to be made in both methods together.
        /// </summary>
        private static game.net.data.StoC.db_character_trial_troop Read(game.net.data.StoC.db_character_trial_troop instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        instance.idcampaign = source.ReadUInt32();
                        continue;
                    case 2:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        instance.idtroop1 = source.ReadUInt32();
                        continue;
                    case 3:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        instance.idtroop2 = source.ReadUInt32();
                        continue;
                    case 4:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        instance.idtroop3 = source.ReadUInt32();
                        continue;
                    case 5:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        instance.finish = source.ReadUInt32();
                        continue;
                    default:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty troop message still yields an object, with all five properties at zero,
            // which matches what the Write above emits for an all-zero troop.
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_trial_troop(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_character_tutorial_quest
		/// <summary>
		/// Writes a tutorial quest entry, with idquest as an unsigned varint and start_time as a
		/// signed value using zigzag encoding.
		/// </summary>
		private static void Write(game.net.data.StoC.db_character_tutorial_quest instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(game.net.data.StoC.db_character_tutorial_quest))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_tutorial_quest), type);
            uint valueOfidquest = instance.idquest;
            if (valueOfidquest != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidquest, dest);
            }
            int valueOfstart_time = instance.start_time;
            if (valueOfstart_time != (int)0)
            {
                // SignedVariant makes the writer zigzag-encode start_time, so -1 costs one byte
                // (sent as 1) and 150 is sent as 300. The Read below must hint the same encoding
                // for field 2.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(valueOfstart_time, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the two quest fields back. As with the other readers, passing an existing instance
        /// merges into it, so a missing start_time leaves the old value in place.
        /// </summary>
        private static game.net.data.StoC.db_character_tutorial_quest Read(game.net.data.StoC.db_character_tutorial_quest instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_tutorial_quest(); ProtoReader.NoteObject(instance, source); }
                        instance.idquest = source.ReadUInt32();
                        continue;
                    case 2:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_tutorial_quest(); ProtoReader.NoteObject(instance, source); }
                        // Pairs with the SignedVariant write of field 2. Without this hint
                        // ReadInt32 would return the raw zigzag value, for example 300 instead of
                        // 150.
                        source.Hint(WireType.SignedVariant);
                        instance.start_time = source.ReadInt32();
                        continue;
                    default:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_tutorial_quest(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_tutorial_quest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_character_ui
		/// <summary>
		/// Writes one UI button id as field 1. A zero id produces no field, so the message then
		/// holds only any stored extension data and may be empty.
		/// </summary>
		private static void Write(game.net.data.StoC.db_character_ui instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(game.net.data.StoC.db_character_ui))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_ui), type);
            uint valueOfidui_button = instance.idui_button;
            if (valueOfidui_button != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidui_button, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the single idui_button field. An empty message yields an object whose idui_button
        /// is zero, the same state that the Write above omits.
        /// </summary>
        private static game.net.data.StoC.db_character_ui Read(game.net.data.StoC.db_character_ui instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_ui(); ProtoReader.NoteObject(instance, source); }
                        instance.idui_button = source.ReadUInt32();
                        continue;
                    default:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_ui(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_ui(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_character_vipreward
		/// <summary>
		/// Writes one VIP reward id as field 1 and leaves it out when it is zero, following the
		/// same default-skipping rule as every other Write here.
		/// </summary>
		private static void Write(game.net.data.StoC.db_character_vipreward instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(game.net.data.StoC.db_character_vipreward))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_vipreward), type);
            uint valueOfidvipreward = instance.idvipreward;
            if (valueOfidvipreward != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidvipreward, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the VIP reward id from field 1. Every other field number ends up in extension data
        /// instead of being lost.
        /// </summary>
        private static game.net.data.StoC.db_character_vipreward Read(game.net.data.StoC.db_character_vipreward instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_vipreward(); ProtoReader.NoteObject(instance, source); }
                        instance.idvipreward = source.ReadUInt32();
                        continue;
                    default:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_vipreward(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_character_vipreward(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_chat
		/// <summary>
		/// Writes a chat entry as fields 1 to 6: three 64-bit unsigned ids, a 32-bit channel id,
		/// the text as a length-prefixed string, and a zigzag-encoded timestamp.
		/// </summary>
		private static void Write(game.net.data.StoC.db_chat instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(game.net.data.StoC.db_chat))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_chat), type);
            ulong valueOfidchat = instance.idchat;
            if (valueOfidchat != (ulong)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteUInt64 emits a varint of up to ten bytes. Values below 128 take one byte,
                // so small ids stay compact while the full 64-bit range still fits.
                ProtoWriter.WriteUInt64(valueOfidchat, dest);
            }
            ulong valueOfidsender = instance.idsender;
            if (valueOfidsender != (ulong)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(valueOfidsender, dest);
            }
            ulong valueOfchannel_info = instance.channel_info;
            if (valueOfchannel_info != (ulong)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(valueOfchannel_info, dest);
            }
            uint valueOfidchannel = instance.idchannel;
            if (valueOfidchannel != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidchannel, dest);
            }
            string valueOftext = instance.text;
            // Null and empty text are both omitted, so the receiver cannot tell them apart. A
            // freshly read object then keeps whatever text its type sets by default.
            if (valueOftext != null && valueOftext != "")
            {
                // WireType.String is the length-delimited type: the writer emits the UTF-8 byte
                // length as a varint and then the bytes, so a two-character ASCII text costs a
                // header byte, a length byte of 2 and two data bytes.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(valueOftext, dest);
            }
            int valueOftimestamp = instance.timestamp;
            if (valueOftimestamp != (int)0)
            {
                // timestamp is zigzag-encoded like start_time, so the Read below has to hint
                // SignedVariant for field 6.
                ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(valueOftimestamp, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a chat entry. The 64-bit ids come back through ReadUInt64, matching the
        /// WriteUInt64 calls above, and text is read only when field 5 is present.
        /// </summary>
        private static game.net.data.StoC.db_chat Read(game.net.data.StoC.db_chat instance, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        instance.idchat = source.ReadUInt64();
                        continue;
                    case 2:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        instance.idsender = source.ReadUInt64();
                        continue;
                    case 3:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        instance.channel_info = source.ReadUInt64();
                        continue;
                    case 4:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        instance.idchannel = source.ReadUInt32();
                        continue;
                    case 5:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        {
                            string parsedValue = source.ReadString();
                            // A null result leaves text untouched instead of overwriting it, so
                            // when Read merges into an existing object the earlier text stays.
                            if (parsedValue != null) instance.text = parsedValue;
                        }
                        continue;
                    case 6:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        // Pairs with the SignedVariant write of timestamp. Without the hint a
                        // timestamp of -1 would read back as 1.
                        source.Hint(WireType.SignedVariant);
                        instance.timestamp = source.ReadInt32();
                        continue;
                    default:
                        if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        continue;
                }
            }
            if (object.ReferenceEquals(instance, null)) { instance = new game.net.data.StoC.db_chat(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
		#endregion

		#region Read db_craft_character_local
		/// <summary>
		/// Writes a craft-character record as up to fourteen fields: a 64-bit user id, unsigned ids
		/// and counters, two flags and a string. Each is skipped at its default value, and
		/// extension data follows at the end.
		/// </summary>
		private static void Write(game.net.data.StoC.db_craft_character_local instance, ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(game.net.data.StoC.db_craft_character_local))
                TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_craft_character_local), type);
            ulong valueOfiduser = instance.iduser;
            if (valueOfiduser != (ulong)0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(valueOfiduser, dest);
            }
            uint valueOfcraft_type = instance.craft_type;
            if (valueOfcraft_type != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfcraft_type, dest);
            }
            uint valueOfseat = instance.seat;
            if (valueOfseat != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfseat, dest);
            }
            uint valueOfrank = instance.rank;
            if (valueOfrank != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfrank, dest);
            }
            uint valueOfturn = instance.turn;
            if (valueOfturn != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfturn, dest);
            }
            uint valueOfround = instance.round;
            if (valueOfround != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfround, dest);
            }
            uint valueOffail_count = instance.fail_count;
            if (valueOffail_count != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOffail_count, dest);
            }
            uint valueOfstatus = instance.status;
            if (valueOfstatus != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfstatus, dest);
            }
            bool valueOflocal_bonus = instance.local_bonus;
            // Booleans are written only when true, as the single varint byte 1. False is the
            // default and produces no field, so a reader leaves the flag false.
            if (valueOflocal_bonus == true)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(valueOflocal_bonus, dest);
            }
            bool valueOfremote_bonus = instance.remote_bonus;
            // remote_bonus follows the same rule as local_bonus: only a true value reaches the
            // wire, as field 10.
            if (valueOfremote_bonus == true)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(valueOfremote_bonus, dest);
            }
            uint valueOfsupport = instance.support;
            if (valueOfsupport != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfsupport, dest);
            }
            string valueOflegion = instance.legion;
            // As with chat text, a null legion and an empty legion are both omitted, so a reader
            // cannot tell which one was sent.
            if (valueOflegion != null && valueOflegion != "")
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(valueOflegion, dest);
            }
            uint valueOflast_legion_time = instance.last_legion_time;
            if (valueOflast_legion_time != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOflast_legion_time, dest);
            }
            uint valueOfidcraft = instance.idcraft;
            if (valueOfidcraft != (uint)0)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(valueOfidcraft, dest);
            }
            // Extension data goes out last, after field 14, so known fields keep ascending order
            // and any unknown fields from an earlier read follow them.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
		#endregion
	}
