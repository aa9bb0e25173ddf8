/*
 * Server-to-client protobuf-net reply carrying only a required bool state, written as varint 0 or
 * 1 even when it is false.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCGuildAnnouncementEdit_0x12c")]
	public class SCGuildAnnouncementEdit_0x12c : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
