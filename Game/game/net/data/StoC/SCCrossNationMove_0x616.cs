/*
 * Wraps one opaque byte array, player, under tag 1, which protobuf-net passes through as raw
 * bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationMove_0x616")]
	public partial class SCCrossNationMove_0x616 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationMove_0x616() {}
		
		/// <summary>
		/// Null when not sent; a null array writes nothing, so an unset player adds no bytes to the
		/// serialized message.
		/// </summary>
		private byte[] _player = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] player
		{
			get { return _player; }
			set { _player = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
