/*
 * Protobuf-net message with a required result, a required db_character_sealmonster_info record, a
 * required gold amount and a repeated list of db_character_sealmonster_army entries. The list
 * field is declared second but numbered 4. Protobuf-net goes by the number, not by declaration
 * order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace game.net.data.StoC 
{
    [ProtoContract(Name = "SCSealMonsterRefresh_0x369")]
    [Serializable]
    public partial class SCSealMonsterRefresh_0x369 : IExtensible
    {
        private uint _result = default(uint);
        /// <summary>
        /// Readonly and pre-created, so never null. Deserialization appends each army entry, and an
        /// empty list writes nothing under number 4.
        /// </summary>
        private readonly List<db_character_sealmonster_army> _sealmonsterarmy = new List<db_character_sealmonster_army>();
        /// <summary>
        /// Starts null; a deserialized message fills it only if field 2 is present in the bytes.
        /// </summary>
        private db_character_sealmonster_info _sealmonsterinfo = default(db_character_sealmonster_info);
        private uint _gold = default(uint);
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get => this._result;
            set => this._result = value;
        }
        [ProtoMember(2, IsRequired = true, Name = "sealmonsterinfo", DataFormat = DataFormat.Default)]
        public db_character_sealmonster_info sealmonsterinfo
        {
            get => this._sealmonsterinfo;
            set => this._sealmonsterinfo = value;
        }
        [ProtoMember(3, IsRequired = true, Name = "gold", DataFormat = DataFormat.TwosComplement)]
        public uint gold
        {
            get => this._gold;
            set => this._gold = value;
        }
        /// <summary>
        /// No IsRequired here, because repeated members have no required form; the list's count is
        /// simply the number of encoded elements.
        /// </summary>
        [ProtoMember(4, Name = "sealmonsterarmy", DataFormat = DataFormat.Default)]
        public List<db_character_sealmonster_army> sealmonsterarmy
        {
            get { return this._sealmonsterarmy; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
