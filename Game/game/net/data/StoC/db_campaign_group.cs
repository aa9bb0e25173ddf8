/*
 * Describes a campaign group as a protobuf-net message: group and campaign ids, a level limit, an
 * entry condition, a member count, a time value and an owner id. The nested ENTER_CONDITION enum
 * lists entry condition codes, but the message stores the condition as a plain int, so callers
 * convert between the two themselves. Every member is optional and is dropped from the wire when
 * it equals its default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace game.net.data.StoC
{
[ProtoContract(Name="db_campaign_group")]
[Serializable]
public class db_campaign_group : IExtensible
{
    /// <summary>
    /// The enum members start at 1, and no member has the value 0, which is the default of
    /// enter_condition.
    /// </summary>
    [ProtoContract(Name="ENTER_CONDITION")]
    public enum ENTER_CONDITION
    {
        [ProtoEnum(Name="NONE", Value=1)]
        NONE = 1,
        [ProtoEnum(Name="COUNTRY", Value=2)]
        COUNTRY = 2,
        [ProtoEnum(Name="LEGION", Value=3)]
        LEGION = 3,
        [ProtoEnum(Name="ENTER_CONDITION_NUMBER", Value=4)]
        ENTER_CONDITION_NUMBER = 4,
    }


    private uint _idcampaign_group = 0;
    [ProtoMember(1, IsRequired=false, Name="idcampaign_group", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idcampaign_group
    {
        get { return this._idcampaign_group; }
        set { this._idcampaign_group = value; }
    }
    private uint _idcampaign = 0;
    [ProtoMember(2, IsRequired=false, Name="idcampaign", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idcampaign
    {
        get { return this._idcampaign; }
        set { this._idcampaign = value; }
    }
    private uint _level_limit = 0;
    [ProtoMember(3, IsRequired=false, Name="level_limit", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint level_limit
    {
        get { return this._level_limit; }
        set { this._level_limit = value; }
    }
    /// <summary>
    /// The condition is kept as an int rather than as ENTER_CONDITION, so any code decodes,
    /// including values outside 1 to 4. ZigZag keeps negative codes compact.
    /// </summary>
    private int _enter_condition = 0;
    [ProtoMember(4, IsRequired=false, Name="enter_condition", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int enter_condition
    {
        get { return this._enter_condition; }
        set { this._enter_condition = value; }
    }
    private uint _member_count = 0;
    [ProtoMember(5, IsRequired=false, Name="member_count", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint member_count
    {
        get { return this._member_count; }
        set { this._member_count = value; }
    }
    private int _over_time = 0;
    [ProtoMember(6, IsRequired=false, Name="over_time", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int over_time
    {
        get { return this._over_time; }
        set { this._over_time = value; }
    }
    private ulong _owner = 0;
    /// <summary>
    /// The owner id is a 64-bit unsigned varint, so a large value can take up to ten bytes. Zero is
    /// omitted from the wire.
    /// </summary>
    [ProtoMember(7, IsRequired=false, Name="owner", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0F)]
    public ulong owner
    {
        get { return this._owner; }
        set { this._owner = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
