/*
 * Holds the server message "db_character_spirit_spec": unsigned spec_type and spec_level at tags 1
 * and 2, and signed spec_exp at tag 3. The properties only store and return their fields.
 */
namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_spirit_spec")]
	public class db_character_spirit_spec : global::ProtoBuf.IExtensible
	{
		public db_character_spirit_spec() {}
		
		private uint _spec_type = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_type
		{
			get { return _spec_type; }
			set { _spec_type = value; }
		}
		/// <summary>
		/// spec_level is unsigned and is not checked against spec_exp; each is kept as sent.
		/// </summary>
		private uint _spec_level = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spec_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint spec_level
		{
			get { return _spec_level; }
			set { _spec_level = value; }
		}
		/// <summary>
		/// spec_exp is the only signed value here and uses ZigZag, so -5 is written as 9 and 5 as
		/// 10, and a negative amount stays a short varint.
		/// </summary>
		private int _spec_exp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spec_exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spec_exp
		{
			get { return _spec_exp; }
			set { _spec_exp = value; }
		}
		/// <summary>
		/// Keeps any fields the class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
