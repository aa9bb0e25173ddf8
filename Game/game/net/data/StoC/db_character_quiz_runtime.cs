/*
 * Carries quiz_ids, filters, starttime, cur_quiz and right as a protobuf-net message: the two
 * strings go as length-prefixed UTF-8 and the three signed ints as zig-zag varints. The properties
 * just store and return what they are given, and the class does no parsing of the string contents.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"db_character_quiz_runtime")]
	public class db_character_quiz_runtime : IExtensible
	{
		/// <summary>
		/// Strings start as "" rather than null, and with DefaultValue("") an empty string is not
		/// serialized, so a reader that gets no tag 1 also ends up with "" here.
		/// </summary>
		private IExtension extensionObject;		private string _quiz_ids = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quiz_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string quiz_ids
		{
			get { return _quiz_ids; }
			set { _quiz_ids = value; }
		}
		private string _filters = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"filters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string filters
		{
			get { return _filters; }
			set { _filters = value; }
		}
		private int _starttime = default(int);
		/// <summary>
		/// ZigZag keeps a small negative such as -1 to a single byte, encoded as 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starttime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starttime
		{
			get { return _starttime; }
			set { _starttime = value; }
		}
		private int _cur_quiz = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cur_quiz", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cur_quiz
		{
			get { return _cur_quiz; }
			set { _cur_quiz = value; }
		}
		private int _right = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"right", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int right
		{
			get { return _right; }
			set { _right = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
