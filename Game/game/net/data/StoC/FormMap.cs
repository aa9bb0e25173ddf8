/*
 * Describes one FormMap entry as a protobuf-net message: a signed id, an avialable flag, a spotnum
 * count and a repeated list of signed generals values. The scalars are required and always
 * written, and the list is omitted when empty.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormMap")]
	public partial class FormMap : global::ProtoBuf.IExtensible
	{
		public FormMap() {}
		
		/// <summary>
		/// Signed ints here use ZigZag, so negative ids encode compactly.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _avialable;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"avialable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool avialable
		{
			get { return _avialable; }
			set { _avialable = value; }
		}
		private int _spotnum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"spotnum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int spotnum
		{
			get { return _spotnum; }
			set { _spotnum = value; }
		}
		/// <summary>
		/// Each generals entry is its own ZigZag-encoded field-4 item; the values 1 and -1 encode
		/// as 2 and 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _generals = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"generals", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> generals
		{
			get { return _generals; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
