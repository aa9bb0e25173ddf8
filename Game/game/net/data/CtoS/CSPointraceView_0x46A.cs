/*
 * Protobuf-net message pairing a required 64-bit idother with a required use_gold flag.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSPointraceView_0x46A")]
    public partial class CSPointraceView_0x46A : IExtensible
    {
        private ulong _idother;
        /// <summary>
        /// The ulong is written as a varint, taking up to ten bytes for the largest ids.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idother", DataFormat = DataFormat.TwosComplement)]
        public ulong idother
        {
            get { return _idother; }
            set { _idother = value; }
        }
        private bool _use_gold;
        /// <summary>
        /// use_gold is written as 0 or 1 even when false, since IsRequired turns off default
        /// omission.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"use_gold", DataFormat = DataFormat.Default)]
        public bool use_gold
        {
            get { return _use_gold; }
            set { _use_gold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
