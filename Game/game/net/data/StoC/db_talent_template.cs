/*
 * Maps a protobuf-net message of twelve optional members. The unsigned id, reference and
 * requirement values use plain varints, while hp, attack, defence, spell and param are signed and
 * use ZigZag. armyid, spec and idcampaign are stored as bare numbers; the class does not resolve
 * them or check them against any other record. All members default to zero and a zero is not
 * written, so a reader cannot tell a zero from a member the sender left out. Unknown tags are
 * preserved through the extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name="db_talent_template")]
    public class db_talent_template : IExtensible
    {
        private uint _id;
        [DefaultValue(0L), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private uint _armyid;
        /// <summary>
        /// armyid is only a number; no lookup or existence check happens when it is read or set.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="armyid", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint armyid
        {
            get
            {
                return this._armyid;
            }
            set
            {
                this._armyid = value;
            }
        }

        private uint _rank;
        [ProtoMember(3, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }

        private int _hp;
        /// <summary>
        /// hp, attack, defence and spell use ZigZag. For example, a stat of -5 encodes as 9 in one
        /// byte, and 100000 becomes 200000, which needs three varint bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="hp", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        private int _attack;
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="attack", DataFormat=DataFormat.ZigZag)]
        public int attack
        {
            get
            {
                return this._attack;
            }
            set
            {
                this._attack = value;
            }
        }

        private int _defence;
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="defence", DataFormat=DataFormat.ZigZag)]
        public int defence
        {
            get
            {
                return this._defence;
            }
            set
            {
                this._defence = value;
            }
        }

        private int _spell;
        [ProtoMember(7, IsRequired=false, Name="spell", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int spell
        {
            get
            {
                return this._spell;
            }
            set
            {
                this._spell = value;
            }
        }

        private uint _spec;
        /// <summary>
        /// spec is an unsigned varint while param on tag 9 is a signed ZigZag int. Each DataFormat
        /// must match what the sender wrote, or values such as a negative param decode to different
        /// numbers.
        /// </summary>
        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="spec", DataFormat=DataFormat.TwosComplement)]
        public uint spec
        {
            get
            {
                return this._spec;
            }
            set
            {
                this._spec = value;
            }
        }

        private int _param;
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="param", DataFormat=DataFormat.ZigZag)]
        public int param
        {
            get
            {
                return this._param;
            }
            set
            {
                this._param = value;
            }
        }

        private uint _require_level;
        /// <summary>
        /// require_level and require_star are plain uint varints that this class compares to
        /// nothing. A value of 0 is simply the omitted default.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="require_level", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint require_level
        {
            get
            {
                return this._require_level;
            }
            set
            {
                this._require_level = value;
            }
        }

        private uint _require_star;
        [ProtoMember(11, IsRequired=false, Name="require_star", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint require_star
        {
            get
            {
                return this._require_star;
            }
            set
            {
                this._require_star = value;
            }
        }

        private uint _idcampaign;
        /// <summary>
        /// idcampaign is carried on tag 12 as an unsigned number with no check that it refers to
        /// anything.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="idcampaign", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint idcampaign
        {
            get
            {
                return this._idcampaign;
            }
            set
            {
                this._idcampaign = value;
            }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net the extension holder, creating it only on request, so tags beyond 12
        /// read from a message are kept and written back out with this object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
