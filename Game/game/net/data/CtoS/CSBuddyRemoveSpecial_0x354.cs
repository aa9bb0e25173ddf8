/*
 * Client-to-server message with the same single required 64-bit id layout as
 * CSBuddyAddSpecial_0x353, under its own contract name.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyRemoveSpecial_0x354")]
    public partial class CSBuddyRemoveSpecial_0x354 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field number 1 identifies this value on the wire, so renaming the C# property leaves the
        /// encoding unchanged.
        /// </summary>
        private ulong _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
