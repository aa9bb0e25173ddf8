/*
 * Defines a protobuf-net message with four optional fields: a uint at tag 1, a bool at tag 2, and
 * uint values at tags 3 and 4. Every absent field reads back as 0 or false. Tags the class does
 * not declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_god_troop")]
    public partial class db_character_god_troop : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public bool killed { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fail_count { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cd_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cd_time { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
