/*
 * Defines a protobuf-net message with five optional fields: three uint values, a bool at tag 2 and
 * a string at tag 5. The scalars are auto-properties that default to 0 or false, and the string is
 * backed by an explicit field. Unknown tags are kept in the extension object, so they survive a
 * read followed by a rewrite.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_building_monster_army")]
    public partial class db_character_building_monster_army : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint location { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captain", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public bool captain { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idarmy { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idarmy_name { get; set; }

        /// <summary>
        /// Starts as "" so army_name is not null when tag 5 is absent. DefaultValue("") marks "" as
        /// the default, so an empty name need not be written.
        /// </summary>
        private string _army_name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
