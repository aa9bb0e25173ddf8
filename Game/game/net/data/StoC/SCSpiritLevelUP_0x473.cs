/*
 * A protobuf-net message pairing a required result with optional level and experience values under
 * tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSpiritLevelUP_0x473")]
	public partial class SCSpiritLevelUP_0x473 : global::ProtoBuf.IExtensible
	{
		public SCSpiritLevelUP_0x473() {}
		
		/// <summary>
		/// Marked required, so a result of 0 is still sent.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Left at 0 when tag 2 is missing, because the field starts at default(uint), and
		/// DefaultValue keeps a 0 from being written.
		/// </summary>
		private uint _level = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Follows the same optional rule as level, so an experience of 0 and a missing experience
		/// decode alike.
		/// </summary>
		private uint _experience = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint experience
		{
			get { return _experience; }
			set { _experience = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
