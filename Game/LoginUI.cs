/*
 * Drives the client's login flow, from the account form through the game server handshake to
 * loading the full player state. Credentials come from saved files, the immediate-mode form, a
 * browser call into StartWeb, or login_success and relogin_success; the HTTP coroutines
 * start_login, start_login_temp and start_game exchange them for a JSON game_data table. InitGame
 * turns that table into asset URLs, gateway hosts and the static timestamp, randnum and hash that
 * cs_user_login and cs_user_reconnect later send over TCP. A successful 0xF002 reply leads on to
 * the player-info packet, which sc_playerinfo unpacks into Global.character_ before picking the
 * first scene with NextLevel and starting a ping loop that re-arms itself. login_state gates the
 * form while a request is in flight and shows the failure box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Database;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net.data.GtoC;
using JSProtoBuf;
using MiniJSON;

public class LoginUI : BaseUI
{
    // The event ids of the buddy feed (BuddyUI files id 4, the flowers, apart); not the engine's EventType.
    public enum EventType : byte
    {
        FlowerFortune = 4,
    }

    /// <summary>
    /// Form fields, also filled by Load from the saved account data; start_game overwrites both
    /// when the server answers "end".
    /// </summary>
    private string username = string.Empty;
    private string password = string.Empty;
    /// <summary>
    /// None lets the form accept input; Waiting and Failed disable it; Failed also shows the error
    /// box until its button resets the state to None.
    /// </summary>
    LoginState login_state = LoginState.LoginState_None;
    /// <summary>
    /// Server number typed into the form, sent as "sid" by start_login and as "S" plus this number
    /// by start_login_temp.
    /// </summary>
    public int sid;
    /// <summary>
    /// Compared in start_game and Phone_OnGUI to choose the login path and the host rewrite; Start
    /// replaces this default with the value saved in PlayerPrefs.
    /// </summary>
    string serverName = "网页测试服";
    private const string sign_key = "LOGIN_SIGN_KEY_PLACEHOLDER";
    private const string key91 = "CHANNEL91_SIGN_KEY_PLACEHOLDER";
    private bool internalServer = false;
    enum LoginState
    {
        LoginState_None = 1,
        LoginState_Waiting = 2,
        LoginState_Failed = 3,
        LoginState_OK = 4
    }
    private bool bRemember = false;

    /// <summary>
    /// Extra spacing applied to the form's rectangles; it stays zero unless set in Phone_OnGUI.
    /// </summary>
    private int offset;
    /// <summary>
    /// When set, cs_user_login replaces the identity taken from game_data with the sl_ fields below
    /// and signs it with sl_gamekey; only Load fills the sl_ values, from the editor account file.
    /// </summary>
    private bool super_login;
    private uint sl_channel_id;
    private uint sl_zoneid;
    private uint sl_serverid;
    private ulong sl_userid;
    private int sl_gateway;
    private bool isdemo;
    private string sl_gamekey = "test";
    private string[] sl_gateway_str = new string[] { "gw.game-gateway.example", "203.0.113.11" };

    /// <summary>
    /// Login credentials copied from game_data by InitGame and resent unchanged by both
    /// cs_user_login and cs_user_reconnect, so they stay static to outlive this component's own
    /// login attempts.
    /// </summary>
    static string hash = string.Empty;
    static bool m_bFontFirst = true;
    static uint idlogin;
    static uint timestamp;
    static uint randnum;
    static bool gm_login;
    void reset()
    {
        login_state = LoginState.LoginState_None;
    }
    /// <summary>
    /// Host and user id parsed from the last login URL by make_login_info.
    /// </summary>
    public static string login_sid = string.Empty;
    public static string login_uid = string.Empty;
    /// <summary>
    /// Remembers the most recent URL that start_game was given.
    /// </summary>
    public static string first_login = string.Empty;
    /// <summary>
    /// Web players ask the page to supply the URL base and hide the form; the Windows player stops
    /// here too, so only editors and mobile builds reach the device logging and the form.
    /// </summary>
    public override void Start()
    {
        base.Start();

        serverName = PlayerPrefs.GetString("_serverName");
        // Attaches the reconnect helper at startup; sc_playerinfo later enables it once the player
        // data is in.
        Reconnector rt = gameObject.AddComponent<Reconnector>();
        if (rt != null)
        {
            rt.key = "f5";
        }
        // In a browser, setup continues through calls from the page, such as StartWeb, instead of
        // the local form.
        if (Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer)
        {
            Application.ExternalCall("SetURLBase");
            Hide();
            return;
        }
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            return;
        }
        Logger.Log("DEV " + SystemInfo.deviceName);
        Logger.Log("CPU " + SystemInfo.processorType);
        Logger.Log("GPU " + SystemInfo.graphicsDeviceName);
        Logger.Log("MEM " + SystemInfo.systemMemorySize);

        Logger.Log("CharMax " + (int)char.MaxValue + " CharMin " + (int)char.MinValue);
        Debug.Log("CharMax " + (int)char.MaxValue + " CharMin " + (int)char.MinValue);

        // Turns off the test flag that MyLoading checks and caps the frame rate at 30 for the
        // platforms that reach this point.
        LoadIndexScript._TEST = false;
        Application.targetFrameRate = 30;
        //建立一个脚本，负责登录界面出现的时候初始化，并初始化执行需要的函数，这里主要是初始化比如缩放，分辨率设置等，还有音乐的播放
        gameObject.AddComponent<CreateUI>();
        // Show runs Load, which restores saved credentials and sets ServerSetting.url_base before
        // any login request can be built.
        Show();
		PluginsCtl.ShowLogin();
    }

    void Update()
    {
    }

    /// <summary>
    /// Restores remembered credentials and sets ServerSetting.url_base for the current platform;
    /// web and Windows players keep whatever the page supplied.
    /// </summary>
    void Load()
    {
        if (Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsPlayer)
            return;

        Visible();

        BaseAsset.lds.EndLoading();
        GameObject.Find("Root").GetComponent<RootMessenger>().LevelStart();

        // The editor reads a key=value file named "account" from the working directory; any read
        // or parse error is swallowed, so the fields keep their defaults.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            try
            {
                FileStream fileStream = new FileStream("account", FileMode.Open, FileAccess.Read, FileShare.Read);
                if (fileStream != null)
                {
                    Hashtable ht = new Hashtable();
                    StreamReader reader = new StreamReader(fileStream);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Splits on the first '=' only, so a value may itself contain '='; a line
                        // whose '=' is first or absent is ignored.
                        int sep = line.IndexOf('=');
                        if (sep > 0)
                            ht[line.Substring(0, sep)] = line.Substring(sep + 1);
                    }
                    reader.Close();

                    if (ht.ContainsKey("remember"))
                    {
                        bRemember = bool.Parse((string)ht["remember"]);
                    }
                    if (ht.ContainsKey("username"))
                    {
                        username = (string)ht["username"];
                    }
                    if (ht.ContainsKey("password"))
                    {
                        password = (string)ht["password"];
                    }
                    if (ht.ContainsKey("sid"))
                    {
                        sid = int.Parse((string)ht["sid"]);
                    }
                    if (ht.ContainsKey("sl_channel_id"))
                    {
                        sl_channel_id = uint.Parse((string)ht["sl_channel_id"]);
                    }
                    if (ht.ContainsKey("sl_zoneid"))
                    {
                        sl_zoneid = uint.Parse((string)ht["sl_zoneid"]);
                    }
                    if (ht.ContainsKey("sl_serverid"))
                    {
                        sl_serverid = uint.Parse((string)ht["sl_serverid"]);
                    }
                    if (ht.ContainsKey("sl_userid"))
                    {
                        sl_userid = ulong.Parse((string)ht["sl_userid"]);
                    }
                    if (ht.ContainsKey("sl_gamekey"))
                    {
                        sl_gamekey = (string)ht["sl_gamekey"];
                    }
                }
            }
            catch
            {
            }
			// The editor always uses the editor URL, even when the account file was missing.
			ServerSetting.url_base = ServerSetting.url_editor;
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            ServerSetting.url_base = "http://172.26.48.1/js_qiantai/";
            string acc_file = Application.persistentDataPath + "/account_info.txt";

            if (File.Exists(acc_file))
            {
                // Reads the "flag:username:password" format that SaveUserPassword writes; a
                // leading "0" means nothing was remembered.
                string[] infos = File.ReadAllText(acc_file).Split(':');
                if (infos[0] == "0")
                {
                    bRemember = false;
                    username = string.Empty;
                    password = string.Empty;
                }
                else
                {
                    bRemember = true;
                    username = infos[1];
                    password = infos[2];
                }
            }
            else
            {
                bRemember = false;
                username = string.Empty;
                password = string.Empty;
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer ||
                 Application.platform == RuntimePlatform.OSXEditor)
        {
            ServerSetting.url_base = "http://172.26.48.1/js_qiantai/";
        }

        
    }

    /// <summary>
    /// Downloads the asset checksum list from a platform-specific place, hands the bytes to
    /// AssetMD5 and WebAssetsManager, then shows the form again; Android and other platforms leave
    /// the URL empty.
    /// </summary>
    IEnumerator LoadMD5()
    {
        Logger.Log("LoadMD5");

        string url = string.Empty;
        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.OSXEditor)
            url = "file://" + Application.dataPath + "/../Assets/asset_md5.txt";
        else if (Application.platform == RuntimePlatform.OSXWebPlayer ||
                 Application.platform == RuntimePlatform.WindowsWebPlayer ||
                 Application.platform == RuntimePlatform.WindowsPlayer)
            url = LoadIndexScript.getDataUrl("WebAssets/asset_md5.txt");
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // iOS builds read the traditional-Chinese asset folder when the language code is
            // "zh-tw".
            if (Global.i18n == "zh-tw")
                url = "file://" + Application.dataPath + "/../IOSAssets_tw/asset_md5.txt";
            else
                url = "file://" + Application.dataPath + "/../IOSAssets/asset_md5.txt";
        }
            
        WWW asset_www = new WWW(url);
        yield return asset_www;

        AssetMD5.Make(asset_www.bytes);
        WebAssetsManager.SetMd5(asset_www.bytes);
        Show();
    }

    /// <summary>
    /// Runs Load first so url_base and the saved account are set; outside editors and mobile builds
    /// it then opens the TCP connection right away, with cs_user_login as the callback for when the
    /// link is up.
    /// </summary>
    protected override void Show()
    {
        Load();

        // Editors and mobile builds connect later, from InitGameEnd, once a login request has
        // produced game_data.
        if (Application.platform != RuntimePlatform.WindowsEditor &&
            Application.platform != RuntimePlatform.OSXEditor &&
            Application.platform != RuntimePlatform.IPhonePlayer &&
            Application.platform != RuntimePlatform.Android)
        {
            BaseAsset.lds.Visible();
            GameObject.Find("Root").GetComponent<RootMessenger>().LevelStart();
            RootUI.InitTcp(cs_user_login);
        }
    }
    /// <summary>
    /// Editors, or any build with the test flag set, load checksums through LoadMD5; otherwise
    /// LoadIndexScript does the loading and calls back LoadAssetMd5.
    /// </summary>
    void MyLoading()
    {
        if (LoadIndexScript._TEST || Application.platform == RuntimePlatform.WindowsEditor)
            StartCoroutine(LoadMD5());
        else
            GetComponent<LoadIndexScript>().MyLoading(LoadAssetMd5);
    }
    void LoadAssetMd5()
    {
        
    }

    /// <summary>
    /// Writes the remember flag and credentials in the format that Load reads back for the same
    /// platform.
    /// </summary>
    void SaveUserPassword()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            FileStream fileStream = new FileStream("account", FileMode.Create, FileAccess.Write, FileShare.None);
            StreamWriter writer = new StreamWriter(fileStream);
            // The editor file always records the flag; the account and super-login fields follow
            // only when remembering is on.
            writer.WriteLine("remember=" + bRemember);
            if (bRemember)
            {
                writer.WriteLine("username=" + username);
                writer.WriteLine("password=" + password);
                writer.WriteLine("sid=" + sid);
                writer.WriteLine("sl_channel_id=" + sl_channel_id);
                writer.WriteLine("sl_zoneid=" + sl_zoneid);
                writer.WriteLine("sl_serverid=" + sl_serverid);
                writer.WriteLine("sl_userid=" + sl_userid);
                writer.WriteLine("sl_gamekey=" + sl_gamekey);
            }
            writer.Close();
        }
        else if (Application.platform == RuntimePlatform.Android ||
                 Application.platform == RuntimePlatform.WindowsPlayer)
        {
            // Android and the Windows player write "1:name:pass" or "0::", and Load's Split(':')
            // reads the first field as the flag.
            string acc_str = string.Empty;
            if (bRemember)
            {
                acc_str += "1:";
                acc_str += username + ":";
                acc_str += password;
            }
            else
            {
                acc_str += "0:";
                acc_str += ":";
            }

            string wpath = Application.persistentDataPath + "/account_info.txt";
            File.WriteAllText(wpath, acc_str);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || 
                 Application.platform == RuntimePlatform.OSXEditor)
        {
            // iOS and the macOS editor keep the pair in PlayerPrefs under demo keys, which Load
            // does not read back.
            PlayerPrefs.SetString("demo_username", username);
            PlayerPrefs.SetString("demo_password", password);
        }
    }

    /// <summary>
    /// Takes one "host:port" entry from InitGame and registers it with the TCP client.
    /// </summary>
    public void AddTcp(string str)
    {
        Logger.Log("AddTcp:" + str);
        string[] ss = str.Split(':');
        // Input with no colon, or with more than one, is skipped; a port that is not a number in
        // ushort range makes ushort.Parse throw.
        if (ss.Length == 2)
            Global.m_client.host_add(ss[0], ushort.Parse(ss[1]));
    }
    public void AddUrlAsset(string url)
    {
        ServerSetting.url_assets.Add(url);
        Logger.Log(url);
    }
    public void SetUrlAsset(string url)
    {
        ServerSetting.url_asset = url;
        Logger.Log(ServerSetting.url_asset);
    }
    /// <summary>
    /// Any nonzero number turns the anti-addiction mode on; "0" turns it off.
    /// </summary>
    public void SetAntiAddict(string str)
    {
        int b = int.Parse(str);

        Global.anti_addicted_on = b == 0 ? false : true;
    }
    /// <summary>
    /// Browser entry point: the page passes the game_data JSON here, which skips the HTTP login
    /// coroutines and goes straight to InitGame.
    /// </summary>
    public void StartWeb(string str)
    {
        Logger.Log("StartWeb:" + str);
        Global.game_data = (IDictionary)Json.Deserialize(str);
        InitGame();
    }
    /// <summary>
    /// Builds a 32-character lowercase hex MD5 of the username, an underscore, and either "s" plus
    /// the sid (when the channel is "baidu") or the domain.
    /// </summary>
    static public string getNewbieCode()
    {
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

        string rawstr = Global.game_data["username"].ToString();
        

        string basestr = rawstr + "_";
        if (Global.game_data["channel"].ToString() == "baidu")
        {
            basestr += "s" + Global.game_data["sid"].ToString();
        }
        else
        {
            basestr += Global.game_data["domain"].ToString();
        }
        // BitConverter gives uppercase pairs joined by dashes, such as "9E-10-7D..."; the next two
        // lines strip the dashes and lowercase the result.
        string md5result = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(basestr)));

        md5result = md5result.Replace("-", string.Empty);
        md5result = md5result.ToLower();

        return md5result;
    }
    /// <summary>
    /// Shows a notice from the localized strings: id 125 when the type is "congzi", id 300 for
    /// anything else.
    /// </summary>
    void IEBlock(string type)
    {
        string str = get_string(300);
        if (type == "congzi")
        {
            str = get_string(125);
        }
        __BaseUI.GetMessageBox().setMessage(string.Empty, str);
    }
    void GAQ(string str)
    {
        Logger.Log("GAQ:" + str);
    }

    /// <summary>
    /// Applies the game_data table: front-end URL, CDN paths, asset mirrors, TCP hosts,
    /// anti-addiction, user and zone ids and the login credentials, then asks LoadIndexScript to
    /// load and call InitGameEnd. Keys read without a Contains check are expected to be present.
    /// </summary>
    void InitGame()
    {
        ServerSetting.url_qiantai = "http://" + Global.game_data["domain"].ToString() + "/";

        string cdn_path = Global.game_data["cdn_path"].ToString();
        LoadIndexScript.cdn_index = Global.game_data["cdn_index"].ToString();
        LoadIndexScript.cdn_diff_index = Global.game_data["cdn_diff_index"].ToString();
        // An empty cdn_path leaves ServerSetting.cdn_path unchanged; otherwise a trailing slash is
        // added.
        if (cdn_path != string.Empty)
        {
            ServerSetting.cdn_path = cdn_path + "/";
        }
        // The first '|'-separated CDN becomes the main asset URL and the rest become extra
        // mirrors; a single entry sets only the main URL.
        string[] cdns = Global.game_data["cdns"].ToString().Split('|');
        if (cdns.Length > 0)
            SetUrlAsset(cdns[0]);
        for (int i = 1; i < cdns.Length; i++)
        {
            AddUrlAsset(cdns[i]);
        }
        bool rand_ip = false;
        // When the host list names the gateway domain, the hosts are registered in shuffled order
        // and host_hardip is called afterwards.
        if (Global.game_data["hosts"].ToString().Contains("gw.game-gateway.example"))
            rand_ip = true;

		string[] hosts_sp;
        if (rand_ip)
        {
            string[] hosts = Global.game_data["hosts"].ToString().Split('|');
            List<string> hostslist = new List<string>();
            foreach (string s in hosts) hostslist.Add(s);
            hosts_sp = new string[hosts.Length];
            for (int i = 0; i < hosts_sp.Length; ++i)
            {
                // Each pick removes the chosen host, so the result is a permutation; with hosts a,
                // b and c and Random.value 0.5, the first index is 500 % 3 = 2, giving c, and the
                // next pick is taken from the two left.
                int idx = (int)(UnityEngine.Random.value * 1000.0f) % hostslist.Count;
                hosts_sp[i] = hostslist[idx];
                hostslist.RemoveAt(idx);
                Logger.Log("host random idx" + idx.ToString());
            }
        }
        else
        {
            hosts_sp = Global.game_data["hosts"].ToString().Split('|');
        }
        foreach (string str in hosts_sp)
        {
            AddTcp(str);
        }
        if (rand_ip)
        {
            Global.m_client.host_hardip();
        }

        SetAntiAddict(Global.game_data["fcm"].ToString());

        
        // These ids feed cs_user_login; zoneid is also its server id when game_data has no
        // rserver_id.
        Global.userid = ulong.Parse(Global.game_data["userid"].ToString());
        Global.zoneid = uint.Parse(Global.game_data["server_id"].ToString());

        // Only the presence of the new_user key counts, not its value; the page is then told the
        // load has started.
        if (Global.game_data.Contains("new_user"))
        {
            Global.is_new_user = true;
            Global.ExternalCall("LoadStart");
        }

        // Stored in statics so a reconnect after this component's own login can resend the same
        // signed credentials.
        timestamp = uint.Parse(Global.game_data["timestamp"].ToString());
        randnum = uint.Parse(Global.game_data["randomnum"].ToString());
        if (Global.game_data.Contains("gm_login"))
        {
            gm_login = int.Parse(Global.game_data["gm_login"].ToString()) != 0 ? true : false;
        }
        hash = Global.game_data["data"].ToString();
        if (Global.game_data.Contains("i18n"))
            Global.i18n = Global.game_data["i18n"].ToString();
        PluginsCtl.SaveUserid(Global.game_data["username"].ToString());
        PluginsCtl.ServerDomain(Global.game_data["domain"].ToString());

        Logger.Log(getNewbieCode());

        // Loading continues asynchronously, and InitGameEnd runs once LoadIndexScript finishes.
        GetComponent<LoadIndexScript>().MyLoading2(InitGameEnd);
    }

    /// <summary>
    /// Editors and mobile builds show the loading screen and open the TCP connection here, with
    /// cs_user_login sent once it connects; other platforms go through MyLoading, whose checksum
    /// path ends back in Show.
    /// </summary>
    void InitGameEnd()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.OSXEditor ||
            Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.Android)
        {
            BaseAsset.lds.Visible();
            GameObject.Find("Root").GetComponent<RootMessenger>().LevelStart();
			RootUI.InitTcp(cs_user_login);
        }
        else
        {
            MyLoading();
        }
    }

    static public void initFont()
    {
        
    }

    /// <summary>
    /// Chooses the first scene in priority order: an open seal devil group, then a multi-player
    /// campaign, then a campaign group, then the campaign while the capital UI is still locked, and
    /// the capital otherwise.
    /// </summary>
    public void NextLevel()
    {
        if (Global.character_.sd_detail != null)
        {
            BaseUI.GetRootUI().LoadLevel("SealDevil", rmg);
        }
        else if (Global.character_.campaign_entity_multi != 0)
        {
            BaseUI.GetRootUI().LoadLevel("CampaignEntityMulti", rmg);
        }
        else if (Global.character_.idcampaign_group != 0)
        {
            BaseUI.GetRootUI().LoadLevel("Campaign", rmg);
        }
        else if (!Global.character_.checkUI("Capital"))
        {
            BaseUI.GetRootUI().LoadLevel("Campaign", rmg);
        }
        else
        {
            BaseUI.GetRootUI().LoadLevel("Capital", rmg);
        }

        // Both chat and messenger take a loading step after the level request; GetComponent must
        // find both on the root UI.
        ChatBehaviour chat = BaseUI.GetRootUI().GetComponent<ChatBehaviour>();
        chat.SubLoading();

		MessengerUI msger = BaseUI.GetRootUI().GetComponent<MessengerUI>();
		msger.SubLoading();
    }

    /// <summary>
    /// Draws the debug login form with immediate-mode GUI, so everything here runs every frame; iOS
    /// and Android return before drawing.
    /// </summary>
    protected override void Phone_OnGUI()
    {

        // A negative depth draws this form above the other GUI layers.
        GUI.depth = -100;

        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            return;
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            offset = 25;
        // A 600 by 480 group centred on the screen; every rectangle below is relative to its
        // corner.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 240, 600, 480));
        GUI.Box(new Rect(0, 0, 400, 250), "登录");
        GUI.Box(new Rect(60, 50 + offset, 80, 24), "用户名:");
        GUI.Box(new Rect(60, 90 + offset * 2, 80, 24), "密码:");
        GUI.Box(new Rect(60, 130 + offset * 3, 80, 24), "服务器:");

        GUI.enabled = base.IsEnable();
        // Input stays locked while a request is in flight or the failure box is open.
        if (login_state == LoginState.LoginState_Waiting ||
            login_state == LoginState.LoginState_Failed)
            GUI.enabled = false;

        // Text fields are limited to 20 characters each.
        username = GUI.TextField(new Rect(150, 50, 150 + offset, 24 + offset), username, 20);
        password = GUI.PasswordField(new Rect(150, 90 + offset, 150 + offset, 24 + offset), password, '*', 20);
        string ss = GUI.TextField(new Rect(150, 130 + offset * 2, 150 + offset, 24 + offset), sid.ToString(), 20);
        // A non-numeric entry makes TryParse set sid to 0, and the field then shows "0" on the
        // next frame.
        int.TryParse(ss, out sid);
        GUI.Label(new Rect(320 + offset, 130 + offset * 3, 150 + offset, 24 + offset), serverName);


        // RepeatButton stays true for every frame it is held, so each press simply sets the name
        // again; the third button stores a longer name than its label, and start_game compares
        // against that stored name.
        if (GUI.RepeatButton(new Rect(0, 180 + offset * 4, 150, 50), "网页测试服"))
        {
            serverName = "网页测试服";
        }
        if (GUI.RepeatButton(new Rect(175, 180 + offset * 4, 150, 50), "内部测试服"))
        {
            serverName = "内部测试服";
        }
        if (GUI.RepeatButton(new Rect(350, 180 + offset * 4, 150, 50), "移动服"))
        {
            serverName = "外网移动服";
        }
        if (GUI.RepeatButton(new Rect(500, 180 + offset * 4, 150, 50), "91服"))
        {
            serverName = "91服";
        }

        // The internal test server name goes through start_login on editors and mobile builds, and
        // every other name through start_login_temp; other platforms always use start_login.
        if (GUI.Button(new Rect(150, 280 + offset * 4, 200, 50), "登录"))
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.WindowsEditor)
            {
                if (serverName == "内部测试服")
                {
                    StartCoroutine("start_login");
                }
                else
                {
                    StartCoroutine("start_login_temp");
                }
            }
            else
            {
                StartCoroutine("start_login");
            }

            // The state is set right after the coroutine starts, and the coroutine's first yield
            // comes before it can set Failed, so a fast failure is not overwritten; the form
            // values are saved to PlayerPrefs, and Start reads _serverName back.
            login_state = LoginState.LoginState_Waiting;
            PlayerPrefs.SetString("_username", username);
            PlayerPrefs.SetString("_password", password);
            PlayerPrefs.SetInt("_sid", sid);
            PlayerPrefs.SetString("_serverName", serverName);
        }
        // The toggle is drawn with the current flag and its return value is written back to
        // Global.use_tw_assets each frame.
        if (GUI.Toggle(new Rect(0, 280 + offset * 4, 150, 20), Global.use_tw_assets, "使用繁体素材"))
        {
            Global.use_tw_assets = true;
        }
        else
        {
            Global.use_tw_assets = false;
        }
        GUI.EndGroup();

        GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height - 50, 300, 20), "网络联通状况 : " + Application.internetReachability.ToString());

        // The failure box is drawn outside the form's group and re-enables GUI just long enough
        // for its button to work; pressing it returns to None.
        if (login_state == LoginState.LoginState_Failed)
        {
            GUI.enabled = true;
            GUI.BeginGroup(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 150, 200, 100));
            GUI.Box(new Rect(0, 0, 200, 100), "用户名或密码错误");
            GUI.enabled = base.IsEnable();
            if (GUI.Button(new Rect(50, 50, 100, 30), "确定"))
            {
                login_state = LoginState.LoginState_None;
            }
            GUI.EndGroup();
        }
        GUI.enabled = true;
    }
    /// <summary>
    /// True for the Windows editor, Android and iOS; other platforms return false.
    /// </summary>
    public static bool isdebug_platform()
    {
        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer)
            return true;

        return false;
    }

    /// <summary>
    /// Fetches a URL and discards the response.
    /// </summary>
    IEnumerator Http(string url)
    {
        WWW www = new WWW(url);
        yield return www;
    }

    /// <summary>
    /// Posts the form fields to login_editor.php under url_base, reads back a JSON object with
    /// "result" and "url", and on "ok" hands that URL to start_game.
    /// </summary>
    IEnumerator start_login()
    {
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor)
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        form.AddField("username", username);
        form.AddField("password", password);
        form.AddField("sid", sid);
        Logger.Log("base " + ServerSetting.url_base);

        //发送请求，用WWW类
        WWW www = new WWW(ServerSetting.url_base + "login_editor.php", form);
        // Completes only when the request ends; a network error leaves text that fails to parse as
        // JSON and becomes a failed login below.
        yield return www;

        Logger.Log(www.text);

        #region 截取'{'符号后的数据
        //截取'{'符号后的数据
        string str = www.text;
        // Anything before the first '{' is dropped; Math.Max keeps the whole text when there is no
        // brace, since IndexOf returns -1.
        int idx = str.IndexOf('{');
        str = str.Substring(Math.Max(idx, 0));
        #endregion

        //对www.text中的'{'、和'}'之间的数据解析，并转化为键值对
        IDictionary jdata = Json.Deserialize(str) as IDictionary;
        // A missing or unparsable reply, or any result other than "ok", shows the failure box.
        if (jdata == null || jdata["result"] == null)
        {
            login_state = LoginState.LoginState_Failed;
            yield break;
        }
        string result = jdata["result"].ToString();
        if (result != "ok")
        {
            
			login_state = LoginState.LoginState_Failed;
        }
        else
        {
            string url = jdata["url"].ToString();
            idx = url.IndexOf("/", url.IndexOf("//") + 2);
			ServerSetting.url_qiantai = url.Substring(0, idx + 1);
            StartCoroutine(start_game(url));
        }
    }

    /// <summary>
    /// Entry point for a login URL from outside the form: shows the loading screen, starts
    /// start_game and records the host and user id from the URL.
    /// </summary>
    public void login_success(string url)
    {
        Logger.Log("login success :" + url);
        BaseAsset.lds.Visible();
        login_state = LoginState.LoginState_Waiting;
        StartCoroutine(start_game(url));
        // Runs synchronously, before start_game's request has finished.
        make_login_info(url);
    }

    /// <summary>
    /// Same as login_success for a session that is already running: hides the notice panel, turns
    /// off the character-creation UI, drops the TCP link and tears down the current level before
    /// asking for the new URL.
    /// </summary>
    public void relogin_success(string url)
    {
        NoticeUI noticeUI = GameObject.Find("Login/LoginUI").GetComponent<NoticeUI>();
        if (noticeUI != null && noticeUI.enabled == true)
        {
            noticeUI.Hide();
        }

        // Marks the next cs_user_login as a relogin; cs_user_login clears the flag after sending.
        Global.relogin = true;

        CreateUI createUI = GetComponent<CreateUI>();
        createUI.enabled = false;

        BaseAsset.lds.Visible();



        // Disconnects before CleanLevel so no reply from the old session arrives while the UI is
        // torn down.
        RootUI.m_client.Disconnect();

        CleanLevel();

        login_state = LoginState.LoginState_Waiting;
        StartCoroutine(start_game(url));
        make_login_info(url);
    }

    /// <summary>
    /// Stores the URL's host as login_sid and the text between "user=" and "&amp;time=" as
    /// login_uid.
    /// </summary>
    void make_login_info(string url)
    {
        Uri uri = new Uri(url);
        login_sid = uri.Host;
        Logger.Log("sid = " + login_sid);
        string query = uri.Query;
        // For the query "?user=42&time=900", "user=" is at 1, so start is 6; "&time=" is at 8, so
        // the length is 2 and login_uid is "42".
        int start = query.IndexOf("user=") + 5;
        int len = query.IndexOf("&time=") - start;
        login_uid = query.Substring(start, len);
        Logger.Log("uid = " + login_uid);
    }
    /// <summary>
    /// Replaces the sign value between "sign=" and "&amp;client=" with the lowercase sign91
    /// computed by start_login_temp; the URL needs both markers.
    /// </summary>
    public string make_91_url(string url)
    {
        string uu = url.Substring(0, url.IndexOf("sign="));

        string vv = url.Substring(url.IndexOf("&client="));
        url = uu + "sign=" + sign91.ToLower() + vv;
        return url;
    }

    /// <summary>
    /// Uppercase hex MD5 built in start_login_temp with the second key; make_91_url lowercases it.
    /// </summary>
    string sign91;

	/// <summary>
	/// Calls the auth URL returned by login, and on "ok" stores game_data, runs InitGame, hides the
	/// form, marks success and saves the credentials.
	/// </summary>
	IEnumerator start_game(string url)
	{
        if (first_login != url)
        {
            first_login = url;
        }
		if(serverName == "外网移动服"){
			url = url.Insert(url.IndexOf("."),".ios");
		}
        else if (serverName == "91服")
        {
            url = make_91_url(url);
            url = url.Insert(url.IndexOf("."), ".91");
        }
        Debug.Log(url);
        // The client version is appended as one more query parameter, so the URL is expected to
        // already have a query string.
        url += "&clientversion=v1_39";
        //获取到url以后开始寻访认证服务器,取得有用信息
        WWWForm form = new WWWForm();
        // The PHP debugger trigger field is posted on every platform except the web players.
        if (Application.platform == RuntimePlatform.WindowsEditor || 
            Application.platform == RuntimePlatform.OSXEditor ||
            Application.platform == RuntimePlatform.WindowsPlayer ||
            Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer)
        {
            //XDEBUG_SESSION_START 属于PHP的XDebug扩展，用来远程调试PHP程序

            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }
        WWW www = new WWW(url, form);
        yield return www;
        Logger.Log(www.text);
        Debug.Log("www: "+www.text);
        // The reply is parsed without trimming leading text, unlike start_login and
        // start_login_temp.
        IDictionary jdata = Json.Deserialize(www.text) as IDictionary;
        if (jdata == null || jdata["result"] == null)
        {
            login_state = LoginState.LoginState_Failed;
            yield break;
        }
        string result = jdata["result"].ToString();

        // "empty" only logs and leaves login_state at Waiting, so the form stays locked; "end"
        // fills the username and a fixed password without changing the state.
        if (result == "ok")
        {
            Global.game_data = (IDictionary)jdata["game_data"];
            InitGame();
            Hide();
            login_state = LoginState.LoginState_OK;
            SaveUserPassword();
        }
        else if (result == "empty")
        {
            Logger.Log("Enter Empty");
        }
        else if (result == "end")
        {
            username = jdata["username"].ToString();
            password = "1";
        }
        else
        {
            login_state = LoginState.LoginState_Failed;
        }
	}

	/// <summary>
	/// Fetches the announcement text and logs it twice, once as received and once after a UTF-16
	/// encode and decode round trip.
	/// </summary>
	IEnumerator placard()
	{
        string url = "http://announce.game-portal.example/announce?type=pc&name=portal";
        WWW www = new WWW(url);
        yield return www;
        string xx = www.text;
        string ss = Encoding.Unicode.GetString(Encoding.Unicode.GetBytes(xx));
        Debug.Log("xx :  " + xx);
        Debug.Log("ss :  " + ss);
	}

    /// <summary>
    /// Sends the 0xF002 login with the ids and credentials from InitGame; sc_user_login handles the
    /// reply.
    /// </summary>
    public void cs_user_login()
    {
        CSUserLogin_0xF002 cs = new CSUserLogin_0xF002();

        cs.userid = Global.userid;
        cs.zoneid = Global.zoneid;
        cs.channel_id = uint.Parse(Global.game_data["channel_id"].ToString());

        // rserver_id is used only when present and non-null; otherwise the zone id stands in as
        // the server id.
        if (Global.game_data.Contains("rserver_id") && Global.game_data["rserver_id"] != null)
        {
            cs.serverid = uint.Parse(Global.game_data["rserver_id"].ToString());
        }
        else
        {
            cs.serverid = Global.zoneid;
        }
        cs.timestamp = timestamp;
        cs.randnum = randnum;
        cs.hash = hash;
        cs.client_type = Global.game_data["login_type"].ToString();

        // This packet reports client version 3; the reconnect packet reports 2.
        cs.client_version = 3;

        cs.gm_login = gm_login;

        // Super login overrides channel, zone, server and user with the sl_ values and rebuilds
        // the hash from sl_gamekey.
        if (super_login)
        {
            cs.channel_id = sl_channel_id;
            cs.zoneid = sl_zoneid;
            cs.serverid = sl_serverid;
            cs.userid = sl_userid;

            // The salt is randnum XOR timestamp: randnum 0x0000000F with timestamp 0x000000F0
            // gives 0x000000FF, written as "000000ff".
            uint sl_salt = randnum ^ timestamp;

            // The digest input is the decimal user id, the eight-digit hex salt and the game key,
            // concatenated without separators.
            string rawstr = sl_userid.ToString()
                + string.Format("{0:x8}", sl_salt)
                + sl_gamekey;

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string md5result = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(rawstr)));

            md5result = md5result.Replace("-", string.Empty);
            md5result = md5result.ToLower();

            // The final hash is 48 characters: a 32-digit lowercase MD5, then randnum and the salt
            // as eight hex digits each.
            cs.hash = md5result
                + string.Format("{0:x8}", randnum)
                + string.Format("{0:x8}", sl_salt);
        }

        // The third argument is the reply callback for this message.
        RootUI.m_client.Send<CSUserLogin_0xF002>((ushort)0xF002, cs, sc_user_login);
        Logger.Log("cs_user_login user:" + Global.userid + " channel:" + cs.channel_id + " zone:" + cs.zoneid, true);

        // Both the relogin flag and the retry progress are reset once a login has gone out.
        if (Global.relogin)
        {
            Global.relogin = false;
        }
        if (RetryConnectUI.phase != 0)
        {
            RetryConnectUI.phase = 0;
        }
    }
    /// <summary>
    /// A null stream means there is no reply and nothing changes; errors open a message box at
    /// depth -201, above the login form's -100.
    /// </summary>
    void sc_user_login(MemoryStream stream, object arg)
    {
        if (stream == null)
            return;

        GCUserLogin_0xF002 sc = Serializer.Deserialize<GCUserLogin_0xF002>(stream);
        Logger.Log("sc_user_login:"+sc.result,true);
        // This first chain only covers the three failures with their own text; the chain below
        // handles the remaining results, and a code matching neither does nothing.
        if (sc.result == (uint)GCUserLogin_0xF002.RESULT.BLOCKED)
        {

            __BaseUI.GetMessageBox().setMessage("登陆失败", "被封禁");
            __BaseUI.GetMessageBox().setDepth(-201);
        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.TIME_OUT_ERROR)
        {
            __BaseUI.GetMessageBox().setMessage("登陆失败", "请求的参数已超时失效");
            __BaseUI.GetMessageBox().setDepth(-201);
        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.VERIFY_ERROR)
        {
            __BaseUI.GetMessageBox().setMessage("登陆失败", "参数验证失败");
            __BaseUI.GetMessageBox().setDepth(-201);
        }

        // A database error produces no message and no action.
        if (sc.result == (uint)GCUserLogin_0xF002.RESULT.DATABASE_ERROR)
        {
        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.CREATE_CHARACTER)
        {
            // The account has no character yet, so the character-creation UI takes the next
            // loading step.
            CreateUI createUI = GetComponent<CreateUI>();
            createUI.SubLoading();
        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.OK)
        {
            Debug.Log("subLoading NoticeUI");
            // The notice UI is looked up by path, and every use below checks it for null.
            NoticeUI noticeUI = GameObject.Find("Login/LoginUI").GetComponent<NoticeUI>();
            // In the macOS editor, or when the native layer reports "lastserver", the notice panel
            // loads; otherwise it is hidden and the page and the Share object are told the game is
            // starting.
            if (Application.platform == RuntimePlatform.OSXEditor || 
                XCodeMsgManager.serverType == "lastserver")
            {
                if (noticeUI != null)
                {
                    noticeUI.SubLoading();
                }
            }
            else
            {
                if (noticeUI != null)
                {
                    noticeUI.Hide();
                }
                
                Global.ExternalCall("InitGame");

                GameObject.Find("Share").GetComponent<RootMessenger>().LevelStart();
            }

        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.CLOSE_SERVER)
        {

            __BaseUI.GetMessageBox().setMessage("登陆失败", "服务器未上线");
            __BaseUI.GetMessageBox().setDepth(-201);
        }
        else if (sc.result == (uint)GCUserLogin_0xF002.RESULT.VERSION_ERROR)
        {
            __BaseUI.GetMessageBox().setMessage("登陆失败", "客户端版本不匹配，请关闭客户端重新登陆。");
            __BaseUI.GetMessageBox().setDepth(-201);
        }
    }

    /// <summary>
    /// Registers sc_playerinfo for 0x0010 and then sends the request, so the handler is in place
    /// before a reply can arrive; the chat log is cleared as well.
    /// </summary>
    public void cs_playerinfo()
    {
        RootUI.m_client.handler_add((ushort)0x0010, sc_playerinfo);
        CSPlayerInfo_0x10 cs = new CSPlayerInfo_0x10();
        RootUI.m_client.Send<CSPlayerInfo_0x10>((ushort)0x0010, cs);
        Logger.Log("cs_playerinfo", true);
        BaseUI.GetChatBehaviour().ClearMsg();
    }
    /// <summary>
    /// Rebuilds the whole player model from the 0x0010 reply, then picks the first scene, marks the
    /// game initialized, enables reconnecting and starts the ping loop.
    /// </summary>
    void sc_playerinfo(MemoryStream stream, object arg)
    {
        // The FPS counter starts even when the stream is null and the rest is skipped.
        BaseUI.GetRootUI().GetComponent<FPS_Script>().StartFPS();
        if (stream == null)
            return;
        Logger.Log("sc_playerinfo start stream length:" + stream.Length, true);
        SCPlayerInfo_0x10 sc = Serializer.Deserialize<SCPlayerInfo_0x10>(stream);

        // Character, nation and craft models are always new objects, so nothing from an earlier
        // session remains after a refresh.
        Global.character_ = new Database.Character();
        Global.nation_ = new Database.CrossNation();
        Global.craft_ = new Database.CrossCraft();

        Global.character_.Set(sc.playerInfo);
        Global.character_.SID = sc.sid;
        Global.character_.isFromOldSrv = sc.is_from_old_srv;
        Global.character_.init();
        // init runs before any collection is filled, so it works on an empty character.
        foreach (uint i in sc.uis)
        {
            Global.character_.addUI(i);
        }
        foreach (uint i in sc.consume_tips)
        {
            Global.character_.addConsumeTip(i);
        }
        foreach (uint i in sc.scenarios)
        {
            Global.character_.addScenario(i);
        }
        foreach (game.net.data.StoC.Campaign i in sc.campaigns)
        {
            Global.character_.addCampaign(i);
        }
        foreach (db_character_material i in sc.materials)
        {
            // Materials use a 16-bit key with the treasure type in the high byte and the level in
            // the low byte: type 3 at level 5 gives 0x0305, or 773.
            ushort idx = (ushort)i.idtreasure_type;
            idx = (ushort)((idx << 8) | i.level);
            Global.character_.materials[idx] = new Database.Material(i);
        }

        foreach (GeneralData i in sc.generals)
        {
            Global.character_.addGenerals(i);
        }

        foreach (SCPlayerInfo_0x10.SCGeneralOutSquad i in sc.generalsout)
        {
            Global.character_.addGeneralsOutSquad(i.id, i.level, (byte)i.upgrade_lv, i.upgrade_exp);
        }
        foreach (FormMap i in sc.formations)
        {
            Global.character_.addFormations(i);
        }

        foreach (db_character_quest i in sc.quests)
        {
            Global.character_.addQuests(i);
        }

        foreach (db_character_equipment i in sc.equipments)
        {
            Global.character_.addEquipment(i);
        }

        foreach (db_character_amulet i in sc.amulets)
        {
            Global.character_.addAmulet(i);
        }

        foreach (db_character_gem i in sc.gems)
        {
            Global.character_.addGem(i);
        }

        foreach (db_character_activity_reward i in sc.act_rewards)
        {
            Global.character_.addActReward(i);
        }

        // Each activity updates the reward entry named by its template's idreward, so the
        // act_rewards loop above must run first.
        foreach (db_character_activity i in sc.acts)
        {
            Global.character_.addActs(i);
            Activity alsv = Global.character_.acts[i.idactivity];
            Global.character_.act_rewards[(uint)alsv.temp.idreward].update(alsv);
        }

        Global.character_.cur_form = (int)sc.cur_form;

        Global.character_.set_reward_num();

        // Auto-campaign data is optional; when it is absent, auto_ keeps the value from the new
        // Character.
        if (sc.campaign_auto != null)
        {
            Global.character_.auto_ = new Database.CampaignAuto(sc.campaign_auto.campaign_auto);
            foreach (db_character_campaign_auto_treasure i in sc.campaign_auto.treasures)
            {
                _character_campaign_auto_treasure treasure = new _character_campaign_auto_treasure();
                treasure.Set(i);
                Global.character_.auto_.treasures_.Add(treasure);
            }
        }
        foreach (db_character_cooldown i in sc.cooldowns)
        {
            Global.character_.cooldowns[(byte)i.id] = new Database.Cooldown(i);
        }
        foreach (db_character_cooldown i in sc.campaign_cooldowns)
        {
            Global.character_.campaign_cooldowns[i.sub_id] = new Database.Cooldown(i);
        }

        Global.character_.pos_guildinfo(sc.guild);

        foreach (db_recruit_list i in sc.apply_list)
        {
            Global.character_.add_apply_list(i);
        }

        Global.character_.handleExchange(sc.exchange);

        Global.character_.OnlineGift.got = sc.newbie.online_awards_got;
        Global.character_.OnlineGift.setNextTime();

		foreach(db_character_skill i in sc.skills)
		{
			Global.character_.addSkill(i);
		}

        foreach (db_character_armytype i in sc.armys)
        {
            Global.character_.addArmyType(i);
        }

        foreach (game.net.data.StoC.Artifact i in sc.artifacts)
        {
            Global.character_.addArtifacts(i);
        }
        foreach (db_character_general_book i in sc.generalbooks)
        {
            GeneralBook g = new GeneralBook();
            g.Set(i);
            Global.character_.generalbooks.Add(g.idgen, g);
        }

        foreach (db_character_sevenday i in sc.sevendays)
        {
            Sevenday sevenday = new Sevenday();
            sevenday.Set(i);
            Global.character_.sevendays.Add(sevenday.id, sevenday);
        }

        Global.character_.sevendaysopen.Clear();
        foreach (bool i in sc.sevendayopening)
        {
            Global.character_.sevendaysopen.Add(i);
        }

        Global.character_.gather_souls = new GatherSoul(sc.gather_soul);

        // The three recharge flags are copied only when exactly three arrive; any other count
        // leaves the defaults.
        if (sc.recharge_activity_open!=null && sc.recharge_activity_open.Count == 3)
        {
            Global.character_.recharge_activity_open[0] = sc.recharge_activity_open[0];
            Global.character_.recharge_activity_open[1] = sc.recharge_activity_open[1];
            Global.character_.recharge_activity_open[2] = sc.recharge_activity_open[2];
        }
        Global.character_.recharge_activity_haveReward = sc.recharge_activity_haveReward;

        Global.character_.id_forging = (ushort)sc.id_forging;
        Global.character_.today_is_forged = (ushort)(sc.today_is_forged);

        Global.character_.refreshMultiParams();

        if (sc.arena != null)
            Global.character_.arena.make(sc.arena);

        if (sc.spirit != null)
            Global.character_.spirit.make(sc.spirit);

        if (sc.quiz != null)
            Global.character_.quiz.unpack(sc.quiz);

        foreach (db_character_building i in sc.buildings)
        {
            Global.character_.addBuilding(i);
        }
        Global.character_.craft_match = sc.craft_match;

        // Each id marks an existing area as unlocked; the id is cast to a byte index.
        foreach (uint i in sc.building_areas)
        {
            Global.character_.building_areas[(byte)i].unlocked = true;
        }

        foreach (db_character_building_quest i in sc.building_quests)
        {
            Global.character_.building_quests[(byte)i.id] = new Database.BuildingQuest(i);
        }

        foreach (game.net.data.StoC.BuildingMonster i in sc.building_monsters)
        {
            Global.character_.building_monsters[(byte)i.monster.id] = new Database.BuildingMonster(i);
        }

        foreach (db_character_building_interact i in sc.building_interacts)
        {
            _character_building_interact interact = new _character_building_interact();
            interact.Set(i);
            Global.character_.building_interacts.Add(interact);
        }

        foreach (db_character_treasure i in sc.treasures)
        {
            _Treasure treasure = new _Treasure();
            treasure.make((byte)i.idtreasure_type, i.param0, i.param1);
            treasure.location = (byte)i.location;
            Global.character_.treasures_.Add(treasure);
        }

        Global.character_.newbiequests.Clear();
        foreach (NewbieQuestParam i in sc.newbiequests)
        {
            Database.NewbieQuest quest = new Database.NewbieQuest(i);
            Global.character_.newbiequests.Add(quest);
        }

        Global.character_.herotreasures.Clear();
        foreach (db_character_hero_treasure i in sc.herotreasures)
        {
            _character_hero_treasure herotr = new _character_hero_treasure();
            herotr.Set(i);
            Global.character_.herotreasures.Add(herotr.idheroshop, herotr);
        }

        foreach (db_weekendlottery_message i in sc.weekendlotterymsgs)
        {
            WeekendLotteryUI wle = BaseUI.GetRootUI().GetComponent<WeekendLotteryUI>();

            Database.WeekendLotteryMessage msg = new Database.WeekendLotteryMessage();
            msg.Set(i);
            wle.m_msgs.Add(msg);
        }

        Global.character_.newbieinfo.Set(sc.newbie);

        // Hint types 1 to 7 go to the new-item lists named in the comments below; any other type
        // is ignored.
        foreach (db_character_newhint i in sc.hints)
        {
            switch (i.type)
            {
                // 编队
                case (byte)1:
                    Global.character_.newformid.Add((uint)i.newid);
                    break;
                // 军队
                case (byte)2:
                    Global.character_.newarmyid.Add((uint)i.newid);
                    break;
                // 技能
                case (byte)3:
                    Global.character_.newskillid.Add((uint)i.newid);
                    break;
                // 武将
                case (byte)4:
                    Global.character_.newgenid.Add((uint)i.newid);
                    break;
                // 武将碎片
                case (byte)5:
                    Global.character_.newspecgenid.Add((uint)i.newid);
                    break;
                // 蓝色兵法书
                case (byte)6:
                    Global.character_.newpageid_blue.Add((uint)i.newid);
                    break;
                // 紫色兵法书
                case (byte)7:
                    Global.character_.newpageid_purple.Add((uint)i.newid);
                    break;
            }
        }

        // Grave data is loaded only when UI 50 is unlocked; otherwise it is skipped.
        if (Global.character_.checkUI(50))
        {
            Global.character_.graves.Clear();
            foreach (db_character_grave i in sc.graves)
            {
                Global.character_.addGrave(i);
            }

            foreach (db_character_grave_pocket i in sc.pocketitems)
            {
                Global.character_.addGravePocketItem(i);
            }

            Global.character_.grave.Set(sc.graveinfo);
        }

        foreach (uint i in sc.sd_campaigns)
        {
            Global.character_.sd_campaign.Add(i);
        }

        Global.character_.armystars.Clear();
        foreach (ArmyStar i in sc.armystars)
        {
            Global.character_.armystars.Add((ushort)i.armyid, (ushort)i.star);
        }

        foreach (db_character_divine_general_star i in sc.dgss)
        {
            DivineGeneralStar dg = new DivineGeneralStar();
            dg.Set(i);
            Global.character_.divinegeneralstars.Add(dg.origin, dg);
        }
        
        foreach (db_character_anecdote_reward a in sc.anecdoterewards)
        {
            Database.AnecdoteReward ar = new Database.AnecdoteReward();
            ar.Set(a);
            Global.character_.anecdoterewards.Add(ar.idcampaign, ar);
        }

        foreach (db_character_rune i in sc.runes)
        {
            Database.Rune r = new Database.Rune();
            r.Set(i);

            Global.character_.runes.Add(r.id_rune, r);
        }

        // Seal devil detail is created only when sent, and NextLevel treats a non-null value as a
        // reason to open that scene.
        if (sc.sd_detail != null)
        {
            Global.character_.sd_detail = new SealDevilGroupDetail();
            Global.character_.sd_detail.unpack(sc.sd_detail);
        }

        foreach (uint i in sc.viprewards)
        {
            Global.character_.viprewards.Add(i);
        }

        Global.character_.festivalconsumes.Clear();
        foreach (db_character_festival_consume i in sc.fcs)
        {
            FestivalConsume k = new FestivalConsume();
            k.Set(i);
            Global.character_.festivalconsumes.Add(k.day, k);
        }

        Global.character_.scanStarTech();

        Global.character_.server_open_time = sc.server_open_time;
        Global.character_.server_hequ_time = sc.server_hequ_time;

        if (sc.brawl != null)
            Global.character_.brawl.unpackBrawl(sc.brawl);
        Global.character_.brawlinfo.phase = sc.brawl_phase;

        Global.makeLuckyProducts(sc.lucky_products.lucky_products);
        Global.character_.makeGodTroops(sc.god_troops);
        Global.character_.trialinfo.setParam(sc.trialinfo);

        PremiumUI.isFKserver = sc.is_fk_bonus;

        if (sc.demon != null)
        {
            Global.character_.m_demon = new Database.Demon(sc.demon);
        }

        // Events with id 4 go to the flower list, and every other id goes to the main list.
        Global.character_.Events.Clear();
        Global.character_.FlowerEvents.Clear();

        for (int i = 0; i < sc.events.Count; i++)
        {
            EventTimeline ee = new EventTimeline(sc.events[i]);
            if (ee.eventid != (byte)EventType.FlowerFortune)
                Global.character_.Events.Add(ee);
            else
                Global.character_.FlowerEvents.Add(ee);
        }

        // The parameters are swapped, so x.time.CompareTo(y.time) sorts both lists newest first.
        Global.character_.Events.Sort(delegate(EventTimeline y, EventTimeline x)
        {
            return x.time.CompareTo(y.time);
        });
        Global.character_.FlowerEvents.Sort(delegate(EventTimeline y, EventTimeline x)
        {
            return x.time.CompareTo(y.time);
        });

        Global.character_.convoy.convoyReports.Clear();
        foreach (ConvoyReport report in sc.convoy_report)
        {
            Global.character_.convoy.convoyReports.Add(report);
        }

        if (sc.mystery_shop != null)
        {
            Global.character_.mystery_shop = new Database.MysteryShop();
            Global.character_.mystery_shop.make(sc.mystery_shop);
        }

        Global.character_.unpack_recent_battle_record(sc.recent_battle_report);
        Global.character_.unpack_saved_battle_record(sc.saved_battle_report);

        Global.character_.sealmonsterinfo.Set(sc.sealmonsterinfo);
        // Every troop slot is replaced with an empty troop numbered from 1 before armies are
        // assigned to it.
        for (byte j = 0; j < Global.character_.sealmonsterinfo.m_troops.Length; j++)
        {
            Global.character_.sealmonsterinfo.m_troops[j] = new Database.SealMonsterTroop();
            Global.character_.sealmonsterinfo.m_troops[j].idtroop = (byte)(j + 1);
        }
        foreach (db_character_sealmonster_army i in sc.sealmonsterarmy)
        {
            SealMonsterArmy army = new SealMonsterArmy();
            army.Set(i);

            // Troop ids are 1-based, so an army with idtroop 2 goes into slot 1.
            Global.character_.sealmonsterinfo.m_troops[army.idtroop - 1].m_armys.Add(army);
        }

        if (sc.dummy_challenge != null)
        {
            Global.character_.dummy_challenge_status = new DummyChallengeStatus();
            Global.character_.dummy_challenge_status.player = sc.dummy_challenge;
        }
        Global.character_.shop_buyback.Clear();
        foreach (Treasure treasure in sc.buybacks)
        {
            Global.character_.shop_buyback.Add(treasure);
        }

        if (sc.convoy != null)
        {
            Global.character_.convoy.Set(sc.convoy);
        }

		Global.character_.convoy.autotype = (byte)sc.convoy_auto_type;

        Global.character_.active_achievement = (ushort)sc.active_achievement;

        foreach (uint i in sc.gen_quests_end)
        {
            Global.character_.gen_quests.Add(i);
        }

        foreach (uint i in sc.gens_finished)
        {
            Global.character_.quest_gens[i] = true;
        }
        foreach (uint i in sc.gens_notfinished)
        {
            Global.character_.quest_gens[i] = false;
        }

        // Passes the counts of new fans and new events to the buddy UI.
        BuddyUI buddyUI = GetRootUI().GetComponent<BuddyUI>();
        buddyUI.setCount((int)sc.newfans,(int)sc.newevents);

        //跨服信息
        Global.character_.nationrankitems.Clear();
        foreach (db_character_nationrank_item rankitem in sc.nationrankitem)
        {
            Database.NationRankItem item = new Database.NationRankItem();
            item.Set(rankitem);
            Global.character_.nationrankitems.Add(rankitem.iditem, item);
        }

        Global.character_.nationrankitemtemps.Clear();
        foreach (db_character_nationrank_item_temp rti in sc.nationrankitemtemp)
        {
            Database.NationRankItemTemp temp = new Database.NationRankItemTemp();
            temp.Set(rti);
            Global.character_.nationrankitemtemps.Add((byte)rti.id, temp);
        }

        //拼图商店
        if (sc.puzzleshop != null)
        {
            Global.character_.puzzleshop.Set(sc.puzzleshop);
        }
        Global.character_.puzzles.Clear();
        foreach (db_character_puzzle p in sc.puzzles)
        {
            Database.Puzzle puzzle = new Database.Puzzle();
            puzzle.Set(p);
            puzzle.loadParam();
            Global.character_.puzzles.Add((byte)p.idpuzzle, puzzle);
        }

        //天空塔
        if (sc.skytower_basic != null)
        {
            Global.character_.skytower.Set(sc.skytower_basic);
            Global.character_.skytower.lottery_chest = sc.skytower_lottery_temp;
            Global.character_.skytower.tower_list = sc.skytower_list;
        }

        //节日活动（天界点将）数据
        if (sc.festival_lottery_states != null)
        {
            Global.character_.festival_lottery.Set(sc.festival_lottery_states);
        }

        // 批量锻造功能信息
        List<Database.BatchForge> list = new List<Database.BatchForge>();
        // Forges are added in id order from 1 up to the count received: ids 2, 1, 3 are stored as
        // 1, 2, 3, and an id outside that range is not stored.
        Global.character_.forginglist.Clear();
        for (int m = 0; m < sc.batchforges.Count; ++m)
        {
            Database.BatchForge batchforge = new Database.BatchForge();
            batchforge.Set(sc.batchforges[m]);
            list.Add(batchforge);
        }
        // For each position, the inner loop takes the first forge with that id and stops.
        for (int n = 0; n < list.Count; ++n)
        {
            foreach (Database.BatchForge f in list)
            {
                if (f.id == n + 1)
                {
                    Global.character_.forginglist.Add(f);
                    break;
                }
            }
        }

        Global.character_.character_bonuses.Clear();
        foreach (db_character_bonus i in sc.character_bonuses)
        {
            _character_bonus character_bonus = new _character_bonus();
            character_bonus.Set(i);
            Global.character_.character_bonuses.Add(character_bonus);
        }

        Global.character_.trialawards.Clear();
        foreach (db_character_server_trial_award i in sc.trialawards)
        {
            ServerOpenTrialAward trialaward = new ServerOpenTrialAward();
            trialaward.Set(i);
            Global.character_.trialawards.Add(trialaward.day,trialaward);
        }
        
        //登陆页面的信息
        Global.login_messages.Clear();
        foreach (game.net.data.StoC.LoginMessage i in sc.login_messages)
        {
            Global.login_message += i;
        }

        //严格意义的限时子页面信息转移
        Global.clearTimeLimitMessages();
        foreach (game.net.data.StoC.TimeLimitMessage i in sc.timelimit_messages)
        {
            Global.timelimit_message += i;
        }

        // 周年庆信息
        Global.character_.is_zhounianfanli_open = sc.is_zhounianfanli_open;
      
        Global.character_.grouponawards.Clear();
        foreach (db_character_groupon_award i in sc.groupon_awards)
        {
            Database.GrouponAward grouponaward = new Database.GrouponAward();
            grouponaward.Set(i);
            Global.character_.grouponawards.Add(grouponaward.idgroupon, grouponaward);
        }
        Global.character_.isGrouponOpen = sc.isGrouponOpen;

        ClubUI clubui;               
        clubui = BaseUI.GetRootUI().GetComponent<ClubUI>();
        // The four server-wide counts are copied only when at least four arrive and the club UI
        // exists.
        if (clubui != null && sc.grouponnums.Count >=4)
        {
            clubui.m_serverVipNum = sc.grouponnums[0];
            clubui.m_serverMingyueNum = sc.grouponnums[1];
            clubui.m_serverPurpleAmulet = sc.grouponnums[2];
            clubui.m_serverPurpleGem = sc.grouponnums[3];
        }

        if (sc.earthpavilion != null)
            Global.character_.earthpavilion.Set(sc.earthpavilion);

        //六韬模块
        if (sc.general_star != null)
        {
            Global.character_.generalstar.Set(sc.general_star);

            Global.character_.generalstar.m_selectedGens.Clear();
            foreach (db_character_general_star_selected_gen star_gen in sc.general_star_selected_gens)
            {
                Database.GeneralStarSelectedGen selectedStarGen = new Database.GeneralStarSelectedGen();
                selectedStarGen.Set(star_gen);
                Global.character_.generalstar.m_selectedGens.Add(selectedStarGen);
            }

            Global.character_.generalstar.m_armys.Clear();
            foreach (db_character_general_star_army star_army in sc.general_star_armys)
            {
                Database.GeneralStarArmy stararmy = new Database.GeneralStarArmy();
                stararmy.Set(star_army);
                Global.character_.generalstar.m_armys.Add(stararmy);
            }
        }
        
        // Flags the login message screen to open when there are messages.
        if(Global.login_messages.Count > 0)
        {
            LoginMessageUI.need_show = true;
        }
        // The scene loads after all the data above is set, and the game is then marked
        // initialized.
        NextLevel();
        Global.m_bInit = true;

        AntiAddictedUI antiAddictedUI = GameObject.Find("/Root/RootUI").GetComponent<AntiAddictedUI>();
        if (antiAddictedUI != null)
        {
            antiAddictedUI.Initialize();
        }
        
        Global.character_.makeAnecdoteUnlock();
        Global.character_.post_init();
        EmoteContainer.InitCodeMap();
        ChatBehaviour.InitNationWarBroadcastCost();
        // Reconnecting is enabled only now that a full player state exists.
        Reconnector rt = GetComponent<Reconnector>();
        if (rt != null)
        {
            rt.enabled = true;
        }

        // Starts the ping loop; each reply schedules the next ping.
        cs_ping();

        PluginsCtl.PlayerName(Global.character_.name, Global.character_.level.ToString(), Global.character_.sex.ToString());

        // Accounts registered less than 86400 seconds (one day) ago tell the page to hide the
        // client download prompt.
        if (TimeUtil.Now < Global.character_.register_time + 86400 * 1)
            Application.ExternalCall("HideClientDownload");

        Global.character_.daily_ranking_types.Clear();
        foreach (uint i in sc.daily_ranking_type)
        {
            Global.character_.daily_ranking_types.Add(i);
        }
        Global.character_.daily_ranking_next_refresh_time = sc.daily_ranking_next_refresh_time;
        Global.character_.isordered = sc.is_ordered;
		
        Logger.Log("sc_playerinfo end", true);
    }



    /// <summary>
    /// Posts the user id to store_uid.php and logs the reply; outside the web players the session
    /// id is appended to the URL.
    /// </summary>
    IEnumerator store_user_id(ulong id)
    {
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer)
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        form.AddField("uid", id.ToString());

        string url = ServerSetting.url_base + "account/store_uid.php";
        if (Application.platform != RuntimePlatform.OSXWebPlayer && Application.platform != RuntimePlatform.WindowsWebPlayer)
        {
            url = url + "?PHPSESSID=" + ServerSetting.session_id;
        }
        WWW www = new WWW(url, form);
        yield return www;
        Logger.Log(www.text);
    }

    /// <summary>
    /// Tears down the current level and asks for the player info again with is_refresh set, using
    /// sc_playerinfo as the callback; refuses and returns false during a battle.
    /// </summary>
    public bool Refresh()
    {
        if (BaseAsset.lds.IsBattling())
            return false;

        CleanLevel();

        CSPlayerInfo_0x10 cs = new CSPlayerInfo_0x10();
        cs.is_refresh = true;
        RootUI.m_client.Send<CSPlayerInfo_0x10>(0x0010, cs, sc_playerinfo);
        Logger.Log("cs_playerinfo", true);
        return true;
    }


    /// <summary>
    /// Shuts down whatever level is running: web assets, sub UI, any battle, the current UI, the
    /// root UI callbacks, the mail list and open dialogs.
    /// </summary>
    void CleanLevel()
    {
        BaseAsset.was.Clear();

		MainUI.SetSubUI(null);

        // A battle gets its prior UI back before its root object is told to destroy itself; both
        // messages tolerate having no receiver, and the battling flag is then cleared.
        if (BaseAsset.lds.IsBattling())
        {
            GameObject mGo = GameObject.Find("/Battle");
            if (mGo != null)
            {
                GameObject ss = GameObject.Find("/Battle/BattleUI");
                if (ss != null)
                {
                    ss.SendMessage("ResetPrevUI", SendMessageOptions.DontRequireReceiver);
                }
                mGo.SendMessage("ToDestroy", SendMessageOptions.DontRequireReceiver);
            }

            BaseAsset.lds.SetBattling(false);
        }
        // The current UI is destroyed only if one is set.
        if (BaseAsset.lds.GetCurUI() != null)
        {
            BaseAsset.lds.GetCurUI().ToDestroy();
        }

        BaseUI.GetRootUI().clear_UIFunc();

        MailUI mail = BaseUI.GetRootUI().GetComponent<MailUI>();
        if (mail != null)
        {
            mail.ResetMailList();
        }
        
        BattleResultUI br = BaseUI.GetBattleResultUI();
        if (br != null && br.IsVisible())
        {
            br.Hide();
        }

        MessageBox mb = __BaseUI.GetMessageBox();
        if (mb != null && mb.IsVisible())
        {
            mb.Hide();
        }

        ConsumeUI cu = BaseUI.GetConsumeUI();
        if (cu != null && cu.IsVisible())
        {
            cu.Hide();
        }

        // The meditation UI is hidden without a null check, and its wait flag is set again.
        MeditationUI mui = BaseUI.GetRootUI().GetComponent<MeditationUI>();
        mui.Hide();
        MeditationUI.waitflag = true;
    }


    /// <summary>
    /// Builds a signed GET login on the portal, with the escaped username and password, "S" plus
    /// the server number and a time in seconds, then parses the JSON reply the same way start_login
    /// does.
    /// </summary>
    IEnumerator start_login_temp()
    {
        //所有子的站点 前台登陆地址
        string url = "https://www.login-portal.example/users/js_login?";
        //特殊用户传sid是6.

        if (username == "special_test_user")
        {
            // The special test account always logs in to server 6.
            sid = 6;
        }
        // Uri.EscapeDataString percent-encodes characters such as '&' and '=' so they cannot break
        // the query.
        url = url + "username=" + Uri.EscapeDataString(username) + "&";
        url = url + "password=" + Uri.EscapeDataString(password) + "&";

        //增加服务器
        url = url + "sid=S" + sid + "&";

        //增加加密的时间戳
        TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0);
        // Seconds since 1970, computed from local DateTime.Now and cast to int; the same string
        // goes into the URL and into both signatures.
        string secs = ((int)ts.TotalSeconds).ToString();
        url = url + "time=" + secs + "&";

        //md5加密串
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

        // Both signatures hash "username_password_S<sid>_<secs>_" followed by a key; with sid 3
        // and secs 1000 the middle reads "_S3_1000_".
        string basestr = username + "_" + password + "_S" + sid + "_" + secs + "_" + sign_key;
        string base91 = username + "_" + password + "_S" + sid + "_" + secs + "_" + key91;
        byte[] md5code = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(basestr));
        string md5result = BitConverter.ToString(md5code);

        byte[] md591 = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(base91));
        // The second digest keeps the uppercase hex from BitConverter, and make_91_url lowercases
        // it later.
        sign91 = BitConverter.ToString(md591).Replace("-", string.Empty);
        md5result = md5result.Replace("-", string.Empty);

        //MD5 32字符小写
        md5result = md5result.ToLower();
        //按照算法加密拼凑url
        url = url + "sign=" + md5result;

        // A plain GET, so the credentials travel in the query string.
        WWW www = new WWW(url);
        yield return www;
        Debug.Log("sid : " + sid);
        Logger.Log(www.text);

        #region 截取'{'符号后的数据
        //截取'{'符号后的数据
        string str = www.text;
        int idx = str.IndexOf('{');
        str = str.Substring(Math.Max(idx, 0));
        #endregion

        //对www.text中的'{'、和'}'之间的数据解析，并转化为键值对
        IDictionary jdata = Json.Deserialize(str) as IDictionary;
        if (jdata == null || jdata["result"] == null)
        {
            login_state = LoginState.LoginState_Failed;
            yield break;
        }
        string result = jdata["result"].ToString();
        if (result != "ok")
        {

            login_state = LoginState.LoginState_Failed;
        }
        else
        {
            // 返回ok
            url = jdata["url"].ToString();

            // Cuts the URL after its host, as start_login does, for the front-end base URL.
            idx = url.IndexOf("/", url.IndexOf("//") + 2);
            ServerSetting.url_qiantai = url.Substring(0, idx + 1);
            
            // Host and user id are recorded before start_game is started.
            make_login_info(url);

            // Starting by name passes the URL as the single argument.
            StartCoroutine("start_game", url);
        }
    }

    /// <summary>
    /// Static, so it can resend the stored credentials as a 0xF006 auto-reconnect without a LoginUI
    /// instance; the connection state is marked as reconnecting first.
    /// </summary>
    public static void cs_user_reconnect()
    {
        tcp_client.connection_state = tcp_client.CONNECTION_STATE.REConnecting;
        CSPlayerAutoReconnect_0xF006 cs = new CSPlayerAutoReconnect_0xF006();

        cs.userid = Global.userid;
        cs.zoneid = Global.zoneid;
        cs.channel_id = uint.Parse(Global.game_data["channel_id"].ToString());

        if (Global.game_data.Contains("rserver_id") && Global.game_data["rserver_id"] != null)
        {
            cs.serverid = uint.Parse(Global.game_data["rserver_id"].ToString());
        }
        else
        {
            cs.serverid = Global.zoneid;
        }
        cs.timestamp = timestamp;
        cs.randnum = randnum;
        cs.hash = hash;
        cs.client_type = Global.game_data["login_type"].ToString();

        // The reconnect packet reports version 2 and has no super-login or GM override.
        cs.client_version = 2;

        RootUI.m_client.Send<CSPlayerAutoReconnect_0xF006>((ushort)0xF006, cs, sc_user_reconnect);
        Logger.Log("cs_user_reconnect user:" + Global.userid + " channel:" + cs.channel_id + " zone:" + cs.zoneid, true);
    }

    /// <summary>
    /// Re-enables the current UI before checking the stream, so input comes back even when the
    /// reply is null.
    /// </summary>
    private static void sc_user_reconnect(MemoryStream stream, object arg)
    {
        if (BaseAsset.lds.GetCurUI() != null)
        {
            BaseAsset.lds.GetCurUI().ToEnable();
        }

        if (stream == null)
            return;

        GCPlayerAutoReconnect_0xF006 sc = Serializer.Deserialize<GCPlayerAutoReconnect_0xF006>(stream);
        Logger.Log("sc_user_reconnect:"+sc.result,true);
        // The result is compared with the 0xF002 login's OK code; any failure leaves the state as
        // it is.
        if (sc.result != (uint)GCUserLogin_0xF002.RESULT.OK)
        {
            //立即重登陆失败就放弃，客户端认为服务器已无法链接了。
		}
        else
        {
            BaseUI.GetRootUI().GetComponent<RetryConnectUI>().Hide();
            //登陆成功后，返回0进度

            RetryConnectUI.phase = 0;

            tcp_client.connection_state = tcp_client.CONNECTION_STATE.ReloginOk;
        }
    }
    /// <summary>
    /// Latest round-trip time, in the units of TimeUtil.Now, set by sc_ping.
    /// </summary>
    uint _ping;


    public uint ping
    {
        get { return _ping; }
    }

    /// <summary>
    /// Sends the current time, which the server echoes in its reply.
    /// </summary>
    void cs_ping()
    {
        CSPing_0x00 cs = new CSPing_0x00();
        cs.timestamp = TimeUtil.Now;
        RootUI.m_client.Send<CSPing_0x00>(0x00, cs, sc_ping);
    }
    /// <summary>
    /// Sets the round-trip time from the echoed timestamp and always schedules the next ping, even
    /// when the stream is null.
    /// </summary>
    void sc_ping(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCPing_0x00 sc = Serializer.Deserialize<SCPing_0x00>(stream);
            if (sc != null)
            {
                // With Now at 1005 and an echoed 1003, ping becomes 2.
                _ping = TimeUtil.Now - sc.timestamp;
            }
        }
        // Each reply queues exactly one follow-up, so only one ping is pending at a time as long
        // as cs_ping is called once.
        StartCoroutine(wait_ping(ping_delay));
    }

    /// <summary>
    /// Seconds between a ping reply and the next ping.
    /// </summary>
    public float ping_delay = 30f;
    /// <summary>
    /// Waits the given seconds and then sends the next ping.
    /// </summary>
    IEnumerator wait_ping(float d)
    {
        yield return new WaitForSeconds(d);
        cs_ping();
    }

}
