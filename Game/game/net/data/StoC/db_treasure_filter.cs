/*
 * Holds a two-member record of the db_treasure_filter contract: an unsigned id and a signed gold
 * amount, both optional varints omitted while zero.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_treasure_filter")]
    public partial class db_treasure_filter : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// ZigZag-encoded, so a negative gold such as -100 goes out as varint 199 in two bytes
        /// instead of the ten bytes a plain negative int would need.
        /// </summary>
        private int _gold = default(int);
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
