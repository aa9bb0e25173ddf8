/*
 * Loads the three binary template tables and turns them into the game's static database. In test
 * mode outside battle view, a coroutine fetches each file over WWW from a per-platform path;
 * otherwise PrepareLoading queues three asset bundles and Show reads their text assets. Either way
 * the bytes go into the static dbbytes map under keys 1 to 3, and a background thread deserializes
 * them into db_loader.Global. The thread only sets waitdb_end; Update picks that up on the main
 * thread and runs LoadDB_End, which builds the quality colours, releases the bundles and moves on
 * to battle loading or login.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Database;
using game.net.data.StoC;
using System;
using ProtoBuf.Meta;

public class DBLoaderUI : BaseUI
{
    public DBLoaderUI() { }

    #region Evaluate

    /// <summary>
    /// Set by the loader thread after a successful load, and consumed by Update.
    /// </summary>
    static private bool waitdb_end = false;

    /// <summary>
    /// Chooses the loading path in PrepareLoading and Show, and what LoadDB_End starts next; it is
    /// changed only through SetInBattleView.
    /// </summary>
    static private bool bInBattleView = false;

    public override void Start()
    {
        base.Start();
    }

    private void Update()
    {
        if (LoadScreen.waitdb)
        {
            // While the thread runs, the progress value climbs by 10 per second and wraps to 0
            // past 100, so it cycles every ten seconds.
            LoadScreen.db_percent += Time.deltaTime * 10f;
            if (LoadScreen.db_percent > 100f)
                LoadScreen.db_percent = 0f;
        }

        if (waitdb_end == true)
        {
            // LoadDB_End runs before the flags are cleared, so the loading screen still reads as
            // waiting while it runs.
            LoadDB_End();
            waitdb_end = false;
            LoadScreen.waitdb = false;
            LoadScreen.db_percent = 0;
        }
    }

    public override void PrepareLoading(string id)
    {
        if (LoadIndexScript._TEST && bInBattleView == false)
        {
            Logger.Log("DBLoaderUI PrepareLoading txt");
            StartCoroutine(LoadDB());
        }
        else
        {
            Logger.Log("DBLoaderUI PrepareLoading");
            for (int j = 1; j <= 3; j++)
                AddAsset("db_template" + j);
            CollectingStart();
        }
    }

    string loadDBTemplate(string name)
    {
        // Builds a platform-specific location for a template file; on any other platform the
        // result is an empty string.
        string url = string.Empty;

        if (Application.platform == RuntimePlatform.WindowsEditor
                || Application.platform == RuntimePlatform.OSXEditor)
        {
            url = "file://" + Application.dataPath + "/../Assets/" + name;
        }
        else if (Application.platform == RuntimePlatform.OSXWebPlayer
            || Application.platform == RuntimePlatform.WindowsWebPlayer)
        {
            url = LoadIndexScript.getDataUrl("WebAssets/" + name);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (Global.i18n == "zh-tw")
                url = "file://" + Application.dataPath + "/../IOSAssets/" + name;
            else
                url = "file://" + Application.dataPath + "/../IOSAssets_tw/" + name;
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            url = "jar:file://" + Application.dataPath + "!/assets/AndroidAssets/" + name;
        }

        Logger.Log("load dbtemp from " + url);
        return url;
    }

    IEnumerator LoadDB()
    {
        // Files are fetched one after another, and each yield waits for its download to finish
        // before the bytes are stored.
        for (int i = 1; i <= 3; i++)
        {
            WWW _asset_www = new WWW(loadDBTemplate("db_template" + i + ".bytes"));
            yield return _asset_www;
            Logger.Log("load dbtemp" + i + ":" + _asset_www.bytes.Length);
            dbbytes[i] = _asset_www.bytes;
        }
        ThreadDB_Start();
    }

    protected override void Show()
    {
        Logger.Log("DB show");
        // In test mode the LoadDB coroutine supplies the bytes, so this branch does nothing.
        if (LoadIndexScript._TEST && bInBattleView == false)
        {
        }
        else
        {
            Logger.Log("DBLoaderUI Show");
            for (int j = 1; j <= 3; j++)
            {
                AssetBundle _ab = was.GetAsset("db_template" + j);
                TextAsset _ta = _ab.Load("db_template" + j) as TextAsset;

                if (_ta.bytes == null)
                    Logger.Log("No asset data");
                else
                    Logger.Log("read data file length " + _ta.bytes.Length);

                dbbytes[j] = _ta.bytes;
            }
            ThreadDB_Start();
        }
    }
    #endregion

    private void SetInBattleView(bool flag)
    {
        bInBattleView = flag;
    }

    protected override void PostInit()
    {
    }

    private void _PostInit()
    {
    }

    void LoadDB_End()
    {
        LoadScreen.init_quote();

        // Index 0 defaults to white, and each item_quality row then sets the colour and the
        // colour-tag string for its id.
        _clrQualitys[0] = new Color(1, 1, 1, 1);
        _clrQualityStrings[0] = "#c=FFFFFF";
        Hashtable ht = Global.getTemplates("item_quality");

        foreach (DictionaryEntry de in ht)
        {
            Database._item_quality iq = de.Value as Database._item_quality;
            _clrQualitys[iq.id] = Global.ParseColor(iq.color);
            _clrQualityStrings[iq.id] = "#c=" + iq.color;
        }

        // Forge colours reuse quality ids 2 to 5, with 5 repeated to fill five slots.
        Equipment._clrForgeLevel = new Color[] { _clrQualitys[2], _clrQualitys[3], _clrQualitys[4], _clrQualitys[5], _clrQualitys[5] };
        Equipment._clrForgeRank = new Color[] { _clrQualitys[4], _clrQualitys[4], _clrQualitys[5], _clrQualitys[5], _clrQualitys[5] };

        // The template bundles are released once their bytes have been turned into tables.
        BaseAsset.was.RemoveAssets("db_template", ToString());

        // In battle view, the battle loader is started if it is present; otherwise the login UI is
        // asked for player info and local notifications.
        if (bInBattleView == true)
        {
            GameObject bv = GameObject.Find("/BattleView");
            if (bv != null && bv.GetComponent<BattleViewFromURL>() != null)
            {
                bv.GetComponent<BattleViewFromURL>().StartLoadingBattle();
            }
        }
        else
        {
            GameObject.Find("Login/LoginUI").GetComponent<LoginUI>().cs_playerinfo();
            GameObject.Find("Login/LoginUI").GetComponent<NoticeUI>().MyLocalNotification();
        }
        Hide();
    }

    // 存一份静态数据
    static private Dictionary<int, byte[]> dbbytes = new Dictionary<int, byte[]>();

    /// <summary>
    /// Runs on the background thread. It deserializes each of the three byte arrays with its own
    /// serializer, builds db_loader.Global from them, then clears the intermediate objects and
    /// forces a collection to free them.
    /// </summary>
    private static void loading_db()
    {
        LoadScreen.waitdb = true;
        LoadScreen.db_percent = 0;
        try
        {
            DBTSerializer1 _dbt_1 = new DBTSerializer1();

            MemoryStream _ms = new MemoryStream(dbbytes[1]);
            if (_ms != null)
            {
                DBProtoLoader._dts1 = _dbt_1.Deserialize(_ms, null, typeof(db_templates1)) as db_templates1;
                _ms.Close();
            }

            DBTSerializer2 _dbt_2 = new DBTSerializer2();

            _ms = new MemoryStream(dbbytes[2]);
            if (_ms != null)
            {
                DBProtoLoader._dts2 = _dbt_2.Deserialize(_ms, null, typeof(db_templates2)) as db_templates2;
                _ms.Close();
            }

            DBTSerializer3 _dbt_3 = new DBTSerializer3();

            _ms = new MemoryStream(dbbytes[3]);
            if (_ms != null)
            {
                DBProtoLoader._dts3 = _dbt_3.Deserialize(_ms, null, typeof(db_templates3)) as db_templates3;
                _ms.Close();
            }

            DBProtoLoader.proto_2_db(out db_loader.Global);
            db_loader.post_load();
            DBProtoLoader._dts1 = null;
            DBProtoLoader._dts2 = null;
            DBProtoLoader._dts3 = null;
            System.GC.Collect();
        }
        catch (Exception e)
        {
            // On any exception the message is logged and waitdb_end is never set, so LoadDB_End
            // does not run and the progress value keeps cycling.
            Debug.Log(e.Message);
            return;
        }
        DBLoaderUI.waitdb_end = true;

        Logger.Log("Global count is " + db_loader.Global.Count, true);
    }

    private void ThreadDB_Start()
    {
        // Each call starts a new named thread, which reads the dbbytes entries already stored.
        new System.Threading.Thread(loading_db) { Name = "LoadingDB" }.Start();
    }
}
