/*
 * Wraps a single optional uint id under tag 1, so an instance whose id is zero serializes to an
 * empty message.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"db_character_consume_tip")]
	[global::System.Serializable]
  public class db_character_consume_tip : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public db_character_consume_tip() {}
		
		/// <summary>
		/// This is the only data field. A new field must take a tag other than 1 to stay readable
		/// by peers that know only this one.
		/// </summary>
		private uint _idconsume_tip = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idconsume_tip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idconsume_tip
		{
			get { return _idconsume_tip; }
			set { _idconsume_tip = value; }
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
