/*
 * Server-to-client protobuf-net reply shaped like SCChangeQuiz_0x13a: a required unsigned state,
 * followed by an optional id, an optional Quiz and an optional signed cost. Any optional member
 * equal to its default is omitted on write and comes back as that default.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCQuizBack_0x13c")]
	public class SCQuizBack_0x13c : IExtensible
	{
		private uint _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _id = (uint)0;
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private Quiz _info = null;
		[ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		[DefaultValue((string)null)]
		public Quiz info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Because cost is signed and ZigZag-encoded, a value of -3 is sent as varint 5, and a
		/// value of 0 is not sent at all.
		/// </summary>
		private int _cost = (int)0;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = DataFormat.ZigZag)]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
