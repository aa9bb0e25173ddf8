/*
 * Holds one db_world_character record. Set narrows idcraft to ushort and craft_type and turn to
 * byte, and copies iduser unchanged.
 */
namespace Database
{
    using ProtoBuf;

    public class _world_character
    {
        public ushort idcraft;
        public ulong iduser;
        public byte craft_type;
        public byte turn;

        public void Set(game.net.data.StoC.db_world_character d)
        {
            this.idcraft = (ushort) d.idcraft;
            this.iduser = d.iduser;
            this.craft_type = (byte) d.craft_type;
            this.turn = (byte) d.turn;
        }
    }
}
