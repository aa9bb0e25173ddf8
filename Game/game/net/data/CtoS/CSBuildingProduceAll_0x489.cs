/*
 * Protobuf-net message holding a list of unsigned ids.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSBuildingProduceAll_0x489")]
    public partial class CSBuildingProduceAll_0x489 : IExtensible
    {
        /// <summary>
        /// The list is readonly and never null: protobuf-net appends decoded ids to it and callers
        /// fill it with Add. It is not packed, so each id gets its own key, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        [ProtoMember(1, Name=@"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
