/*
 * Protobuf-net message with a repeated TempEventMessage field at tag 1 in a getter-only list. The
 * deserialiser appends into that list, an empty list writes nothing, and unknown tags are kept in
 * the lazily made extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCTempEventMessage_0x1F")]
    public class SCTempEventMessage_0x1F : IExtensible
    {
		
        private readonly List<TempEventMessage> _messages = new List<TempEventMessage>();
        [ProtoMember(1, Name="messages", DataFormat = DataFormat.Default)]
        public List<TempEventMessage> messages
        {
			get { return _messages; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
