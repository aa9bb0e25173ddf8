/*
 * Holds the server message "db_character_sevenday": unsigned varint days at tag 1 and got at tag
 * 2, plus the isend flag at tag 3. The properties only store and return their fields, and zero or
 * false values are left out of the encoded bytes.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_sevenday")]
	public class db_character_sevenday : global::ProtoBuf.IExtensible
	{
		public db_character_sevenday() {}
		
		private uint _days = default(uint);
		/// <summary>
		/// As an unsigned varint, a value of 7 takes one byte and anything from 128 up to 16383
		/// takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint days
		{
			get { return _days; }
			set { _days = value; }
		}
		private uint _got = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint got
		{
			get { return _got; }
			set { _got = value; }
		}
		private bool _isend = default(bool);
		/// <summary>
		/// A bool travels as varint 0 or 1; false is the default and is skipped, so a missing field
		/// reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isend
		{
			get { return _isend; }
			set { _isend = value; }
		}
		/// <summary>
		/// Keeps any fields this class does not declare, so they are written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
