/*
 * Declares three protobuf-net message contracts, db_teamfight, db_teamfight_city and
 * db_teamfight_deal, made up only of optional tagged members. Each class numbers its tags from 1
 * on its own and keeps them below 16, so every key fits in one byte. Members equal to their
 * DefaultValue are left off the wire, and absent members read back as their field initializer.
 * Each class also keeps an extension slot so fields with unknown tags survive a read and a
 * re-write.
 */
namespace game.net.data.StoC
{
	/// <summary>
	/// db_teamfight holds an id, a match and five time values on tags 1 to 7. Every key is one
	/// byte, for example (7&lt;&lt;3)|0 = 56 for end_time.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight")]
	public class db_teamfight : global::ProtoBuf.IExtensible
	{

		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _start_time = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private uint _sign_time = default(uint);
		/// <summary>
		/// The five *_time members are stored separately. No code orders them or checks that
		/// sign_time, prepare_time, result_time and end_time follow start_time.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sign_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sign_time
		{
			get { return _sign_time; }
			set { _sign_time = value; }
		}
		private uint _prepare_time = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint prepare_time
		{
			get { return _prepare_time; }
			set { _prepare_time = value; }
		}
		private uint _result_time = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"result_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result_time
		{
			get { return _result_time; }
			set { _result_time = value; }
		}
		private uint _end_time = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Here idteam takes tag 1 and match tag 2, whereas in db_teamfight match is tag 2 after id.
	/// Each class must be read with its own type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_city")]
	public class db_teamfight_city : global::ProtoBuf.IExtensible
	{

		private uint _idteam = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idteam
		{
			get { return _idteam; }
			set { _idteam = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private uint _idcity = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcity
		{
			get { return _idcity; }
			set { _idcity = value; }
		}
		private uint _side = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint side
		{
			get { return _side; }
			set { _side = value; }
		}
		private bool _isbattle = default(bool);
		/// <summary>
		/// isbattle is written only when true. A city message with isbattle false carries no byte
		/// for tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isbattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isbattle
		{
			get { return _isbattle; }
			set { _isbattle = value; }
		}
		private string _legion = "";
		/// <summary>
		/// legion starts as "" to match its DefaultValue, so an empty legion is omitted and a
		/// missing tag 6 leaves it "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string legion
		{
			get { return _legion; }
			set { _legion = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// db_teamfight_deal reuses idteam and match on tags 1 and 2, as db_teamfight_city does, then
	/// adds a 64-bit iduser and its own id on tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_teamfight_deal")]
	public class db_teamfight_deal : global::ProtoBuf.IExtensible
	{

		private uint _idteam = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idteam
		{
			get { return _idteam; }
			set { _idteam = value; }
		}
		private uint _match = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint match
		{
			get { return _match; }
			set { _match = value; }
		}
		private ulong _iduser = default(ulong);
		/// <summary>
		/// A ulong varint of up to 10 bytes. An iduser of 2^35 needs 6 bytes, and 0 is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong iduser
		{
			get { return _iduser; }
			set { _iduser = value; }
		}
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type = default(uint);
		/// <summary>
		/// type is an open uint with no range check here. Any number the sender writes is stored as
		/// is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _content = "";
		/// <summary>
		/// content is a length-prefixed UTF-8 string, skipped when empty. No length limit is
		/// applied by the class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private bool _finished = default(bool);
		/// <summary>
		/// finished is sent only when true, so a receiver sees false both for an explicit false and
		/// for an omitted member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		/// <summary>
		/// Each of the three classes has its own extension slot. Unknown fields read into a deal
		/// object stay with that object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
