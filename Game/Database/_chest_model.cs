/*
 * Holds a chest model row of a byte id and four strings and copies it between instances and the
 * db_chest_model network record. Only the id needs a cast, to byte, on load.
 */
using System;

namespace Database
{
    public class _chest_model
    {
        public byte id;
        public String name;
        public String model0;
        public String model1;
        public String model2;

        /// <summary>
        /// The strings are shared with d rather than duplicated, which cannot cause aliasing
        /// surprises because C# strings are immutable.
        /// </summary>
        public void Set(_chest_model d)
        {
            id = d.id;
            name = d.name;
            model0 = d.model0;
            model1 = d.model1;
            model2 = d.model2;
        }
        public void Set(game.net.data.StoC.db_chest_model d)
        {
            id = (byte)d.id;
            name = d.name;
            model0 = d.model0;
            model1 = d.model1;
            model2 = d.model2;
        }
        public void Get(ref game.net.data.StoC.db_chest_model d)
        {
            d.id = id;
            d.name = name;
            d.model0 = model0;
            d.model1 = model1;
            d.model2 = model2;
        }
    }
}
