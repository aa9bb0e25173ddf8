/*
 * Protobuf-net message holding one required unsigned idtroop as field 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGraveBattle_0x342")]
    public partial class CSGraveBattle_0x342 : global::ProtoBuf.IExtensible
    {
        private uint _idtroop;
        /// <summary>
        /// idtroop is required, so it is written even at 0. A value of 17 encodes as 08 11, and
        /// values from 128 on take a second varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
