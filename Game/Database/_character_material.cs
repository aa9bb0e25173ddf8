/*
 * Records a stack of one material type and level, with its count and new flag, all copied from
 * db_character_material.
 */
namespace Database
{
    public class _character_material
    {
        public byte idtreasure_type;
        public byte level;
        public ushort count;
        public bool isnew;

        public void Set(game.net.data.StoC.db_character_material d)
        {
            idtreasure_type = (byte)d.idtreasure_type;
            level = (byte)d.level;
            count = (ushort)d.count;
            isnew = d.isnew;
        }
    }
}
