/*
 * Holds seven signed integers as an optional-field protobuf-net message, each ZigZag-encoded and
 * defaulting to zero. exp_min and exp_max are independent members, and nothing here keeps the
 * first at or below the second. Likewise, nothing keeps the three ratio members in any range, so
 * code reading these objects gets whatever int the sender wrote. Unrecognised tags are kept in the
 * extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_spirit_training")]
    public class db_spirit_training : IExtensible
    {
        private int _id;
        /// <summary>
        /// The id is a signed int, so every value from int.MinValue to int.MaxValue round-trips. An
        /// id of 0 is left off the wire.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.ZigZag)]
        public int id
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

        private int _type;
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.ZigZag)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        private int _exp_min;
        /// <summary>
        /// exp_min and exp_max travel under separate tags 3 and 4. A message that carries only one
        /// of them leaves the other at 0 after reading.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="exp_min", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int exp_min
        {
            get
            {
                return this._exp_min;
            }
            set
            {
                this._exp_min = value;
            }
        }

        private int _exp_max;
        [ProtoMember(4, IsRequired=false, Name="exp_max", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int exp_max
        {
            get
            {
                return this._exp_max;
            }
            set
            {
                this._exp_max = value;
            }
        }

        private int _double_ratio;
        /// <summary>
        /// The ratio members are plain ints with no scale applied in this class, so a ratio sent as
        /// 25 reads back as exactly 25.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="double_ratio", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int double_ratio
        {
            get
            {
                return this._double_ratio;
            }
            set
            {
                this._double_ratio = value;
            }
        }

        private int _critical_ratio;
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="critical_ratio", DataFormat=DataFormat.ZigZag)]
        public int critical_ratio
        {
            get
            {
                return this._critical_ratio;
            }
            set
            {
                this._critical_ratio = value;
            }
        }

        private int _big_critical_ratio;
        /// <summary>
        /// big_critical_ratio sits on tag 7, after critical_ratio on tag 6. Readers match these by
        /// tag number, not by name.
        /// </summary>
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="big_critical_ratio", DataFormat=DataFormat.ZigZag)]
        public int big_critical_ratio
        {
            get
            {
                return this._big_critical_ratio;
            }
            set
            {
                this._big_critical_ratio = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
