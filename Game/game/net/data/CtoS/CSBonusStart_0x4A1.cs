/*
 * Protobuf-net message with one required text field, type, and storage for fields it does not
 * declare that is created only when first needed.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBonusStart_0x4A1")]
    public partial class CSBonusStart_0x4A1 : IExtensible
    {
        private string _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject fills this only when createIfMissing is true; otherwise a
        /// null field is returned as null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
