/*
 * Holds a signed time value and three strings, all required protobuf fields 1 to 4 written by
 * protobuf-net. The strings have no initializer, so an instance built in code holds nulls until
 * each one is assigned.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMessage")]
	public partial class SCGuildMessage : global::ProtoBuf.IExtensible
	{
		public SCGuildMessage() {}
		
		/// <summary>
		/// A ZigZag-encoded signed int: a value of 1000, for example, is written as varint 2000,
		/// which takes two bytes.
		/// </summary>
		private int _time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// Strings are written as UTF-8 bytes preceded by a length prefix.
		/// </summary>
		private string _str1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"str1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string str1
		{
			get { return _str1; }
			set { _str1 = value; }
		}
		private string _str2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"str2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string str2
		{
			get { return _str2; }
			set { _str2 = value; }
		}
		private string _str3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"str3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string str3
		{
			get { return _str3; }
			set { _str3 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
