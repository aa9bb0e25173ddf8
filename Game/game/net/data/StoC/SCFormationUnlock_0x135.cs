/*
 * Server-to-client protobuf-net message carrying a formation id and a spot as two required
 * unsigned varints. Both are written even when zero, so 0 is a value the receiver actually gets
 * rather than a missing field.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	
	[Serializable, ProtoContract(Name=@"SCFormationUnlock_0x135")]
	public class SCFormationUnlock_0x135 : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _spot;
		[ProtoMember(2, IsRequired = true, Name=@"spot", DataFormat = DataFormat.TwosComplement)]
		public uint spot
		{
			get { return _spot; }
			set { _spot = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
