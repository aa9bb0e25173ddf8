/*
 * Carries two required unsigned varints, status and win_side, under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCrossNationStatus_0x619")]
	public partial class SCCrossNationStatus_0x619 : global::ProtoBuf.IExtensible
	{
		public SCCrossNationStatus_0x619() {}
		
		/// <summary>
		/// IsRequired makes protobuf-net write both fields on every serialization, even at zero, so
		/// a status of 0 and a win_side of 0 still appear on the wire as two bytes each.
		/// </summary>
		private uint _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private uint _win_side;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint win_side
		{
			get { return _win_side; }
			set { _win_side = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
