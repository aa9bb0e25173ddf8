/*
 * Client-to-server request that carries a list of uint ids as repeated protobuf field 1, plus an
 * extension slot for unknown fields.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 查看未开启功能的保</summary>
    [Serializable, ProtoContract(Name = @"CSCampaignNew_0x409")]
    public partial class CSCampaignNew_0x409: IExtensible
    {
        /// <summary>
        /// There is no IsPacked option, so each id is written as its own field-1 entry; ids 3 and 7
        /// encode as 0x08 0x03 0x08 0x07, and an empty list writes nothing.
        /// </summary>
        private readonly List<uint> _ids = new List<uint>();
        [ProtoMember(1, Name = @"ids", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ids
        {
            get { return _ids; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
