/*
 * Returns an unsigned result, an unsigned command value and an opaque cmd_msg byte array under
 * tags 1 to 3. The two numbers are varints that are omitted at zero, and cmd_msg is omitted when
 * null.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationCommand_0x612")]
	public partial class SCCrossNationCommand_0x612 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationCommand_0x612() {}
		
		private uint _result = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// A command of 0 is never written, so the reader cannot tell a sent zero from an absent
		/// field.
		/// </summary>
		private uint _command = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint command
		{
			get { return _command; }
			set { _command = value; }
		}
		/// <summary>
		/// Raw bytes that protobuf-net does not parse; null when the reply has no tag 3.
		/// </summary>
		private byte[] _cmd_msg = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] cmd_msg
		{
			get { return _cmd_msg; }
			set { _cmd_msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
