/*
 * Client-to-server message that names a potion kind and can carry an optional general template id.
 * A nested Potion enum lists the two known kinds.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSkyTowerUsePotion_0x285")]
    public partial class CSSkyTowerUsePotion_0x285 : global::ProtoBuf.IExtensible
    {
        private uint _potion;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"potion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint potion
        {
            get { return _potion; }
            set { _potion = value; }
        }

        private uint _idgeneral_template = default(uint);
        /// <summary>
        /// This field is optional. With DefaultValue 0, a value of 0 is left off the wire, and a
        /// message without field 2 reads back as 0, so an explicit 0 cannot be told apart from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idgeneral_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idgeneral_template
        {
            get { return _idgeneral_template; }
            set { _idgeneral_template = value; }
        }

        /// <summary>
        /// The potion property is a plain uint, so this enum only labels the values 1 and 2. It is
        /// not applied when the field is read or written, and other numbers pass through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Potion")]
        public enum Potion
        {
            [global::ProtoBuf.ProtoEnum(Name=@"Revive", Value=1)]
            Revive = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"HpRecover", Value=2)]
            HpRecover = 2
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
