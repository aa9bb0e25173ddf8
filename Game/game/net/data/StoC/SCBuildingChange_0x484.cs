/*
 * Contract carrying a required result code and five optional unsigned fields: id, idisland, x, y
 * and rotation. Each optional field defaults to 0, is skipped on write while it is 0, and reads
 * back as 0 when missing. Every value after result therefore works only as a number and never as a
 * present-or-absent flag.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuildingChange_0x484")]
	public partial class SCBuildingChange_0x484 : global::ProtoBuf.IExtensible
	{
		public SCBuildingChange_0x484() {}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Tags 2 to 6 come from these ProtoMember numbers; renumbering any of them breaks the
		/// reading of data written with the old tags.
		/// </summary>
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idisland = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idisland", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idisland
		{
			get { return _idisland; }
			set { _idisland = value; }
		}
		/// <summary>
		/// x and y are unsigned, so no negative coordinate fits; a value such as 12 encodes as one
		/// varint byte, and 200 as two.
		/// </summary>
		private uint _x = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint x
		{
			get { return _x; }
			set { _x = value; }
		}
		private uint _y = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint y
		{
			get { return _y; }
			set { _y = value; }
		}
		private uint _rotation = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rotation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
