#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    /// <summary>
    /// Tags 1, 2, 4, 5, 7, 8 and 9 are required and are written even when zero. No member uses tag
    /// 3, so a tag-3 field met on read lands in the extension storage below instead of being
    /// dropped.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlEnd_0x140")]
    [global::System.Serializable]
    public class SCBrawlEnd_0x140 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer needs a parameterless constructor so it can create the object before it
        /// assigns members during a read.
        /// </summary>
        public SCBrawlEnd_0x140() {}

        /// <summary>
        /// Encoded as a length-delimited nested message of type db_character_brawl, with its own
        /// tag numbering inside.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"brawl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public db_character_brawl brawl { get; set; }

        /// <summary>
        /// TwosComplement on a uint gives a plain varint with seven bits per byte. For example, 300
        /// goes out as the two bytes 0xAC 0x02, and values below 128 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rank { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fame { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money { get; set; }

        /// <summary>
        /// Get-only and created up front, so it is never null. On read, each incoming tag-6 record
        /// is appended to this list. On write, each entry goes out as its own tag-6 record in list
        /// order, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"ranker", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResultRank> ranker { get; } = new global::System.Collections.Generic.List<ResultRank>();



        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"breaker_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint breaker_count { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"breaker_fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint breaker_fame { get; set; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"breaker_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint breaker_money { get; set; }

        /// <summary>
        /// Starts null and stays null until the serializer meets an unknown field or asks for
        /// storage with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passing the field by ref lets the protobuf-net helper store a newly created extension
        /// object back into it. With createIfMissing false, it only returns whatever is already
        /// there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Nested contract with tag numbers local to itself, so its tags 1 to 4 do not clash with
        /// the outer message's tags.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResultRank")]
        public class ResultRank : global::ProtoBuf.IExtensible
        {
            public ResultRank() { }
            /// <summary>
            /// Strings go out as UTF-8 bytes behind a length prefix. Required means the field is
            /// written even when the string is empty.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name { get; set; }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint rank { get; set; }

            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint win { get; set; }

            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint streak { get; set; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This legion record is reused as the element type of three list fields in this file, so any
    /// change to its tags affects all three messages at once.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlLegion")]
    [global::System.Serializable]
    public class SCBrawlLegion : global::ProtoBuf.IExtensible
    {
        public SCBrawlLegion() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level { get; set; }

        /// <summary>
        /// Same list rules as other repeated fields: never null, appended to on read, one tag-4
        /// record per entry on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlArmy> army { get; } = new global::System.Collections.Generic.List<SCBrawlArmy>();



        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint team { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint win_count { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"max_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_streak { get; set; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"cur_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_streak { get; set; }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"boost_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint boost_effect { get; set; }

        /// <summary>
        /// Optional. The nullable backing field makes the getter return 0 until a value is set, and
        /// DefaultValue(0) lets protobuf-net skip writing it when it is 0, so a reader cannot tell
        /// a sent 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sid
        {
            get => _sid ?? default(uint);
            set => _sid = value;
        }
        private uint? _sid = default(uint?);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Army entry carried inside SCBrawlLegion.army. It mixes required members (detailinfo,
        /// idarmy_template, location, dead, sex) with optional ones that are left off the wire when
        /// they hold their defaults.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCBrawlArmy")]
        public class SCBrawlArmy : global::ProtoBuf.IExtensible
        {
            public SCBrawlArmy() { }
            /// <summary>
            /// A required bool is written as a one-byte varint, 0 or 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"detailinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool detailinfo { get; set; }

            /// <summary>
            /// The backing field starts as an empty string, not null. When the field is absent the
            /// getter returns "", and because "" matches the DefaultValue an empty name is not
            /// written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get => _name;
                set => _name = value;
            }
            private string _name = "";

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint level
            {
                get => _level ?? default(uint);
                set => _level = value;
            }
            private uint? _level = default(uint?);

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint icon
            {
                get => _icon ?? default(uint);
                set => _icon = value;
            }
            private uint? _icon = default(uint?);

            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"idarmy_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint idarmy_template { get; set; }

            /// <summary>
            /// Declared ahead of tag 6, but protobuf-net orders by tag number, not declaration
            /// order. Moving members around is harmless as long as the tag numbers stay the same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint location { get; set; }

            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool dead { get; set; }

            /// <summary>
            /// Tag 6 follows the same optional rule as level and icon: 0 when never set, and not
            /// written when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"start_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint start_num
            {
                get => _start_num ?? default(uint);
                set => _start_num = value;
            }
            private uint? _start_num = default(uint?);

            /// <summary>
            /// ZigZag maps signed values to unsigned ones so small negatives stay short: 0 becomes
            /// 0, -1 becomes 1, 1 becomes 2, -2 becomes 3. So -5 is sent as 9 in a single byte,
            /// where a plain varint of a negative int would take ten bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"damage_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int damage_mod
            {
                get => _damage_mod ?? default(int);
                set => _damage_mod = value;
            }
            private int? _damage_mod = default(int?);

            /// <summary>
            /// Same ZigZag encoding as damage_mod, so negative modifiers cost as little as positive
            /// ones. Tag 10, optional, reads 0 when absent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"protection_mod", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int protection_mod
            {
                get => _protection_mod ?? default(int);
                set => _protection_mod = value;
            }
            private int? _protection_mod = default(int?);

            /// <summary>
            /// Required bool, written as 0 or 1 on every serialization, including when false.
            /// </summary>
            [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool sex { get; set; }

            /// <summary>
            /// Optional varint. The nullable backing field keeps an unset value reading as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint color
            {
                get => _color ?? default(uint);
                set => _color = value;
            }
            private uint? _color = default(uint?);

            /// <summary>
            /// Tag 13, the highest in this contract. It follows the same optional uint rule, 0 when
            /// absent and left off the wire when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"base_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint base_num
            {
                get => _base_num ?? default(uint);
                set => _base_num = value;
            }
            private uint? _base_num = default(uint?);

            /// <summary>
            /// Each nested instance keeps its own unknown-field storage, separate from the
            /// enclosing legion's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// cur_count is a separate required value. Nothing in this class ties it to legion.Count, so
    /// the two can differ.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlJoin_0x141")]
    [global::System.Serializable]
    public class SCBrawlJoin_0x141 : global::ProtoBuf.IExtensible
    {
        public SCBrawlJoin_0x141() {}

        /// <summary>
        /// Entries are SCBrawlLegion records, each bringing its own army list, so one message can
        /// carry a multi-level tree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlLegion> legion { get; } = new global::System.Collections.Generic.List<SCBrawlLegion>();



        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Besides standing alone, this message is the type of SCBrawlRefresh_0x143.joinmsg, so its
    /// tags also govern the nested form.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlJoinMsg_0x142")]
    [global::System.Serializable]
    public class SCBrawlJoinMsg_0x142 : global::ProtoBuf.IExtensible
    {
        public SCBrawlJoinMsg_0x142() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint team { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"nextround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nextround { get; set; }

        /// <summary>
        /// Optional with the same nullable pattern as SCBrawlLegion.sid: 0 when unset, not written
        /// when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sid
        {
            get => _sid ?? default(uint);
            set => _sid = value;
        }
        private uint? _sid = default(uint?);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Small record whose only use in this file is as the element type of SCBrawlUpdate.list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlList")]
    [global::System.Serializable]
    public class SCBrawlList : global::ProtoBuf.IExtensible
    {
        public SCBrawlList() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint win { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_streak { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Combines scalar state with two lists, legion and list, that are each filled by appending on
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlUpdate")]
    [global::System.Serializable]
    public class SCBrawlUpdate : global::ProtoBuf.IExtensible
    {
        public SCBrawlUpdate() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_count { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlLegion> legion { get; } = new global::System.Collections.Generic.List<SCBrawlLegion>();



        /// <summary>
        /// Uses tag 5, separate from the legion list's tag 4, so the two repeated fields never mix
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlList> list { get; } = new global::System.Collections.Generic.List<SCBrawlList>();


        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"cur_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cur_streak { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Nearly every scalar past tag 3 is optional except nexttime and special_round. An absent
    /// value and a value of 0 read the same, so callers cannot use 0 to detect that a field was
    /// missing.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlRefresh_0x143")]
    [global::System.Serializable]
    public class SCBrawlRefresh_0x143 : global::ProtoBuf.IExtensible
    {
        public SCBrawlRefresh_0x143() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"joined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool joined { get; set; }

        /// <summary>
        /// Reference-typed and starting null. A null reference is not written, and when tag 2 is
        /// absent on read the property stays null, so callers must check for null before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"joinmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SCBrawlJoinMsg_0x142 joinmsg { get; set; } = null;



        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"heartening_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint heartening_count
        {
            get => _heartening_count ?? default(uint);
            set => _heartening_count = value;
        }
        private uint? _heartening_count = default(uint?);

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"special_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint special_count
        {
            get => _special_count ?? default(uint);
            set => _special_count = value;
        }
        private uint? _special_count = default(uint?);

        /// <summary>
        /// Required here, while the member of the same name in SCBrawlPhase_0x145 is optional, so
        /// this message always carries a value for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"nexttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nexttime { get; set; }

        /// <summary>
        /// Required bool, written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"special_round", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool special_round { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nextround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nextround
        {
            get => _nextround ?? default(uint);
            set => _nextround = value;
        }
        private uint? _nextround = default(uint?);

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_count
        {
            get => _win_count ?? default(uint);
            set => _win_count = value;
        }
        private uint? _win_count = default(uint?);

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_streak
        {
            get => _max_streak ?? default(uint);
            set => _max_streak = value;
        }
        private uint? _max_streak = default(uint?);

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cur_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_streak
        {
            get => _cur_streak ?? default(uint);
            set => _cur_streak = value;
        }
        private uint? _cur_streak = default(uint?);

        /// <summary>
        /// Optional rank with the nullable pattern. An unset rank reads as 0, which looks the same
        /// as a sent 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank
        {
            get => _rank ?? default(uint);
            set => _rank = value;
        }
        private uint? _rank = default(uint?);

        /// <summary>
        /// List of SCBrawlRankTop entries under tag 13. It is never null and grows by appending on
        /// read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlRankTop> top { get; } = new global::System.Collections.Generic.List<SCBrawlRankTop>();


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The only required member is phase. nexttime and nextround may be missing and then read as 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlPhase_0x145")]
    [global::System.Serializable]
    public class SCBrawlPhase_0x145 : global::ProtoBuf.IExtensible
    {
        public SCBrawlPhase_0x145() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase { get; set; }

        /// <summary>
        /// Optional here, unlike SCBrawlRefresh_0x143.nexttime. A sender that leaves it at 0 sends
        /// nothing for tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nexttime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nexttime
        {
            get => _nexttime ?? default(uint);
            set => _nexttime = value;
        }
        private uint? _nexttime = default(uint?);

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nextround
        {
            get => _nextround ?? default(uint);
            set => _nextround = value;
        }
        private uint? _nextround = default(uint?);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single repeated field of SCBrawlLegion. An empty list serializes to a message with no
    /// bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlCheckLegion_0x146")]
    [global::System.Serializable]
    public class SCBrawlCheckLegion_0x146 : global::ProtoBuf.IExtensible
    {
        public SCBrawlCheckLegion_0x146() {}

        [global::ProtoBuf.ProtoMember(1, Name=@"legions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SCBrawlLegion> legions { get; } = new global::System.Collections.Generic.List<SCBrawlLegion>();



        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Two required varints locate the report by pos and round, and the report body travels as
    /// opaque bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SCBrawlBattleReport_0x147")]
    [global::System.Serializable]
    public class SCBrawlBattleReport_0x147 : global::ProtoBuf.IExtensible
    {
        public SCBrawlBattleReport_0x147() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pos { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint round { get; set; }

        /// <summary>
        /// Sent as length-delimited raw bytes. This class does not look inside them; any structure
        /// they have must be decoded elsewhere.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] report { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
