/*
 * Client-to-server message that pairs a list of SkyTowerPlayerGeneralLoc entries with a required
 * formation id. protobuf-net writes the list as field 1 and the formation as field 2. Each list
 * entry is itself a nested message holding a location and a general template id.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSkyTowerFight_0x282")]
    public partial class CSSkyTowerFight_0x282 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter. Callers fill it with Add, and
        /// deserialization appends into the same instance. An empty list writes nothing for field
        /// 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc> _player_gens = new global::System.Collections.Generic.List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc>();
        [global::ProtoBuf.ProtoMember(1, Name=@"player_gens", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.CtoS.SkyTowerPlayerGeneralLoc> player_gens
        {
            get { return _player_gens; }
        }

        private uint _formation_id;
        /// <summary>
        /// Because IsRequired is set, the formation id goes on the wire even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"formation_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint formation_id
        {
            get { return _formation_id; }
            set { _formation_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
