/*
 * Protobuf-net message with one required unsigned idtroop.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSGodBattle_0x4B1")]
    public partial class CSGodBattle_0x4B1 : IExtensible
    {
        private uint _idtroop;
        /// <summary>
        /// idtroop is sent as a varint under key 08, and a value of 0 is still written because the
        /// field is required.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idtroop", DataFormat = DataFormat.TwosComplement)]
        public uint idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
