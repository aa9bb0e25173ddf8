/*
 * Protobuf-net message holding a single required 64-bit id.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSFriendVisit_0x4C0")]
    public partial class CSFriendVisit_0x4C0 : IExtensible
    {
        private ulong _id;
        /// <summary>
        /// ulong lets the id use the full 64-bit range. As a varint it costs one byte below 128 and
        /// ten bytes at 2^63 and above.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
