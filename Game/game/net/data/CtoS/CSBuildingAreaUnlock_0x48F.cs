/*
 * Protobuf-net message that carries only a required unsigned id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingAreaUnlock_0x48F")]
    public partial class CSBuildingAreaUnlock_0x48F : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Passing the field by ref lets the library create the extension object and store it here
        /// the first time it is needed.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
