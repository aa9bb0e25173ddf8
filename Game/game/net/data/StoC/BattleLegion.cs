/*
 * Carries a legion record as a protobuf-net message: an id, level, name and initiative, the
 * BattleGeneral entries that belong to it, an optional BattleSpirit, and a score. Scalars equal to
 * their defaults are omitted on the wire and read back as those defaults. gens is appended to
 * during deserialization, and spirit stays null when not sent.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleLegion")]
    public class BattleLegion : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The 64-bit id is a varint, so large values can take up to ten bytes. 0 is the default
        /// and is not sent.
        /// </summary>
        private ulong _id = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Each BattleGeneral is a separate length-delimited field-4 entry, appended in wire order.
        /// The list is readonly and never null, so callers add to or clear it rather than replacing
        /// it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleGeneral> _gens = new global::System.Collections.Generic.List<BattleGeneral>();
        [global::ProtoBuf.ProtoMember(4, Name = @"gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleGeneral> gens
        {
            get { return _gens; }
        }

        private uint _initiative = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"initiative", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint initiative
        {
            get { return _initiative; }
            set { _initiative = value; }
        }
        /// <summary>
        /// Null unless field 6 arrives, so check it before reading its level or skills.
        /// </summary>
        private BattleSpirit _spirit = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"spirit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BattleSpirit))]
        public BattleSpirit spirit
        {
            get { return _spirit; }
            set { _spirit = value; }
        }
        private uint _battle_score = uint.MinValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        /// <summary>
        /// Hands protobuf-net the store, kept in extensionObject, for field numbers this contract
        /// does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
