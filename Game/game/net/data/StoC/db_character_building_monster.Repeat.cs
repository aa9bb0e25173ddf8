/*
 * Defines a protobuf-net message with seven optional fields at tags 1 to 7: a ulong, five uint
 * values and a bool. The properties are plain auto-properties, so an absent tag leaves its CLR
 * default of 0 or false. A reader therefore cannot tell a zero that was sent from one that was
 * left out. Tags this class does not declare go to the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_building_monster")]
    public partial class db_character_building_monster : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This is the only 64-bit field in the message. Varint encoding covers the full ulong
        /// range while still writing small values in one or a few bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idkiller", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong idkiller { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cd_time { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint difficulty { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public bool killed { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fail_count { get; set; }

        /// <summary>
        /// Stays null unless unknown tags arrive or a caller asks for it with createIfMissing set
        /// to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
