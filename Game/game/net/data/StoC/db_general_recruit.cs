/*
 * Describes a db_general_recruit record for protobuf-net: an idgeneral_template, a cost_value and
 * cost_type pair, a recommanded flag, idcampaign, idtroop, and an active flag. All integers are
 * signed and ZigZag encoded, and both flags are 0/1 varints. Members left at their default are
 * omitted, and unknown fields are kept in the extension object.
 */
namespace game.net.data.StoC {
    [System.Serializable]
    [ProtoBuf.ProtoContractAttribute(Name = "db_general_recruit")]
    public class db_general_recruit : ProtoBuf.IExtensible
    {
        public db_general_recruit() {}
        
        private int _idgeneral_template;
        /// <summary>
        /// Here idgeneral_template is a ZigZag int, while db_general_origin declares the same name
        /// as a uint varint. A value of 3 is written as 6 here and as 3 there.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "idgeneral_template", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idgeneral_template
        {
            get { return _idgeneral_template; }
            set { _idgeneral_template = value; }
        }
        private int _cost_value;
        /// <summary>
        /// cost_value comes before cost_type on the wire (fields 2 and 3). Only the numbers matter,
        /// so the order of the properties in source is free.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "cost_value", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int cost_value
        {
            get { return _cost_value; }
            set { _cost_value = value; }
        }
        private int _cost_type;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "cost_type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost_type
        {
            get { return _cost_type; }
            set { _cost_type = value; }
        }
        private bool _recommanded = default(bool);
        /// <summary>
        /// Flags default to false and are written only when true, so a decoded false may have been
        /// sent explicitly or been absent.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "recommanded", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool recommanded
        {
            get { return _recommanded; }
            set { _recommanded = value; }
        }
        private int _idcampaign;
        /// <summary>
        /// idcampaign and idtroop are fields 5 and 6. A 0 in either is not sent, so 0 cannot be
        /// told apart from a missing field.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "idcampaign", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }
        private int _idtroop;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "idtroop", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int idtroop
        {
            get { return _idtroop; }
            set { _idtroop = value; }
        }
        private bool _active = default(bool);
        /// <summary>
        /// active is field 7 and is initialized to false to match its DefaultValue.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "active", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool active
        {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// Stores fields beyond the seven declared ones. It is created on demand through
        /// GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
