/*
 * Carries one db_cdn_test record as a protobuf-net message: three signed ints for the record id,
 * user id and time, three strings for cdn, asset and result, and a signed speed. Every member is
 * optional and is left off the wire when it equals 0 or the empty string, so a reader cannot tell
 * an unsent value from a real zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace game.net.data.StoC
{
[ProtoContract(Name="db_cdn_test")]
[Serializable]
public class db_cdn_test : IExtensible
{
    private int _idcdn_test = 0;
    [ProtoMember(1, IsRequired=false, Name="idcdn_test", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int idcdn_test
    {
        get { return this._idcdn_test; }
        set { this._idcdn_test = value; }
    }
    private int _iduser = 0;
    [ProtoMember(2, IsRequired=false, Name="iduser", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int iduser
    {
        get { return this._iduser; }
        set { this._iduser = value; }
    }
    private int _time = 0;
    /// <summary>
    /// ZigZag suits signed ints: 1 encodes as 2 and -1 as 1, each in one byte. Time is limited to
    /// the range of a 32-bit signed number.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="time", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int time
    {
        get { return this._time; }
        set { this._time = value; }
    }
    private string _cdn = "";
    [ProtoMember(4, IsRequired=false, Name="cdn", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string cdn
    {
        get { return this._cdn; }
        set { this._cdn = value; }
    }
    private string _asset = "";
    [ProtoMember(5, IsRequired=false, Name="asset", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string asset
    {
        get { return this._asset; }
        set { this._asset = value; }
    }
    private string _result = "";
    [ProtoMember(6, IsRequired=false, Name="result", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string result
    {
        get { return this._result; }
        set { this._result = value; }
    }
    private int _speed = 0;
    /// <summary>
    /// Speed uses the same ZigZag form, so a speed of 0 is not sent and reads back as 0.
    /// </summary>
    [ProtoMember(7, IsRequired=false, Name="speed", DataFormat=DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int speed
    {
        get { return this._speed; }
        set { this._speed = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
