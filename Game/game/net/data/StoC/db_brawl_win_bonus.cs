using System;
using ProtoBuf;
using System.ComponentModel;
namespace game.net.data.StoC
{	
	/// <summary>
	/// Holds one win-bonus row of unsigned id, fame and money as protobuf fields 1 to 3, the same
	/// layout as the break, rank and streak bonus rows. Zero values cost no bytes and come back as
	/// zero when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_brawl_win_bonus")]
	public class db_brawl_win_bonus : global::ProtoBuf.IExtensible
	{
		public db_brawl_win_bonus() {}
		
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// fame and money are uint, so a value read back is never negative.
		/// </summary>
		private uint _fame = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		private uint _money = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint money
		{
			get { return _money; }
			set { _money = value; }
		}
		/// <summary>
		/// Keeps stream fields beyond numbers 1 to 3 in a lazily created extension, so they are not
		/// lost when the object is written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
