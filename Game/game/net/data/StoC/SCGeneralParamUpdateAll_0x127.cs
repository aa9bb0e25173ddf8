/*
 * Carries a single repeated field of SCGeneralParamOneParam entries at tag 1, which protobuf-net
 * reads back into the same list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCGeneralParamUpdateAll_0x127")]
    public class SCGeneralParamUpdateAll_0x127 : IExtensible
    {
        public SCGeneralParamUpdateAll_0x127() {}
        

        /// <summary>
        /// This list is never null and has no setter, so protobuf-net fills it through the getter.
        /// An empty list puts nothing on the wire.
        /// </summary>
        private readonly List<SCGeneralParamOneParam> _param = new List<SCGeneralParamOneParam>();
        [ProtoMember(1, Name = @"param", DataFormat = DataFormat.Default)]
        public List<SCGeneralParamOneParam> param
        {
            get { return _param; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
