/*
 * Defines one recruit-application record with two ulong ids at tags 1 and 2 and a uint at tag 3,
 * all unsigned varints. Zeros are omitted on write and read back as zero. The class only stores
 * what it is given.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_recruit_list")]
    public class db_recruit_list : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private ulong _idguild = default(ulong);
        /// <summary>
        /// Tags 1 and 2 are both 64-bit. They must not be swapped, because the wire identifies each
        /// field only by its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idguild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong idguild
        {
            get { return _idguild; }
            set { _idguild = value; }
        }
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _apply_time = default(uint);
        /// <summary>
        /// A uint varint. Zero is the default and is not written, so a receiver sees 0 when the
        /// sender left the field unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"apply_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint apply_time
        {
            get { return _apply_time; }
            set { _apply_time = value; }
        }
        /// <summary>
        /// Extension storage for unrecognized tags on this record.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
