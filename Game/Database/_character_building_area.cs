/*
 * Holds a single idarea byte, which Set copies from a db_character_building_area record and
 * narrows to byte.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_building_area
    {
        public byte idarea;
        public void Set(db_character_building_area d)
        {
            idarea = (byte)d.idarea;
        }
    }
}
