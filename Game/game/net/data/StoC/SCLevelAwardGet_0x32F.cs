/*
 * Returns a level award result: an Operate status and the level it concerns, both required varints
 * at tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCLevelAwardGet_0x32F")]
	[global::System.Serializable]
	public class SCLevelAwardGet_0x32F : global::ProtoBuf.IExtensible
	{
		public SCLevelAwardGet_0x32F()
		{
			
		}

		private SCLevelAwardGet_0x32F.Operate _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SCLevelAwardGet_0x32F.Operate operate
		{
			get { return _operate; }
			set { _operate = value; }
		}
		private uint _level;
		/// <summary>
		/// A level of 5 is sent as 0x10 0x05, and a level of 0 is still sent because the field is
		/// required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// As in the other replies, only OK and Error are declared, and OK is the zero default.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Operate")]
			public enum Operate
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
				OK = 0,
				[global::ProtoBuf.ProtoEnum(Name=@"Error", Value=1)]
				Error = 1
			}
	
	}
}
