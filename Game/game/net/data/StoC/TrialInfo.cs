/*
 * A protobuf-net message of trial state: three repeated uint lists (tags 1, 2 and 11) and nine
 * required uint scalars (tags 3 to 10 and 12). All fields are varint-encoded through
 * DataFormat.TwosComplement. Tags that the class does not declare are kept in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrialInfo")]
	public partial class TrialInfo : global::ProtoBuf.IExtensible
	{
		public TrialInfo() {}
		
		/// <summary>
		/// Each repeated field is readonly and built here, so it is never null and an absent tag
		/// reads as empty. idcampaign and idcategory are separate lists, and nothing here keeps
		/// their lengths equal.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _idcampaign = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(1, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> idcampaign
		{
			get { return _idcampaign; }
		}
		
		private readonly global::System.Collections.Generic.List<uint> _idcategory = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"idcategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> idcategory
		{
			get { return _idcategory; }
		}
		
		/// <summary>
		/// IsRequired makes protobuf-net write this value even when it is 0. The same holds for
		/// every scalar field in this class.
		/// </summary>
		private uint _cur_level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cur_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cur_level
		{
			get { return _cur_level; }
			set { _cur_level = value; }
		}
		private uint _trial_rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"trial_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trial_rank
		{
			get { return _trial_rank; }
			set { _trial_rank = value; }
		}
		private uint _chest_got;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"chest_got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint chest_got
		{
			get { return _chest_got; }
			set { _chest_got = value; }
		}
		private uint _refresh_time;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh_time
		{
			get { return _refresh_time; }
			set { _refresh_time = value; }
		}
		private uint _bossid;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bossid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bossid
		{
			get { return _bossid; }
			set { _bossid = value; }
		}
		/// <summary>
		/// This is carried as a uint, not a bool, so any value, not just 0 or 1, can arrive.
		/// </summary>
		private uint _bossiskilled;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bossiskilled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bossiskilled
		{
			get { return _bossiskilled; }
			set { _bossiskilled = value; }
		}
		private uint _bosslosetimes;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"bosslosetimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bosslosetimes
		{
			get { return _bosslosetimes; }
			set { _bosslosetimes = value; }
		}
		private uint _bosscd;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"bosscd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bosscd
		{
			get { return _bosscd; }
			set { _bosscd = value; }
		}
		/// <summary>
		/// exp sits at tag 11, between bosscd and stamina. Tag numbers, not declaration order, set
		/// the wire layout, so renumbering a field breaks compatibility with the sender.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _exp = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(11, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> exp
		{
			get { return _exp; }
		}
		
		private uint _stamina;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the store lazily, only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
