/*
 * Carries four signed, ZigZag-encoded integers as a protobuf-net message: an id, two count members
 * and a cost. Unknown tags are kept in the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_talent_param")]
    public class db_talent_param : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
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

        private int _talent_refresh_times;
        /// <summary>
        /// talent_refresh_times and talent_buy_times are separate tags 2 and 3. Both start at 0,
        /// and nothing here prevents negative values.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="talent_refresh_times", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int talent_refresh_times
        {
            get
            {
                return this._talent_refresh_times;
            }
            set
            {
                this._talent_refresh_times = value;
            }
        }

        private int _talent_buy_times;
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="talent_buy_times", DataFormat=DataFormat.ZigZag)]
        public int talent_buy_times
        {
            get
            {
                return this._talent_buy_times;
            }
            set
            {
                this._talent_buy_times = value;
            }
        }

        private int _cost;
        /// <summary>
        /// Because cost is a ZigZag int, a negative cost is representable and takes as few bytes as
        /// its positive twin: 10 encodes as 20 and -10 as 19, one byte each.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="cost", DataFormat=DataFormat.ZigZag)]
        public int cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                this._cost = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
