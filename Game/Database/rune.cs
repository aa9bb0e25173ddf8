/*
 * Client-side wrapper over the stored rune record, adding only a constructor.
 */
using System.Text;

namespace Database 
{
    public class Rune : _character_rune
    {

        public Rune()
        {
        }
    }
}
