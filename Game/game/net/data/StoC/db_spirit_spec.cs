/*
 * Carries an unsigned id and a single-precision param as a protobuf-net message, plus an extension
 * slot for unrecognised fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_spirit_spec")]
    public class db_spirit_spec : IExtensible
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

        private float _param;
        /// <summary>
        /// FixedSize writes the float as a 4-byte fixed32 whatever its value, so 1.5f and 1e30f
        /// each take four bytes. 0f equals the default and is skipped.
        /// </summary>
        [DefaultValue(0f), ProtoMember(2, IsRequired=false, Name="param", DataFormat=DataFormat.FixedSize)]
        public float param
        {
            get
            {
                return this._param;
            }
            set
            {
                this._param = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
