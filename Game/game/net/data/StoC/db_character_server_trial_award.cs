/*
 * Holds the server message "db_character_server_trial_award" as two optional unsigned varint
 * fields, day at tag 1 and finished at tag 2. Either one left at 0 is not written, and it stays 0
 * when absent on read.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_server_trial_award")]
	public class db_character_server_trial_award : global::ProtoBuf.IExtensible
	{
		public db_character_server_trial_award() {}
		
		private uint _day = default(uint);
		/// <summary>
		/// The tag number, not the property name, identifies this value on the wire; changing it
		/// breaks decoding against the sender.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint day
		{
			get { return _day; }
			set { _day = value; }
		}
		private uint _finished = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		/// <summary>
		/// Keeps any fields with tags this class does not declare, so they survive
		/// re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
