/*
 * Client-to-server request that carries a list of uint ids as repeated protobuf field 1, with any
 * unknown wire fields kept in a lazily created extension slot.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.CtoS
{
    /// <summary>网络消息 C-S 查看通关记录</summary>
    [Serializable, ProtoContract(Name = @"CSAnecdoteRecords_0x40A")]
    public partial class CSAnecdoteRecords_0x40A: IExtensible
    {
        /// <summary>
        /// The list is created up front and has no setter, so callers fill it in place and
        /// protobuf-net adds to it when reading; an empty list writes no bytes.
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
