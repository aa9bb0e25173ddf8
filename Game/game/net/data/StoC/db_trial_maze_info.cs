/*
 * Holds one record of the db_trial_maze_info contract with eight optional members: an unsigned
 * idtrial_maze, name and desc strings, a signed type, and four more unsigned values, next_maze,
 * level, enter_level and open_resource_maze. Every unsigned member is a plain varint, and every
 * member is left off the wire while it holds its default of 0 or "". The record only stores values
 * and follows no links between mazes itself.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_trial_maze_info")]
    public partial class db_trial_maze_info : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"idtrial_maze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtrial_maze
        {
            get { return _idtrial_maze; }
            set { _idtrial_maze = value; }
        }
        /// <summary>
        /// Field 1 is named idtrial_maze here rather than id, but peers match on the number 1, not
        /// on the name.
        /// </summary>
        private uint _idtrial_maze = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMember( 4, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember( 5, IsRequired = false, Name = @"next_maze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_maze
        {
            get { return _next_maze; }
            set { _next_maze = value; }
        }
        /// <summary>
        /// Because 0 is the default and is not sent, a record without field 5 and one with
        /// next_maze 0 read back identically.
        /// </summary>
        private uint _next_maze = default(uint);
        [global::ProtoBuf.ProtoMember( 6, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Unsigned here, while the level members of db_training_template_exp and
        /// db_trial_battle_bonus are signed ZigZag, so the two cannot share one encoding unchanged.
        /// </summary>
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember( 7, IsRequired = false, Name = @"enter_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enter_level
        {
            get { return _enter_level; }
            set { _enter_level = value; }
        }
        /// <summary>
        /// Plain varint; values from 128 to 16383 take two bytes.
        /// </summary>
        private uint _enter_level = default(uint);
        [global::ProtoBuf.ProtoMember( 8, IsRequired = false, Name = @"open_resource_maze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open_resource_maze
        {
            get { return _open_resource_maze; }
            set { _open_resource_maze = value; }
        }
        /// <summary>
        /// Unsigned field 8, with its default 0 omitted like the others.
        /// </summary>
        private uint _open_resource_maze = default(uint);
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
