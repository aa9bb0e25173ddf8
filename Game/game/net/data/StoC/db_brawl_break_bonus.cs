/*
 * Carries one row of three unsigned numbers, id, fame and money, as a protobuf-net message with
 * field numbers 1 to 3, matching the rank, streak and win bonus rows field for field. Zero is the
 * DefaultValue of all three, so a zero is not written and an absent field reads back as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_break_bonus")]
	public class db_brawl_break_bonus : global::ProtoBuf.IExtensible
	{
		public db_brawl_break_bonus() {}
		
		private uint _id = default(uint);
		/// <summary>
		/// TwosComplement on a uint is a plain varint: values below 128 take one byte, 300 takes
		/// two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _fame = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private uint _money = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
