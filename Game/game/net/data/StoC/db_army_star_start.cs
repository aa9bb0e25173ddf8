/*
 * Holds three signed integers, armyid, start_id and max_id, as ZigZag fields 1 to 3 of the
 * db_army_star_start contract. The class itself does not check that start_id is at most max_id.
 */
namespace game.net.data.StoC
{
    [global::ProtoBuf.ProtoContract(Name = @"db_army_star_start")]
    [global::System.Serializable]
    public partial class db_army_star_start : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// armyid is a signed ZigZag int, whereas db_army.id is an unsigned varint. Any comparison
        /// between them needs a conversion, and uint ids above int.MaxValue do not fit here.
        /// </summary>
        private int _armyid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"armyid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armyid
        {
            get { return _armyid; }
            set { _armyid = value; }
        }

        private int _start_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_id
        {
            get { return _start_id; }
            set { _start_id = value; }
        }

        /// <summary>
        /// A max_id of 0 is not written and reads back as 0, exactly as if the field were absent.
        /// </summary>
        private int _max_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"max_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_id
        {
            get { return _max_id; }
            set { _max_id = value; }
        }

        /// <summary>
        /// Keeps fields beyond 1 to 3 from the input so that they are re-emitted when the record is
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
