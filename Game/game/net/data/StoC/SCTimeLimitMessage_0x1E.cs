/*
 * Protobuf-net message with a repeated TimeLimitMessage field at tag 1 in a getter-only list.
 * Decoded entries are appended into that list, an empty list writes nothing, and unknown tags are
 * kept in the lazily made extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="SCTimeLimitMessage_0x1E")]
    public class SCTimeLimitMessage_0x1E : IExtensible
    {
		
        private readonly List<TimeLimitMessage> _messages = new List<TimeLimitMessage>();
        [ProtoMember(1, Name="messages", DataFormat = DataFormat.Default)]
        public List<TimeLimitMessage> messages
        {
			get { return _messages; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
