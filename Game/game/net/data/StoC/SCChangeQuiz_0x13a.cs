/*
 * Server-to-client protobuf-net reply with a numeric state, an optional quiz id, an optional Quiz
 * and an optional signed cost. Only state is written unconditionally. The fields id, info and cost
 * drop out of the stream when they hold their defaults of 0, null and 0.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCChangeQuiz_0x13a")]
	public class SCChangeQuiz_0x13a : IExtensible
	{
		private uint _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _id = (uint)0;
		[DefaultValue(0L)]
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private Quiz _info = null;
		[DefaultValue((string)null)]
		[ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public Quiz info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Unlike the unsigned cost in SCAnswerQuiz_0x139, this cost is signed and ZigZag-encoded,
		/// so a negative amount such as -5 travels as varint 9.
		/// </summary>
		private int _cost = (int)0;
		[ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(0)]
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
