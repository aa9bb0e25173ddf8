/*
 * Defines a protobuf-net message that bundles five ranking tables, each a repeated list of a
 * nested row type, plus three scalars: inquiz, quiz_charrank and brawl_charrank. Every row type
 * shares the same first three fields: an id as an unsigned varint at tag 1, a rank at tag 2 and a
 * name at tag 3. The row types differ only in their fields at tags 4 and 5. All lists are
 * read-only and filled through their getters, so an empty table simply has no entries on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// Tags 1 to 8 interleave lists and scalars. The quiz list at tag 4 is followed by inquiz and
    /// quiz_charrank at tags 5 and 6, and the brawl list at tag 7 by brawl_charrank at tag 8. These
    /// tag numbers fix the layout both sides must share.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCRankList_0x125")]
    public class SCRankList_0x125 : IExtensible
    {
        public SCRankList_0x125() {}
        

        /// <summary>
        /// Never null. Each Rank_Level on the wire is appended here in arrival order, so the
        /// sender's order, not the rank field, decides the list order.
        /// </summary>
        private readonly List<Rank_Level> _level = new List<Rank_Level>();
        [ProtoMember(1, Name = @"level", DataFormat = DataFormat.Default)]
        public List<Rank_Level> level
        {
            get { return _level; }
        }
        

        /// <summary>
        /// Holds Rank_Genlevel entries from tag 2. Like the other lists it has no setter, so
        /// callers clear or reuse it rather than replace it.
        /// </summary>
        private readonly List<Rank_Genlevel> _genlevel = new List<Rank_Genlevel>();
        [ProtoMember(2, Name = @"genlevel", DataFormat = DataFormat.Default)]
        public List<Rank_Genlevel> genlevel
        {
            get { return _genlevel; }
        }
        

        /// <summary>
        /// Arena entries from tag 3, appended in wire order. A message without tag 3 leaves this
        /// list empty, not null.
        /// </summary>
        private readonly List<Rank_Arena> _arena = new List<Rank_Arena>();
        [ProtoMember(3, Name = @"arena", DataFormat = DataFormat.Default)]
        public List<Rank_Arena> arena
        {
            get { return _arena; }
        }
        

        /// <summary>
        /// Quiz entries from tag 4. The scalars inquiz and quiz_charrank travel alongside them as
        /// separate required fields.
        /// </summary>
        private readonly List<Rank_Quiz> _quiz = new List<Rank_Quiz>();
        [ProtoMember(4, Name = @"quiz", DataFormat = DataFormat.Default)]
        public List<Rank_Quiz> quiz
        {
            get { return _quiz; }
        }
        
        private bool _inquiz;
        /// <summary>
        /// A required bool, so it is always written; false goes out as varint 0 rather than being
        /// dropped.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"inquiz", DataFormat = DataFormat.Default)]
        public bool inquiz
        {
            get { return _inquiz; }
            set { _inquiz = value; }
        }
        private uint _quiz_charrank;
        /// <summary>
        /// A plain unsigned varint: 0 costs one byte and 1000 costs two, because its ten bits split
        /// into two 7-bit groups.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"quiz_charrank", DataFormat = DataFormat.TwosComplement)]
        public uint quiz_charrank
        {
            get { return _quiz_charrank; }
            set { _quiz_charrank = value; }
        }
        

        /// <summary>
        /// Brawl entries from tag 7. They are kept apart from brawl_charrank at tag 8, which sits
        /// outside the list.
        /// </summary>
        private readonly List<Rank_Brawl> _brawl = new List<Rank_Brawl>();
        [ProtoMember(7, Name = @"brawl", DataFormat = DataFormat.Default)]
        public List<Rank_Brawl> brawl
        {
            get { return _brawl; }
        }
        
        private uint _brawl_charrank;
        /// <summary>
        /// Same encoding as quiz_charrank, and required, so a zero is still sent.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"brawl_charrank", DataFormat = DataFormat.TwosComplement)]
        public uint brawl_charrank
        {
            get { return _brawl_charrank; }
            set { _brawl_charrank = value; }
        }
        /// <summary>
        /// Stores any field whose tag is not 1 to 8, so re-serializing a received message keeps it.
        /// It is created on first request when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Row type for the level table. Tags 4 and 5 are level and guildname, and this is the only
        /// row type here whose fifth field is a string.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Rank_Level")]
        public class Rank_Level : IExtensible
        {
            public Rank_Level() {}
            
            private ulong _id;
            /// <summary>
            /// TwosComplement on a ulong is a plain varint, so large ids take up to ten bytes.
            /// Reading these bytes as ZigZag would give a different number, so both sides must
            /// agree on the format.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public ulong id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _rank;
            /// <summary>
            /// An unsigned varint, so rank 1 is the single byte 0x01.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _name;
            /// <summary>
            /// A required string with no default, so it is null on a new row until it is set or
            /// read.
            /// </summary>
            [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _level;
            /// <summary>
            /// Shares its name with the outer level list property but is a separate member of this
            /// row type.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _guildname;
            [ProtoMember(5, IsRequired = true, Name = @"guildname", DataFormat = DataFormat.Default)]
            public string guildname
            {
                get { return _guildname; }
                set { _guildname = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Row type for the genlevel table. Tags 4 and 5 hold gencount and genlevel, both plain
        /// unsigned varints.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Rank_Genlevel")]
        public class Rank_Genlevel : IExtensible
        {
            public Rank_Genlevel() {}
            
            private ulong _id;
            /// <summary>
            /// Same tag and encoding for id, rank and name as in Rank_Level. The row classes share
            /// no base type, so code that handles these common fields must do so separately for
            /// each class.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public ulong id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _rank;
            [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _name;
            [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _gencount;
            [ProtoMember(4, IsRequired = true, Name = @"gencount", DataFormat = DataFormat.TwosComplement)]
            public uint gencount
            {
                get { return _gencount; }
                set { _gencount = value; }
            }
            private uint _genlevel;
            [ProtoMember(5, IsRequired = true, Name = @"genlevel", DataFormat = DataFormat.TwosComplement)]
            public uint genlevel
            {
                get { return _genlevel; }
                set { _genlevel = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Row type for the arena table. Tag 4 is level, as in Rank_Level, and tag 5 is winstreak.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Rank_Arena")]
        public class Rank_Arena : IExtensible
        {
            public Rank_Arena() {}
            
            private ulong _id;
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public ulong id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _rank;
            [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _name;
            [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _level;
            [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
            public uint level
            {
                get { return _level; }
                set { _level = value; }
            }
            private uint _winstreak;
            /// <summary>
            /// Unsigned, so a streak value here can never be negative.
            /// </summary>
            [ProtoMember(5, IsRequired = true, Name = @"winstreak", DataFormat = DataFormat.TwosComplement)]
            public uint winstreak
            {
                get { return _winstreak; }
                set { _winstreak = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Row type for the quiz table, with score and total_score at tags 4 and 5.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Rank_Quiz")]
        public class Rank_Quiz : IExtensible
        {
            public Rank_Quiz() {}
            
            private ulong _id;
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public ulong id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _rank;
            [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _name;
            [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _score;
            /// <summary>
            /// Both scores are uint varints, and nothing in this class relates score to
            /// total_score.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
            public uint score
            {
                get { return _score; }
                set { _score = value; }
            }
            private uint _total_score;
            [ProtoMember(5, IsRequired = true, Name = @"total_score", DataFormat = DataFormat.TwosComplement)]
            public uint total_score
            {
                get { return _total_score; }
                set { _total_score = value; }
            }
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Row type for the brawl table, carrying win_count and max_streak at tags 4 and 5.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Rank_Brawl")]
        public class Rank_Brawl : IExtensible
        {
            public Rank_Brawl() {}
            
            private ulong _id;
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public ulong id
            {
                get { return _id; }
                set { _id = value; }
            }
            private uint _rank;
            [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
            public uint rank
            {
                get { return _rank; }
                set { _rank = value; }
            }
            private string _name;
            [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private uint _win_count;
            /// <summary>
            /// A plain varint, so 127 wins fit in one byte and 128 takes two.
            /// </summary>
            [ProtoMember(4, IsRequired = true, Name = @"win_count", DataFormat = DataFormat.TwosComplement)]
            public uint win_count
            {
                get { return _win_count; }
                set { _win_count = value; }
            }
            private uint _max_streak;
            [ProtoMember(5, IsRequired = true, Name = @"max_streak", DataFormat = DataFormat.TwosComplement)]
            public uint max_streak
            {
                get { return _max_streak; }
                set { _max_streak = value; }
            }
            private IExtension extensionObject;

            /// <summary>
            /// Unknown tags on a brawl row are kept here, separate from the outer message's own
            /// extension store.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
