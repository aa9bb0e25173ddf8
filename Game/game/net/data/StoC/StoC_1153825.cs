using ProtoBuf;


namespace game.net.data.StoC
{
}
