/*
 * Describes one trial campaign: its id, three troop ids, a finish value, a repeated list of army
 * records and a category id. The scalars are required varints set through properties, while armys
 * is a list filled in place. Tags run from 1 to 7, and the wire layout follows those tags, not the
 * order of the declarations.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.net.data.StoC
{
	[global::ProtoBuf.ProtoContract(Name=@"SCTrialLoadCampaign_0x331")]
	[global::System.Serializable]
	public class SCTrialLoadCampaign_0x331 : global::ProtoBuf.IExtensible
	{
		public SCTrialLoadCampaign_0x331()
		{
			
		}

		private uint _idcampaign;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcampaign
		{
			get { return _idcampaign; }
			set { _idcampaign = value; }
		}
		private uint _idtroop1;
		/// <summary>
		/// The three troop ids are separate fields at tags 2, 3 and 4 rather than a repeated field,
		/// so exactly three values are written every time, including zeros.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtroop1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idtroop1
		{
			get { return _idtroop1; }
			set { _idtroop1 = value; }
		}
		private uint _idtroop2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idtroop2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idtroop2
		{
			get { return _idtroop2; }
			set { _idtroop2 = value; }
		}
		private uint _idtroop3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idtroop3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idtroop3
		{
			get { return _idtroop3; }
			set { _idtroop3 = value; }
		}
		/// <summary>
		/// finish is a plain uint at tag 5; the class does not limit it to 0 or 1.
		/// </summary>
		private uint _finish;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint finish
		{
			get { return _finish; }
			set { _finish = value; }
		}
		/// <summary>
		/// The list is created with the object and has no setter, so a reply with no armies leaves
		/// it empty, and reading into a reused instance adds to what is already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<db_character_trial_army> _armys = new global::System.Collections.Generic.List<db_character_trial_army>();
		/// <summary>
		/// Each db_character_trial_army is written as its own length-delimited record under key
		/// 0x32.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"armys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<db_character_trial_army> armys
		{
			get { return _armys; }
		}

		private uint _idcategory;
		/// <summary>
		/// idcategory is tag 7 and follows the repeated armys at tag 6; a category of 3 is sent as
		/// 0x38 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"idcategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcategory
		{
			get { return _idcategory; }
			set { _idcategory = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
