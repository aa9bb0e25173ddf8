/*
 * Loads asset bundles and images by name on behalf of BaseAsset owners. LoadAsset queues each
 * request in ListLoading, and Update calls LoadNext to pick a queued name. LoadNext decides
 * whether that name is already loaded, is being fetched by the WebAssetBGLoader, is built into the
 * package, is cached on disk, or must be downloaded, asking the player first when off Wi-Fi.
 * LoadAssetFromServer builds a platform-specific URL, writes downloads to local_asset_path with a
 * source-URL record, stores the result in AssetsNotCachecd and notifies every AssetLoader through
 * LoadFinished or LoadFailed. Update also tracks progress and speed, gives up on stalled
 * transfers, polls Wi-Fi each second and saves the record file on a delay. Start must run before
 * any load, since it sets the paths and reads file_hash.txt.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net;
using UnityEngine;

public class WebAssetsManager : MonoBehaviour
{
	
	/// <summary>
	/// True while a LoadAssetFromServer request is in flight; Update reads progress from wwwlists
	/// only in that state and calls LoadNext only when it is false.
	/// </summary>
	public bool isloading = false;
    public static string LoadingNames = string.Empty;
    /// <summary>
    /// Progress of the current request as 0–100, reset to 0 when a request ends; speed is an
    /// approximate bytes-per-second figure sampled once a second in Update.
    /// </summary>
    public static int perc = 0;
    public static int speed = 0;

    /// <summary>
    /// Keeps LoadNext from opening the download-permission box again on every frame while one is
    /// already shown; ConfirmDownloadPermission clears it.
    /// </summary>
    private static bool show_downloadmsg = false;
    
    /// <summary>
    /// Loaded results keyed by asset name: an AssetBundle, or a Texture2D for names also listed in
    /// ImageAssets. A name found here makes LoadAsset answer at once without queuing.
    /// </summary>
    private Hashtable AssetsNotCachecd = new Hashtable();
    /// <summary>
    /// Marks which AssetsNotCachecd entries are textures, so the Remove methods drop them instead
    /// of calling AssetBundle.Unload.
    /// </summary>
    private List<string> ImageAssets = new List<string>();
    /// <summary>
    /// Pending requests: asset name to List&lt;AssetLoader&gt;. The entry exists from the first
    /// LoadAsset until LoadFinished or LoadFailed removes it.
    /// </summary>
    private Hashtable ListLoading = new Hashtable();

	public string local_asset_path = string.Empty;
	public string server_asset_path = string.Empty;

	/// <summary>
	/// Binary-serialized Hashtable read once in Awake into dependency_tbl, which maps a name to a
	/// string.
	/// </summary>
	public TextAsset depend_data = null;
	Hashtable dependency_tbl = null;
	
    public static string error = string.Empty;
	
	/// <summary>
	/// Background loader on the same GameObject; if it is already fetching the requested name,
	/// LoadAssetCheck waits for its result instead of starting a second request.
	/// </summary>
	private WebAssetBGLoader wabl = null;
	
	/// <summary>
	/// Queried in Update so that file_hash.txt is not rewritten while a battle is running.
	/// </summary>
	private LoadScreen lds;

	/// <summary>
	/// Bundle names such as "battle/x.unity3d" found in the package's asset_list.txt. It is filled
	/// asynchronously by Prep_Buildin_List, so on Android CheckBuildInFile returns false until that
	/// coroutine has finished.
	/// </summary>
	public List<string> and_buildin_files = new List<string>();

    /// <summary>
    /// Lists keyed by id; bglist_changeid creates an empty list for each new id.
    /// </summary>
    private Dictionary<int, List<string>> ldlist = new Dictionary<int, List<string>>();
    private List<string> bglist = new List<string>();
    private List<string> local_list = new List<string>();

    public int curbgid;

    /// <summary>
    /// Expected byte size of the current asset, used to turn the progress fraction into bytes for
    /// speed and for the CDN check; 0 for asset_md5 and built-in files.
    /// </summary>
    private long size;
    private float timer;
    /// <summary>
    /// Progress fraction at the last one-second speed sample; reset to 0 when a file completes.
    /// </summary>
    private float last_loaded;
    /// <summary>
    /// Bytes from the unread tail of files that finished since the last sample; added into the next
    /// speed value and then zeroed.
    /// </summary>
    private int last_file_size;
    /// <summary>
    /// CDN check state: timer_cdn counts seconds since the request began, and count_cdn is the
    /// request's retry count, also used as an index into ServerSetting.url_assets.
    /// </summary>
    private int speed_cdn;
    private float timer_cdn;
    private float last_loaded_cdn;
    private int count_cdn;
    /// <summary>
    /// Seconds the progress has stayed equal to last_loaded; beyond 5 the request is abandoned.
    /// </summary>
    private float stop_timer;
    private float wifi_timer;
    private bool waitbgload;
    /// <summary>
    /// Index of the current request's slot in wwwlists. Incrementing it makes the in-flight
    /// coroutine's saved copy stale, so that coroutine exits on resume without touching isloading
    /// or calling back.
    /// </summary>
    private int cur_wwwcount;
	
	void Awake()
	{
		// Builds the table once. depend_data must be assigned, and if the payload is not a
		// Hashtable, dependency_tbl stays null and GetDependency returns null for every name.
		if(dependency_tbl == null) {
			MemoryStream ms = new MemoryStream(depend_data.bytes);
			if(ms != null) {
				BinaryFormatter bf = new BinaryFormatter();
				dependency_tbl = bf.Deserialize(ms) as Hashtable;
				ms.Close();
			}
		}
	}
	
	/// <summary>
	/// Returns null when the table is missing, the name is absent or the stored value is not a
	/// string.
	/// </summary>
	public string GetDependency(string name)
	{
		if(dependency_tbl == null) return null;
		else return (dependency_tbl.ContainsKey(name)) ? dependency_tbl[name] as string : null;
	}

	// Use this for initialization
	public void Start () {
		// Windows player and editor get a cache folder under persistentDataPath and md5_prep
		// false; every other platform gets md5_prep true. The Windows player also matches the
		// later branch, which sets its server folder.
		wabl = GetComponent<WebAssetBGLoader>();
		if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
		{
			local_asset_path = Application.persistentDataPath + "/assets/";
            CheckPath();
            md5_prep = false;
		}
        else
        {
            md5_prep = true;
        }
		// Android and iOS choose the "_tw" server folder when Global.i18n is "zh-tw", and create
		// the same cache folder layout. The editors get no server_asset_path here.
		if(Application.platform == RuntimePlatform.Android)
		{
            if(Global.i18n == "zh-tw")
			    server_asset_path = "AndroidAssets_tw/";
            else
    			server_asset_path = "AndroidAssets/"; 
			local_asset_path = Application.persistentDataPath + "/assets/";
			CheckPath();
		}
        else if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.OSXPlayer)
		{
            server_asset_path = "WebAssets/"; 
		}
        else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
            if(Global.i18n == "zh-tw") {
                server_asset_path = "IOSAssets_tw/";
            } else {
			    server_asset_path = "IOSAssets/"; 
            }
			local_asset_path = Application.persistentDataPath + "/assets/";
			CheckPath();
		}
		
        // Asynchronous DNS lookup of the asset host; dns_result only logs the outcome, and nothing
        // else uses it.
        IPHostEntry entry = new IPHostEntry();
        Dns.BeginGetHostByName("assets-cdn.example",new AsyncCallback(dns_result), entry);
		
		// Must follow the path setup above because it reads file_hash.txt from local_asset_path;
		// on platforms not handled above, local_asset_path keeps its Inspector value.
		LoadFileHash();
        StartCoroutine(Prep_Buildin_List());

        // The stored int is 0 for false and anything else for true; with no stored key, permission
        // starts false.
        if (PlayerPrefs.HasKey("download_permission"))
        {
            Global.download_permission = PlayerPrefs.GetInt("download_permission") == 0 ? false : true;
        }
        else
        {
            Global.download_permission = false;
        }
        // Update dereferences lds whenever a hash save is pending, so a /LoadUI object with a
        // LoadScreen is required.
        lds = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
	}

    /// <summary>
    /// Reads the packaged asset list through a jar:file URL into the APK. Each line loses its
    /// "./assets/AndroidAssets/" prefix and is kept only if it contains ".unity3d", so
    /// "./assets/AndroidAssets/battle/x.unity3d" becomes "battle/x.unity3d". On a request error the
    /// list stays empty.
    /// </summary>
    IEnumerator Prep_Buildin_List()
    {
        string filepath = "jar:file://" + Application.dataPath + "!/assets/AndroidAssets/asset_list.txt";
        Logger.Log(filepath);

        WWW www = new WWW(filepath);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            string[] names = www.text.Split('\n');
            for (int i = 0; i < names.Length; i++ )
            {
			    string aname = names[i].Replace("./assets/AndroidAssets/", string.Empty);
                if(aname.Contains(".unity3d")) {
				    and_buildin_files.Add(aname);
                }
            }
        }
    }


    /// <summary>
    /// DNS completion callback; it logs each returned address, or the exception message if the
    /// lookup failed.
    /// </summary>
    void dns_result(IAsyncResult result)
    {
        try
        {
            IPHostEntry entry = Dns.EndGetHostByName(result);
            foreach (IPAddress ip in entry.AddressList)
            {
                Logger.Log("DNS " + ip.ToString());
            }
        }
        catch (Exception e)
        {
            Logger.Log("DNS ERROR" + e.Message);
        }
    }
	
	/// <summary>
	/// Request object of LoadAssetFromCache.
	/// </summary>
	private WWW cache_www;
	
    /// <summary>
    /// Set while LoadAssetFromCache runs; like isloading, it stops Update from calling LoadNext.
    /// </summary>
    public bool iscache_loading = false;

    /// <summary>
    /// One slow-download report; cdn_test sends each field as a form field of the same name.
    /// </summary>
    private class CDNTest
    {
        public string cdn;
        public string asset;
        public string failed;
        public int speed;
        public string detail;

        public CDNTest(string _cdn, string _asset, string _failed, int _speed, string _detail)
        {
            cdn = _cdn;
            asset = _asset;
            failed = _failed;
            speed = _speed;
            detail = _detail;
        }
    }

    /// <summary>
    /// One listener on a pending asset. sub selects LoadSuccessSub/LoadFailSub over
    /// LoadSuccess/LoadFail. Only the first loader's isimage decides whether the name is fetched as
    /// a texture.
    /// </summary>
    private class AssetLoader
    {
        public BaseAsset owner;
        public bool sub;
        public bool isimage;

        public AssetLoader(BaseAsset _owner, bool _sub, bool _isimage)
        {
            owner = _owner;
            sub = _sub;
            isimage = _isimage;
        }

        public void LoadSuccess(string name)
        {
            if (sub)
            {
                owner.LoadSuccessSub(name);
            }
            else
            {
                owner.LoadSuccess(name);
            }
        }

        public void LoadFail(string name)
        {
            if (sub)
            {
                owner.LoadFailSub(name);
            }
            else
            {
                owner.LoadFail(name);
            }
        }
    }

	public void Update()
	{
        // With savetimer starting at 0, the first pending change is saved at once; after that each
        // save waits a 5-second countdown, so changes made within that window or during a battle
        // are written together.
        if (needsave && (!lds.IsBattling()))
        {
            if (savetimer > 0)
            {
                savetimer -= Time.deltaTime;
            }
            else
            {
                SaveFileHash();
                needsave = false;
                savetimer = 5.0f;
            }
        }

        if (isloading)
        {
            // The slot LoadAssetFromServer filled before its first yield, so it is present once
            // isloading is true.
            WWW www = wwwlists[cur_wwwcount];
		    if(www != null) {
                if (!www.isDone)
                {
                    timer += Time.deltaTime;
                    timer_cdn += Time.deltaTime;
                    float progress = www.progress;
                    perc = (int)(progress * 100);
                    // Progress is compared with the last one-second sample, so stop_timer grows
                    // only while the request makes no progress at all.
                    if(progress == last_loaded) {
                        stop_timer += Time.deltaTime;
                    } else {
                        stop_timer = 0;
                    }
                    // After 5 stalled seconds the request is abandoned: the bumped cur_wwwcount
                    // makes the old coroutine exit quietly, the next request gets a new slot, and
                    // LoadFailed removes the name and tells its loaders.
                    if(stop_timer > 5.0f) {
                        Logger.Log("Too Slow, Restart " + LoadingNames);
                        StopCoroutine("LoadAssetFromServer");
                        isloading = false;
                        cur_wwwcount++;
                        stop_timer = 0;
                        LoadFailed(LoadingNames);
                    }
                    // One-second speed sample. Example: size 2,000,000 with progress going from
                    // 0.10 to 0.35 gives 500,000, plus any last_file_size carried from a file that
                    // finished meanwhile.
                    if(timer > 1)
                    {
                        speed = (int)(size * (progress - last_loaded) + last_file_size);
                        last_file_size = 0;
                        last_loaded = progress;
                        timer = 0;
                    }
                    // After 6 seconds, bytes received since last_loaded_cdn are measured. Below
                    // 10,240 bytes the load is failed, with a report queued first when cdn_report
                    // is set. Example: size 1,000,000 at progress 0.005 gives 5,000, which fails.
                    // The check only applies while count_cdn is a valid url_assets index.
                    if (timer_cdn > 6.0f) {
                        speed_cdn = (int)(size * (progress - last_loaded_cdn));
                        if (count_cdn < ServerSetting.url_assets.Count && speed_cdn < (1024*10)) {
                            if (cdn_report) {
                                CDNTest  c = new CDNTest (ServerSetting.url_assets[count_cdn], LoadingNames, "speed low", speed_cdn, string.Empty);
                                cdntests.Add(c);
                            }
                            LoadFailed(LoadingNames);
                        
                        }
                    }
                }
			}
		}
		// A new load starts only when neither a server request nor a cache request is running.
		if(!isloading && !iscache_loading)
		{
			LoadNext();
		}
        // Reports go out one at a time: the next is started only after cdn_test has cleared
        // m_bCDNTesting.
        if (!m_bCDNTesting)
        {
            if (cdntests.Count > 0)
            {
                StartCoroutine(cdn_test(cdntests[0]));
                cdntests.RemoveAt(0);
            }
        }

        // Reachability is polled once a second; only a LAN connection counts as Wi-Fi, which
        // CheckDownloadPermission accepts as permission to download.
        if (wifi_timer < 0)
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                Global.wifi = true;
            }
            else
            {
                Global.wifi = false;
            }
            wifi_timer = 1.0f;
        }
        else
        {
            wifi_timer -= Time.deltaTime;
        }
	}

    /// <summary>
    /// m_bCDNTesting serializes report uploads; cdn_report gates whether Update queues any report
    /// at all.
    /// </summary>
    bool m_bCDNTesting = false;
    bool cdn_report = false;
    /// <summary>
    /// ServerSetting.MakeFormURL fills in the base form and target URL, and the report fields are
    /// then appended. The response is ignored, and the flag is cleared once the request finishes,
    /// whether it failed or not.
    /// </summary>
    IEnumerator cdn_test(CDNTest ct)
    {
        m_bCDNTesting = true;
        WWWForm form = new WWWForm();
        string url = string.Empty;
        ServerSetting.MakeFormURL(ref form, ref url);
        form.AddField("command", "cdn_test");
        form.AddField("cdn", ct.cdn);
        form.AddField("asset", ct.asset);
        form.AddField("failed", ct.failed);
        form.AddField("speed", ct.speed.ToString());
        form.AddField("detail", ct.detail);
       
        WWW www = new WWW(url, form);
        yield return www;
      
		m_bCDNTesting = false;
    }

	void CreateDirectroy(string dpath)
	{
		// Relative names are placed under persistentDataPath, so "assets" becomes
		// persistentDataPath/assets.
		dpath = Path.Combine(Application.persistentDataPath,dpath);
        Debug.Log("Create Directory " + dpath.ToString());
		if (!Directory.Exists(dpath))
		{ 
			DirectoryInfo dir = Directory.CreateDirectory(dpath);
		}
	}

    /// <summary>
    /// Drops every pending request without calling any fail callback; loaded assets in
    /// AssetsNotCachecd are kept.
    /// </summary>
    public void Clear()
    {
        ListLoading.Clear();
    }

    /// <summary>
    /// Duplicate check on the owner plus sub pair, so one owner may wait on the same asset twice,
    /// once as sub and once not.
    /// </summary>
    bool HasLoader(List<AssetLoader> loaders, BaseAsset owner, bool sub)
    {
        foreach (AssetLoader l in loaders)
        {
            if ((l.owner == owner) && (l.sub == sub))
            {
                return true;
            }
        }
        return false;
    }
	
	/// <summary>
	/// Three cases. A loaded name calls back synchronously inside this call. A pending name gets
	/// this owner added unless already present. A new name gets a fresh queue entry. count is not
	/// used here, and for an existing entry this call's isimage has no effect on how the name is
	/// fetched.
	/// </summary>
	public void LoadAsset(BaseAsset owner, string AssetName, int count, bool sub, bool isimage)
	{
        if (AssetsNotCachecd.Contains(AssetName))
        {
            LoadFinishedImmediate(owner,AssetName,sub);
        }
        else if (ListLoading.Contains(AssetName))
        {
            List<AssetLoader> loaders = ListLoading[AssetName] as List<AssetLoader>;

            if (!HasLoader(loaders,owner,sub))
            {
                loaders.Add(new AssetLoader(owner, sub, isimage));
            }
            
        }
        else
        {
            List<AssetLoader> loaders = new List<AssetLoader>();
            loaders.Add(new AssetLoader(owner, sub, isimage));
            ListLoading[AssetName] = loaders;
        }
    }
	
	/// <summary>
	/// Calls LoadSuccess on every loader, then removes the entry; without an entry, for example
	/// after Clear, nothing is called.
	/// </summary>
	void LoadFinished(string AssetName)
	{
        if (ListLoading.ContainsKey(AssetName))
        {
            List<AssetLoader> loaders = ListLoading[AssetName] as List<AssetLoader>;
            foreach (AssetLoader loader in loaders)
            {
                loader.LoadSuccess(AssetName);
            }
            ListLoading.Remove(AssetName);
        }
	}
	
    /// <summary>
    /// Used when the asset is already in AssetsNotCachecd, so only this owner is notified and no
    /// queue entry is touched.
    /// </summary>
    void LoadFinishedImmediate(BaseAsset owner, string AssetName, bool sub)
    {
        if (sub)
        {
            owner.LoadSuccessSub(AssetName);
        }
        else
        {
            owner.LoadSuccess(AssetName);
        }
    }

	/// <summary>
	/// The entry is removed before the callbacks run, so a callback that calls LoadAsset for the
	/// same name creates a fresh entry, which is a new attempt.
	/// </summary>
	void LoadFailed(string AssetName)
	{
		if (ListLoading.ContainsKey(AssetName))
		{
            List<AssetLoader> loaders = ListLoading[AssetName] as List<AssetLoader>;
			ListLoading.Remove(AssetName);
            foreach (AssetLoader loader in loaders)
            {
                loader.LoadFail(AssetName);
            }   
		}
	}
	
    /// <summary>
    /// Takes the first entry the Hashtable enumerator yields, which is not necessarily the oldest.
    /// A valid cached file or a built-in file loads without permission. Otherwise permission is
    /// needed; without it the message box is shown once and the entry stays queued, so the check
    /// repeats each frame until consent arrives. The retry count always starts at 0 here.
    /// </summary>
    void LoadNext()
    {
        if (isloading)
            return;
        if (ListLoading.Count > 0)
        {
            IDictionaryEnumerator plist = ListLoading.GetEnumerator();
            if (plist.MoveNext())
            {
                List<AssetLoader> loaders = plist.Value as List<AssetLoader>;
                if(CheckFileHash(plist.Key as string) || CheckBuildInFile(plist.Key as string + ".unity3d"))
                {
                    LoadAssetCheck(plist.Key as string, 0, loaders[0].isimage);
                }
                else
                {
                    if (CheckDownloadPermission())
                    {
                        LoadAssetCheck(plist.Key as string, 0, loaders[0].isimage);
                    }
                    else
                    {
                        if (!show_downloadmsg)
                        {
                            MessageBox mb = __BaseUI.GetMessageBox();

                            // Uses the localized string 21359 when present, otherwise the built-in
                            // text below.
                            if (__BaseUI.get_string(21359u) != string.Empty)
                            {

                                mb.setMessage(string.Empty, __BaseUI.get_string(21359u), null, new __BaseUI.delegate_OnOK(ConfirmDownloadPermission), false);
                            }
                            else
                            {
                                mb.setMessage(string.Empty, "提示：由于当前WIFI未连接，继续游戏所需的资源下载会产生数据流量。", null, new __BaseUI.delegate_OnOK(ConfirmDownloadPermission), false);
                            }
                            mb.bNoButton = false;
                            mb.setDepth(-300);
                            show_downloadmsg = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// OK stores the consent both in Global and in PlayerPrefs as 1. Any answer clears
    /// show_downloadmsg, so after a refusal the box reappears on the next LoadNext.
    /// </summary>
    void ConfirmDownloadPermission(bool bOK, object[] objs)
    {
        if (bOK)
        {
            Global.download_permission = true;
            PlayerPrefs.SetInt("download_permission", 1);
        }
        show_downloadmsg = false;
    }

    /// <summary>
    /// An already-loaded name only triggers notification. A name the background loader is fetching
    /// is handed over by replacing its OnLoadEnd callback with WaitBgEnd. Anything else starts a
    /// server request.
    /// </summary>
    void LoadAssetCheck(string AssetName, int count, bool isimage)
    {
        if (AssetsNotCachecd.ContainsKey(AssetName))
        {
            LoadFinished(AssetName);
        }
        else if (wabl != null && wabl.LoadingNames == AssetName)
        {
            waitbgload = true;
			wabl.OnLoadEnd = WaitBgEnd;
            LoadingNames = AssetName;
            size = AssetMD5.GetSize(AssetName);
        }
        else
        {
            StartCoroutine(LoadAssetFromServer(AssetName, count, isimage));
        }
    }

	/// <summary>
	/// A null bundle fails the name. Otherwise the bundle is stored, the loaders are notified, and
	/// the unread tail is counted for the next speed sample: with size 800,000 and last_loaded
	/// 0.25, 600,000 bytes go to last_file_size.
	/// </summary>
	void WaitBgEnd(string AssetName, AssetBundle bundle)
	{
		waitbgload = false;
        if (bundle == null)
        {
            LoadFailed(AssetName);
        }
        else
        {
            AssetsNotCachecd[AssetName] = bundle;
            LoadFinished(AssetName);
            float progress = 1.0f - last_loaded;
            last_file_size += (int)(size * progress);
            last_loaded = 0;            
        }
	}
	
	/// <summary>
	/// Editor source folder next to the project's Assets folder; Global.use_tw_assets selects the
	/// "_tw" variant.
	/// </summary>
	public string get_editor_string()
	{
		if(Global.use_tw_assets)
		{
			return "file://" + Application.dataPath + "/../AndroidAssets_tw/";
		}
		return "file://" + Application.dataPath + "/../AndroidAssets/";
	}

    /// <summary>
    /// Sets isloading and picks a URL, size and flags for the platform, where local means read from
    /// a file and buildin means shipped with the package. It then requests the URL, keeps a
    /// downloaded copy, and either stores the result and notifies the loaders, or cleans up and
    /// fails the name.
    /// </summary>
    IEnumerator LoadAssetFromServer(string AssetName, int count, bool isimage)
    {
        bool local = false;
        bool buildin = false;
		DateTime startTime = DateTime.Now;
		
        isloading = true;
        LoadingNames = AssetName;
          
        // The retry count feeds the CDN check in Update, and timer_cdn restarts for this request.
        count_cdn = count;
        timer_cdn = 0;

        string url = AssetName + ".unity3d";

        string server_code = string.Empty;

        if (isimage)
        {
            Database.ImageMessage im = Global.get_image_message(AssetName);
            url = im.url;
            size = im.len;
            local = false;
            buildin = false;
			
			if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				if(File.Exists(local_asset_path + AssetName))
				{
	                local = true;
					if(Application.platform == RuntimePlatform.WindowsPlayer)
						url = "file:///" + local_asset_path + AssetName;
					else
						url = "file://" + local_asset_path + AssetName;
				}
			}
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor)
        {
			url = get_editor_string() + url;
			// asset_md5 supplies the size table itself, so its own size is not looked up.
			if(AssetName != "asset_md5") {
                size = AssetMD5.GetSize(AssetName);
			}
        }
		else if(Application.platform == RuntimePlatform.OSXEditor)
		{
			url = get_editor_string() + url;
			if(AssetName != "asset_md5") {
                size = AssetMD5.GetSize(AssetName);
			}
		}
		else if(Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
		{
			// Tells the hosting page's JavaScript that this asset's download has started;
			// FinishDownload below reports the elapsed milliseconds.
			Application.ExternalCall("StartDownload", new object[]{AssetName});
			
			url = LoadIndexScript.getDataUrl(server_asset_path + url);	
			
            if (AssetName == "asset_md5")
            {
                size = 0;
            }
            else
            {
                // Retries get a distinct URL by appending the count, so a third retry ends in
                // "?3".
                if (count > 0)
                {
                    url = url + "?" + count.ToString();
                }
                size = AssetMD5.GetSize(AssetName);
            }
		}
		else if(Application.platform == RuntimePlatform.OSXPlayer)
		{
			url = LoadIndexScript.getDataUrl(server_asset_path + url);
			size = (AssetName == "asset_md5") ? 0 : AssetMD5.GetSize(AssetName);
		}
        else if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            // For names in local_list, a copy beside dataPath is compared by MD5 with the server
            // code. A match loads that copy as built-in; a mismatch falls back to the cached copy
            // when CheckFileHash accepts it, and to the server otherwise.
            if (local_list.Contains(AssetName))
            {
                string tempurl = Application.dataPath + "/" + url;
                server_code = GetCode(AssetName);
                size = GetSize(AssetName);
                string local_code = GetLocalMD5_withpath(tempurl);
                if (server_code != local_code)
                {
                    string filename = url;
                    buildin = false;
                    if (!CheckFileHash(AssetName))
                    {
						url = LoadIndexScript.getDataUrl(server_asset_path + filename);
						local = false;
                    }
                    else
                    {
                        url = "file:///" + local_asset_path + url;
                        local = true;
                    }
                    buildin = false;
                }
                else
                {
                    url = "file:///" + tempurl;
                    local = true;
                    buildin = true;
                }
            }
            else
            {
                size = AssetMD5.GetSize(AssetName);
                string filename = url;
                buildin = false;
                if (!CheckFileHash(AssetName))
                {
					url = LoadIndexScript.getDataUrl(server_asset_path + filename);
	                local = false;
                }
                else
                {
                    url = "file:///" + local_asset_path + url;
                    local = true;
                }
            }
        }

        else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // Order of preference: a packaged file, then the server when no valid cache record
            // exists, then the cached file. A packaged file sets size to 0, so it adds nothing to
            // the speed figures.
            size = AssetMD5.GetSize(AssetName);

            string filename = url;
            if (CheckBuildInFile(url))
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    url = "jar:file://" + Application.dataPath + "!/assets/AndroidAssets/" + url;
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    string path;
                    if (Global.i18n == "zh-tw")
                    {
                        path = "file://" + Application.dataPath + "/../IOSAssets_tw/";
                    }
                    else
                    {
                        path = "file://" + Application.dataPath + "/../IOSAssets/";
                    }
                    url = path + url;
                }
                size = 0;
                local = true;
                buildin = true;
            }
            else if (!CheckFileHash(AssetName))
            {
                url = LoadIndexScript.getDataUrl(server_asset_path + filename);
                local = false;
                buildin = false;
            }
            else
            {
                url = "file://" + local_asset_path + filename;
                local = true;
                buildin = false;
            }
            Logger.Log("url " + url + " local " + local);
        }

        // wwwcount snapshots the slot index, and the request goes into that slot so Update can
        // read its progress; the list only grows when the index reaches its end.
        WWW asset_www = new WWW(url);
        int wwwcount = cur_wwwcount;
        if (wwwlists.Count <= cur_wwwcount)
        {
            wwwlists.Add(asset_www);
        }
        else
        {
            wwwlists[cur_wwwcount] = asset_www;
        }
        yield return asset_www;
		
        // Outside the editors, downloaded results other than asset_md5 are saved. A bundle is
        // written as Name.unity3d along with a record of the URL it came from, which CheckFileHash
        // later compares; an image is written under its bare name. A failed write is swallowed, so
        // the loaded result is still used.
        if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
        {
            if (!local && AssetName != "asset_md5") {

                if (!isimage && string.IsNullOrEmpty(asset_www.error) && asset_www.assetBundle != null)
                {
                    try
                    {
                        string fname = AssetName + ".unity3d";
                        File.WriteAllBytes(local_asset_path + fname, asset_www.bytes);
                        WriteFileHash(AssetName, url);
                    }
                    catch
                    {
                    }
                }
                if (isimage && string.IsNullOrEmpty(asset_www.error) && asset_www.texture != null)
                {
                    try
                    {
                        string fname = AssetName;
                        File.WriteAllBytes(local_asset_path + fname, asset_www.bytes);
                    }
                    catch
                    {
                    }
                }
            }
        }

        // Update gave up on this request and moved to a new slot, so this stale coroutine must not
        // change state or call back.
        if (wwwcount != cur_wwwcount)
        {
            yield break;
        }

        isloading = false;
        perc = 0;

        if (string.IsNullOrEmpty(asset_www.error))
        {
			
            // Success needs an empty error and also an actual bundle or texture; anything else
            // falls through to the failure path.
            if ((!isimage && asset_www.assetBundle != null) || (isimage && asset_www.texture))
            {
				
				if(Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
				{
					TimeSpan ts = DateTime.Now - startTime;
					
					Application.ExternalCall("FinishDownload", new object[]{AssetName, ts.TotalMilliseconds});
				}
				
                // The asset_md5 bundle holds a TextAsset of the same name, which AssetMD5.Make
                // reads; later loads take their sizes from it.
                if (AssetName == "asset_md5")
                {
                    AssetBundle bundle = asset_www.assetBundle;
                    TextAsset asset = bundle.Load("asset_md5") as TextAsset;
                    AssetMD5.Make(asset.bytes);

                    SetMd5(asset.bytes);
                }
                if (isimage)
                {
                    AssetsNotCachecd[AssetName] = asset_www.texture;
                    ImageAssets.Add(AssetName);
                }
                else
                {
                    AssetsNotCachecd[AssetName] = asset_www.assetBundle;
                }

                LoadFinished(AssetName);
                // Same tail-byte accounting as in WaitBgEnd, so the next speed sample includes the
                // part of this file not yet counted.
                float progress = 1.0f - last_loaded;
                last_file_size += (int)(size * progress);
                last_loaded = 0;
                yield break;
            }
        }

        if (!string.IsNullOrEmpty(asset_www.error))
        {
            Logger.Log(asset_www.error);
        }
        // A cached file that failed to load loses its hash record, and a cached image loses its
        // file, so the next attempt downloads it from the server.
        if (local && !buildin)
        {
            RemoveFileHash(AssetName);
            if (isimage)
            {
                try
                {
                    File.Delete(local_asset_path + AssetName);
                }
                catch
                {
                }
            }
        }
        // A failing packaged bundle leaves the Android built-in list, so the next attempt is not
        // treated as built-in.
        if (buildin)
        {
            and_buildin_files.Remove(AssetName + ".unity3d");
        }
        // From the fifth retry on, the failure goes through DataError, which also ends in
        // LoadFailed.
        if (count >= 5)
        {
            DataError(AssetName, count);
        }
        else
        {
            LoadFailed(AssetName);
        }
    }

	/// <summary>
	/// Returns null for a missing name and also for an image entry, because the as-cast fails on a
	/// Texture2D.
	/// </summary>
	public AssetBundle GetAsset(string AssetName)
	{
		if(AssetsNotCachecd.ContainsKey(AssetName))
			return AssetsNotCachecd[AssetName] as AssetBundle;
        return null;
	}

    public Texture2D GetAssetAsTexture(string AssetName)
    {
        if (AssetsNotCachecd.ContainsKey(AssetName))
            return AssetsNotCachecd[AssetName] as Texture2D;
        return null;
    }
	
	/// <summary>
	/// Set only in Start: false on the Windows player and editor, true elsewhere.
	/// </summary>
	static bool md5_prep = false;
	/// <summary>
	/// Name to a Hashtable with "size" (a boxed long) and "md5" (a string) keys, as read by GetSize
	/// and GetCode.
	/// </summary>
	private static Hashtable server_md5 = null;
	
	public static void SetMd5(byte[] bytes)
	{
	}

    /// <summary>
    /// Returns 0 for an unknown name; the cast unboxes, so the stored "size" value must be a long.
    /// </summary>
    long GetSize(string name)
    {
        if (server_md5.Contains(name))
        {
            return (long)((Hashtable)server_md5[name])["size"];
        }
        return 0;
    }
	
    public string GetLocalMD5(string AssetName)
    {
        string filepath = Path.Combine(local_asset_path, AssetName + ".unity3d");
        return GetLocalMD5_withpath(filepath);
    }

    /// <summary>
    /// Hashes the file with MD5, keeps 8 of the 16 digest bytes starting at offset 4, and returns
    /// them as 16 lowercase hex characters without dashes. Returns null if the file does not exist.
    /// The format must match the codes from GetCode.
    /// </summary>
    public string GetLocalMD5_withpath(string filepath)
    {
        if (File.Exists(filepath))
        {
            MD5CryptoServiceProvider md5provider = new MD5CryptoServiceProvider();
            FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);
            byte[] myHash = md5provider.ComputeHash(fs);
            string md5 = System.BitConverter.ToString(myHash, 4, 8);
            fs.Close();
            md5 = md5.Replace("-", string.Empty);
            md5 = md5.ToLower();
            return md5;
        }
        Logger.Log("No file " + filepath);
        return null;
    }
	
	/// <summary>
	/// Same 16-character digest format as GetLocalMD5_withpath, computed over an in-memory byte
	/// array.
	/// </summary>
	public static string GetBytesMd5(byte[] bytes)
	{
		MD5CryptoServiceProvider md5provider = new MD5CryptoServiceProvider();
        string md5 = System.BitConverter.ToString(md5provider.ComputeHash(bytes), 4, 8);
        md5 = md5.Replace("-", string.Empty);
        md5 = md5.ToLower();
        return md5;
	}
	
	public string GetCode(string name)
	{
		if(server_md5.Contains(name)) {
			return (((Hashtable)server_md5[name])["md5"]) as string;
		}
		return null;
	}
	
    /// <summary>
    /// Resets the static status fields read by the loading UI.
    /// </summary>
    public static void Clear_Loading_Status()
    {
        LoadingNames = string.Empty;
        perc = 0;
        speed = 0;
        error = string.Empty;
    }

    /// <summary>
    /// Unload(true) also destroys objects already loaded from the bundle; an image entry is only
    /// dropped. Returns false when the name was not loaded.
    /// </summary>
    public bool RemoveAssets(string AssetName, string owner)
    {
        if (AssetsNotCachecd.Contains(AssetName))
        {
            if (ImageAssets.Contains(AssetName))
            {
                AssetsNotCachecd[AssetName] = null;
            }
            else
            {
                (AssetsNotCachecd[AssetName] as AssetBundle).Unload(true);
            }
            AssetsNotCachecd.Remove(AssetName);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Unload(false) frees the bundle but keeps objects already loaded from it alive.
    /// </summary>
    public bool RemoveAssetBundleOnly(string AssetName)
    {
        if (AssetsNotCachecd.Contains(AssetName))
        {
            if (ImageAssets.Contains(AssetName))
            {
                AssetsNotCachecd[AssetName] = null;
            }
            else
            {
                (AssetsNotCachecd[AssetName] as AssetBundle).Unload(false);
            }
            AssetsNotCachecd.Remove(AssetName);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same behavior as RemoveAssetBundleOnly.
    /// </summary>
    public bool RemoveIcons(string AssetName)
    {
        if (AssetsNotCachecd.Contains(AssetName))
        {
            if (ImageAssets.Contains(AssetName))
            {
                AssetsNotCachecd[AssetName] = null;
            }
            else
            {
                (AssetsNotCachecd[AssetName] as AssetBundle).Unload(false);
            }
            AssetsNotCachecd.Remove(AssetName);
            return true;
        }
        return false;
    }

    private void DataError(string AssetName, int count)
    {

        LoadFailed(AssetName);
    }
	
	private IEnumerator LoadAssetFromCache(string AssetName, int count)
	{
		iscache_loading = true;
		Logger.Log("LoadAssetFromCache " + AssetName);
        string url = AssetName + ".unity3d";
		bool local = false;
		DateTime startTime = DateTime.Now;
		
        if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            string path = "file://" + Application.dataPath + "/../WebAssets/";
            url = path + url;
			if(AssetName != "asset_md5") {
                size = AssetMD5.GetSize(AssetName);
			}
        }
		else if(Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
		{
			url = LoadIndexScript.getDataUrl(server_asset_path + url);
			
            if (AssetName == "asset_md5")
            {
                size = 0;
            }
		}
        else if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            if (AssetName == "asset_md5")
            {
                url = LoadIndexScript.getDataUrl(server_asset_path + url);
                size = 0;
            }
            else
            {
                string tempurl = local_asset_path + url;
                string server_code = GetCode(AssetName);
                size = GetSize(AssetName);
                string local_code = GetLocalMD5(AssetName);
                // Windows player: the cached file is used only when its MD5 matches the server
                // code; otherwise the server URL is requested.
                if (server_code != local_code)
                {
					url = LoadIndexScript.getDataUrl(server_asset_path + url);
                    local = false;
                }
                else
                {
                    url = "file:///" + tempurl;
                    local = true;
                }
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string path;
            if (Global.i18n == "zh-tw")
            {
                path = "file://" + Application.dataPath + "/../IOSAssets_tw/";
            }
            else
            {
                path = "file://" + Application.dataPath + "/../IOSAssets/";
            }
            url = path + url;
            size = AssetMD5.GetSize(AssetName);
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            string path = "file://" + Application.dataPath + "/../AndroidAssets/";
            url = path + url;
            size = AssetMD5.GetSize(AssetName);
        }

		cache_www = WWW.LoadFromCacheOrDownload(url, 0);
			
		yield return cache_www;

		iscache_loading = false;
		perc = 0;
		
		// Success needs a null error and a non-null bundle; an error is logged before the name
		// fails.
		if(cache_www.error == null && cache_www.assetBundle != null)
		{
			if(Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
			{
				TimeSpan ts = DateTime.Now - startTime;
				Application.ExternalCall("FinishDownload", new object[]{AssetName, ts.TotalMilliseconds});
			}
			
			AssetsNotCachecd[AssetName] = cache_www.assetBundle;
			
			LoadFinished(AssetName);
			
            float progress = 1.0f - last_loaded;
            last_file_size += (int)(size * progress);
            last_loaded = 0;
		}
		else
		{
			if(cache_www.error != null)
			{
				Logger.Log(cache_www.error);
			}
			LoadFailed(AssetName);
		
			Logger.Log("Cache Failed " + AssetName);
		}
		
	}

    /// <summary>
    /// True only for completed loads; pending names are in ListLoading, not here.
    /// </summary>
    public bool isloaded(string AssetName)
    {
		return AssetsNotCachecd.ContainsKey(AssetName);
    }

    #region bglist
    public void bglist_addline(string line)
    {
    }

    /// <summary>
    /// Creates an empty list the first time an id is seen, then makes it current.
    /// </summary>
    public void bglist_changeid(int id)
    {
        if (ldlist.ContainsKey(id) == false)
        {
            ldlist[id] = new List<string>();
        }
        curbgid = id;
    }

    public int getAssetCount()
    {
        return AssetsNotCachecd.Count;
    }
    #endregion
    
    /// <summary>
    /// Reports waiting for cdn_test, consumed one at a time from the front by Update.
    /// </summary>
    private List<CDNTest> cdntests = new List<CDNTest>();

    /// <summary>
    /// Request slots indexed by cur_wwwcount; old slots keep their abandoned requests.
    /// </summary>
    private List<WWW> wwwlists = new List<WWW>();

    #region hashcodes
    /// <summary>
    /// Asset name to the URL its cached file was downloaded from. It is stored as "name|url" lines
    /// in file_hash.txt and is static, so every instance shares it.
    /// </summary>
    private static Dictionary<string, string> hashcodes = new Dictionary<string, string>();

    private static bool needsave = false;

    private static float savetimer = 0;

    /// <summary>
    /// Keeps only lines with exactly two '|'-separated columns, so a value containing '|' is
    /// dropped. If the file is missing, an empty one is created, which needs the folder to exist
    /// already.
    /// </summary>
    public void LoadFileHash()
    {
        string filepath = local_asset_path + "file_hash.txt";
        if (File.Exists(filepath))
        {
            string[] lines = File.ReadAllLines(filepath);
            foreach (string l in lines)
            {
                string[] cols = l.Split('|');
                if (cols.Length == 2)
                {
                    hashcodes[cols[0]] = cols[1];
                }
            }
            Logger.Log("file_hash " + hashcodes.Count);
        }
        else
        {
            Debug.Log("no file_hash.txt");
            File.Create(filepath).Close();
        }
    }

    /// <summary>
    /// Updates memory only; Update writes the file later through SaveFileHash.
    /// </summary>
    public void WriteFileHash(string AssetName, string url)
    {
        hashcodes[AssetName] = url;
        if (needsave == false)
        {
            needsave = true;
        }
    }

    public void RemoveFileHash(string AssetName)
    {
        if (hashcodes.ContainsKey(AssetName))
        {
            hashcodes.Remove(AssetName);
            if (needsave == false)
            {
                needsave = true;
            }
        }
    }

    /// <summary>
    /// Rewrites the whole file from the in-memory table, one "name|url" line per entry.
    /// </summary>
    public void SaveFileHash()
    {
        string filepath = local_asset_path + "file_hash.txt";
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in hashcodes)
        {
            lines.Add(pair.Key + "|" + pair.Value);
        }
        File.WriteAllLines(filepath, lines.ToArray());
        Logger.Log("file hash saved");
    }

    public string GetLocalHash(string AssetName)
    {
        if (hashcodes.ContainsKey(AssetName))
        {
            return hashcodes[AssetName];
        }
        return string.Empty;
    }

    /// <summary>
    /// Accepts a cached bundle only when the file exists, a record exists, and the recorded URL
    /// equals the current server URL. Example: for "battle/x" under "AndroidAssets/", the record
    /// must equal getDataUrl("AndroidAssets/battle/x.unity3d"), so any change to that URL makes the
    /// cache copy invalid.
    /// </summary>
    public bool CheckFileHash(string AssetName)
    {
        string filepath = local_asset_path + AssetName + ".unity3d";
        if (!File.Exists(filepath))
        {
            return false;
        }
        string url = GetLocalHash(AssetName);
        if (url == string.Empty)
        {
            return false;
        }
        string path = LoadIndexScript.getDataUrl(server_asset_path + AssetName + ".unity3d");
        if (url != path)
        {
            return false;
        }

        return true;
    }
    #endregion

    /// <summary>
    /// Creates the cache folder and its fixed subfolders under persistentDataPath through
    /// CreateDirectroy, because File.WriteAllBytes in LoadAssetFromServer does not create missing
    /// folders.
    /// </summary>
    void CheckPath()
    {
        if (!Directory.Exists("assets"))
        {
            CreateDirectroy("assets");
        }
        string[] dirs = new string[] { "assets/amulet", "assets/battle", "assets/campaign", "assets/capital0", "assets/char_model", "assets/city_event", "assets/divinity", "assets/fairy", "assets/font", "assets/music", "assets/nation_war", "assets/premium", "assets/spirit", "assets/yabiao", "assets/generalbook", "assets/rune" };
        foreach (string path in dirs)
        {
            if (!Directory.Exists(path))
            {
                CreateDirectroy(path);
            }
        }
    }

    /// <summary>
    /// Downloads are allowed on Wi-Fi, after stored consent, or in either editor.
    /// </summary>
    public bool CheckDownloadPermission()
    {
        if (Global.wifi || Global.download_permission || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            return true;
        }
        return false;
    }

    public bool CheckWifi()
    {
        if (Global.wifi)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Android checks the packaged list by relative name. iOS prefixes the bundled folder and
    /// checks that the file exists. Any other platform checks the name as a file path relative to
    /// the working directory.
    /// </summary>
    public bool CheckBuildInFile(string url)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (and_buildin_files.Contains(url))
            {
                return true;
            }
            return false;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            string base_path;
            if (Global.i18n == "zh-tw")
            {
                base_path = Application.dataPath + "/../IOSAssets_tw/";
            }
            else
            {
                base_path = Application.dataPath + "/../IOSAssets/";
            }
            url = base_path + url;
        }
        if (File.Exists(url))
        {
            return true;
        }
        return false;

    }

}
