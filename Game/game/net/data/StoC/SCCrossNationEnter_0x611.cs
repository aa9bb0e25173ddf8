/*
 * Pairs an unsigned result under tag 1 with an opaque byte array, me, under tag 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationEnter_0x611")]
	public partial class SCCrossNationEnter_0x611 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationEnter_0x611() {}
		
		/// <summary>
		/// Omitted when zero, and it reads back as zero when absent.
		/// </summary>
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// No member is declared at tag 2, so any tag-2 field that arrives is not mapped to a
		/// property and ends up in the extension object instead.
		/// </summary>
		private byte[] _me = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] me
		{
			get { return _me; }
			set { _me = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
