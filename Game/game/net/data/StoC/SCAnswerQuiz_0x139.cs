/*
 * Server-to-client protobuf-net message with a numeric state, an optional Quiz, and two optional
 * unsigned counts, fiter and cost. Only state is written unconditionally. The other three are left
 * out of the stream when they hold their defaults, so the receiver sees null or zero for anything
 * the sender left unset.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCAnswerQuiz_0x139")]
	public class SCAnswerQuiz_0x139 : IExtensible
	{
		private uint _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		private Quiz _info = null;
		[DefaultValue((string)null)]
		[ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public Quiz info
		{
			get { return _info; }
			set { _info = value; }
		}
		/// <summary>
		/// Zero is both the initializer and the declared default, so an explicit 0 and an absent
		/// field read back the same.
		/// </summary>
		private uint _fiter = (uint)0;
		[ProtoMember(3, IsRequired = false, Name=@"fiter", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint fiter
		{
			get { return _fiter; }
			set { _fiter = value; }
		}
		private uint _cost = (uint)0;
		[DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
		public uint cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
