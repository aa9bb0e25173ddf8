/*
 * Carries one resource report entry as a protobuf-net message: three unsigned values as plain
 * varints, a string type, a signed zig-zag yield and an isdiscard flag. The properties simply
 * store what they are given, and values at their defaults (0, "" or false) are skipped when
 * serializing, so a reader cannot tell a zero rob_count from one that was never sent.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_resource_report")]
	public class db_character_resource_report : IExtensible
	{
		private IExtension extensionObject;		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idresource_template = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idresource_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idresource_template
		{
			get { return _idresource_template; }
			set { _idresource_template = value; }
		}
		private uint _rob_count = default(uint);
		/// <summary>
		/// rob_count is a uint, so signed arithmetic that goes below zero in unchecked code wraps
		/// to a value near 4,294,967,295 when assigned here instead of failing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rob_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rob_count
		{
			get { return _rob_count; }
			set { _rob_count = value; }
		}
		private string _type = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _yield = default(int);
		/// <summary>
		/// yield works as a property name because it is only a contextual keyword in C#; the value
		/// is signed and zig-zag encoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"yield", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int yield
		{
			get { return _yield; }
			set { _yield = value; }
		}
		private bool _isdiscard = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isdiscard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isdiscard
		{
			get { return _isdiscard; }
			set { _isdiscard = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
