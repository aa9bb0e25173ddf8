/*
 * Holds a two-member record of the db_training_type contract, an unsigned id as field 1 and a name
 * string as field 2, with undeclared fields kept in the extension object.
 */
namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"db_training_type")]
    public partial class db_training_type : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember( 1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember( 2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Starts as "" so an absent field 2 never leaves name null, and an empty name is not
        /// written.
        /// </summary>
        private string _name = "";
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
  
}
