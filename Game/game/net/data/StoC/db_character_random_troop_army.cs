/*
 * Describes one army entry as a protobuf-net message that mixes an unsigned idcampaign and
 * idarmy_name, a signed location and idarmy, and a string army_name. Each value is kept in a
 * backing field behind a plain property, and any member equal to its default (0 or "") is left out
 * when serialized.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_random_troop_army")]
	public class db_character_random_troop_army : IExtensible
	{
		private IExtension extensionObject;		private uint _idcampaign = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private int _location = default(int);
		/// <summary>
		/// location and idarmy are signed ints here, zig-zag encoded, while the same names are uint
		/// in db_character_sealmonster_army, so copying a value between the two needs an explicit
		/// cast.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int location
		{
			get { return _location; }
			set { _location = value; }
		}
		private int _idarmy = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int idarmy
		{
			get { return _idarmy; }
			set { _idarmy = value; }
		}
		private uint _idarmy_name = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idarmy_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idarmy_name
		{
			get { return _idarmy_name; }
			set { _idarmy_name = value; }
		}
		private string _army_name = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"army_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string army_name
		{
			get { return _army_name; }
			set { _army_name = value; }
		}

		/// <summary>
		/// Lets protobuf-net keep unknown tags so they are written again on re-serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
