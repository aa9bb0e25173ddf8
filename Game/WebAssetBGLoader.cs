/*
 * Downloads a queue of asset bundles in the background, one at a time, but only while the sibling
 * WebAssetsManager is idle. BgLoadPrep fills the shared static queue from the loadinglist text and
 * from AssetMD5, then sets start_loading. Each frame, Update calls LoadNext, which drops queue
 * entries that are already present and starts LoadAssetFromServerInBG for the head entry. The
 * coroutine decides per platform whether a download is needed, fetches the bundle with WWW, writes
 * it to disk and reports through OnLoadEnd. Update abandons a download after five seconds without
 * progress, and cur_wwwcount acts as a generation counter so that late results are ignored.
 */
using System.Security.Cryptography;
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;

public class WebAssetBGLoader : MonoBehaviour
{
    //use coroutine to load file
    private WebAssetsManager was;

    public TextAsset loadinglist;
    /// <summary>
    /// Static, so every instance works from the same queue. The head entry stays in the queue until
    /// it loads or has failed five times, which is how retries happen.
    /// </summary>
    private static List<string> ListBgLoading = new List<string>();        //a List to record assets loading                                              
    private List<string> ListBgLoaded = new List<string>();
    bool isloading;
    public static bool start_loading = false;
    private int cur_wwwcount = 0;
    /// <summary>
    /// Holds one WWW per cur_wwwcount value. Update reads the entry at cur_wwwcount to watch
    /// progress.
    /// </summary>
    private List<WWW> wwwlists = new List<WWW>();
    public delegate void OnBgLoadFinish(string AssetName, AssetBundle bundle);
    public OnBgLoadFinish OnLoadEnd = null;
    /// <summary>
    /// Counts consecutive failures of the head asset. It is also passed to the coroutine as count,
    /// so each retry URL gets a different query suffix.
    /// </summary>
    private int bgfailcount = 0;

    public float last_loaded = 0;
    private float stop_timer = 0;

    public string LoadingNames = string.Empty;

    /// <summary>
    /// Set once the queue drains, so PrepLoadList_Phone never rebuilds the queue afterwards.
    /// </summary>
    private static bool endloading_phone = false;
    /// <summary>
    /// Accumulated on every prep and never reset.
    /// </summary>
    private static long total_size = 0;

    // Use this for initialization
    void Start()
    {
        was = GetComponent<WebAssetsManager>();
    }

    // Update is called once per frame
    void Update()
    {
        // Background loading waits while the manager is doing cache or foreground loading, so the
        // two never run at the same time.
        if (start_loading && !isloading && !was.iscache_loading && !was.isloading)
        {
            LoadNext();
        }

        if (isloading)
        {
            WWW www = wwwlists[cur_wwwcount];
            if (www != null && !www.isDone)
            {
                float pro = www.progress;

                // Progress that is exactly unchanged counts as stalled time. Any change resets the
                // timer.
                if (pro == last_loaded)
                {
                    stop_timer += Time.deltaTime;
                }
                else
                {
                    stop_timer = 0;
                    last_loaded = pro;
                }

                if (stop_timer > 5f)
                {
                    // Bumping cur_wwwcount makes the abandoned coroutine's wwwcount stale, so its
                    // eventual result is discarded. The next LoadNext starts a fresh WWW in a new
                    // list slot.
                    StopCoroutine("LoadAssetFromServerInBG");
                    isloading = false;
                    ++cur_wwwcount;
                    stop_timer = 0;
                }
            }
        }
    }

    /// <summary>
    /// The id is ignored. Only the phone list is prepared.
    /// </summary>
    public void BgLoadPrep(int id)
    {
        PrepLoadList_Phone();
    }

    IEnumerator LoadAssetFromServerInBG(string AssetName, int count)
    {
        LoadingNames = AssetName;
        string url = AssetName + ".unity3d";

        string server_code = String.Empty;

        if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor)
        {
            url = was.get_editor_string() + url;
        }
        else if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer)
        {
            Application.ExternalCall("StartDownload", AssetName);
            url = LoadIndexScript.getDataUrl(was.server_asset_path + url);
            if (count > 0)
            {
                // For example, the second retry requests name.unity3d?2.
                url += "?" + count;
            }
        }
        else if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            // On the Windows player, the asset_md5 index is always fetched and gets no retry
            // suffix. Other assets are fetched only when the server code and the local hash
            // differ.
            if (AssetName == "asset_md5")
            {
                url = LoadIndexScript.getDataUrl(was.server_asset_path + url);
            }
            else
            {
                server_code = AssetMD5.GetMD5Code(AssetName);
                // This is null when no local file exists, so a missing file leads to a download
                // unless the server code is also null.
                string local_code = GetLocalMD5(AssetName);

                if (server_code != local_code)
                {
                    url = LoadIndexScript.getDataUrl(was.server_asset_path + url);
                    if (count > 0)
                    {
                        url += "?" + count;
                    }
                }
                else
                {
                    //is loaded
                    ListBgLoaded.Add(AssetName);
                    ListBgLoading.Remove(AssetName);
                    LoadingNames = string.Empty;
                    yield break;
                }
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            //check from md5 file

            string filename = url;
            if (was.CheckBuildInFile(url))
            {
                ListBgLoaded.Add(AssetName);
                ListBgLoading.Remove(AssetName);
                LoadingNames = string.Empty;
                yield break;
            }
            else
            {
                if (was.CheckFileHash(AssetName))
                {
                    //is loaded
                    ListBgLoaded.Add(AssetName);
                    ListBgLoading.Remove(AssetName);
                    LoadingNames = string.Empty;
                    yield break;
                }
                else
                {
                    url = LoadIndexScript.getDataUrl(was.server_asset_path + filename);
                }
            }
        }

        isloading = true;
        WWW asset_www = new WWW(url);
        asset_www.threadPriority = UnityEngine.ThreadPriority.Low;

        // Captures the generation number, so that after the yield the coroutine can tell whether
        // Update abandoned it as stalled.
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
        // Only the current generation may clear isloading. An abandoned one must not interfere
        // with a newer download.
        if (wwwcount == cur_wwwcount)
            isloading = false;

        //save data info local
        if (Application.platform != RuntimePlatform.OSXEditor && 
                Application.platform != RuntimePlatform.WindowsEditor &&
                AssetName != "asset_md5" && 
                asset_www.error == null && 
                asset_www.assetBundle != null)
        {
            try
            {
                string fname = AssetName + ".unity3d";
                // The bytes are written only for successful bundle downloads outside the editor.
                // Any IO exception is swallowed, and the result is still reported below.
                File.WriteAllBytes(was.local_asset_path + fname, asset_www.bytes);
                was.WriteFileHash(AssetName, url);
            }
            catch { }
        }

        // A stale generation falls through with no callback and no queue changes.
        if (wwwcount != cur_wwwcount) 
        { }

        else if (asset_www.error == null && asset_www.assetBundle != null)
        {
            if (OnLoadEnd != null)
            {
                // The callback fires once and is then cleared. With no listener, the bundle is
                // unloaded with Unload(false) so that it does not stay in memory.
                OnLoadEnd(AssetName, asset_www.assetBundle);
                OnLoadEnd = null;
            }
            else
            {
                asset_www.assetBundle.Unload(false);
            }
            bgfailcount = 0;
            ListBgLoading.Remove(AssetName);
            ListBgLoaded.Add(AssetName);
            LoadingNames = string.Empty;
        }
        else
        {
            if (asset_www.error != null)
            {
                Logger.Log(AssetName + ":" + asset_www.error);
            }
            if (OnLoadEnd != null)
            {
                OnLoadEnd(AssetName, null);
                OnLoadEnd = null;
            }
            ++bgfailcount;
            // After five straight failures, the asset is dropped from the queue. Otherwise it
            // stays at the head, and LoadNext retries it on the next idle frame.
            if (bgfailcount >= 5)
            {
                bgfailcount = 0;
                ListBgLoading.Remove(AssetName);
            }
            LoadingNames = string.Empty;
        }
    }

    public string GetLocalMD5(string AssetName)
    {
        string path = Path.Combine(was.local_asset_path, AssetName + ".unity3d");
        if (File.Exists(path))
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);

            // Keeps hash bytes 4 through 11 only. Those 8 bytes give 23 characters with dashes,
            // which become 16 lowercase hex characters after the dashes are removed.
            string md5_str = BitConverter.ToString(md5.ComputeHash(fs), 4, 8);
            fs.Close();
            md5_str = md5_str.Replace("-", string.Empty);
            md5_str = md5_str.ToLower();
            return md5_str;
        }
        // Returns null when the file is absent.
        return null;
    }

    void LoadNext()
    {
        if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor)
        {
            // In the editor the queue is never consumed, so start_loading stays set.
            return;
        }
        if (ListBgLoading.Count == 0)
        {
            start_loading = false;
            endloading_phone = true;
            return;
        }

        while (ListBgLoading.Count > 0)
        {
            // Entries the manager already has, entries loaded here, and entries with a matching
            // file hash are discarded until one needs fetching.
            if (was.isloaded(ListBgLoading[0])
                || ListBgLoaded.Contains(ListBgLoading[0])
                || was.CheckFileHash(ListBgLoading[0]))
            {
                ListBgLoading.RemoveAt(0);
            }
            else
            {
                // Without wifi nothing starts. Update calls again next frame, so loading resumes
                // when wifi returns.
                if (was.CheckWifi())
                {
                    StartCoroutine(LoadAssetFromServerInBG(ListBgLoading[0], bgfailcount));
                }
                break;
            }
        }
    }

    void PrepLoadList(int id)
    {
        StringReader sr = new StringReader(loadinglist.text);
        string line = sr.ReadLine();

        while (line != null)
        {
            // Each line has the form id:name. For example, 3:level_a with id 3 queues level_a.
            // Malformed lines and non-numeric ids are skipped.
            string[] str_id = line.Split(new Char[] { ':' });
            int asset_id = 0;
            if (str_id.Length == 2 && int.TryParse(str_id[0], out asset_id))
            {
                if (asset_id == id)
                {
                    ListBgLoading.Add(str_id[1]);
                }
            }
            line = sr.ReadLine();
        }

        if (ListBgLoading.Count > 0)
        {
            start_loading = true;
        }
    }

    void PrepLoadList_Phone()
    {
        Logger.Log("BGLoading Phone, Prep ");

        // Runs only once: not while loading is in progress, and not after a queue has been fully
        // drained.
        if (start_loading || endloading_phone)
        {
            return;
        }

        StringReader sr = new StringReader(loadinglist.text);
        string line = sr.ReadLine();

        while (line != null)
        {
            string[] str_id = line.Split(new Char[] { ':' });
            int asset_id = 0;
            if (str_id.Length == 2 && int.TryParse(str_id[0], out asset_id))
            {
                if (!was.CheckFileHash(str_id[1]))
                {
                    ListBgLoading.Add(str_id[1]);
                }
                // The size is added for every listed asset, including ones that are already up to
                // date.
                total_size += AssetMD5.GetSize(str_id[1]);
            }
            line = sr.ReadLine();
        }

        // Also queues every asset AssetMD5 knows about that lacks a matching hash, skipping any
        // that are already queued.
        List<string> list1 = AssetMD5.GetAllAssets();
        foreach (string LevelName in list1)
        {
            if (!was.CheckFileHash(LevelName) && !ListBgLoading.Contains(LevelName))
            {
                ListBgLoading.Add(LevelName);
            }
        }

        if (ListBgLoading.Count > 0)
        {
            Logger.Log("BGLoading Start, Total " + ListBgLoading.Count);
            start_loading = true;
        }
    }


}
