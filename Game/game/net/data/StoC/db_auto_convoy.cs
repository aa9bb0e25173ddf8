/*
 * Holds a per-user auto convoy record as a protobuf-net message: a 64-bit user id, an auto_type
 * code, and a last_convoy value. Fields equal to zero are omitted on serialize and decode as zero.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_auto_convoy")]
    public class db_auto_convoy : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _iduser = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        private uint _auto_type = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"auto_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint auto_type
        {
            get { return _auto_type; }
            set { _auto_type = value; }
        }
        /// <summary>
        /// last_convoy is a signed int in ZigZag form, so a negative value such as -1 costs one
        /// byte on the wire and comes back as -1.
        /// </summary>
        private int _last_convoy = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"last_convoy", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_convoy
        {
            get { return _last_convoy; }
            set { _last_convoy = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
