/*
 * Carries one guild message as a protobuf-net contract: three optional strings at tags 1 to 3,
 * then two unsigned varints at tags 4 and 5. Every string starts as "" and every number as zero,
 * matching the declared defaults. Empty strings and zeros are therefore skipped on write and
 * restored on read. Unknown tags are kept through the IExtensible hook.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_guild_message")]
    public class db_guild_message : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The three string fields are independent. Each is sent only when non-empty, so a message
        /// may carry any subset of them.
        /// </summary>
        private string _msg_str1 = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"msg_str1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string msg_str1
        {
            get { return _msg_str1; }
            set { _msg_str1 = value; }
        }
        private string _msg_str2 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg_str2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string msg_str2
        {
            get { return _msg_str2; }
            set { _msg_str2 = value; }
        }
        private string _msg_str3 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"msg_str3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string msg_str3
        {
            get { return _msg_str3; }
            set { _msg_str3 = value; }
        }
        private uint _time_tag = default(uint);
        /// <summary>
        /// Unsigned varint. Zero is the default, so a message with time_tag 0 arrives without tag
        /// 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"time_tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint time_tag
        {
            get { return _time_tag; }
            set { _time_tag = value; }
        }
        private uint _type = default(uint);
        /// <summary>
        /// Read as a bare number. No mapping from value to meaning exists in this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Gives protobuf-net a place to store tags this contract does not declare.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
