/*
 * Describes one activity entry with three required signed integers: id, refresh and
 * condition_param. SCActivityUpdate_0x110 nests it as its optional activity member.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivityOne")]
	public partial class SCActivityOne : global::ProtoBuf.IExtensible
	{
		public SCActivityOne() {}
		
		private int _id;
		/// <summary>
		/// ZigZag encoding: id 64 maps to 128, which needs two varint bytes (80 01), while id 63
		/// maps to 126 and fits in one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _refresh;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int refresh
		{
			get { return _refresh; }
			set { _refresh = value; }
		}
		private int _condition_param;
		/// <summary>
		/// Required, so a condition_param of 0 is still sent. A receiver can count on the field
		/// being present in what this class writes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"condition_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int condition_param
		{
			get { return _condition_param; }
			set { _condition_param = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
