/*
 * Protobuf-net message carrying one required unsigned idbeast.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSSpiritBeastChange_0x472")]
    public partial class CSSpiritBeastChange_0x472 : IExtensible
    {
        private uint _idbeast;
        /// <summary>
        /// idbeast is field 1, written as key 08 and then a varint, and the class accepts any uint
        /// without validation.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idbeast", DataFormat = DataFormat.TwosComplement)]
        public uint idbeast
        {
            get { return _idbeast; }
            set { _idbeast = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
