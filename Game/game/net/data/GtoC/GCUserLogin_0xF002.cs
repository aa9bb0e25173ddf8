/*
 * Message that returns a required unsigned result code as field 1 and a list of strings, names, as
 * field 2. The nested RESULT enum names the known result values but is not bound to the field.
 */
namespace game.net.data.GtoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCUserLogin_0xF002")]
    public partial class GCUserLogin_0xF002 : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// Required, so the value 0, labelled OK in RESULT, still appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private readonly global::System.Collections.Generic.List<string> _names = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// The repeated names field appends entries in wire order into this readonly list. When the
        /// list is empty, nothing is written for field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> names
        {
            get { return _names; }
        }

        /// <summary>
        /// The result property is a plain uint. These eight names label the values 0 through 7,
        /// with OK as 0, and a value outside that range still reads without error because the field
        /// is not enum-typed.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
        public enum RESULT
        {
            [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
            OK = 0,

            [global::ProtoBuf.ProtoEnum(Name=@"BLOCKED", Value=1)]
            BLOCKED = 1,

            [global::ProtoBuf.ProtoEnum(Name=@"TIME_OUT_ERROR", Value=2)]
            TIME_OUT_ERROR = 2,

            [global::ProtoBuf.ProtoEnum(Name=@"VERIFY_ERROR", Value=3)]
            VERIFY_ERROR = 3,

            [global::ProtoBuf.ProtoEnum(Name=@"DATABASE_ERROR", Value=4)]
            DATABASE_ERROR = 4,

            [global::ProtoBuf.ProtoEnum(Name=@"CREATE_CHARACTER", Value=5)]
            CREATE_CHARACTER = 5,

            [global::ProtoBuf.ProtoEnum(Name=@"CLOSE_SERVER", Value=6)]
            CLOSE_SERVER = 6,

            [global::ProtoBuf.ProtoEnum(Name=@"VERSION_ERROR", Value=7)]
            VERSION_ERROR = 7
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
