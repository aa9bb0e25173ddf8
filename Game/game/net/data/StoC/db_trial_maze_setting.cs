/*
 * Holds one record of the db_trial_maze_setting contract with seven optional members: a signed id,
 * unsigned idtrial, idmaze_template, idsetting, start_hp and god_turn_num, and a signed
 * turn_limit. Signed members are ZigZag and unsigned ones plain varints, and any member at 0 is
 * left off the wire.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_trial_maze_setting")]
    public partial class db_trial_maze_setting : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Unlike the uint id of db_training_template and db_treasure_type, this id is a signed
        /// ZigZag int, so a 1 written by a peer as a plain uint would be read here as -1.
        /// </summary>
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtrial
        {
            get { return _idtrial; }
            set { _idtrial = value; }
        }
        private uint _idtrial = default(uint);
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"idmaze_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idmaze_template
        {
            get { return _idmaze_template; }
            set { _idmaze_template = value; }
        }
        private uint _idmaze_template = default(uint);
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"idsetting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idsetting
        {
            get { return _idsetting; }
            set { _idsetting = value; }
        }
        private uint _idsetting = default(uint);
        [global::ProtoBuf.ProtoMember( 5, IsRequired = false, Name = @"start_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_hp
        {
            get { return _start_hp; }
            set { _start_hp = value; }
        }
        /// <summary>
        /// Unsigned, so start_hp cannot be negative; 0 is not sent, and 0 is what an absent field 5
        /// yields.
        /// </summary>
        private uint _start_hp = default(uint);
        [global::ProtoBuf.ProtoMember( 6, IsRequired = false, Name = @"god_turn_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint god_turn_num
        {
            get { return _god_turn_num; }
            set { _god_turn_num = value; }
        }
        /// <summary>
        /// Plain varint, with its default 0 omitted.
        /// </summary>
        private uint _god_turn_num = default(uint);
        [global::ProtoBuf.ProtoMember( 7, IsRequired = false, Name = @"turn_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int turn_limit
        {
            get { return _turn_limit; }
            set { _turn_limit = value; }
        }
        /// <summary>
        /// Signed ZigZag, so a turn_limit of -1 encodes as varint 1; nothing here gives 0 or
        /// negative values a special meaning.
        /// </summary>
        private int _turn_limit = default(int);
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Holds any undeclared fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
