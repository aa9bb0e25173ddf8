#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.StoC
{

    [global::ProtoBuf.ProtoContract()]
    public partial class SCPlayerInfo_0x10 : global::ProtoBuf.IExtensible
    {

        [global::ProtoBuf.ProtoContract()]
        public partial class SCGeneralOutSquad : global::ProtoBuf.IExtensible
        {
        }
    }

    [global::ProtoBuf.ProtoContract()]
    public partial class db_character_equipment : global::ProtoBuf.IExtensible
    {
    }

    [global::ProtoBuf.ProtoContract()]
    public partial class db_character_cooldown : global::ProtoBuf.IExtensible
    {
    }

    [global::ProtoBuf.ProtoContract()]
    public partial class db_character_activity : global::ProtoBuf.IExtensible
    {
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
