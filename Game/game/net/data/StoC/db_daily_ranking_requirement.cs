/*
 * Carries an id, a week id, a ranking type id, a name and a requirement value as a protobuf-net
 * message under tags 1 to 5. All of the numbers are unsigned varints, and the name is a string
 * that defaults to empty. The class does no lookups: idweek and idranking_type are stored as plain
 * numbers, and nothing here resolves them.
 */
namespace game.net.data.StoC {
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"db_daily_ranking_requirement")]
	public partial class db_daily_ranking_requirement : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idweek = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idweek", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idweek
		{
			get { return _idweek; }
			set { _idweek = value; }
		}
		private uint _idranking_type = default(uint);
		/// <summary>
		/// idranking_type sits at tag 3 here but at tag 1 in the two chance messages. Tag positions
		/// are set per message, so a shared member name does not imply a shared tag.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idranking_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idranking_type
		{
			get { return _idranking_type; }
			set { _idranking_type = value; }
		}
		private string _name = "";
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _requirement = default(uint);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requirement", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint requirement
		{
			get { return _requirement; }
			set { _requirement = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
