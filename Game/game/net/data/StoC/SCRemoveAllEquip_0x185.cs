/*
 * Server-to-client message pairing a required state flag at tag 1 with a required genid at tag 2.
 */
using System;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCRemoveAllEquip_0x185")]
	public class SCRemoveAllEquip_0x185 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both fields are always written, so false and 0 arrive as sent values rather than missing
		/// fields.
		/// </summary>
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _genid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"genid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint genid
		{
			get { return _genid; }
			set { _genid = value; }
		}
		/// <summary>
		/// Created lazily to hold tags not declared here, so those tags survive reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
