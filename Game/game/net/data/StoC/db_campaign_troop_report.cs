/*
 * Holds a troop's record in one campaign as a protobuf-net message: campaign and troop ids, a star
 * level, several report strings, three score-and-report pairs, a bonus flag and a zone id. All
 * fifteen members are optional, and each is left off the wire when it equals its default of 0,
 * false or the empty string. Strings start empty rather than null, so a report that was not sent
 * reads as an empty string. Tags that are not known are held in the extension object when the
 * message is read.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace game.net.data.StoC
{
[ProtoContract(Name="db_campaign_troop_report")]
[Serializable]
public class db_campaign_troop_report : IExtensible
{
    private uint _idcampaign = 0;
    [ProtoMember(1, IsRequired=false, Name="idcampaign", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idcampaign
    {
        get { return this._idcampaign; }
        set { this._idcampaign = value; }
    }
    private uint _idtroop = 0;
    [ProtoMember(2, IsRequired=false, Name="idtroop", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint idtroop
    {
        get { return this._idtroop; }
        set { this._idtroop = value; }
    }
    private uint _star_level = 0;
    [ProtoMember(3, IsRequired=false, Name="star_level", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint star_level
    {
        get { return this._star_level; }
        set { this._star_level = value; }
    }
    private string _report_min_time = "";
    /// <summary>
    /// Strings use the default length-prefixed encoding: the tag, the byte length, then the UTF-8
    /// bytes. An empty string matches DefaultValue and is skipped entirely.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="report_min_time", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_min_time
    {
        get { return this._report_min_time; }
        set { this._report_min_time = value; }
    }
    private string _report_last1 = "";
    [ProtoMember(5, IsRequired=false, Name="report_last1", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_last1
    {
        get { return this._report_last1; }
        set { this._report_last1 = value; }
    }
    private string _report_last2 = "";
    [ProtoMember(6, IsRequired=false, Name="report_last2", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_last2
    {
        get { return this._report_last2; }
        set { this._report_last2 = value; }
    }
    private string _report_last3 = "";
    [ProtoMember(7, IsRequired=false, Name="report_last3", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_last3
    {
        get { return this._report_last3; }
        set { this._report_last3 = value; }
    }
    /// <summary>
    /// Fields 8 to 13 alternate a uint score with a string report that shares its index suffix,
    /// giving three pairs numbered 0 to 2. Only the names and the tag order pair them, since
    /// nothing in the class links them.
    /// </summary>
    private uint _report_min_battle_score_score0 = 0;
    [ProtoMember(8, IsRequired=false, Name="report_min_battle_score_score0", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint report_min_battle_score_score0
    {
        get { return this._report_min_battle_score_score0; }
        set { this._report_min_battle_score_score0 = value; }
    }
    private string _report_min_battle_score0 = "";
    [ProtoMember(9, IsRequired=false, Name="report_min_battle_score0", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_min_battle_score0
    {
        get { return this._report_min_battle_score0; }
        set { this._report_min_battle_score0 = value; }
    }
    private uint _report_min_battle_score_score1 = 0;
    [ProtoMember(10, IsRequired=false, Name="report_min_battle_score_score1", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint report_min_battle_score_score1
    {
        get { return this._report_min_battle_score_score1; }
        set { this._report_min_battle_score_score1 = value; }
    }
    private string _report_min_battle_score1 = "";
    [ProtoMember(11, IsRequired=false, Name="report_min_battle_score1", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_min_battle_score1
    {
        get { return this._report_min_battle_score1; }
        set { this._report_min_battle_score1 = value; }
    }
    private uint _report_min_battle_score_score2 = 0;
    [ProtoMember(12, IsRequired=false, Name="report_min_battle_score_score2", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint report_min_battle_score_score2
    {
        get { return this._report_min_battle_score_score2; }
        set { this._report_min_battle_score_score2 = value; }
    }
    private string _report_min_battle_score2 = "";
    [ProtoMember(13, IsRequired=false, Name="report_min_battle_score2", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string report_min_battle_score2
    {
        get { return this._report_min_battle_score2; }
        set { this._report_min_battle_score2 = value; }
    }
    private bool _fk_bonus_get = false;
    /// <summary>
    /// Tag 14 is a bool, and only true is written because false is the default.
    /// </summary>
    [ProtoMember(14, IsRequired=false, Name="fk_bonus_get", DataFormat=DataFormat.Default)]
    [DefaultValue(false)]
    public bool fk_bonus_get
    {
        get { return this._fk_bonus_get; }
        set { this._fk_bonus_get = value; }
    }
    private uint _ZONEID = 0;
    /// <summary>
    /// Tag 15 is the last number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, which is
    /// below 128. A new field 16 would need a two-byte key.
    /// </summary>
    [ProtoMember(15, IsRequired=false, Name="ZONEID", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ZONEID
    {
        get { return this._ZONEID; }
        set { this._ZONEID = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject keeps the store null until a caller asks with createIfMissing
    /// set to true. A message with no unknown fields carries no extra object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
