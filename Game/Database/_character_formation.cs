/*
 * Copies one formation entry from a db_character_formation record, narrowing idformation_template
 * and spot_num to byte and keeping the cur_formation flag.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_formation
    {
        public byte idformation_template;
        public bool cur_formation;
        public byte spot_num;
        public void Set(db_character_formation d)
        {
            idformation_template = (byte)d.idformation_template;
            cur_formation = d.cur_formation;
            spot_num = (byte)d.spot_num;
        }
    }
}
