/*
 * Defines one raid battle row sent server to client as a protobuf-net contract with four optional
 * fields. The ids are unsigned varints, uint at tag 1 and ulong at tag 2, the flag at tag 3 is a
 * bool, and the int at tag 4 uses ZigZag. Values are stored and returned as given; encoding is
 * decided by the attributes alone.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_guild_raid_battle_record")]
    public class db_guild_raid_battle_record : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private uint _idguild_campaign_entity = default(uint);
        /// <summary>
        /// A uint varint. Values above 4294967295 cannot be held, so the sender's field must fit 32
        /// bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idguild_campaign_entity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idguild_campaign_entity
        {
            get { return _idguild_campaign_entity; }
            set { _idguild_campaign_entity = value; }
        }
        private ulong _iduser = default(ulong);
        /// <summary>
        /// A ulong varint at tag 2, unlike the 32-bit id at tag 1. Values up to 2^64−1 round-trip
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private bool _rush_battle = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rush_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool rush_battle
        {
            get { return _rush_battle; }
            set { _rush_battle = value; }
        }
        private int _damage = default(int);
        /// <summary>
        /// ZigZag int. Zero damage is not written, and a negative value such as -3 encodes as 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        /// <summary>
        /// Extension hook for tags outside the four declared ones.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
