/*
 * Defines a three-field server-to-client record pairing an unsigned id at tag 1 with two signed
 * ints at tags 2 and 3. The ints are ZigZag-encoded, so small negative values stay short. All
 * three fields default to zero and are omitted from output while zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_guild_campaign_entity_boss")]
    public class db_guild_campaign_entity_boss : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private uint _idboss = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idboss
        {
            get { return _idboss; }
            set { _idboss = value; }
        }
        private int _hitpoint = default(int);
        /// <summary>
        /// ZigZag: -1 encodes as 1 and 2 as 4, each in a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hitpoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int hitpoint
        {
            get { return _hitpoint; }
            set { _hitpoint = value; }
        }
        private int _count = default(int);
        /// <summary>
        /// Same encoding as hitpoint. A count of zero is not serialized at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
