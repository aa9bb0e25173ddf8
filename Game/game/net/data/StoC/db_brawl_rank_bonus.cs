using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	/// <summary>
	/// Declares one rank-bonus row for protobuf-net with id, fame and money as unsigned fields 1 to
	/// 3, laid out exactly like db_brawl_break_bonus, so the same bytes parse as either class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_rank_bonus")]
	public class db_brawl_rank_bonus : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds the object through this parameterless constructor and then assigns
		/// each field the stream contains; fields it lacks stay zero.
		/// </summary>
		public db_brawl_rank_bonus() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _fame = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private uint _money = default(uint);
		/// <summary>
		/// Changing this field number or its data format would make bytes written under the old
		/// layout decode into a different member or value, while renaming the property leaves the
		/// wire unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
