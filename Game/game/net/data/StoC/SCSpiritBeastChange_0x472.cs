/*
 * A protobuf-net message with a required unsigned result and an optional idbeast under tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSpiritBeastChange_0x472")]
	public partial class SCSpiritBeastChange_0x472 : global::ProtoBuf.IExtensible
	{
		public SCSpiritBeastChange_0x472() {}
		
		/// <summary>
		/// Marked required, so it is written even when 0.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Optional with DefaultValue 0, so a value of 0 is not written. A reader that finds tag 2
		/// absent keeps 0, so an absent value and a zero value look the same.
		/// </summary>
		private uint _idbeast = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idbeast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idbeast
		{
			get { return _idbeast; }
			set { _idbeast = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
