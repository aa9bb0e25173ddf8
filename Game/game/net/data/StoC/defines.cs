/*
 * Defines protobuf-net message contracts: a login message, a point-race state built from
 * challengers, reports and bonuses, a time-limited message, and a temporary event with its quests
 * and their parameters. Each class only holds data, and its properties map to numbered protobuf
 * fields. protobuf-net does the serialization, and only the field numbers and data formats reach
 * the wire, never the C# names, so a property can be renamed but its number and format cannot
 * change without breaking the other side. Outer messages reach inner ones through nested
 * properties and lists, for example Pointrace to PointraceChallengers to PointraceChallenger.
 * Every class implements IExtensible, so each instance can keep fields whose numbers it does not
 * declare.
 */
using System;
using System.Collections.Generic;

namespace game.net.data.StoC
{
    /// <summary>
    /// Carries id, name, url, md5 and file_size as fields 1 to 5. TempEventMessage uses the same
    /// numbers for these five names, but TimeLimitMessage puts type at 2 and shifts the rest up by
    /// one, so the two layouts differ on the wire despite the shared names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"LoginMessage")]
    public class LoginMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor to create the instance, then assigns
        /// each field it decodes through the property setters; the other classes here follow the
        /// same pattern.
        /// </summary>
        public LoginMessage() { }

        /// <summary>
        /// FixedSize makes protobuf-net write this uint as fixed32, always four payload bytes after
        /// the tag, so an id of 1000 takes 4 bytes where a varint would take 2. IsRequired = true
        /// makes it write the field even when it holds 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// Strings use the default format: a length prefix followed by UTF-8 bytes, under tag (2
        /// &lt;&lt; 3) | 2 = 18 for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _url;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Sent as plain text next to url and file_size; nothing in this class compares it with any
        /// other data.
        /// </summary>
        private string _md5;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        /// <summary>
        /// Field 5 in fixed32 format gets the one-byte tag (5 &lt;&lt; 3) | 5 = 45, so every
        /// file_size costs 5 bytes on the wire whatever its value, including 0.
        /// </summary>
        private uint _file_size;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"file_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint file_size
        {
            get { return _file_size; }
            set { _file_size = value; }
        }
        /// <summary>
        /// Holds fields read during deserialization whose numbers this class does not declare. It
        /// stays null until protobuf-net asks for it with createIfMissing set, and keeping it lets
        /// those fields be written back out if the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
//PointraceBegin
namespace game.net.data.StoC
{
    /// <summary>
    /// One entry of PointraceChallengers.challengers, with eleven required fields numbered 1 to 11.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PointraceChallenger")]
    public class PointraceChallenger : global::ProtoBuf.IExtensible
    {
        public PointraceChallenger() { }

        /// <summary>
        /// The only ulong in this file; FixedSize makes it fixed64, so field 1 takes the tag byte
        /// (1 &lt;&lt; 3) | 1 = 9 plus eight bytes regardless of its value.
        /// </summary>
        private ulong _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _pos;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _battle_score;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"battle_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        private uint _battle_initiative;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"battle_initiative", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint battle_initiative
        {
            get { return _battle_initiative; }
            set { _battle_initiative = value; }
        }
        private uint _server_sid;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"server_sid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }
        /// <summary>
        /// Booleans use the default format, a varint holding 0 or 1. Because the field is required,
        /// false is still written, as tag 64 ((8 &lt;&lt; 3) | 0) followed by 0.
        /// </summary>
        private bool _killed;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool killed
        {
            get { return _killed; }
            set { _killed = value; }
        }
        private bool _isview;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"isview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isview
        {
            get { return _isview; }
            set { _isview = value; }
        }
        private bool _sex;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// Field 11 in fixed32 gives tag (11 &lt;&lt; 3) | 5 = 93, still a single tag byte because
        /// it is below 128.
        /// </summary>
        private uint _point;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint point
        {
            get { return _point; }
            set { _point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps the repeated challengers field in its own message so Pointrace can hold it as an
    /// optional nested field. A null PointraceChallengers in Pointrace writes nothing, while an
    /// instance with an empty list still writes field 2 with a zero-length body, so the receiver
    /// can tell "not sent" from "sent empty".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PointraceChallengers")]
    public class PointraceChallengers : global::ProtoBuf.IExtensible
    {
        public PointraceChallengers() { }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded items to this
        /// existing instance; callers fill or clear it but cannot replace it. Each item is written
        /// as its own field-1 entry, an empty list writes nothing, and decoding into an instance
        /// that already holds items appends to them, as protobuf merge rules do for repeated
        /// fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PointraceChallenger> _challengers = new global::System.Collections.Generic.List<PointraceChallenger>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PointraceChallenger> challengers
        {
            get { return _challengers; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required report object and name with an optional server_sid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PointraceReport")]
    public class PointraceReport : global::ProtoBuf.IExtensible
    {
        public PointraceReport() { }

        /// <summary>
        /// Required field 1; the layout of its contents comes from the contract of
        /// db_character_pointrace_report, not from this class.
        /// </summary>
        private db_character_pointrace_report _report;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public db_character_pointrace_report report
        {
            get { return _report; }
            set { _report = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Optional field whose initializer 0 matches DefaultValue(default(uint)). A value of 0 is
        /// left out of the output, and a reader that finds no field 3 keeps 0, so zero and absent
        /// read alike only while the two defaults stay equal. A nonzero value costs 5 bytes as
        /// fixed32.
        /// </summary>
        private uint _server_sid = (uint)0;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"server_sid", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_sid
        {
            get { return _server_sid; }
            set { _server_sid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Plays the same wrapper role for field 3 of Pointrace that PointraceChallengers plays for
    /// field 2: null means not sent, and an empty list means sent empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PointraceReports")]
    public class PointraceReports : global::ProtoBuf.IExtensible
    {
        public PointraceReports() { }

        /// <summary>
        /// Read-only list filled in place by protobuf-net, one field-1 entry per report, kept in
        /// the order written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PointraceReport> _reports = new global::System.Collections.Generic.List<PointraceReport>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PointraceReport> reports
        {
            get { return _reports; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Every member here is optional or repeated, so a freshly constructed Pointrace with nothing
    /// set serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Pointrace")]
    public class Pointrace : global::ProtoBuf.IExtensible
    {
        public Pointrace() { }

        /// <summary>
        /// Starts null, matching its DefaultValue, so when field 1 is absent the receiver sees
        /// null. Code reading pointrace, challengers or reports has to handle null for each of
        /// them.
        /// </summary>
        private db_character_pointrace _pointrace = null;
        [global::System.ComponentModel.DefaultValue(default(db_character_pointrace))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"pointrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public db_character_pointrace pointrace
        {
            get { return _pointrace; }
            set { _pointrace = value; }
        }
        private PointraceChallengers _challengers = null;
        [global::System.ComponentModel.DefaultValue(default(PointraceChallengers))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"challengers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PointraceChallengers challengers
        {
            get { return _challengers; }
            set { _challengers = value; }
        }
        private PointraceReports _reports = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PointraceReports))]
        public PointraceReports reports
        {
            get { return _reports; }
            set { _reports = value; }
        }

        /// <summary>
        /// Unlike challengers and reports, bonuses is a direct repeated field rather than a wrapped
        /// message, so an empty list and an absent one cannot be told apart: both read back as an
        /// empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<db_character_pointrace_bonus> _bonuses = new global::System.Collections.Generic.List<db_character_pointrace_bonus>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<db_character_pointrace_bonus> bonuses
        {
            get { return _bonuses; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
//PointraceEnd
//TimeLimitBegin
namespace game.net.data.StoC
{
    /// <summary>
    /// Nine required fields: the id, name, url, md5 and file_size of LoginMessage with type
    /// inserted at 2, followed by start_time, end_time and param at 7 to 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TimeLimitMessage")]
    public class TimeLimitMessage : global::ProtoBuf.IExtensible
    {
        public TimeLimitMessage() { }

        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Required string at field 2, which pushes name, url, md5 and file_size one number higher
        /// than in LoginMessage.
        /// </summary>
        private string _type;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _url;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        private string _md5;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        private uint _file_size;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"file_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint file_size
        {
            get { return _file_size; }
            set { _file_size = value; }
        }
        /// <summary>
        /// Both times are fixed32 uints, written with tags 61 and 69 plus four bytes each; the
        /// class does not compare start_time with end_time.
        /// </summary>
        private uint _start_time;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private uint _end_time;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// A plain string at field 9; nothing in this class parses it.
        /// </summary>
        private string _param;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
//TimeLimitEnd
//TempEventBegin
namespace game.net.data.StoC
{
    /// <summary>
    /// One parameter of a TempEventQuest, held in its params list. All five fields are required:
    /// four strings and the isfinished flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TempEventParam")]
    public class TempEventParam : global::ProtoBuf.IExtensible
    {
        public TempEventParam() { }

        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// op, param and want_param are plain strings; nothing here compares param with want_param
        /// or derives isfinished from them.
        /// </summary>
        private string _op;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"op", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string op
        {
            get { return _op; }
            set { _op = value; }
        }
        private string _param;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        private string _want_param;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"want_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string want_param
        {
            get { return _want_param; }
            set { _want_param = value; }
        }
        private bool _isfinished;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"isfinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isfinished
        {
            get { return _isfinished; }
            set { _isfinished = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One quest inside TempEventMessage.quests, numbered 1 to 8: required scalars, two repeated
    /// lists, and two optional strings at the end.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TempEventQuest")]
    public class TempEventQuest : global::ProtoBuf.IExtensible
    {
        public TempEventQuest() { }

        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _expression;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"expression", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string expression
        {
            get { return _expression; }
            set { _expression = value; }
        }

        /// <summary>
        /// Repeated field 3 of Treasure items, each written as its own entry; the layout of each
        /// item comes from the Treasure contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Treasure> _bonuses = new global::System.Collections.Generic.List<Treasure>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Treasure> bonuses
        {
            get { return _bonuses; }
        }

        private bool _isfinished;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"isfinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isfinished
        {
            get { return _isfinished; }
            set { _isfinished = value; }
        }
        private bool _isgot;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"isgot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isgot
        {
            get { return _isgot; }
            set { _isgot = value; }
        }

        private readonly global::System.Collections.Generic.List<TempEventParam> _params = new global::System.Collections.Generic.List<TempEventParam>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TempEventParam> @params
        {
            get { return _params; }
        }

        /// <summary>
        /// Optional strings that start as "" to match DefaultValue(""). An empty name or content is
        /// not written, and a reader that finds no field 7 or 8 gets "" rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _content = "";
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares field numbers 1 to 5 with LoginMessage, adds start_time and end_time at 6 and 7, one
    /// number lower than in TimeLimitMessage, and carries its quests as repeated field 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TempEventMessage")]
    public class TempEventMessage : global::ProtoBuf.IExtensible
    {
        public TempEventMessage() { }

        private uint _id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _url;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        private string _md5;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        private uint _file_size;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"file_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint file_size
        {
            get { return _file_size; }
            set { _file_size = value; }
        }
        /// <summary>
        /// These time fields sit at 6 and 7, giving tags (6 &lt;&lt; 3) | 5 = 53 and 61, while the
        /// same-named fields in TimeLimitMessage use 7 and 8.
        /// </summary>
        private uint _start_time;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private uint _end_time;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }

        /// <summary>
        /// Each TempEventQuest is written as a length-prefixed nested message under tag (8 &lt;&lt;
        /// 3) | 2 = 66. The receiver rebuilds the list in the order the entries were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TempEventQuest> _quests = new global::System.Collections.Generic.List<TempEventQuest>();
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TempEventQuest> quests
        {
            get { return _quests; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
//TempEventEnd
