/*
 * Nested message holding a location and a general template id. It is used as the item type of the
 * player_gens list in CSSkyTowerFight_0x282, so each list entry serializes as its own
 * length-delimited record.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkyTowerPlayerGeneralLoc")]
    public partial class SkyTowerPlayerGeneralLoc : global::ProtoBuf.IExtensible
    {
        private uint _location;
        /// <summary>
        /// location is field 1 and is required, so a value of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint location
        {
            get { return _location; }
            set { _location = value; }
        }

        private uint _idgeneral_template;
        /// <summary>
        /// Unlike the optional field with the same name in CSSkyTowerUsePotion_0x285, this one is
        /// required and is always written, including 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgeneral_template
        {
            get { return _idgeneral_template; }
            set { _idgeneral_template = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
