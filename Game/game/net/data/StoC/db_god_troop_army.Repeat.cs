/*
 * Defines a protobuf-net message with six optional fields: four uint values, a bool at tag 3 and a
 * string at tag 6, plus an extension object for unknown tags. Tags 1 to 5 match
 * db_character_trial_army, but here the string sits at tag 6. In that class tag 6 is a ZigZag int
 * and the string is at tag 7, so the two layouts must not be swapped when reading or writing.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_god_troop_army")]
    public partial class db_god_troop_army : global::ProtoBuf.IExtensible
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
        /// The empty-string start keeps army_name non-null when tag 6 is absent. DefaultValue("")
        /// lets an empty name be left off the wire.
        /// </summary>
        private string _army_name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
