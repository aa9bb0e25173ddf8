/*
 * Declares the TeamFight message contract with two nested enums of numbered codes, RESULT and
 * STATUS. It has five required uint fields (tags 1 to 5) and six optional ones (tags 6 to 11).
 * Required fields are written on every serialization even when 0, while optional ones are left out
 * when they equal 0. Tags the contract does not declare are kept in the extension object.
 */
using System;

namespace game.net.data.StoC
{
    [Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamFight")]
    public class TeamFight : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Codes run from 1 to 11 with no zero member, so default(RESULT) is 0 and matches no name.
        /// No field of this class has type RESULT.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
            OK = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
            FAILED = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOTEAM", Value=3)]
            NOTEAM = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOPLAYER", Value=4)]
            NOPLAYER = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"CITYCHANGE", Value=5)]
            CITYCHANGE = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYERCHANGE", Value=6)]
            PLAYERCHANGE = 6,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DISCONNECT", Value=7)]
            DISCONNECT = 7,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOTTIME", Value=8)]
            NOTTIME = 8,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SIGNED", Value=9)]
            SIGNED = 9,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOCENTER", Value=10)]
            NOCENTER = 10,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOSIGN", Value=11)]
            NOSIGN = 11
        }

        /// <summary>
        /// Values run from 1 to 5 with no zero member, so a freshly constructed TeamFight whose
        /// status is still 0 matches no STATUS name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
        public enum STATUS
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
            CLOSE = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PREPARE", Value=2)]
            PREPARE = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=3)]
            PLAYING = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TERM", Value=4)]
            TERM = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"END", Value=5)]
            END = 5
        }
  
        /// <summary>
        /// Required members have no DefaultValue attribute. The field starts at 0 only by C# rules,
        /// and protobuf-net writes it even when it is 0, so tag 1 is always present in the output.
        /// </summary>
        private uint _match;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint match
        {
            get { return _match; }
            set { _match = value; }
        }
        private uint _idteam;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idteam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idteam
        {
            get { return _idteam; }
            set { _idteam = value; }
        }
        /// <summary>
        /// Typed as uint rather than STATUS, so comparing it with a STATUS member needs an explicit
        /// cast, for example (uint)STATUS.PLAYING, which is 3.
        /// </summary>
        private uint _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }
        private uint _idmap;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idmap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idmap
        {
            get { return _idmap; }
            set { _idmap = value; }
        }
        private uint _start_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        /// <summary>
        /// Optional from here on: DefaultValue is 0, and a 0 value is not written, so a missing
        /// prepare_time reads back as 0.
        /// </summary>
        private uint _prepare_time = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint prepare_time
        {
            get { return _prepare_time; }
            set { _prepare_time = value; }
        }
        private uint _end_time = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// A plain uint with no enum attached. This class does not restrict which values are valid.
        /// </summary>
        private uint _win_side = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"win_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_side
        {
            get { return _win_side; }
            set { _win_side = value; }
        }
        private uint _level = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _resource_blue_count = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"resource_blue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_blue_count
        {
            get { return _resource_blue_count; }
            set { _resource_blue_count = value; }
        }
        /// <summary>
        /// The last declared tag is 11. A new field needs tag 12 or above to avoid clashing with
        /// existing data.
        /// </summary>
        private uint _resource_red_count = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"resource_red_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint resource_red_count
        {
            get { return _resource_red_count; }
            set { _resource_red_count = value; }
        }
        /// <summary>
        /// Created only on demand by Extensible.GetExtensionObject. It stores tags above 11 or any
        /// other undeclared ones so that they are written back on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
