/*
 * Pairs an unsigned id with an unsigned exp value in a protobuf-net message. Both are optional
 * varints, and unknown tags go to the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_spirit_spec_exp")]
    public class db_spirit_spec_exp : IExtensible
    {
        private uint _id;
        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private uint _exp;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint of 7 bits per byte. For example, exp 100
        /// fits in one byte, 300 takes two, and the maximum 4294967295 needs five.
        /// </summary>
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public uint exp
        {
            get
            {
                return this._exp;
            }
            set
            {
                this._exp = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
