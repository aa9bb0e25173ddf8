/*
 * Holds an image's name, URL, MD5 string and length, all set once through the constructor.
 */
namespace Database {
    public class ImageMessage {
        public string name;
        public string url;
        public string md5;
        public uint len;

        public ImageMessage(string _name, string _url, string _md5, uint _len) {
            name = _name;
            url = _url;
            md5 = _md5;
            len = _len;
        }

    }
}
