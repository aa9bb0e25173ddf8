/*
 * Holds origin and three tree values, which Set copies from a db_character_divine_general_star
 * record and narrows to ushort, so 65536 would wrap to 0 in an unchecked context.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_divine_general_star
    {
        public ushort origin;
        public ushort tree1;
        public ushort tree2;
        public ushort tree3;
        public void Set(db_character_divine_general_star d)
        {
            origin = (ushort)d.origin;
            tree1 = (ushort)d.tree1;
            tree2 = (ushort)d.tree2;
            tree3 = (ushort)d.tree3;
        }
    }
}
