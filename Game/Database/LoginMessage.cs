/*
 * Wraps a server login message, copying its id, name, url and md5, and adds a texture field for
 * the image.
 */
using UnityEngine;
using game.net.data;
using game.net.data.StoC;

namespace Database {
    public class LoginMessage : game.net.data.StoC.LoginMessage {
        public Texture2D tex;

        public LoginMessage(game.net.data.StoC.LoginMessage d) {
            this.id = d.id;
            this.name = d.name;
            this.url = d.url;
            this.md5 = d.md5;
        }
    }
}
