/*
 * A protobuf-net message holding a repeated list of signed ints under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTutorial_0x10f")]
	public partial class SCTutorial_0x10f : global::ProtoBuf.IExtensible
	{
		public SCTutorial_0x10f() {}
		
		/// <summary>
		/// Not packed, so each element is written as its own tag 1 with a ZigZag value. Reading
		/// appends to the list, which starts empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _tutorials = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"tutorials", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> tutorials
		{
			get { return _tutorials; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
