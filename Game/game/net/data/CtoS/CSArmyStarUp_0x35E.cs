/*
 * Defines a protobuf-net message carrying one required unsigned armyid at tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArmyStarUp_0x35E")]
    public partial class CSArmyStarUp_0x35E : global::ProtoBuf.IExtensible
    {
        private uint _armyid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint armyid
        {
            get { return _armyid; }
            set { _armyid = value; }
        }

        /// <summary>
        /// Holds fields this contract does not declare. GetExtensionObject creates it only when
        /// called with createIfMissing true, so otherwise it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
