/*
 * Carries one troop entry of a campaign as a protobuf-net message with six optional fields tagged
 * 1 to 6. The first three are unsigned ids and the last three are flags. Each property only wraps
 * its backing field, and the backing fields start at the declared defaults. Tags that are not
 * known are kept in the extension object when the message is read, instead of being dropped.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace game.net.data.StoC
{
[ProtoContract(Name="db_campaign_entity_troop")]
[Serializable]
public class db_campaign_entity_troop : IExtensible
{
    private uint _idtroop = 0;
    /// <summary>
    /// IsRequired is false and DefaultValue matches the zero initializer, so an id of 0 is left off
    /// the wire and reads back as 0. An unsent id and a real id of 0 therefore look the same.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="idtroop", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idtroop
    {
        get { return this._idtroop; }
        set { this._idtroop = value; }
    }
    private uint _idcategory = 0;
    [ProtoMember(2, IsRequired=false, Name="idcategory", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idcategory
    {
        get { return this._idcategory; }
        set { this._idcategory = value; }
    }
    private uint _idcategory_troop = 0;
    [ProtoMember(3, IsRequired=false, Name="idcategory_troop", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idcategory_troop
    {
        get { return this._idcategory_troop; }
        set { this._idcategory_troop = value; }
    }
    private bool _canattack = false;
    /// <summary>
    /// Bool flags are written as plain varints. False is the default and is not written, so only a
    /// true flag costs bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="canattack", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool canattack
    {
        get { return this._canattack; }
        set { this._canattack = value; }
    }
    private bool _start = false;
    [ProtoMember(5, IsRequired=false, Name="start", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool start
    {
        get { return this._start; }
        set { this._start = value; }
    }
    private bool _killed = false;
    [ProtoMember(6, IsRequired=false, Name="killed", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool killed
    {
        get { return this._killed; }
        set { this._killed = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
