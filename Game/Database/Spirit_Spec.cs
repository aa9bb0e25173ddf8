/*
 * Client-side wrapper over the stored spirit-spec record, filled from its packet by Set.
 */
using UnityEngine;
using game.net;
using JSProtoBuf; 
using game.net.data.StoC;

namespace Database {
    public class Spirit_Spec : _character_spirit_spec {

        public Spirit_Spec() {
        }

        public Spirit_Spec (db_character_spirit_spec d) {
            Set(d);
        }
    }
}
