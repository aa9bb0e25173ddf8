/*
 * Defines one order record from server to client with four optional fields: a string at tag 1, a
 * ulong at tag 2 and uints at tags 3 and 4, all numbers as plain varints. Empty and zero values
 * are left out when writing and restored from the field initializers when reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"db_order")]
    public class db_order : global::ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;

        private string _order_id = "";
        /// <summary>
        /// A string rather than a number, so it is carried byte for byte with no numeric range.
        /// Starts as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }
        private ulong _char_id = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong char_id
        {
            get { return _char_id; }
            set { _char_id = value; }
        }
        private uint _gold = default(uint);
        /// <summary>
        /// Unsigned varint. Negative amounts cannot be carried, and zero is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private uint _time = default(uint);
        /// <summary>
        /// Stored as an unsigned 32-bit varint, unlike the ZigZag int time fields in sibling
        /// contracts. The two encodings are not interchangeable on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
