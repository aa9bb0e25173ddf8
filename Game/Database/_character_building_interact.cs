/*
 * Copies a friend id, a building id and a mode from a db_character_building_interact record, with
 * Set narrowing the last two to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building_interact
    {
        public ulong idfriend;
        public byte idbuilding;
        public byte mode;
        public void Set(db_character_building_interact d)
        {
            idfriend = d.idfriend;
            idbuilding = (byte)d.idbuilding;
            mode = (byte)d.mode;
        }
    }
}
