/*
 * Server-to-client message listing buildings alongside a shared point total and a
 * last_update_time. Each list entry is a nested BuildingInfo contract with its own id, name,
 * level, money, point and optional main_building_id. buildings is declared first but uses tag 3,
 * and protobuf-net matches members by tag, so the order of declaration has no effect on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCBuildingList_0x200")]
	public class SCBuildingList_0x200 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and never null, and the deserializer appends each decoded entry to
		/// it. An empty list writes nothing, so "no buildings" and "field absent" look the same to
		/// a reader. Callers change the list's contents rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BuildingInfo> _buildings = new global::System.Collections.Generic.List<BuildingInfo>();
		[global::ProtoBuf.ProtoMember(3, Name = @"buildings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuildingInfo> buildings
		{
			get { return _buildings; }
		}
  
		/// <summary>
		/// This outer point at tag 1 and BuildingInfo.point at tag 5 are separate fields; this
		/// class does not sum or link them.
		/// </summary>
		private uint _point;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint point
		{
			get { return _point; }
			set { _point = value; }
		}
		private uint _last_update_time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"last_update_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint last_update_time
		{
			get { return _last_update_time; }
			set { _last_update_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// Each element is written as its own length-prefixed sub-message under tag 3 of the
			/// outer message, in list order.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingInfo")]
			public class BuildingInfo : global::ProtoBuf.IExtensible
			{
				private uint _id;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint id
				{
					get { return _id; }
					set { _id = value; }
				}
				private string _name;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string name
				{
					get { return _name; }
					set { _name = value; }
				}
				private uint _level;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint level
				{
					get { return _level; }
					set { _level = value; }
				}
				private uint _money;
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint money
				{
					get { return _money; }
					set { _money = value; }
				}
				private uint _point;
				[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint point
				{
					get { return _point; }
					set { _point = value; }
				}
				/// <summary>
				/// main_building_id is optional with DefaultValue 0, so protobuf-net omits it when
				/// it is 0 and a reader gets 0 when it is absent. An explicit 0 and a missing value
				/// therefore cannot be told apart.
				/// </summary>
				private uint _main_building_id = default(uint);
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"main_building_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(uint))]
				public uint main_building_id
				{
					get { return _main_building_id; }
					set { _main_building_id = value; }
				}
				/// <summary>
				/// Each BuildingInfo holds its own store for unknown tags, separate from the outer
				/// message's.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
  
	}

}
