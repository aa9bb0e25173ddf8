/*
 * Defines a protobuf-net message with one optional unsigned integer at tag 1 whose default is 1.
 * Unknown incoming fields go to the extension object.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFestivalLotteryRefresh_0x292")]
    public partial class CSFestivalLotteryRefresh_0x292 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// When the value is 1, protobuf-net omits it, and a reader that constructs the object gets
        /// 1 back. A value of 0 differs from the default, so it is written as 0x08 0x00.
        /// </summary>
        private uint _id = (uint)1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
