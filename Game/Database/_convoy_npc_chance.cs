
/*
 * Holds a row keyed by npcnow with five byte columns, chance_0 to chance_4, and copies it between
 * instances and the db_convoy_npc_chance record. All six fields are bytes, and each is cast on
 * load.
 */
namespace Database
{
    public class _convoy_npc_chance
    {
        public byte npcnow;
        public byte chance_0;
        public byte chance_1;
        public byte chance_2;
        public byte chance_3;
        public byte chance_4;

        public void Set(_convoy_npc_chance d)
        {
            npcnow = d.npcnow;
            chance_0 = d.chance_0;
            chance_1 = d.chance_1;
            chance_2 = d.chance_2;
            chance_3 = d.chance_3;
            chance_4 = d.chance_4;
        }
        /// <summary>
        /// Nothing here checks that the five chances add up to any total. Each is limited only to 0
        /// to 255 by its byte type, so 300 wraps to 44.
        /// </summary>
        public void Set(game.net.data.StoC.db_convoy_npc_chance d)
        {
            npcnow = (byte)d.npcnow;
            chance_0 = (byte)d.chance_0;
            chance_1 = (byte)d.chance_1;
            chance_2 = (byte)d.chance_2;
            chance_3 = (byte)d.chance_3;
            chance_4 = (byte)d.chance_4;
        }
        public void Get(ref game.net.data.StoC.db_convoy_npc_chance d)
        {
            d.npcnow = npcnow;
            d.chance_0 = chance_0;
            d.chance_1 = chance_1;
            d.chance_2 = chance_2;
            d.chance_3 = chance_3;
            d.chance_4 = chance_4;
        }
    }
}
