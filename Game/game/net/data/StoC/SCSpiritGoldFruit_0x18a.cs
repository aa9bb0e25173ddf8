/*
 * Server-to-client message carrying a state flag, a skillid, two repeated nested lists and an
 * optional diamond count. Spec entries (spec_type, spec_level, spec_exp) and RollSpec entries
 * (spec_type, spec_addexp, spec_crit) are separate lists under tags 3 and 4. This class keeps no
 * link between the two lists beyond each entry carrying a spec_type, so callers must match a
 * RollSpec to a Spec themselves. Each list element is its own length-prefixed sub-message. Unlike
 * the flat fields of SCSpiritFruit_0x187, every field inside the nested types is required.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace game.net.data.StoC
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "SCSpiritGoldFruit_0x18a")]
	public class SCSpiritGoldFruit_0x18a : global::ProtoBuf.IExtensible
	{
		private bool _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool state
		{
			get { return _state; }
			set { _state = value; }
		}
		private uint _skillid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillid
		{
			get { return _skillid; }
			set { _skillid = value; }
		}
		/// <summary>
		/// The readonly list is never null. Decoding appends one Spec per tag 3 occurrence, in wire
		/// order, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Spec> _spec = new global::System.Collections.Generic.List<Spec>();
		[global::ProtoBuf.ProtoMember(3, Name = @"spec", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Spec> spec
		{
			get { return _spec; }
		}
  
		/// <summary>
		/// This list fills the same way under tag 4. Its element count need not match spec's,
		/// because the two lists are encoded independently.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RollSpec> _rollspec = new global::System.Collections.Generic.List<RollSpec>();
		[global::ProtoBuf.ProtoMember(4, Name = @"rollspec", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RollSpec> rollspec
		{
			get { return _rollspec; }
		}
  
		/// <summary>
		/// diamond is optional with default 0, so it is omitted when 0 and reads as 0 when absent.
		/// </summary>
		private uint _diamond = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			/// <summary>
			/// All three Spec fields are required, so a serialized entry always carries tags 1 to
			/// 3, even when its level or exp is 0.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Spec")]
			public class Spec : global::ProtoBuf.IExtensible
			{
				private uint _spec_type;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint spec_type
				{
					get { return _spec_type; }
					set { _spec_type = value; }
				}
				private uint _spec_level;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"spec_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint spec_level
				{
					get { return _spec_level; }
					set { _spec_level = value; }
				}
				private uint _spec_exp;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"spec_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint spec_exp
				{
					get { return _spec_exp; }
					set { _spec_exp = value; }
				}
				/// <summary>
				/// Each Spec keeps its own unknown-tag store, created on demand.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
  
			/// <summary>
			/// In RollSpec, spec_crit is required, so false is written as an explicit 0 byte. This
			/// differs from the optional spec_crit in SCSpiritFruit_0x187, which is omitted when
			/// false.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RollSpec")]
			public class RollSpec : global::ProtoBuf.IExtensible
			{
				private uint _spec_type;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"spec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint spec_type
				{
					get { return _spec_type; }
					set { _spec_type = value; }
				}
				private uint _spec_addexp;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"spec_addexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public uint spec_addexp
				{
					get { return _spec_addexp; }
					set { _spec_addexp = value; }
				}
				private bool _spec_crit;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"spec_crit", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool spec_crit
				{
					get { return _spec_crit; }
					set { _spec_crit = value; }
				}
				/// <summary>
				/// Each RollSpec likewise keeps its own lazily created store for undeclared tags.
				/// </summary>
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
  
	}

}
