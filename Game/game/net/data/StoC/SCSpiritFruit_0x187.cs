/*
 * Server-to-client message whose only required field is state, a uint. The other seven fields
 * (transform, skillid and the spec_ group) are optional, with a default of zero or false.
 * protobuf-net omits an optional member that equals its DefaultValue, so every omitted value reads
 * back as 0 or false. A reader cannot tell a sent zero from an absent field.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCSpiritFruit_0x187")]
	public class SCSpiritFruit_0x187 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike the bool state in the neighbouring replies, this state is an integer. Because it
		/// is required, even 0 is written explicitly.
		/// </summary>
		private uint _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// This field is only written when it is non-zero.
		/// </summary>
		private uint _transform = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"transform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint transform
		{
			get { return _transform; }
			set { _transform = value; }
		}
		private uint _skillid = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skillid
		{
			get { return _skillid; }
			set { _skillid = value; }
		}
		/// <summary>
		/// Each spec_ field is independent on the wire. For example, a message with state 1,
		/// spec_type 2 and everything else zero carries only tags 1 and 4.
		/// </summary>
		private uint _spec_type = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_type
		{
			get { return _spec_type; }
			set { _spec_type = value; }
		}
		private uint _spec_level = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"spec_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_level
		{
			get { return _spec_level; }
			set { _spec_level = value; }
		}
		private uint _spec_exp = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"spec_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_exp
		{
			get { return _spec_exp; }
			set { _spec_exp = value; }
		}
		/// <summary>
		/// spec_crit is an optional bool that defaults to false, so only true ever appears on the
		/// wire.
		/// </summary>
		private bool _spec_crit = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"spec_crit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool spec_crit
		{
			get { return _spec_crit; }
			set { _spec_crit = value; }
		}
		/// <summary>
		/// As with the other optional uints, a spec_addexp of 0 is not sent, and the reader's field
		/// keeps its initial 0.
		/// </summary>
		private uint _spec_addexp = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"spec_addexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_addexp
		{
			get { return _spec_addexp; }
			set { _spec_addexp = value; }
		}
		/// <summary>
		/// Stores tags not declared above so they are kept through a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
