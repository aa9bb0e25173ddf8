/*
 * Holds one puzzle's state from db_character_puzzle: a byte id, three ulong parameters, and finish
 * and got flags. Set overwrites all of them together.
 */
namespace Database
{
    public class _character_puzzle
    {
        public byte idpuzzle;
        public ulong param1;
        public ulong param2;
        public ulong param3;
        public bool isfinish;
        public bool isgot;

        public void Set(game.net.data.StoC.db_character_puzzle d)
        {
            idpuzzle = (byte)d.idpuzzle;
            param1 = d.param1;
            param2 = d.param2;
            param3 = d.param3;
            isfinish = d.isfinish;
            isgot = d.isgot;
        }
    }
}
