/*
 * Defines a protobuf-net message with two optional unsigned integers at tags 1 and 2 that have
 * defaults of 1 and 0. A field is omitted from the wire when it holds its default.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFestivalLotteryDraw_0x291")]
    public partial class CSFestivalLotteryDraw_0x291 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer and DefaultValue must agree. If absent on deserialization, the field
        /// keeps 1 from construction, and protobuf-net skips writing it when it equals 1. For
        /// example, id 1 writes nothing, while id 4 writes 0x08 0x04.
        /// </summary>
        private uint _id = (uint)1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A value of 0 is not written. So a message with id 1 and draw_type 0 serializes to an
        /// empty body.
        /// </summary>
        private uint _draw_type = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"draw_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint draw_type
        {
            get { return _draw_type; }
            set { _draw_type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
