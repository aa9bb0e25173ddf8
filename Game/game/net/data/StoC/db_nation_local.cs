/*
 * Defines a three-field server-to-client record with two unsigned varints at tags 1 and 2 and a
 * bool at tag 3. All three start at their type's default, which is also the declared DefaultValue.
 * Zero and false are therefore never emitted, and a missing tag decodes to zero or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_nation_local")]
    public class db_nation_local : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private uint _idwar = default(uint);
        /// <summary>
        /// Tags 1 and 2 are uint varints. A value of 128 already needs two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idwar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idwar
        {
            get { return _idwar; }
            set { _idwar = value; }
        }
        private uint _match = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint match
        {
            get { return _match; }
            set { _match = value; }
        }
        private bool _isfirst = default(bool);
        /// <summary>
        /// Sent only when true. A receiver cannot tell a false value from an older sender that
        /// lacks tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isfirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isfirst
        {
            get { return _isfirst; }
            set { _isfirst = value; }
        }
        /// <summary>
        /// Stores fields with tags this contract does not list.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
