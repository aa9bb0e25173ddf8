/*
 * Holds army state for a campaign troop as a protobuf-net message: a location id, an attacked flag
 * and a signed soldier count. Each has a zero or false default, which is omitted when the message
 * is written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace game.net.data.StoC
{
[ProtoContract(Name="db_campaign_entity_troop_army")]
[Serializable]
public class db_campaign_entity_troop_army : IExtensible
{
    private uint _location = 0;
    [ProtoMember(1, IsRequired=false, Name="location", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint location
    {
        get { return this._location; }
        set { this._location = value; }
    }
    private bool _attacked = false;
    [ProtoMember(2, IsRequired=false, Name="attacked", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool attacked
    {
        get { return this._attacked; }
        set { this._attacked = value; }
    }
    private int _soldier = 0;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones, so -3 becomes 5 and fits in one varint
    /// byte. Plain two's complement would spend ten bytes on a negative int.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="soldier", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int soldier
    {
        get { return this._soldier; }
        set { this._soldier = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
