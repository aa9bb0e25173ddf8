/*
 * Defines a small protobuf-net message with two optional uint fields at tags 1 and 2, plus an
 * extension object for unknown tags. Both values read back as 0 when absent.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_quiz_bonus")]
    public partial class db_character_quiz_bonus : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The tag number, not the property name, identifies this field on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
