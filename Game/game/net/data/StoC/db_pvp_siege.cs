/*
 * Defines one siege record sent server to client as a protobuf-net contract with thirteen optional
 * fields. Tags 1 to 4 are ulong ids and tag 6 a uint id, all as unsigned varints. Tag 7 is a bool.
 * Tags 5 and 8 to 13 are ints under ZigZag, so a negative value stays as short as its magnitude
 * allows. Tags 8 to 13 come in pairs with one field per side, and each pair shares its encoding.
 * Every field defaults to zero, false or nothing and is omitted while at that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_pvp_siege")]
    public class db_pvp_siege : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private ulong _idpvp_siege = default(ulong);
        /// <summary>
        /// A ulong varint. Large ids up to 2^64−1 take at most ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"idpvp_siege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong idpvp_siege
        {
            get { return _idpvp_siege; }
            set { _idpvp_siege = value; }
        }
        private ulong _idattacker = default(ulong);
        /// <summary>
        /// Tags 2 and 3 are the two sides' ids, both 64-bit varints. Zero is the default, so an
        /// unset side is simply not on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"idattacker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong idattacker
        {
            get { return _idattacker; }
            set { _idattacker = value; }
        }
        private ulong _iddefender = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iddefender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong iddefender
        {
            get { return _iddefender; }
            set { _iddefender = value; }
        }
        private ulong _idbattle_report = default(ulong);
        /// <summary>
        /// A ulong referenced only by value. Nothing here confirms the id points at an existing
        /// record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"idbattle_report", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong idbattle_report
        {
            get { return _idbattle_report; }
            set { _idbattle_report = value; }
        }
        private int _start_time = default(int);
        /// <summary>
        /// ZigZag int: a value of 1000 encodes as 2000, taking two bytes. Switching to
        /// TwosComplement would decode existing data wrongly, so the sender must use the same
        /// format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private uint _idworld_city = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"idworld_city", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint idworld_city
        {
            get { return _idworld_city; }
            set { _idworld_city = value; }
        }
        private bool _battle_result = default(bool);
        /// <summary>
        /// A single bool. False is both the default and what an absent tag 7 yields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battle_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool battle_result
        {
            get { return _battle_result; }
            set { _battle_result = value; }
        }
        private int _attacker_scout_time = default(int);
        /// <summary>
        /// Tags 8 and 9 are the per-side scout values, both ZigZag ints. Either is skipped when
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"attacker_scout_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int attacker_scout_time
        {
            get { return _attacker_scout_time; }
            set { _attacker_scout_time = value; }
        }
        private int _defender_scout_time = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"defender_scout_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int defender_scout_time
        {
            get { return _defender_scout_time; }
            set { _defender_scout_time = value; }
        }
        private int _attacker_mana_consume = default(int);
        /// <summary>
        /// Tags 10 and 11 are the per-side consumption values, with the same ZigZag encoding. A -1
        /// encodes as 1 in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attacker_mana_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int attacker_mana_consume
        {
            get { return _attacker_mana_consume; }
            set { _attacker_mana_consume = value; }
        }
        private int _defender_mana_consume = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"defender_mana_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int defender_mana_consume
        {
            get { return _defender_mana_consume; }
            set { _defender_mana_consume = value; }
        }
        private int _attacker_nation = default(int);
        /// <summary>
        /// Tags 12 and 13 carry a number per side as ZigZag ints. No mapping from value to meaning
        /// is defined in this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"attacker_nation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int attacker_nation
        {
            get { return _attacker_nation; }
            set { _attacker_nation = value; }
        }
        private int _defender_nation = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"defender_nation", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int defender_nation
        {
            get { return _defender_nation; }
            set { _defender_nation = value; }
        }
        /// <summary>
        /// Keeps any tags beyond 13 that this contract does not declare, so they are re-emitted on
        /// serialize.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
