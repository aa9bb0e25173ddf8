/*
 * Server-to-client protobuf-net result with a required bool, seven required unsigned ids, a
 * required bool insquad, and two optional upgrade counters. The ids are written as varints even
 * when zero, so the receiver can treat 0 as a real value. The upgrade fields follow the optional
 * rule instead, so they are left out of the stream at zero.
 */
namespace game.net.data.StoC{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"SCRecruitSoul_0x131")]
	public class SCRecruitSoul_0x131 : IExtensible
	{
		private bool _state;
		[ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// The oldid and genid fields are both required and serialized unconditionally, so a
		/// handler can compare them without checking for absence.
		/// </summary>
		private uint _oldid;
		[ProtoMember(2, IsRequired = true, Name=@"oldid", DataFormat = DataFormat.TwosComplement)]
		public uint oldid
		{
			get { return _oldid; }
			set { _oldid = value; }
		}
		private uint _genid;
		[ProtoMember(3, IsRequired = true, Name=@"genid", DataFormat = DataFormat.TwosComplement)]
		public uint genid
		{
			get { return _genid; }
			set { _genid = value; }
		}
		/// <summary>
		/// The four equipment-style ids in fields 4 through 7 share the same encoding: a plain
		/// varint, so 0 costs one byte and 300 costs two.
		/// </summary>
		private uint _weaponid;
		[ProtoMember(4, IsRequired = true, Name=@"weaponid", DataFormat = DataFormat.TwosComplement)]
		public uint weaponid
		{
			get { return _weaponid; }
			set { _weaponid = value; }
		}
		private uint _armorid;
		[ProtoMember(5, IsRequired = true, Name=@"armorid", DataFormat = DataFormat.TwosComplement)]
		public uint armorid
		{
			get { return _armorid; }
			set { _armorid = value; }
		}
		private uint _artifactid;
		[ProtoMember(6, IsRequired = true, Name=@"artifactid", DataFormat = DataFormat.TwosComplement)]
		public uint artifactid
		{
			get { return _artifactid; }
			set { _artifactid = value; }
		}
		private uint _amuletid;
		[ProtoMember(7, IsRequired = true, Name=@"amuletid", DataFormat = DataFormat.TwosComplement)]
		public uint amuletid
		{
			get { return _amuletid; }
			set { _amuletid = value; }
		}
		private bool _insquad;
		[ProtoMember(8, IsRequired = true, Name=@"insquad", DataFormat = DataFormat.Default)]
		public bool insquad
		{
			get { return _insquad; }
			set { _insquad = value; }
		}
		/// <summary>
		/// Both upgrade fields start at 0, and 0 is also their declared default. An upgrade_lv of 0
		/// is therefore omitted on write and reads back as 0, which cannot be told apart from an
		/// absent field.
		/// </summary>
		private uint _upgrade_lv = (uint)0;
		[DefaultValue(0L)]
		[ProtoMember(9, IsRequired = false, Name=@"upgrade_lv", DataFormat = DataFormat.TwosComplement)]
		public uint upgrade_lv
		{
			get { return _upgrade_lv; }
			set { _upgrade_lv = value; }
		}
		private uint _upgrade_exp = (uint)0;
		[DefaultValue(0L)]
		[ProtoMember(10, IsRequired = false, Name=@"upgrade_exp", DataFormat = DataFormat.TwosComplement)]
		public uint upgrade_exp
		{
			get { return _upgrade_exp; }
			set { _upgrade_exp = value; }
		}
		/// <summary>
		/// Keeps any fields the stream contains beyond field 10, so they are preserved if the
		/// object is re-serialized.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
