/*
 * Protobuf message with six optional uint counters under tags 1 to 6, each an auto-property
 * defaulting to 0. A counter of 0 is not written, and a missing tag reads back as 0, so receivers
 * cannot tell zero from absent.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC{
	
	// 战报统计数据
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamFightSummarys")]
	public class TeamFightSummarys : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Holds unknown fields read from the wire. It stays null until protobuf-net asks for it
		/// with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		// 战斗次数
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battle_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_count { get; set; }
		// 攻城次数
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"siege_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint siege_count { get; set; }
		// 摧毁城池次数
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"city_destroy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint city_destroy_count { get; set; }
		// 出城战次数
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sally_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sally_count { get; set; }
		// 击杀次数
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_count { get; set; }
		// 攻占城池次数
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"city_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint city_count { get; set; }
		
		/// <summary>
		/// This is an explicit IExtensible member. protobuf-net calls it while reading and writing
		/// to keep unknown tags, so they survive a round trip.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The ref lets the helper create the store and save it back into extensionObject.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
