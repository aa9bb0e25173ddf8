/*
 * Holds one troop id, its killed flag and an idspirit_enemy ulong, all copied by Set from a
 * db_character_earthpavilion_troop record without conversion.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_earthpavilion_troop
    {
        public uint idtroop;
        public bool killed;
        public ulong idspirit_enemy;
        public void Set(db_character_earthpavilion_troop d)
        {
            idtroop = d.idtroop;
            killed = d.killed;
            idspirit_enemy = d.idspirit_enemy;
        }
    }
}
