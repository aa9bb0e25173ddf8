/*
 * Stores an id, a progress value and three counts, which Set copies from a
 * db_character_building_quest record and narrows to byte, so only values in 0..255 are kept
 * unchanged.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building_quest
    {
        public byte id;
        public byte progress;
        public byte count1;
        public byte count2;
        public byte count3;
        public void Set(db_character_building_quest d)
        {
            id = (byte)d.id;
            progress = (byte)d.progress;
            count1 = (byte)d.count1;
            count2 = (byte)d.count2;
            count3 = (byte)d.count3;
        }
    }
}
