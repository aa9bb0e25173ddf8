/*
 * Base component for screens that load asset bundles through a shared WebAssetsManager before
 * showing themselves. Callers queue names with AddAsset or AddAssetSub and call StartLoading. The
 * manager calls back LoadSuccess or LoadFail for the head of the main queue, which then requests
 * the next entry. Once that queue empties, the screen is shown and the background sub queue
 * starts. Loaded bundles are reference-counted in static dictionaries shared by every instance,
 * and ClearResource or Destroy release this instance's references, unloading bundles at once or
 * after an idle period depending on memory_policy.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BaseAsset : EventDispatcher
{
	/// <summary>
	/// Compared in TimeUtil.Now units in DoCleanSchedule against the time a bundle's count dropped
	/// to zero.
	/// </summary>
	private const int asset_clean_schedule = 600; //一般缩短到10分钟做卸载判定
	/// <summary>
	/// One queued bundle. count is the number of failed attempts so far and is passed to the
	/// manager with each load. force makes a final failure show a message box instead of skipping
	/// the bundle.
	/// </summary>
	protected class _Asset
	{
		public string name;
		public bool force = false;
		public int count;
		public bool isimage;
	}
	
	protected List<_Asset> asset_names = new List<_Asset> ();
	protected List<_Asset> asset_names_sub = new List<_Asset> ();
	
	
	/// <summary>
	/// Names this instance has loaded and holds one reference for. Each name appears once, so an
	/// instance adds at most one count per bundle.
	/// </summary>
	protected List<string> used_assets = new List<string> ();
	protected List<GameObject> game_objects = new List<GameObject> ();
	
	protected List<string> clear_list = new List<string> ();
	
    public RootMessenger rmg;
    protected bool LoadingFinished;
	private bool prepare_to_clear_resource = false;
	
	private static String warn_msg_20052 = "下载{0}出错，将返回原来界面";
    protected bool loading = false;
    protected bool collecting = false;
	
    protected bool m_bInit = false;
    private void AddToUsedAsset(string asset_name)
    {
        if ( !used_assets.Contains(asset_name) )
        {
            used_assets.Add(asset_name);
            IncrAssetRef(asset_name);
        }
    }
	
	/// <summary>
	/// Adding a reference also cancels any pending idle unload by removing the name from
	/// AssetNotUsed.
	/// </summary>
	protected static void IncrAssetRef(string asset_name) {
		if (!AssetRefCount.ContainsKey(asset_name)) {
			AssetRefCount.Add(asset_name, 1);
		} else {
			AssetRefCount[asset_name]++;
		}
		if (AssetNotUsed.ContainsKey(asset_name)) {
			AssetNotUsed.Remove(asset_name);
		}
	}
	
	/// <summary>
	/// A count already at zero is left untouched. When a decrement reaches zero, policy 0 unloads
	/// the bundle now, while policy 1 stamps the time so a later cleanup pass can unload it.
	/// </summary>
	protected void DecrAssetRef(string asset_name) {
		if (AssetRefCount.ContainsKey(asset_name)) {
			if (AssetRefCount[asset_name]==0) {
				
			} else {
				if ((--AssetRefCount[asset_name]) == 0) {
					if (memory_policy == 0) {
						was.RemoveAssets(asset_name, this.ToString());
					} else {
						AssetNotUsed[asset_name] = TimeUtil.Now;
					}
				}
			}
		} else {
			Debug.Log(asset_name + " not referenced");
		}
	}
	
	public static void CleanAssets() { //仅仅在客户端退出前调用。
		foreach(string one in AssetNotUsed.Keys) {
			was.RemoveAssets(one, string.Empty);
		}
		AssetNotUsed.Clear();
	}
	
	public static void UnloadAssetBundle(string asset) {
		was.RemoveAssetBundleOnly(asset);
	}
	
	/// <summary>
	/// The static flag lets only one cleanup coroutine be pending across all instances. Further
	/// calls are ignored until it finishes.
	/// </summary>
	private void CleanAssetsSchedule() {
		if (!clean_schecduled) {
			clean_schecduled = true;
		} else {
			return;
		}
		
		StartCoroutine(DoCleanSchedule());
	}
	
	IEnumerator DoCleanSchedule() {
		yield return new WaitForEndOfFrame();
		
		foreach(string one in AssetNotUsed.Keys) {
			if (AssetNotUsed[one] < TimeUtil.Now-asset_clean_schedule) {
				was.RemoveAssets(one, this.ToString());
			}
		}
		
		clean_schecduled = false;
	}
	
	/// <summary>
	/// Static, so counts from every screen add up: a bundle stays loaded while any instance still
	/// holds it.
	/// </summary>
	private static Dictionary<string, int> AssetRefCount = new Dictionary<string, int>();
	private static Dictionary<string, uint> AssetNotUsed = new Dictionary<string, uint>();
	private static bool clean_schecduled = false;
	
    protected static WebAssetsManager was = null;
    protected static LoadScreen lds = null;
	public static int memory_policy = 0;

    // Use this for initialization
    public virtual void Awake ()
    {
        // Awake only looks the managers up if their objects already exist. Start repeats the
        // lookup without that check.
        if ( was == null && GameObject.Find("/AssetManager") != null ) was = GameObject.Find("/AssetManager").GetComponent<WebAssetsManager>();
        if ( lds == null && GameObject.Find("/LoadUI") != null ) lds = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        rmg = transform.root.GetComponent<RootMessenger>();
    }

    public virtual void Start ()
    {
        if ( was == null ) was = GameObject.Find("/AssetManager").GetComponent<WebAssetsManager>();
        if ( lds == null ) lds = GameObject.Find("/LoadUI").GetComponent<LoadScreen>();
        rmg = transform.root.GetComponent<RootMessenger>();

		// systemMemorySize is in megabytes. Devices above 768 keep unreferenced bundles for the
		// idle period, while smaller ones unload them as soon as their count hits zero.
		if (SystemInfo.systemMemorySize > 768) {
			memory_policy = 1;
		} else {
			memory_policy = 0;
		}
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		_PHONEUI = true;

		// Centres a 960x640 layout. A 1136-wide screen gives (1136-960)*0.5 = 88, and screens
		// smaller than the layout get 0 instead of a negative offset.
		__BaseUI.group_offsetX = (__BaseUI.phone_screen_width - 960) * 0.5f > 0.0f ? (__BaseUI.phone_screen_width - 960) * 0.5f : 0.0f;
		__BaseUI.group_offsetY = (__BaseUI.phone_screen_height - 640) * 0.5f > 0.0f ? (__BaseUI.phone_screen_height - 640) * 0.5f : 0.0f;
		

    }
	
	public static bool _PHONEUI = false;
	public static bool isipad = false;

    protected void CollectingStart()
    {
        CollectingStart(true);
    }

    /// <summary>
    /// With bCollecting, the parent is told through CollectLoading. When the queue drains,
    /// CollectFinish is sent instead of starting the sub queue.
    /// </summary>
    protected void CollectingStart(bool bCollecting)
    {
        //如果资源列表为空则不进行任何动作
        if ( asset_names.Count == 0 ) return;
        //如果收集
        if ( bCollecting )
        {
            collecting = true;
            SendMessageUpwards("CollectLoading");
        }
        //设置进度条上限
        lds.SetMaxCount(asset_names.Count);
    }

    public virtual void PrepareLoading(string id)
    {
    }

    /// <summary>
    /// Only the head is requested here. Each later entry is started from LoadSuccess or LoadFail,
    /// so one main load is in flight at a time.
    /// </summary>
    public virtual void StartLoading()
    {
        if ( asset_names.Count > 0 && !loading )
        {
            Load(asset_names[0].name, asset_names[0].count, false, asset_names[0].isimage);
        }
    }

    public void StartLoadingSub()
    {
        if ( asset_names_sub.Count > 0 && !loading )
            Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage);
    }

    /// <summary>
    /// Only main loads set the loading flag. Sub loads leave it clear, which is how sub callbacks
    /// know the main queue is idle.
    /// </summary>
    protected void Load(string AssetName, int count, bool sub, bool isimage)
    {
        if ( !sub )
            loading = true;
        was.LoadAsset(this, AssetName, count,sub, isimage);
    }

    //检查是否还在等待下载
    public bool IsLoading ()
    {
        return loading;
    }
	
	protected virtual void Show() {
	
	}
	
	protected virtual void Phone_Show() {
        if (__BaseUI.GetTooltipUI() != null) __BaseUI.GetTooltipUI().HideTooltip(string.Empty);
		Show();
	}

    public virtual void LoadSuccess (string AssetName)
    {
		// Callbacks that arrive when no main load is running, or that name something other than
		// the queue head, are ignored.
		if (!loading) return;
        if ( asset_names.Count > 0 && asset_names[0].name == AssetName ) 
		{
            lds.SetCurCount(-1);
            AddToUsedAsset(AssetName);
            asset_names.RemoveAt(0);
            if ( asset_names.Count == 0 )
            {
                loading = false;
				if (_PHONEUI) {
					Phone_Show();
				} else {
					Show();
				}
				
				CleanAssetsSchedule();
                if ( collecting )
                {
                    SendMessageUpwards("CollectFinish");
                    collecting = false;
                }
                else StartLoadingSub();
            }
            else Load(asset_names[0].name, asset_names[0].count, false, asset_names[0].isimage);
        }
    }
    /// <summary>
    /// Called from the message box. It resets the head's count to 1 and requests it again with
    /// isimage false, giving four attempts (counts 1 to 4) before the box can appear again.
    /// </summary>
    protected virtual void ResourceLoadFailed(bool bOK, object[] objs)
    {
        asset_names[0].count = 1;
        Load(asset_names[0].name, asset_names[0].count, false, false);
    }
    /// <summary>
    /// count starts at 0 and goes up before each retry, so a bundle is tried five times (counts 0
    /// to 4) before the failure branch is taken.
    /// </summary>
    public virtual void LoadFail (string AssetName)
    {
        Logger.Log(ToString()+" loading "+AssetName+" failed");
        if ( asset_names.Count > 0 && asset_names[0].name == AssetName ) 
		{
            _Asset asset = asset_names[0] as _Asset;
            if ( asset.count < 4 )
            {
                Logger.Log("load "+AssetName+" failed,now reload");
                asset.count++;
                Load(asset.name, asset.count, false, asset.isimage);
            }
            else if (asset.force)
            {
				MessageBox mb = __BaseUI.GetMessageBox();
				// The localized string 20052 is used when it has text. Otherwise the built-in
				// warn_msg_20052 format is filled with the asset name.
				if(__BaseUI.get_string(20052).Length > 0)
				{
					mb.setMessage("", __BaseUI.format(20052, AssetName), rmg, ResourceLoadFailed, false);
				}
				else
				{
					mb.setMessage("", string.Format(warn_msg_20052, AssetName), rmg, ResourceLoadFailed, false);
				}
				mb.setDepth(-300);
                                
            }
            else
            {
                // A non-forced bundle that keeps failing is dropped, and the queue goes on as if
                // it had loaded, including showing the screen when it was the last one.
                lds.SetCurCount(-1);
                asset_names.RemoveAt(0);
                Logger.Log("load "+AssetName+" failed");
                if ( asset_names.Count == 0 )
                {
                    loading = false;
                    if (_PHONEUI) Phone_Show(); else Show();
                    CleanAssetsSchedule();
                    if ( collecting )
                    {
                        SendMessageUpwards("CollectFinish");
                        collecting = false;
                    }
                    else StartLoadingSub();
                }
                else
                {
                    Load(asset_names[0].name, asset_names[0].count, false, asset_names[0].isimage);
                }
            }
        }
    }
	
	protected virtual void AssetUnloaded(string assetName) {
	}

    /// <summary>
    /// The flag makes repeat calls do nothing until the coroutine has run. References are moved to
    /// clear_list and released only after the frame ends, so AssetUnloaded overrides run first
    /// while the counts are still held.
    /// </summary>
    protected virtual void ClearResource()
    {
		if (!prepare_to_clear_resource) {
			prepare_to_clear_resource = true;
			
			foreach (string au in used_assets) {
				clear_list.Add(au);
				AssetUnloaded(au);
			}
	
			used_assets.Clear();
			
			StartCoroutine(_clear_resource());
		}
    }
	
	IEnumerator _clear_resource() {
		yield return new WaitForEndOfFrame();
		
		for (int i=0;i<clear_list.Count;++i) {
			DecrAssetRef(clear_list[i]);
		}
		
		clear_list.Clear();
		
		prepare_to_clear_resource = false;
	}

    public void AddAsset(string AssetName)
    {
        AddAsset(AssetName, true);
    }

    public bool HasAsset(string AssetName)
    {
        foreach ( _Asset a in asset_names ) 
		{
            if ( a.name == AssetName ) return true;
        }
        return false;
    }

    public void AddAsset(string AssetName, bool bForce)
    {
        AddAsset(AssetName, bForce, false);
    }

    /// <summary>
    /// Empty names and names already queued are skipped. A dependency reported by the manager is
    /// queued ahead of the asset with the same flags, so it loads first.
    /// </summary>
    public void AddAsset(string AssetName, bool bForce, bool isimage)
    {
        if ( AssetName == null || AssetName == string.Empty ) return;
        if ( !HasAsset(AssetName) )
        {
            //如果assetbundle有依赖则添加依赖
            string dependency = was.GetDependency(AssetName);
            if ( dependency != null && !HasAsset(dependency) )
            {
                _Asset a = new _Asset();
                a.name = dependency;
                a.force = bForce;
                a.count = 0;
                a.isimage = isimage;
				asset_names.Add(a);
            }
            _Asset asset = new _Asset();
            asset.name = AssetName;
            asset.force = bForce;
            asset.count = 0;
            asset.isimage = isimage;
			asset_names.Add(asset);
        }
    }
	
	protected virtual void AssetLoaded(string AssetName) {
		
	}

    /// <summary>
    /// The sub chain continues only while this component is enabled and no main load runs.
    /// Otherwise it stops, and it resumes when StartLoadingSub is called, for example at the end of
    /// the main queue.
    /// </summary>
    public virtual void LoadSuccessSub (string AssetName)
    {
        if ( asset_names_sub.Count > 0 && asset_names_sub[0].name == AssetName ) 
		{
            AddToUsedAsset(AssetName);
            asset_names_sub.RemoveAt(0);
            if (enabled) AssetLoaded(AssetName);
            if (asset_names_sub.Count == 0)
            {
            }
            else if ( enabled && !loading ) Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage);
        }
    }

    /// <summary>
    /// Retries follow the same five-attempt rule as the main queue, but a bundle that keeps failing
    /// is simply dropped, with no force prompt. When the component is disabled or a main load runs,
    /// count still rises but no request is sent.
    /// </summary>
    public virtual void LoadFailSub (string AssetName)
    {
        if ( asset_names_sub.Count > 0 && asset_names_sub[0].name == AssetName ) 
		{
            _Asset asset = asset_names_sub[0] as _Asset;
            if ( asset.count < 4 )
            {
                Logger.Log("load "+AssetName+" failed,now reload");
                asset.count++;
                if ( enabled && !loading ) Load(asset.name, asset.count, true, asset.isimage);
            }
            else
            {
                asset_names_sub.RemoveAt(0);
                Logger.Log("load "+AssetName+" failed");
                if ( asset_names_sub.Count == 0 )
                {
                }
                else if ( enabled && !loading ) Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage);
            }
        }
    }

    public void AddAssetSub(string AssetName)
    {
        AddAssetSub(AssetName, false);
    }

    public void AddAssetSub(string AssetName, bool isimage)
    {
        if ( AssetName == null || AssetName == string.Empty ) return;
        if ( !HasAssetSub(AssetName) )
        {
            //如果assetbundle有依赖则添加依赖
            string dependency = was.GetDependency(AssetName);
            if ( dependency != null && !HasAssetSub(dependency) )
            {
                _Asset a = new _Asset();
                a.name = dependency;
                a.force = false;
                a.count = 0;
                a.isimage = isimage;
				asset_names_sub.Add(a);
            }
            _Asset asset = new _Asset();
            asset.name = AssetName;
            asset.force = false;
            asset.count = 0;
            asset.isimage = isimage;
			asset_names_sub.Add(asset);
        }
    }

    public bool HasAssetSub(string AssetName)
    {
        foreach ( _Asset a in asset_names_sub ) 
		{
            if ( a.name == AssetName ) return true;
        }
        return false;
    }
	
	/// <summary>
	/// Destroys the GameObjects registered in game_objects, then releases this instance's bundle
	/// references through ClearResource.
	/// </summary>
	public virtual void Destroy() {
		foreach (GameObject go in game_objects) {
			GameObject.Destroy(go);
		}
		game_objects.Clear();
		ClearResource();


	}

    public RootMessenger get_rmg()
    {
        return rmg;
    }
	
	public static UnityEngine.Object Instantiate_mainAsset(string asset_name) {
		// Instantiate the main asset of the asset bundle
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null) {
			return null;
		}
		if (asset.mainAsset == null) {
			return null;
		}
		return GameObject.Instantiate(asset.mainAsset);
	}
	
	/// <summary>
	/// When the lookup fails, a new empty GameObject is returned instead of null.
	/// </summary>
	public static GameObject Instantiate_named(string asset_name, string obj_name) {
		UnityEngine.Object ret = Instantiate_named(asset_name, obj_name, typeof(GameObject));
		if (ret == null) {
			return new GameObject();
		}
		return ret as GameObject;
	}
	
	/// <summary>
	/// Returns null for an empty object name, for a bundle the manager does not have, or for a name
	/// the bundle lacks. Each case except the first is logged.
	/// </summary>
	public static UnityEngine.Object Instantiate_named(string asset_name, string obj_name, Type type) {
		if (obj_name == null || obj_name.Length == 0) {
			return null;
		}
		
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null) {
			Debug.Log("Instantiate_named from " + asset_name + " failed");
			return null;
		}
		
		if (!asset.Contains(obj_name)) {
			Debug.Log("assetbundle " + asset_name + "does not contains " + obj_name);
			return null;
		}
		
		UnityEngine.Object obj = asset.Load(obj_name, type);
		if(obj == null) {
			Debug.Log("Load " + obj_name + " from " + asset_name + " failed");
			return null;
		}
		return GameObject.Instantiate(obj);
	}
	
	public static UnityEngine.Object LoadAsset_named(string asset_name, string obj_name) {
		if (obj_name == null || obj_name.Length == 0) {
			return null;
		}
		
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null) {
			Debug.Log("Instantiate_named from " + asset_name + " failed");
			return null;
		}
		
		if (!asset.Contains(obj_name)) {
			Debug.Log("assetbundle " + asset_name + " does not contains " + obj_name);
			return null;
		}
		
		return asset.Load(obj_name);
	}
	
	/// <summary>
	/// Yields null when the bundle's main asset is not a Texture2D.
	/// </summary>
	public static Texture2D LoadTexture(string asset_name) {
		if (asset_name == null) {
			return null;
		}
		
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null) {
			return null;
		}
		
		return asset.mainAsset as Texture2D;
	}

public static void SetLayerRecursively(GameObject obj, int newLayer)
{
    // First, set own layer ...
    obj.layer = newLayer;

    // ... then, go through each transform component of this object
    // ... then, set layer on this object
    // ... then, continue recursively
    foreach (Transform child in obj.transform)
        SetLayerRecursively(child.gameObject, newLayer);
}

	// camera works as anchor point
	// x, y is in screen coordinates (from top-left corner)
	public static GameObject Instantiate_mainAsset_OnScreen(string asset_name, Camera cam, Vector3 pos) {
		UnityEngine.Object obj = Instantiate_mainAsset(asset_name);
		if (obj == null) {
			return null;
		}
		
		try {
			GameObject go = (GameObject)obj;
			Rect r = cam.pixelRect;
			
			// Unity screen space starts at the bottom-left, so y is flipped within the pixel rect.
			// With pixelRect (0,0,960,640) and pos (100,40,10), the point is (100,600,10), ten
			// world units in front of the camera.
			go.transform.position = cam.ScreenToWorldPoint(new Vector3(r.x + pos.x, r.y + r.height - pos.y, pos.z));
			go.transform.rotation = cam.transform.rotation;
			return go;
		} catch {
			return null;
		}
	}

}
