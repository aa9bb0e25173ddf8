/*
 * Holds the one-field server message "db_character_spirit_beast", which carries only
 * idspirit_beast at tag 1.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_spirit_beast")]
	public class db_character_spirit_beast : global::ProtoBuf.IExtensible
	{
		public db_character_spirit_beast() {}
		
		/// <summary>
		/// idspirit_beast of 0 is the default and is not written, so such a message encodes to zero
		/// bytes.
		/// </summary>
		private uint _idspirit_beast = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idspirit_beast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idspirit_beast
		{
			get { return _idspirit_beast; }
			set { _idspirit_beast = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
