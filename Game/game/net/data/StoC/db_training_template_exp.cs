/*
 * Holds one record of the db_training_template_exp contract: a uint id, a uint
 * idtraining_template, and signed level and experience values, each optional and left off the wire
 * while it equals 0. The unsigned members use plain varints and the signed ones ZigZag, so a
 * negative experience such as -3 is sent as varint 5.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_training_template_exp")]
    public partial class db_training_template_exp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"idtraining_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtraining_template
        {
            get { return _idtraining_template; }
            set { _idtraining_template = value; }
        }
        /// <summary>
        /// Declared as uint with plain varint encoding; a value of 0 is not sent and reads back as
        /// 0 when absent.
        /// </summary>
        private uint _idtraining_template = default(uint);
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// level and experience are ints, not uints, and nothing here keeps them non-negative.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"experience", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int experience
        {
            get { return _experience; }
            set { _experience = value; }
        }
        private int _experience = default(int);
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
