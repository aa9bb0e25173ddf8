/*
 * Defines the protobuf-net contract for one duel message: a flat set of optional scalar fields,
 * packed number lists and nested message lists, all matched on the wire by field tag rather than
 * by their order in the class. The nested enums list codes for the result, action, order and pick
 * values, but every matching field is a plain integer, so callers cast between the two. General,
 * Formation and FormGenInfo are nested messages, and FormGenInfo reuses General. No member runs
 * logic of its own: each property only stores what the serializer or a caller hands it, and each
 * message keeps an extension object for tags it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SCPresetDuel_0x2A8")]
    public class SCPresetDuel_0x2A8 : global::ProtoBuf.IExtensible
    {
        public SCPresetDuel_0x2A8() {}
        /// <summary>
        /// OK is 1, which is also the initial value and DefaultValue of the result field, so a
        /// message that arrives with no result tag reads as OK.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
              OK = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"BUSY", Value=2)]
            BUSY = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"BLOCKED", Value=3)]
            BLOCKED = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_MATCH", Value=4)]
            NO_MATCH = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=5)]
            CLOSE = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=6)]
            OFFLINE = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ACTION", Value=7)]
            INVALID_ACTION = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"IGNORED_ACTION", Value=8)]
            IGNORED_ACTION = 8
        }
        /// <summary>
        /// The action field is a uint, not this enum, so any number deserializes; casting a value
        /// outside 1 to 10, including the field's default 0, gives an ACTION with no named member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ACTION")]
        public enum ACTION
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_INVITE", Value=1)]
              ACTION_INVITE = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_CLOSE", Value=2)]
            ACTION_CLOSE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SET_SIDE", Value=3)]
            ACTION_SET_SIDE = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SELECT_ORDER", Value=4)]
            ACTION_SELECT_ORDER = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_ORDER_DICE", Value=5)]
            ACTION_ORDER_DICE = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_ORDER_RESULT", Value=6)]
            ACTION_ORDER_RESULT = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_PICK_GENERAL", Value=7)]
            ACTION_PICK_GENERAL = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_PICK_FORMATION", Value=8)]
            ACTION_PICK_FORMATION = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_SET_FORMATION", Value=9)]
            ACTION_SET_FORMATION = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"ACTION_FIGHT", Value=10)]
            ACTION_FIGHT = 10
        }
        /// <summary>
        /// No field in this class is typed ORDER; its two values reach callers only by casting an
        /// integer.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ORDER")]
        public enum ORDER
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"ORDER_FIRST", Value=1)]
              ORDER_FIRST = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"ORDER_SECOND", Value=2)]
            ORDER_SECOND = 2
        }
        /// <summary>
        /// NOT_PICKED is -1, the same value that General.pick and Formation.pick start with, so
        /// casting a pick that arrived without a tag gives NOT_PICKED; 0 and 1 are the only other
        /// named values.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"PICK_STATUS")]
        public enum PICK_STATUS
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NOT_PICKED", Value=-1)]
              NOT_PICKED = -1,
            [global::ProtoBuf.ProtoEnum(Name=@"PICKED_0", Value=0)]
            PICKED_0 = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"PICKED_1", Value=1)]
            PICKED_1 = 1
        }
        
        /// <summary>
        /// Starts at 1 to agree with DefaultValue(1): protobuf-net does not write a result equal to
        /// 1, and on reading it leaves the field at 1 when the tag is absent, so both ends must
        /// keep the same default or an OK result is misread.
        /// </summary>
        private uint _result = (uint)1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Tags jump from 1 to 3; a tag-2 value sent by the peer has no property here and is kept
        /// in the extension object instead.
        /// </summary>
        private uint _duel_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_id
        {
            get { return _duel_id; }
            set { _duel_id = value; }
        }
        /// <summary>
        /// Holds an ACTION code as a raw uint; at its default 0 the field is not written, so a
        /// receiver cannot tell an explicit 0 from a missing tag.
        /// </summary>
        private uint _action = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint action
        {
            get { return _action; }
            set { _action = value; }
        }
        private uint _count_down = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"count_down", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint count_down
        {
            get { return _count_down; }
            set { _count_down = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so a message with no tag 6 still gives a
        /// usable string; an empty name equals DefaultValue("") and is not written.
        /// </summary>
        private string _opponent_name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"opponent_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opponent_name
        {
            get { return _opponent_name; }
            set { _opponent_name = value; }
        }
        private uint _opponent_sid = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"opponent_sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opponent_sid
        {
            get { return _opponent_sid; }
            set { _opponent_sid = value; }
        }
        private uint _opponent_icon = default(uint);
        /// <summary>
        /// Tags 23 and 24 are declared between tags 7 and 8; the tag number, not the place in the
        /// class, decides which wire field a property is matched to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"opponent_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opponent_icon
        {
            get { return _opponent_icon; }
            set { _opponent_icon = value; }
        }
        private uint _player_level = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_level
        {
            get { return _player_level; }
            set { _player_level = value; }
        }
        /// <summary>
        /// A 64-bit value written as a plain varint with TwosComplement, so large values can take
        /// up to ten bytes.
        /// </summary>
        private ulong _idreport = default(ulong);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }
        /// <summary>
        /// Stays null when tag 9 is absent, because both the initial value and DefaultValue are
        /// null, so readers must check report for null before using the bytes.
        /// </summary>
        private byte[] _report = default(byte[]);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }
        private uint _side = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }
        /// <summary>
        /// The list is readonly with no setter: protobuf-net fills it in place by adding entries,
        /// so deserializing into an instance that already holds entries appends rather than
        /// replaces. Packed writes all entries as one length-prefixed block instead of one tag per
        /// entry.
        /// </summary>
        private readonly List<uint> _order = new List<uint>();
        [global::ProtoBuf.ProtoMember(11, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<uint> order
        {
            get { return _order; }
        }
  
        private readonly List<uint> _dice = new List<uint>();
        [global::ProtoBuf.ProtoMember(12, Name=@"dice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<uint> dice
        {
            get { return _dice; }
        }
  
        /// <summary>
        /// Each entry is a nested General message; packing is not set because it applies only to
        /// scalar numbers.
        /// </summary>
        private readonly List<General> _general = new List<General>();
        [global::ProtoBuf.ProtoMember(13, Name=@"general", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<General> general
        {
            get { return _general; }
        }
  
        /// <summary>
        /// Signed and packed with TwosComplement, so it can carry PICK_STATUS values, but each
        /// negative entry such as -1 is written as a ten-byte varint.
        /// </summary>
        private readonly List<int> _gen_pick = new List<int>();
        [global::ProtoBuf.ProtoMember(14, Name=@"gen_pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> gen_pick
        {
            get { return _gen_pick; }
        }
  
        /// <summary>
        /// picking_side and picking_num are omitted when 0, like the other uint fields with
        /// DefaultValue 0, so 0 and absent look the same to a receiver.
        /// </summary>
        private uint _picking_side = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"picking_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint picking_side
        {
            get { return _picking_side; }
            set { _picking_side = value; }
        }
        private uint _picking_num = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"picking_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint picking_num
        {
            get { return _picking_num; }
            set { _picking_num = value; }
        }
        private readonly List<uint> _selected_gen0 = new List<uint>();
        [global::ProtoBuf.ProtoMember(17, Name=@"selected_gen0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<uint> selected_gen0
        {
            get { return _selected_gen0; }
        }
  
        private readonly List<uint> _selected_gen1 = new List<uint>();
        [global::ProtoBuf.ProtoMember(18, Name=@"selected_gen1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<uint> selected_gen1
        {
            get { return _selected_gen1; }
        }
  
        private readonly List<Formation> _formation = new List<Formation>();
        [global::ProtoBuf.ProtoMember(19, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Formation> formation
        {
            get { return _formation; }
        }
  
        /// <summary>
        /// Same layout as gen_pick: signed, packed and TwosComplement, so a -1 entry also costs ten
        /// bytes.
        /// </summary>
        private readonly List<int> _formation_pick = new List<int>();
        [global::ProtoBuf.ProtoMember(20, Name=@"formation_pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<int> formation_pick
        {
            get { return _formation_pick; }
        }
  
        /// <summary>
        /// Unlike the list fields these are not created up front: form_gen0 and form_gen1 stay null
        /// unless tags 21 and 22 arrive, so readers must check each for null.
        /// </summary>
        private FormGenInfo _form_gen0 = null;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"form_gen0", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(FormGenInfo))]
        public FormGenInfo form_gen0
        {
            get { return _form_gen0; }
            set { _form_gen0 = value; }
        }
        private FormGenInfo _form_gen1 = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"form_gen1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(FormGenInfo))]
        public FormGenInfo form_gen1
        {
            get { return _form_gen1; }
            set { _form_gen1 = value; }
        }
        /// <summary>
        /// Collects fields whose tags this class does not declare, so they survive a read and are
        /// written back out; GetExtensionObject creates the holder lazily, and only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// idgen_temp and idarmy are IsRequired and so always written, even when 0, while pick and
        /// location are written only when they differ from their defaults.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"General")]
        public class General : global::ProtoBuf.IExtensible
        {
            public General() {}
            
            private uint _idgen_temp;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgen_temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint idgen_temp
            {
                get { return _idgen_temp; }
                set { _idgen_temp = value; }
            }
            private uint _idarmy;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idarmy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint idarmy
            {
                get { return _idarmy; }
                set { _idarmy = value; }
            }
            /// <summary>
            /// Starts at -1 so a missing pick tag reads as -1, which casts to NOT_PICKED; since -1
            /// equals DefaultValue it is not written, which also avoids the ten-byte varint a
            /// negative TwosComplement value costs.
            /// </summary>
            private int _pick = (int)-1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue((int)-1)]
            public int pick
            {
                get { return _pick; }
                set { _pick = value; }
            }
            private uint _location = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint location
            {
                get { return _location; }
                set { _location = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// Declares only tags 1 and 3; its pick shares General.pick's -1 default and the same
        /// skip-when-default rule.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation")]
        public class Formation : global::ProtoBuf.IExtensible
        {
            public Formation() {}
            
            private uint _formation_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"formation_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint formation_id
            {
                get { return _formation_id; }
                set { _formation_id = value; }
            }
            private int _pick = (int)-1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue((int)-1)]
            public int pick
            {
                get { return _pick; }
                set { _pick = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// Groups a list of General entries, a packed idformation list and cur_form; in this class
        /// it is referenced through form_gen0 and form_gen1, which are null until their tags
        /// arrive.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormGenInfo")]
        public class FormGenInfo : global::ProtoBuf.IExtensible
        {
            public FormGenInfo() {}
            
            private readonly List<General> _general = new List<General>();
            [global::ProtoBuf.ProtoMember(1, Name=@"general", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<General> general
            {
                get { return _general; }
            }
    
            private readonly List<uint> _idformation = new List<uint>();
            [global::ProtoBuf.ProtoMember(2, Name=@"idformation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options =  global::ProtoBuf.MemberSerializationOptions.Packed)]
            public List<uint> idformation
            {
                get { return _idformation; }
            }
  
            /// <summary>
            /// Omitted when 0, so an absent tag and an explicit 0 both read as 0.
            /// </summary>
            private uint _cur_form = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_form", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint cur_form
            {
                get { return _cur_form; }
                set { _cur_form = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
    }
    
}
