/*
 * Holds an id and two signed integers, x and y, as protobuf-net fields 1 to 3 of the db_army_size
 * contract.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army_size")]
    [global::System.Serializable]
    public partial class db_army_size : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding (0→0, -1→1, 1→2,
        /// -2→3). A small negative x therefore takes one byte instead of the ten bytes a plain
        /// negative int varint would need.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// y uses the same ZigZag encoding, so x = -3 and y = 4 go out as the varints 5 and 8. A
        /// zero in either is omitted and reads back as 0.
        /// </summary>
        private int _y;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
