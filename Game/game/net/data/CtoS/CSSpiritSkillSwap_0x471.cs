/*
 * Protobuf-net message describing two pairs of an index and a skill id, idx1 with idskill1 and
 * idx2 with idskill2, all four required.
 */
using System;
using ProtoBuf;
namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name =@"CSSpiritSkillSwap_0x471")]
    public partial class CSSpiritSkillSwap_0x471 : IExtensible
    {
        private int _idx1;
        /// <summary>
        /// The indexes are signed and use ZigZag, so small negatives stay short: -1 encodes as 1
        /// and takes one byte, where plain two's complement would spend ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"idx1", DataFormat = DataFormat.ZigZag)]
        public int idx1
        {
            get { return _idx1; }
            set { _idx1 = value; }
        }
        private uint _idskill1;
        [ProtoMember(2, IsRequired = true, Name=@"idskill1", DataFormat = DataFormat.TwosComplement)]
        public uint idskill1
        {
            get { return _idskill1; }
            set { _idskill1 = value; }
        }
        private int _idx2;
        /// <summary>
        /// idx2 follows the same ZigZag rule, so 3 maps to 6 and -2 maps to 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"idx2", DataFormat = DataFormat.ZigZag)]
        public int idx2
        {
            get { return _idx2; }
            set { _idx2 = value; }
        }
        private uint _idskill2;
        /// <summary>
        /// The skill ids, unlike the indexes, are plain unsigned varints.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"idskill2", DataFormat = DataFormat.TwosComplement)]
        public uint idskill2
        {
            get { return _idskill2; }
            set { _idskill2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
