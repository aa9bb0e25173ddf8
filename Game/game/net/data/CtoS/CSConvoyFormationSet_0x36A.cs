/*
 * Client-to-server message carrying a repeated list of ConvoySpot messages as its only field.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSConvoyFormationSet_0x36A")]
    public partial class CSConvoyFormationSet_0x36A : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each ConvoySpot is written as a length-delimited nested message under field 1, one per
        /// list entry; the list is readonly, so callers add entries rather than assign a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.ConvoySpot> _spots = new global::System.Collections.Generic.List<global::game.net.data.CtoS.ConvoySpot>();
        [global::ProtoBuf.ProtoMember(1, Name=@"spots", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::game.net.data.CtoS.ConvoySpot> spots
        {
            get { return _spots; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
