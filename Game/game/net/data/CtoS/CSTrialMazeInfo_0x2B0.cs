/*
 * Client-to-server message with a required unsigned idtrial and an optional force_refresh flag,
 * sent as fields 1 and 2.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrialMazeInfo_0x2B0")]
    public partial class CSTrialMazeInfo_0x2B0 : global::ProtoBuf.IExtensible
    {
        private uint _idtrial;
        /// <summary>
        /// Required, so idtrial 0 is still written explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idtrial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idtrial
        {
            get { return _idtrial; }
            set { _idtrial = value; }
        }

        private bool _force_refresh = default(bool);
        /// <summary>
        /// The flag is optional and defaults to false. False is not written, and an absent field
        /// reads back as false, so only true adds bytes to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"force_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool force_refresh
        {
            get { return _force_refresh; }
            set { _force_refresh = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
