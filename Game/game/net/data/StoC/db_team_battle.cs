/*
 * Carries two unsigned ids and three strings as a protobuf-net message. The strings are written as
 * length-prefixed UTF-8 under tags 3 to 5, and any of them equal to its initial value is left out.
 * The strings are stored as given with no parsing here, so any structure inside them is up to the
 * code that reads the properties.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_team_battle")]
	public partial class db_team_battle : global::ProtoBuf.IExtensible
	{
		public db_team_battle() {}
		
		/// <summary>
		/// Each of these ids is a plain unsigned varint, so it cannot carry negatives and costs
		/// more bytes as it grows.
		/// </summary>
		private uint _idteam_battle = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idteam_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idteam_battle
		{
			get { return _idteam_battle; }
			set { _idteam_battle = value; }
		}
		private uint _iduser = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint iduser
		{
			get { return _iduser; }
			set { _iduser = value; }
		}
		private string _attackers = "";
		/// <summary>
		/// An absent tag leaves this at its initializer, so readers get a non-null string unless
		/// the setter was given null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackers
		{
			get { return _attackers; }
			set { _attackers = value; }
		}
		private string _defenders = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string defenders
		{
			get { return _defenders; }
			set { _defenders = value; }
		}
		private string _winning_streak = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string winning_streak
		{
			get { return _winning_streak; }
			set { _winning_streak = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
