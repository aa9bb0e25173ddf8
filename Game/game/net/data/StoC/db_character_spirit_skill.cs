/*
 * Holds the one-field server message "db_character_spirit_skill", which carries only idskill at
 * tag 1.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_spirit_skill")]
	public class db_character_spirit_skill : global::ProtoBuf.IExtensible
	{
		public db_character_spirit_skill() {}
		
		/// <summary>
		/// An idskill of 0 is omitted on write and reads back as 0 when absent.
		/// </summary>
		private uint _idskill = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idskill
		{
			get { return _idskill; }
			set { _idskill = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
