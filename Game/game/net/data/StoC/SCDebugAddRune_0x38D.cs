/*
 * Returns a required unsigned result and a required nested Treasure object, rune, under tags 1 and
 * 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugAddRune_0x38D")]
	public partial class SCDebugAddRune_0x38D : global::ProtoBuf.IExtensible
	{
		public SCDebugAddRune_0x38D() {}
		
		/// <summary>
		/// Written on every serialization, including a result of 0, because IsRequired is set and
		/// no DefaultValue is declared.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Required and without an initializer, so it stays null until it is assigned or read from
		/// the wire.
		/// </summary>
		private Treasure _rune;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rune", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure rune
		{
			get { return _rune; }
			set { _rune = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
