/*
 * Pairs two signed ints, param and value, as required protobuf fields 1 and 2, both ZigZag-encoded
 * by protobuf-net.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildMemberUpdate_0x118")]
	public partial class SCGuildMemberUpdate_0x118 : global::ProtoBuf.IExtensible
	{
		public SCGuildMemberUpdate_0x118() {}
		
		/// <summary>
		/// ZigZag keeps negatives short: a param of -1 is written as varint 1, taking one byte
		/// instead of ten.
		/// </summary>
		private int _param;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}
		private int _value;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int value
		{
			get { return _value; }
			// Inside this setter, value is the C# setter parameter, not the property of the same
			// name, so the assignment stores the incoming value and does not recurse.
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
