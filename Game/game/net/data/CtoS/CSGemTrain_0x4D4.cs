/*
 * Protobuf-net message with a required idgem and mode (fields 1 and 2) and a repeated list of bool
 * flags, property_lock, as field 3. The list is filled in place rather than replaced.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGemTrain_0x4D4")]
    public partial class CSGemTrain_0x4D4 : global::ProtoBuf.IExtensible
    {
        private uint _idgem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgem
        {
            get { return _idgem; }
            set { _idgem = value; }
        }

        private uint _mode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// Readonly and created up front, so property_lock is never null: callers add to it, and
        /// deserialization appends each element it reads. Without IsPacked each entry is its own
        /// field 3, so [true, false] adds 18 01 18 00, and an empty list adds nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _property_lock = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(3, Name=@"property_lock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> property_lock
        {
            get { return _property_lock; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
