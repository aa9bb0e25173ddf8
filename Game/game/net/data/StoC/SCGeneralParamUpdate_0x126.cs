/*
 * Defines a protobuf-net message that pairs a user id with a list of stat records, one
 * SCGeneralParamUpdateOne per entry keyed by idtemp. Integer stats use ZigZag varints and the four
 * float stats use fixed 32-bit encoding. The tags 1 to 16, not the property names, fix each
 * record's wire layout. Every scalar is marked required, so protobuf-net writes it even when it is
 * zero. The outer message keeps the records in a read-only list that deserialization appends to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// None of the sixteen scalar fields has a default. A new record holds zero in each, and that
    /// zero is still serialized because every member is required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCGeneralParamUpdateOne")]
    public class SCGeneralParamUpdateOne : IExtensible
    {
        public SCGeneralParamUpdateOne() {}
        
        private int _idtemp;
        /// <summary>
        /// ZigZag maps signed values to small varints: 0 becomes 0, -1 becomes 1 and 1 becomes 2. A
        /// negative stat therefore costs one or two bytes instead of the ten bytes a plain negative
        /// int varint takes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idtemp", DataFormat = DataFormat.ZigZag)]
        public int idtemp
        {
            get { return _idtemp; }
            set { _idtemp = value; }
        }
        private int _strength;
        [ProtoMember(2, IsRequired = true, Name = @"strength", DataFormat = DataFormat.ZigZag)]
        public int strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        private int _leadership;
        [ProtoMember(3, IsRequired = true, Name = @"leadership", DataFormat = DataFormat.ZigZag)]
        public int leadership
        {
            get { return _leadership; }
            set { _leadership = value; }
        }
        private int _power;
        [ProtoMember(4, IsRequired = true, Name = @"power", DataFormat = DataFormat.ZigZag)]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private float _hp;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes with the 32-bit wire type.
        /// Changing it to another format would change the wire type, and the other side could no
        /// longer decode the field.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"hp", DataFormat = DataFormat.FixedSize)]
        public float hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private float _attack;
        [ProtoMember(6, IsRequired = true, Name = @"attack", DataFormat = DataFormat.FixedSize)]
        public float attack
        {
            get { return _attack; }
            set { _attack = value; }
        }
        private float _defense;
        [ProtoMember(7, IsRequired = true, Name = @"defense", DataFormat = DataFormat.FixedSize)]
        public float defense
        {
            get { return _defense; }
            set { _defense = value; }
        }
        private float _spell;
        [ProtoMember(8, IsRequired = true, Name = @"spell", DataFormat = DataFormat.FixedSize)]
        public float spell
        {
            get { return _spell; }
            set { _spell = value; }
        }
        private int _hit;
        [ProtoMember(9, IsRequired = true, Name = @"hit", DataFormat = DataFormat.ZigZag)]
        public int hit
        {
            get { return _hit; }
            set { _hit = value; }
        }
        private int _dodge;
        [ProtoMember(10, IsRequired = true, Name = @"dodge", DataFormat = DataFormat.ZigZag)]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        private int _crit;
        [ProtoMember(11, IsRequired = true, Name = @"crit", DataFormat = DataFormat.ZigZag)]
        public int crit
        {
            get { return _crit; }
            set { _crit = value; }
        }
        private int _crit_reduce;
        [ProtoMember(12, IsRequired = true, Name = @"crit_reduce", DataFormat = DataFormat.ZigZag)]
        public int crit_reduce
        {
            get { return _crit_reduce; }
            set { _crit_reduce = value; }
        }
        private int _block;
        [ProtoMember(13, IsRequired = true, Name = @"block", DataFormat = DataFormat.ZigZag)]
        public int block
        {
            get { return _block; }
            set { _block = value; }
        }
        private int _counter;
        [ProtoMember(14, IsRequired = true, Name = @"counter", DataFormat = DataFormat.ZigZag)]
        public int counter
        {
            get { return _counter; }
            set { _counter = value; }
        }
        private int _final_damage_mod;
        [ProtoMember(15, IsRequired = true, Name = @"final_damage_mod", DataFormat = DataFormat.ZigZag)]
        public int final_damage_mod
        {
            get { return _final_damage_mod; }
            set { _final_damage_mod = value; }
        }
        private int _final_protection_mod;
        [ProtoMember(16, IsRequired = true, Name = @"final_protection_mod", DataFormat = DataFormat.ZigZag)]
        public int final_protection_mod
        {
            get { return _final_protection_mod; }
            set { _final_protection_mod = value; }
        }
        /// <summary>
        /// Holds fields from the wire whose tags this class does not declare, so they survive a
        /// read and re-write. protobuf-net creates it lazily through GetExtensionObject when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Tag 1 is the user id and tag 2 the repeated stat records. Each record goes out as its own
    /// length-prefixed entry rather than packed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCGeneralParamUpdate_0x126")]
    public class SCGeneralParamUpdate_0x126 : IExtensible
    {
        public SCGeneralParamUpdate_0x126() {}
        
        private long _iduser;
        /// <summary>
        /// A long with ZigZag encoding, so an id of 5 is sent as varint 10 and a negative id still
        /// stays short.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"iduser", DataFormat = DataFormat.ZigZag)]
        public long iduser
        {
            get { return _iduser; }
            set { _iduser = value; }
        }
        /// <summary>
        /// Read-only and never null. protobuf-net appends decoded records through the getter, so
        /// reading into an object that already has entries keeps the old ones ahead of the new.
        /// </summary>
        private readonly List<SCGeneralParamUpdateOne> _param = new List<SCGeneralParamUpdateOne>();
        [ProtoMember(2, Name = @"param", DataFormat = DataFormat.Default)]
        public List<SCGeneralParamUpdateOne> param
        {
            get { return _param; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
