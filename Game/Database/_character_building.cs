/*
 * Mirrors one db_character_building record: Set copies its values, narrowing ids, coordinates and
 * rotation to byte, while start_time, build_time and cd_time stay uint.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building
    {
        public byte id;
        public byte idbuilding;
        public byte idisland;
        public byte x;
        public byte y;
        public byte idproduct;
        public bool lucky;
        public bool gathering;
        public byte rotation;
        public uint start_time;
        public uint build_time;
        public uint cd_time;
        public void Set(db_character_building d)
        {
            // Each byte cast keeps only the low eight bits in an unchecked context, so an x of 300
            // would be stored as 44; only values in 0..255 survive unchanged.
            id = (byte)d.id;
            idbuilding = (byte)d.idbuilding;
            idisland = (byte)d.idisland;
            x = (byte)d.x;
            y = (byte)d.y;
            idproduct = (byte)d.idproduct;
            lucky = d.lucky;
            gathering = d.gathering;
            rotation = (byte)d.rotation;
            start_time = d.start_time;
            build_time = d.build_time;
            cd_time = d.cd_time;
        }
    }
}
