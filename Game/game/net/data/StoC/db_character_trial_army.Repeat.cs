/*
 * Defines a protobuf-net message with seven optional fields: four uint values, a bool at tag 3, a
 * signed int at tag 6 and a string at tag 7. The names location through idarmy_name also appear in
 * db_character_building_monster_army, but there they sit one tag lower. Bytes written by one of
 * these classes therefore do not map field for field onto the other. Unknown tags are kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_trial_army")]
    public partial class db_character_trial_army : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint location { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public bool captain { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idarmy { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idarmy_name { get; set; }

        /// <summary>
        /// ZigZag maps -1 to 1 and 1 to 2 before varint encoding, so either value takes one byte on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int soldier { get; set; }

        /// <summary>
        /// Initialised to "" so a message without tag 7 yields an empty name rather than null.
        /// DefaultValue("") lets the serializer omit an empty name.
        /// </summary>
        private string _army_name = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string army_name
        {
            get { return _army_name; }
            set { _army_name = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
