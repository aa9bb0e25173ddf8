/*
 * Declares plain data records that protobuf-net turns into wire messages and back, one class per
 * record kind, each holding only private fields behind pass-through properties. Each property
 * carries a fixed tag number and an encoding: unsigned fields use plain varints, signed ints use
 * ZigZag, and strings use the default length-prefixed form. No class holds logic or shares state
 * with another. A serializer builds an instance through the public parameterless constructor and
 * then fills properties by tag. Every class also implements IExtensible, so fields with tags it
 * does not declare are kept in a per-instance store instead of being dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// The contract Name is the message name protobuf-net uses in its schema. The wire itself
	/// carries only tag numbers, so renaming this class or a property leaves the bytes unchanged,
	/// while renumbering a ProtoMember breaks every peer that still uses the old number.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_quiz_answer")]
	[Serializable]
	public class db_quiz_answer : IExtensible
	{
		private uint _id;
		private uint _idquestion;
		private uint _aid;
		/// <summary>
		/// Starts as an empty string to match the DefaultValue on answer. A message without tag 4
		/// never calls the setter, so it reads back as "" rather than null.
		/// </summary>
		private string _answer = "";
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare. It stays null
		/// until the extension helper is asked to create it, so a message with no unknown tags
		/// never allocates a store.
		/// </summary>
		private IExtension extensionObject;
		public db_quiz_answer()
		{
		}
		/// <summary>
		/// With TwosComplement the uint is written as an ordinary varint: 5 takes one byte, and 300
		/// takes two (0xAC 0x02). The member is optional and its DefaultValue is 0, so a zero id is
		/// left out of the message and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The cast changes nothing because value is already a uint. Any value, 0 included,
				// is stored exactly as given.
				this._id = ((uint)value);
			}
		}
		/// <summary>
		/// Tag 2 has no range rule beyond its type. This means 0 is both a legal value and what an
		/// absent field decodes to, and the two cases cannot be told apart after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="idquestion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint idquestion
		{
			get
			{
				return this._idquestion;
			}
			set
			{
				this._idquestion = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="aid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint aid
		{
			get
			{
				return this._aid;
			}
			set
			{
				this._aid = ((uint)value);
			}
		}
		/// <summary>
		/// The Default format for a string writes a key, a length prefix and then UTF-8 bytes. For
		/// example, an answer of "ab" becomes key 0x22 ((4 &lt;&lt; 3) | 2), length 0x02, then the
		/// two characters.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="answer", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string answer
		{
			get
			{
				return this._answer;
			}
			set
			{
				// Null is accepted here. protobuf-net writes nothing for a null string, so after a
				// round trip the value comes back as the "" initial value, not null.
				this._answer = value;
			}
		}
		/// <summary>
		/// This explicit IExtensible member is how protobuf-net reaches the unknown-field store. It
		/// asks with createIfMissing true when it meets an undeclared tag and needs somewhere to
		/// keep it, and with false when it only checks for stored data. The shared helper creates
		/// the store lazily in extensionObject through the ref argument.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// rank_min and rank_max are independent tags 3 and 4. The class keeps no relation between
	/// them, so any ordering a reader expects between the two must come from the data itself.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_quiz_bonus")]
	[Serializable]
	public class db_quiz_bonus : IExtensible
	{
		private uint _id;
		private uint _idtreasure_type;
		private uint _rank_min;
		private uint _rank_max;
		private int _param0;
		private int _param1;
		private IExtension extensionObject;
		public db_quiz_bonus()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		/// <summary>
		/// Another unsigned varint field. Values up to 127 fit in one byte after the key, and
		/// values from 128 to 16383 take two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="idtreasure_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint idtreasure_type
		{
			get
			{
				return this._idtreasure_type;
			}
			set
			{
				this._idtreasure_type = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="rank_min", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint rank_min
		{
			get
			{
				return this._rank_min;
			}
			set
			{
				this._rank_min = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="rank_max", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint rank_max
		{
			get
			{
				return this._rank_max;
			}
			set
			{
				this._rank_max = ((uint)value);
			}
		}
		/// <summary>
		/// ZigZag maps a signed value to an unsigned one before the varint step: 0→0, -1→1, 1→2,
		/// -2→3. This keeps small negatives at one byte, whereas under TwosComplement -1 would take
		/// ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="param0", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="param1", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// The smallest contract here has just a number and a text, both optional. An empty message
	/// therefore decodes to id 0 and desc "".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_quiz_difficulty")]
	[Serializable]
	public class db_quiz_difficulty : IExtensible
	{
		private uint _id;
		private string _desc = "";
		private IExtension extensionObject;
		public db_quiz_difficulty()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string desc
		{
			get
			{
				return this._desc;
			}
			set
			{
				this._desc = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[global::ProtoBuf.ProtoContract(Name="db_quiz_question")]
	[Serializable]
	public class db_quiz_question : IExtensible
	{
		private uint _id;
		private uint _difficulty;
		private string _question = "";
		private IExtension extensionObject;
		public db_quiz_question()
		{
		}
		/// <summary>
		/// Tag 1 holds an unsigned id. As in the other classes, an id of 0 is not written at all,
		/// so a reader cannot tell "id 0" from "no id sent".
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="difficulty", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint difficulty
		{
			get
			{
				return this._difficulty;
			}
			set
			{
				this._difficulty = ((uint)value);
			}
		}
		/// <summary>
		/// Tag 3 is length-prefixed text. A long string only grows its length prefix, so a 200-byte
		/// question uses a two-byte length (0xC8 0x01).
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="question", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string question
		{
			get
			{
				return this._question;
			}
			set
			{
				this._question = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// id is unsigned while correct is signed, so the two fields use different encodings. A correct
	/// value of -1 is sent as varint 1, and a value of 1 as varint 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_quiz_rightanswer")]
	[Serializable]
	public class db_quiz_rightanswer : IExtensible
	{
		private uint _id;
		private int _correct;
		private IExtension extensionObject;
		public db_quiz_rightanswer()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="correct", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int correct
		{
			get
			{
				return this._correct;
			}
			set
			{
				this._correct = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Holds only two unsigned numbers. idtext is a number on the wire, not text, and an empty
	/// message decodes to 0 and 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_quote")]
	[Serializable]
	public class db_quote : IExtensible
	{
		private uint _id;
		private uint _idtext;
		private IExtension extensionObject;
		public db_quote()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="idtext", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint idtext
		{
			get
			{
				return this._idtext;
			}
			set
			{
				this._idtext = ((uint)value);
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Encodings are mixed per field: id and max_count are uint varints, the five signed fields use
	/// ZigZag, and name is a length-prefixed string. Switching a property between int and uint also
	/// means switching its DataFormat. The two encodings give different bytes for the same value (1
	/// is 0x01 under TwosComplement and 0x02 under ZigZag), so both sides must change together.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_rank_template")]
	[Serializable]
	public class db_rank_template : IExtensible
	{
		private uint _id;
		private string _name = "";
		/// <summary>
		/// The explicit 0 repeats the default an int field already has. It matches DefaultValue(0)
		/// on the property, so a missing tag 3 and a written 0 give the same object.
		/// </summary>
		private int _fame_requirement = 0;
		private int _salary;
		private int _top_requirement;
		private int _damage_bonus;
		private int _protection_bonus;
		private uint _max_count;
		private IExtension extensionObject;
		public db_rank_template()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="fame_requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int fame_requirement
		{
			get
			{
				return this._fame_requirement;
			}
			set
			{
				this._fame_requirement = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="salary", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int salary
		{
			get
			{
				return this._salary;
			}
			set
			{
				this._salary = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="top_requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int top_requirement
		{
			get
			{
				return this._top_requirement;
			}
			set
			{
				this._top_requirement = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="damage_bonus", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int damage_bonus
		{
			get
			{
				return this._damage_bonus;
			}
			set
			{
				this._damage_bonus = value;
			}
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="protection_bonus", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int protection_bonus
		{
			get
			{
				return this._protection_bonus;
			}
			set
			{
				this._protection_bonus = value;
			}
		}
		/// <summary>
		/// Tag 8 is the last number used in this contract. A new field needs an unused number,
		/// because any reader that sees tag 8 decodes it into max_count.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="max_count", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint max_count
		{
			get
			{
				return this._max_count;
			}
			set
			{
				this._max_count = ((uint)value);
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Unlike the quiz and rank contracts, id here is a signed int using ZigZag, so an id of 1 is
	/// written as varint 2. A peer that decodes tag 1 as a plain uint would read 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_recharge_activity_gold")]
	[Serializable]
	public class db_recharge_activity_gold : IExtensible
	{
		private int _id;
		private int _requirement;
		private int _bonus;
		private IExtension extensionObject;
		public db_recharge_activity_gold()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int requirement
		{
			get
			{
				return this._requirement;
			}
			set
			{
				this._requirement = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="bonus", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int bonus
		{
			get
			{
				return this._bonus;
			}
			set
			{
				this._bonus = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Has the same six fields, tags and encodings as db_recharge_activity_single. Bytes written
	/// from one therefore decode into the other unchanged, and only the contract Name differs.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_recharge_activity_item")]
	[Serializable]
	public class db_recharge_activity_item : IExtensible
	{
		private int _id;
		private int _idchest;
		private int _requirement;
		private int _treasure_type;
		private int _param0;
		private int _param1;
		private IExtension extensionObject;
		public db_recharge_activity_item()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="idchest", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int idchest
		{
			get
			{
				return this._idchest;
			}
			set
			{
				this._idchest = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int requirement
		{
			get
			{
				return this._requirement;
			}
			set
			{
				this._requirement = value;
			}
		}
		/// <summary>
		/// This field is signed and ZigZag here, while db_register_award_template declares
		/// treasure_type as uint with TwosComplement. The same number 3 is written as 0x06 here and
		/// as 0x03 there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="treasure_type", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int treasure_type
		{
			get
			{
				return this._treasure_type;
			}
			set
			{
				this._treasure_type = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="param0", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="param1", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Mirrors db_recharge_activity_item tag for tag. Changing a tag or format in one of them makes
	/// the pair stop matching on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_recharge_activity_single")]
	[Serializable]
	public class db_recharge_activity_single : IExtensible
	{
		private int _id;
		private int _idchest;
		private int _requirement;
		private int _treasure_type;
		private int _param0;
		private int _param1;
		private IExtension extensionObject;
		public db_recharge_activity_single()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="idchest", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int idchest
		{
			get
			{
				return this._idchest;
			}
			set
			{
				this._idchest = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int requirement
		{
			get
			{
				return this._requirement;
			}
			set
			{
				this._requirement = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="treasure_type", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int treasure_type
		{
			get
			{
				return this._treasure_type;
			}
			set
			{
				this._treasure_type = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="param0", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="param1", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// All five fields are optional signed ZigZag ints with no rule tying them together. Each one
	/// left at 0 is omitted on write and restored as 0 on read.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_register_award")]
	[Serializable]
	public class db_register_award : IExtensible
	{
		private int _id;
		private int _days;
		private int _award_start_id;
		private int _award_num;
		private int _startday;
		private IExtension extensionObject;
		public db_register_award()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="days", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int days
		{
			get
			{
				return this._days;
			}
			set
			{
				this._days = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="award_start_id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int award_start_id
		{
			get
			{
				return this._award_start_id;
			}
			set
			{
				this._award_start_id = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="award_num", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int award_num
		{
			get
			{
				return this._award_num;
			}
			set
			{
				this._award_num = value;
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="startday", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int startday
		{
			get
			{
				return this._startday;
			}
			set
			{
				this._startday = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[global::ProtoBuf.ProtoContract(Name="db_register_award_template")]
	[Serializable]
	public class db_register_award_template : IExtensible
	{
		private int _id;
		private uint _treasure_type;
		private int _param0;
		private int _param1;
		private int _requirement;
		private IExtension extensionObject;
		public db_register_award_template()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		/// <summary>
		/// Unsigned here, so a value copied in from a signed treasure_type field elsewhere in this
		/// namespace must be non-negative. A negative int cast to uint becomes a large number, for
		/// example -1 becomes 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="treasure_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint treasure_type
		{
			get
			{
				return this._treasure_type;
			}
			set
			{
				this._treasure_type = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="param0", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="param1", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		/// <summary>
		/// Here requirement is tag 5, after param0 and param1, whereas the recharge contracts put
		/// requirement at tag 3. Messages of the two kinds therefore cannot be decoded into one
		/// another, even where the field names agree.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="requirement", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int requirement
		{
			get
			{
				return this._requirement;
			}
			set
			{
				this._requirement = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Has no id field: tag 1 is level, the only signed field. reputation, money and trigger are
	/// uint varints, and param is free text defaulting to "".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_reputation")]
	[Serializable]
	public class db_reputation : IExtensible
	{
		private int _level;
		private uint _reputation;
		private uint _money;
		private uint _trigger;
		private string _param = "";
		private IExtension extensionObject;
		public db_reputation()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="level", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="reputation", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint reputation
		{
			get
			{
				return this._reputation;
			}
			set
			{
				this._reputation = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint money
		{
			get
			{
				return this._money;
			}
			set
			{
				this._money = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="trigger", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint trigger
		{
			get
			{
				return this._trigger;
			}
			set
			{
				this._trigger = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="param", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string param
		{
			get
			{
				return this._param;
			}
			set
			{
				this._param = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Field declaration order differs from tag order: _name is declared second but travels as tag
	/// 5, and rob_count is tag 2. protobuf-net places members by tag number, so reordering these
	/// declarations changes nothing on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_resource_template")]
	[Serializable]
	public class db_resource_template : IExtensible
	{
		private uint _id;
		private string _name = "";
		private uint _rob_count;
		/// <summary>
		/// This explicit zero, like the ones on _yield, _protect_time and _finish_time, equals the
		/// type default and the DefaultValue attribute. An absent tag and a written 0 therefore
		/// give the same object.
		/// </summary>
		private uint _rob_percent = 0;
		private uint _ratio;
		private int _type;
		private int _yield = 0;
		private int _protect_time = 0;
		private int _finish_time = 0;
		private string _model_name = "";
		private IExtension extensionObject;
		public db_resource_template()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="rob_count", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint rob_count
		{
			get
			{
				return this._rob_count;
			}
			set
			{
				this._rob_count = ((uint)value);
			}
		}
		/// <summary>
		/// Stored as given with no bound applied, so a value such as 150 round-trips unchanged. Any
		/// limit has to be enforced by whoever reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="rob_percent", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint rob_percent
		{
			get
			{
				return this._rob_percent;
			}
			set
			{
				this._rob_percent = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ratio", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint ratio
		{
			get
			{
				return this._ratio;
			}
			set
			{
				this._ratio = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="yield", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int yield
		{
			get
			{
				return this._yield;
			}
			set
			{
				this._yield = value;
			}
		}
		/// <summary>
		/// Signed with ZigZag, so a negative time survives the round trip. For example, -30 is
		/// written as varint 59.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="protect_time", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int protect_time
		{
			get
			{
				return this._protect_time;
			}
			set
			{
				this._protect_time = value;
			}
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="finish_time", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		[DefaultValue(0)]
		public int finish_time
		{
			get
			{
				return this._finish_time;
			}
			set
			{
				this._finish_time = value;
			}
		}
		/// <summary>
		/// Tag 10 is the highest here and still fits a one-byte key: (10 &lt;&lt; 3) | 2 = 0x52.
		/// Keys stay one byte up to tag 15, and tag 16 would need two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="model_name", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string model_name
		{
			get
			{
				return this._model_name;
			}
			set
			{
				this._model_name = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// All three string fields start as "". A message that carries only the id decodes with empty
	/// name, desc and color, not nulls.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_resource_type")]
	[Serializable]
	public class db_resource_type : IExtensible
	{
		private uint _id;
		private string _name = "";
		private string _desc = "";
		private string _color = "";
		private IExtension extensionObject;
		public db_resource_type()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string desc
		{
			get
			{
				return this._desc;
			}
			set
			{
				this._desc = value;
			}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="color", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string color
		{
			get
			{
				return this._color;
			}
			set
			{
				this._color = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Both fields are unsigned integers, including name, which carries a number and not text. An
	/// empty message decodes to type 0 and name 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name="db_rune_names")]
	[Serializable]
	public class db_rune_names : IExtensible
	{
		private uint _type;
		private uint _name;
		private IExtension extensionObject;
		public db_rune_names()
		{
		}
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = ((uint)value);
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = ((uint)value);
			}
		}
		/// <summary>
		/// As in every class here, unknown tags read into this instance are kept in extensionObject
		/// and written back out on serialization. A message passed through this type therefore
		/// keeps fields it does not declare.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
