/*
 * A protobuf message with one required unsigned value under tag 1 and eight optional members under
 * tags 3 to 10, one of which is a nested FormGen message. Tag 2 is not declared, so a field
 * arriving under it goes into extensionObject rather than into a property. Optional members are
 * written only when they differ from their DefaultValue, which for result is 1 rather than 0. An
 * instance with only action set therefore encodes as just tag 1.
 */
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPresetDuel_0x2A8")]
    public partial class CSPresetDuel_0x2A8 : global::ProtoBuf.IExtensible
    {
        private uint _action;
        /// <summary>
        /// Because it is required, it is written on every send, zero included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint action
        {
            get { return _action; }
            set { _action = value; }
        }

        private uint _duel_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_id
        {
            get { return _duel_id; }
            set { _duel_id = value; }
        }

        /// <summary>
        /// Both the initializer and the default are 1, not 0. A result of 1 is omitted, and a
        /// reader restores 1 from this initializer; a result of 0 is written explicitly as tag 4
        /// with value 0.
        /// </summary>
        private uint _result = (uint)1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _order = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint order
        {
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// False is the default, so only true is written. The same holds for pick_flag below.
        /// </summary>
        private bool _pick_confirm = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pick_confirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pick_confirm
        {
            get { return _pick_confirm; }
            set { _pick_confirm = value; }
        }

        /// <summary>
        /// Omitted at zero. A pick_index of 3 adds two bytes, the tag and then the value.
        /// </summary>
        private uint _pick_index = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pick_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pick_index
        {
            get { return _pick_index; }
            set { _pick_index = value; }
        }

        private bool _pick_flag = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"pick_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pick_flag
        {
            get { return _pick_flag; }
            set { _pick_flag = value; }
        }

        /// <summary>
        /// Null by default. When assigned, the nested message is written length-prefixed under tag
        /// 9; when null, nothing is written.
        /// </summary>
        private global::game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen _form_gen = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"form_gen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::game.net.data.CtoS.CSPresetDuel_0x2A8.FormGen form_gen
        {
            get { return _form_gen; }
            set { _form_gen = value; }
        }

        /// <summary>
        /// Optional and skipped while zero, like duel_id and order above.
        /// </summary>
        private uint _cur_form = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cur_form", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_form
        {
            get { return _cur_form; }
            set { _cur_form = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormGen")]
        public partial class FormGen : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// In this nested message both members are required, so an embedded FormGen always
            /// carries tags 1 and 2. This member is a signed int with TwosComplement, so a negative
            /// value such as -1 takes ten varint bytes, while 5 takes one.
            /// </summary>
            private int _idgen_temp;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgen_temp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int idgen_temp
            {
                get { return _idgen_temp; }
                set { _idgen_temp = value; }
            }

            /// <summary>
            /// Unsigned, so location cannot be negative. It is written even at zero.
            /// </summary>
            private uint _location;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint location
            {
                get { return _location; }
                set { _location = value; }
            }

            /// <summary>
            /// The nested class keeps its own extension store, separate from the outer message's
            /// store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Receives the outer message's unknown fields, including anything sent under the
        /// undeclared tag 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
