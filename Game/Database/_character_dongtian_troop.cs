/*
 * Holds one dongtian troop entry copied by Set from a db_character_dongtian_troop record; the
 * three ids are narrowed to byte and canattack is copied as is.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_dongtian_troop
    {
        public byte idtroop;
        public byte idcategory;
        public byte idcategory_troop;
        public bool canattack;
        public void Set(db_character_dongtian_troop d)
        {
            idtroop = (byte)d.idtroop;
            idcategory = (byte)d.idcategory;
            idcategory_troop = (byte)d.idcategory_troop;
            canattack = d.canattack;
        }
    }
}
