/*
 * A protobuf-net message whose single required field reports a ResultType outcome; the enum is
 * nested inside the class.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCSendMailResult_0x208")]
	public partial class SCSendMailResult_0x208 : global::ProtoBuf.IExtensible
	{
		public SCSendMailResult_0x208() {}
		
		/// <summary>
		/// The enum is sent as its integer value; for example, BlackListed travels as 3.
		/// </summary>
		private SCSendMailResult_0x208.ResultType _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCSendMailResult_0x208.ResultType result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Values start at 1 and no member is 0, so a new instance's result holds an unnamed 0
		/// until it is set or read from the wire.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ResultType")]
		public enum ResultType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
			Success = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"FriendOnly", Value=2)]
			FriendOnly = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"BlackListed", Value=3)]
			BlackListed = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"HavntLevelLimit", Value=4)]
			HavntLevelLimit = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"HasntHeartNum", Value=5)]
			HasntHeartNum = 5
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
