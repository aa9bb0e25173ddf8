/*
 * Holds one row of four signed integers that protobuf-net reads and writes by field numbers 1 to
 * 4, each as a ZigZag varint. Any fields it cannot map are kept in a lazily created extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_general_soul_type_rate")]
	public class db_general_soul_type_rate : IExtensible
	{
		private int _soul_gather_level;
		/// <summary>
		/// ZigZag maps small negatives to small codes before the varint step: -1 is sent as 1 and 1
		/// as 2, so either takes one byte. A value of 0 equals the declared default and is left out
		/// of the output.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"soul_gather_level", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int soul_gather_level
		{
			get { return _soul_gather_level; }
			set { _soul_gather_level = value; }
		}
		private int _blue_rate;
		[ProtoMember(2, IsRequired = false, Name=@"blue_rate", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int blue_rate
		{
			get { return _blue_rate; }
			set { _blue_rate = value; }
		}
		private int _purple_rate;
		[ProtoMember(3, IsRequired = false, Name=@"purple_rate", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int purple_rate
		{
			get { return _purple_rate; }
			set { _purple_rate = value; }
		}
		private int _orange_rate;
		[ProtoMember(4, IsRequired = false, Name=@"orange_rate", DataFormat = DataFormat.ZigZag)]
		[DefaultValue(default(int))]
		public int orange_rate
		{
			get { return _orange_rate; }
			set { _orange_rate = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to store and fetch unmapped fields; with createIfMissing false
		/// it returns null when none were ever stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
