/*
 * Carries six fields as a protobuf-net message: a ZigZag signed id, a string, an unsigned varint,
 * two ZigZag signed integers and another unsigned varint, under tags 1 to 6. Each field is omitted
 * on write when equal to its initializer and keeps that initializer when absent on read.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_weekendlottery_message")]
	public partial class db_weekendlottery_message : global::ProtoBuf.IExtensible
	{
		public db_weekendlottery_message() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _msg = "";
		/// <summary>
		/// The string is sent as length-prefixed UTF-8, so its byte count on the wire can exceed
		/// its character count for non-ASCII text.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
		private uint _treasure_type = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint treasure_type
		{
			get { return _treasure_type; }
			set { _treasure_type = value; }
		}
		private int _param0 = default(int);
		/// <summary>
		/// Negative values here cost little on the wire because of ZigZag, e.g. -2 becomes 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private uint _quality = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		/// <summary>
		/// Holds tags this contract does not declare, so they survive a read and rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
