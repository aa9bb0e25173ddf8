/*
 * Protobuf-net message carrying one required boolean, is_immediate, and nothing else.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingImmediate_0x495")]
    public partial class CSBuildingImmediate_0x495 : IExtensible
    {
        private bool _is_immediate;
        /// <summary>
        /// Because the field is required, false is written as key 0x08 and value 0, two bytes,
        /// rather than being dropped, so a serialized instance is never empty.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"is_immediate", DataFormat = DataFormat.Default)]
        public bool is_immediate
        {
            get { return _is_immediate; }
            set { _is_immediate = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
