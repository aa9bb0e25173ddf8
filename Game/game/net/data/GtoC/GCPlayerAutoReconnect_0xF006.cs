/*
 * Message with a required unsigned result and an optional unsigned disconnect_timespan, sent as
 * fields 1 and 2.
 */
namespace game.net.data.GtoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCPlayerAutoReconnect_0xF006")]
    public partial class GCPlayerAutoReconnect_0xF006 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// Required, so a result of 0 is written explicitly rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _disconnect_timespan = default(uint);
        /// <summary>
        /// Optional with a default of 0. A 0 is not written, and a message without field 2 reads
        /// back as 0, so an explicit 0 and a missing value look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"disconnect_timespan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint disconnect_timespan
        {
            get { return _disconnect_timespan; }
            set { _disconnect_timespan = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
