/*
 * Protobuf-net message holding one required unsigned refresh_time.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSPointraceRank_0x469")]
    public partial class CSPointraceRank_0x469 : IExtensible
    {
        private uint _refresh_time;
        /// <summary>
        /// Only a 32-bit unsigned number is carried, and this class fixes no unit for it. Values at
        /// 2^28 or above take five varint bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"refresh_time", DataFormat = DataFormat.TwosComplement)]
        public uint refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
