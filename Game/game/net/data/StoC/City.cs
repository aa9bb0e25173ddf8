/*
 * Sends two required unsigned values, days in field 2 and level in field 3, as a protobuf-net
 * message. Both are written even when zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"City")]
	public partial class City : global::ProtoBuf.IExtensible
	{
		public City() {}
		
		/// <summary>
		/// Numbering starts at 2 with no field 1. An incoming field 1 is not bound to a property
		/// and goes to the extension object.
		/// </summary>
		private uint _days;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint days
		{
			get { return _days; }
			set { _days = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
