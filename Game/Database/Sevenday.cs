/*
 * Wraps the seven-day record and exposes its days field as an id property that reads and writes
 * days directly.
 */
using System;

namespace Database
{
    public class Sevenday : _character_sevenday
    {
        public Sevenday()
        {
        }

        public UInt32 id
        {
            get
            {
                return this.days;
            }
            set
            {
                this.days = value;
            }
        }
    }
}
