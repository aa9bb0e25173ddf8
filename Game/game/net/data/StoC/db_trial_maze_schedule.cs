/*
 * Holds one record of the db_trial_maze_schedule contract: an unsigned idtrial_maze with unsigned
 * start_timestamp and end_timestamp values, all optional plain varints omitted while 0. Nothing
 * here checks that the end does not come before the start.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_trial_maze_schedule")]
    public partial class db_trial_maze_schedule : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"idtrial_maze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idtrial_maze
        {
            get { return _idtrial_maze; }
            set { _idtrial_maze = value; }
        }
        private uint _idtrial_maze = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"start_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_timestamp
        {
            get { return _start_timestamp; }
            set { _start_timestamp = value; }
        }
        /// <summary>
        /// A uint timestamp goes up to 4294967295, and values of 2^28 or more take five varint
        /// bytes.
        /// </summary>
        private uint _start_timestamp = default(uint);
        [global::ProtoBuf.ProtoMember( 3, IsRequired = false, Name = @"end_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint end_timestamp
        {
            get { return _end_timestamp; }
            set { _end_timestamp = value; }
        }
        /// <summary>
        /// A 0 here is not written, and an absent field 3 also reads back as 0.
        /// </summary>
        private uint _end_timestamp = default(uint);
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
