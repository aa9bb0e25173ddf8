/*
 * Pairs an optional db_character_arena_report with a name and a server_sid in one protobuf-net
 * message; Arena sends a repeated list of these. All three members are optional. An instance with
 * a null report, an empty name and a zero server_sid serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaReport")]
	public partial class ArenaReport : global::ProtoBuf.IExtensible
	{
		public ArenaReport() {}
		
		/// <summary>
		/// Stays null unless field 1 is present on the wire.
		/// </summary>
		private db_character_arena_report _report = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_arena_report report
		{
			get { return _report; }
			set { _report = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Omitted when zero, the same rule ArenaChallenger.server_sid follows.
		/// </summary>
		private uint _server_sid = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_sid
		{
			get { return _server_sid; }
			set { _server_sid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
