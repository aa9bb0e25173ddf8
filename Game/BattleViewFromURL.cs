/*
 * Runs a standalone battle replay viewer: it gets a report id and server domain as JSON, sets up
 * server and CDN settings, loads the asset MD5 list, then downloads the report and hands it to the
 * battle UI. In an editor Start sends itself a fixed payload through SendMessage; otherwise it
 * calls the hosting page through ExternalCall, which is expected to call SetBattleView.
 * SetBattleView stores the report and cross ids and calls PrepareLoading, which reads the MD5 list
 * either directly in LoadMD5 or through LoadIndexScript and asset loading. StartLoadingBattle
 * posts the stored ids to the report URL and replays the bytes it gets back.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;
using MiniJSON;
using System;

/// <summary>
/// 查看录像的向导
/// </summary>
public class BattleViewFromURL : BaseUI {
	static bool m_bFontFirst = true;
	public override void Start()
    {
        base.Start();
        if(Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.OSXEditor
            )
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data["reportid"] = 20000002889;
            data["domain"] = "s2.gametest.example";
            SendMessage("SetBattleView", Json.Serialize(data));
        }
        else
            Application.ExternalCall("SetBattleID");
        // Picks the lowest quality level when graphics memory is below 48 MB, otherwise level 1.
        if (SystemInfo.graphicsMemorySize < 48)
        {
            QualitySettings.SetQualityLevel(0, true);
        }
        else
        {
            QualitySettings.SetQualityLevel(1, true);
        }
        GameObject.Find("/Share/ShareUI").GetComponent<DBLoaderUI>().first_visible = true;
    }

    public override void PrepareLoading(string id)
    {
        // The test flag or the Windows editor reads the MD5 file straight through WWW; other cases
        // let LoadIndexScript load first and then call LoadAssetMd5.
        if (LoadIndexScript._TEST || Application.platform == RuntimePlatform.WindowsEditor)
        {
            StartCoroutine(LoadMD5());
        }
        else
        {
            GetComponent<LoadIndexScript>().MyLoading(LoadAssetMd5);
        }
    }
	
	private void LoadAssetMd5()
    {
        Logger.Log("LoadAssetMd5");
        AddAsset("asset_md5");
        CollectingStart(false);
        this.StartLoading();
    }
	
	private IEnumerator LoadMD5()
    {
        Logger.Log("LoadMD5");
        string url = string.Empty;
        // Platforms not listed leave url empty.
        if(Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.OSXEditor)
        {
            url = "file://" + Application.dataPath + "/../Assets/asset_md5.txt";
        }
        else if(Application.platform == RuntimePlatform.WindowsWebPlayer
            || Application.platform == RuntimePlatform.WindowsPlayer
            || Application.platform == RuntimePlatform.OSXWebPlayer)
        {
            url = LoadIndexScript.getDataUrl("WebAssets/asset_md5.txt");
        }
        else if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            url = "file://" + Application.dataPath + "/../IOSAssets/asset_md5.txt";
        }
        WWW asset_www = new WWW(url);
        yield return asset_www;
        // The same bytes go to AssetMD5 and WebAssetsManager before Show, so later asset loads can
        // use the hashes.
        AssetMD5.Make(asset_www.bytes);
        WebAssetsManager.SetMd5(asset_www.bytes);
        Show();	
	}
	
	protected override void Show()
    {
        Logger.Log("BatterView Show");
        GameObject.Find("/Share/ShareUI").SendMessage("SetInBattleView", true, SendMessageOptions.DontRequireReceiver);
        GameObject.Find("/Share").GetComponent<RootMessenger>().LevelStart(false, false);

        BaseAsset.lds.Visible();
    }

    void SetBattleView(string server_data)
    {
        Dictionary<string, object> dic = Json.Deserialize(server_data) as Dictionary<string, object>;
        Logger.Log(server_data);

        // CDN settings are read only on web players, and there the keys cdn_path, cdns, cdn_index
        // and cdn_diff_index must be present, since the dictionary indexer throws on a missing
        // key.
        if (Application.platform == RuntimePlatform.WindowsWebPlayer
        || Application.platform == RuntimePlatform.OSXWebPlayer)
        {
            string cdn_path_temp = dic["cdn_path"].ToString();
            // An empty cdn_path keeps the current ServerSetting.cdn_path; otherwise a trailing
            // slash is added.
            if (cdn_path_temp != string.Empty)
            {
                ServerSetting.cdn_path = cdn_path_temp + "/";
            }

            // The first entry becomes the main asset URL and the rest are appended; e.g. "a|b|c"
            // sets a and adds b and c. Split always returns at least one element.
            string[] url_assets = dic["cdns"].ToString().Split('|');
            if (url_assets.Length > 0)
            {
                SetUrlAsset(url_assets[0]);
            }

            for (int i = 1; i < url_assets.Length; i++)
            {
                AddUrlAsset(url_assets[i]);
            }
            LoadIndexScript.cdn_index = dic["cdn_index"].ToString();
            LoadIndexScript.cdn_diff_index = dic["cdn_diff_index"].ToString();
        }

        ServerSetting.url_base = "http://" + dic["domain"].ToString() + "/";

        if (dic.ContainsKey("i18n"))
        {
            Global.i18n = dic["i18n"].ToString();
        }
        battle_id = dic["reportid"].ToString();

        // Cross data is optional; when present it must parse as a uint or uint.Parse throws.
        if (dic.ContainsKey("cross") && dic["cross"] != null)
        {
            iscross = true;
            cross_id = uint.Parse(dic["cross"].ToString());
        }
		PrepareLoading(string.Empty);
	}

    private void AddUrlAsset(string url)
    {
        ServerSetting.url_assets.Add(url);
        Logger.Log(url);
    }
    private void SetUrlAsset(string url)
    {
        ServerSetting.url_asset = url;
        Logger.Log(ServerSetting.url_asset);
    }
	private string battle_id = string.Empty;
	private bool iscross = false;
	private uint cross_id;
	
	public void StartLoadingBattle()
	{
		StartCoroutine(battle_view());
	}

	/// <summary>
	/// Hands the report to the battle UI as a replay that returns to the current UI, starts the
	/// Battle level and hides this screen.
	/// </summary>
	private void battleView(byte[] report)
    {
        BattleUI battleUI = BaseUI.GetBattleUI();
        battleUI.setPrevUI(BaseAsset.lds.GetCurUI());
        battleUI.setReport(report, false);
        battleUI.setBattleViewUI(true);
        battleUI.ViewType = enumBattleViewType.viewReport;
        battleUI.setClose(null);
        GameObject.Find("/Battle").GetComponent<RootMessenger>().LevelStart(false);
        BaseAsset.lds.SetBattling(true);
        Hide();
    }
	
	private IEnumerator battle_view()
    {
        WWWForm form = new WWWForm();
        if (Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.Android
            || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");
        }

        form.AddField("idreport", battle_id);
        Logger.Log("idreport is " + battle_id);
        if (iscross)
        {
            form.AddField("cross", cross_id.ToString());
            Logger.Log("cross is " + cross_id);
        }

        WWW www = new WWW(ServerSetting.url_base + "report", form);
        yield return www;
        Logger.Log("get report length " + www.bytes.Length);
        // An empty response shows message 20091 and any exception while starting the replay shows
        // 20092; both hide the loading screen first.
        try
        {
            if (www.bytes != null && www.bytes.Length > 0)
            {
                battleView(www.bytes);
            }
            else
            {
                BaseAsset.lds.Hide();
                __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20091), rmg);
            }
        }
        catch
        {
            BaseAsset.lds.Hide();
            __BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20092), rmg);
        }
    }
	
	protected override void Web_OnGUI()
	{
		// Draws nothing; it only re-enables GUI input each frame.
		GUI.enabled = true;
	}

    /// <summary>
    /// Sends the same fixed payload as the editor path in Start, whatever url holds.
    /// </summary>
    public void ShowBattle(string url)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data["reportid"] = 20000002889;
        data["domain"] = "s2.gametest.example";
        SendMessage("SetBattleView", Json.Serialize(data));
    }
}
