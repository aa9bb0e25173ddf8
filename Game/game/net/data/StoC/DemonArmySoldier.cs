/*
 * Pairs an unsigned location with a signed soldier value in a protobuf-net message. Both are
 * required and always written.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemonArmySoldier")]
	public partial class DemonArmySoldier : global::ProtoBuf.IExtensible
	{
		public DemonArmySoldier() {}
		
		private uint _location;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint location
		{
			get { return _location; }
			set { _location = value; }
		}
		/// <summary>
		/// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so a soldier value of -3 goes out as 5 in one
		/// byte.
		/// </summary>
		private int _soldier;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"soldier", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int soldier
		{
			get { return _soldier; }
			set { _soldier = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
