/*
 * Draws a notice-and-server screen with Unity's immediate-mode GUI. Show loads styles from the
 * "ui_notice" asset bundle, reads cached notices from disk, starts a web request for fresh ones,
 * and parses a server string into last-logon and newest lists that fixedSeverList merges into at
 * most four rows. On each Phone_OnGUI pass, a 3-second timer or a web result marks the notices
 * ready, and notice_info records are rebuilt with measured text heights. The pass then draws
 * collapsible notice panels in a scroll view, shifts the panels below a toggled one, and handles
 * the server radio rows and the start button. Update adds touch dragging to the same scroll
 * position.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using MiniJSON;
using System.Text;

/// <summary>
/// SubLoading queues the "ui_notice" bundle and starts loading. Show then reads that bundle from
/// BaseAsset.was, so Show depends on the bundle having been loaded first.
/// </summary>
public class NoticeUI : BaseUI
{
    /// <summary>
    /// Index into severList of the highlighted row. Row 0 starts through LevelStart, and any other
    /// row goes through ReLogin.
    /// </summary>
    private int selectedRadioVale = 0;
    /// <summary>
    /// Rows shown on the right side. fixedSeverList rebuilds it with at most one last-logon entry
    /// plus three newest entries.
    /// </summary>
    private List<sever_info> severList = new List<sever_info>();

    /// <summary>
    /// Both lists are replaced wholesale by initSeverData, and fixedSeverList reads them only after
    /// that.
    /// </summary>
    private List<sever_info> LastLogonSeverList = new List<sever_info>();
    private List<sever_info> NewestSeverList = new List<sever_info>();
    /// <summary>
    /// Display records built from noticeJsomList by initRealNoticesData. Their positions and
    /// expansion state live here between GUI passes.
    /// </summary>
    private List<notice_info> noticeList = new List<notice_info>();
    /// <summary>
    /// Raw MiniJSON output. Each element is cast to IDictionary and read by its "title" and
    /// "content" keys.
    /// </summary>
    private List<object> noticeJsomList = new List<object>();
    public TextAsset notice_data_txt;

    string[] severNameWordsArray = new string[4];

    private int message_scrollidN = 0;

    /// <summary>
    /// Title and description text colours, assigned in Show.
    /// </summary>
    private Color panelYellow1;
    private Color panelYellow2;
    /// <summary>
    /// True while a touch is dragging inside the scroll area. Phone_OnGUI uses it to decide whether
    /// the scrollbar thumb is visible.
    /// </summary>
    private bool scrollStart;

    /// <summary>
    /// Seconds accumulated by getNoticeList until isFinished is raised.
    /// </summary>
    private float start_Began_Time = 0f;
    /// <summary>
    /// isFinished becomes true after 3 seconds or on a non-empty web reply. isLoadList is a
    /// one-shot request, cleared after each rebuild, so the list is rebuilt only when it is raised
    /// again.
    /// </summary>
    private bool isFinished = false;
    private bool isLoadList = false;

    /// <summary>
    /// Index of the last clicked notice panel. At -1 the loops that start at selectedSlipId + 1
    /// cover every panel.
    /// </summary>
    private int selectedSlipId = -1;

    private GUIStyle ui_bg_left_line = new GUIStyle();
    private GUIStyle ui_bg_left = new GUIStyle();
    private GUIStyle ui_bg_right = new GUIStyle();
    private GUIStyle ui_bg = new GUIStyle();
    private GUIStyle ui_slip_panel = new GUIStyle();
    private GUIStyle ui_bg_desc = new GUIStyle();
    private GUIStyle ui_slip_panel_down = new GUIStyle();
    private GUIStyle ui_slip_panel_up = new GUIStyle();
    private GUIStyle ui_zi_new = new GUIStyle();
    private GUIStyle ui_zi_zuijindenglu = new GUIStyle();
    private GUIStyle zbutton_mobileradio = new GUIStyle();
    private GUIStyle ui_zi_ydcsf = new GUIStyle();
    private GUIStyle ui_zi_sxq = new GUIStyle();
    private GUIStyle ui_zi_csf = new GUIStyle();
    private GUIStyle ui_zi_ydq = new GUIStyle();
    private GUIStyle t_warp_t = new GUIStyle();
    private GUIStyle t_warp_d = new GUIStyle();

    /// <summary>
    /// Digit textures for 0 to 9, loaded in Show and indexed by digit value.
    /// </summary>
    public Texture2D[] numberTex = new Texture2D[10];
    public GUIStyle[] severChineseNameArray = new GUIStyle[4];

    private _ButtonStyle _Bt_Official = new _ButtonStyle();
    private _ButtonStyle kaishiBtn = new _ButtonStyle();
    private _ButtonStyle allSeversBtn = new _ButtonStyle();
    private _RadioStyle mobileRadioBtn = new _RadioStyle();
    private _ButtonStyle panelBtn = new _ButtonStyle();
    private _ButtonStyle exitBtn = new _ButtonStyle();

    /// <summary>
    /// One rect per server row. The index matches severList, and Phone_OnGUI stops at 4 rows so the
    /// index stays in range.
    /// </summary>
    private Rect[] buttons_RectArray = new Rect[] {
        BaseUI._rect_container(592, 116, 206, 70),
        BaseUI._rect_container(592, 210, 206, 70),
        BaseUI._rect_container(592, 280, 206, 70),
        BaseUI._rect_container(592, 350, 206, 70)
    };

    private GUIStyle _verticalScrollbarThumb = new GUIStyle();
    private GUIStyle _verticalScrollbar = new GUIStyle();
    private Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// Update tests touch positions against this rect, and Phone_OnGUI reassigns it on every pass.
    /// </summary>
    private Rect scrollViewrect = BaseUI._rect_container(102, 127, 520, 442);

    /// <summary>
    /// JSON array text. getNoticesFromWeb overwrites it with the latest reply.
    /// </summary>
    static string urlstr = "[{\"title\":\"测试\",\"content\":\"这还是测试~~~\"}]";

    /// <summary>
    /// One server entry parsed by initSeverData. time is a Unix timestamp in seconds, which
    /// getisNew compares with the current time.
    /// </summary>
    private class sever_info
    {
        public int id;
        public string name;
        public bool isnew;
        public int time;
        public string app;
        public string sid;
    }
    /// <summary>
    /// Layout state for one notice panel. currentPositionY is in group coordinates, so subtracting
    /// 127 gives the y inside the scroll content.
    /// </summary>
    private class notice_info
    {
        public int id;
        public string title;
        public string desc;
        public bool isOn;


        /// <summary>
        /// descHeight includes 34 pixels of padding, and panelHeight is the fixed 78-pixel header.
        /// </summary>
        public int titleHeight;
        public int descHeight;
        public int panelHeight;


        /// <summary>
        /// state 0 means idle, 1 means shifting down, 2 means shifting up. yHeight accumulates the
        /// distance moved, and preDescHeight is the distance to move.
        /// </summary>
        public bool isMove;
        public float currentPositionY;
        public float yHeight;
        public int state;

        public bool isCanClick;
        public bool isExtend;

        public int preDescHeight;
    }

    /// <summary>
    /// Registers with ScrollControl and keeps the id it returns.
    /// </summary>
    public override void Start() {
        base.Start();

        message_scrollidN = ScrollControl.RegisterInfo();

    }

    /// <summary>
    /// Turns a single-finger drag inside scrollViewrect into scroll movement. The finger's vertical
    /// delta is scaled by 8 and by Global.scrollOffset.y. For example, a 5-pixel delta with a scale
    /// of 1 moves the scroll position by 40.
    /// </summary>
    void Update()
    {
        int i = Input.touchCount;

        if (i > 0)
        {
            Touch touch = Input.GetTouch(0);
            bool scrollArea = (scrollViewrect.Contains(touch.position));

            if (touch.phase == TouchPhase.Moved && scrollArea)
            {
                this.scrollStart = true;
                float deltaY = touch.deltaPosition.y;
                deltaY = (touch.deltaPosition.y) * 8 * Global.scrollOffset.y;
                this.scrollPosition = new Vector2(this.scrollPosition.x, this.scrollPosition.y + deltaY);
            }
        }
        else
        {
            // With no touches left, the drag flag clears, so the next GUI pass hides the thumb
            // again.
            if (scrollStart)
            {
                scrollStart = false;
            }
        }
    }
    /// <summary>
    /// Order matters: show the sub-loader and disable input, queue the bundle, start collecting,
    /// then start loading.
    /// </summary>
    public void SubLoading()
    {
        Debug.Log("========SubLoading===========");
        BaseAsset.lds.Visible_sub(); 
        DisableAll();
        this.AddAsset("ui_notice");

        base.CollectingStart(false);

        this.StartLoading();
    }
    /// <summary>
    /// Loads every style from the bundle, sets colours and fonts, loads notice data, and parses
    /// servers. Only then does it hide the loader and enable the screen.
    /// </summary>
    protected override void Show()
    {
        base.Show();

        AssetBundle as_notice = BaseAsset.was.GetAsset("ui_notice");
        ui_bg_left_line.normal.background = (Texture2D)as_notice.Load("ui_bg_left_line");
        // A 4-pixel border makes the background nine-slice scale instead of stretching its edges.
        ui_bg_left_line.border = new RectOffset(4, 4, 4, 4);

        ui_bg_desc.normal.background = (Texture2D)as_notice.Load("ui_bg_desc");
        ui_bg_desc.border = new RectOffset(4, 4, 4, 4);

        ui_bg_left.normal.background = (Texture2D)as_notice.Load("ui_bg_left");
        ui_bg_right.normal.background = (Texture2D)as_notice.Load("ui_bg_right");
        ui_bg.normal.background = (Texture2D)as_notice.Load("ui_bg");
        ui_slip_panel.normal.background = (Texture2D)as_notice.Load("ui_slip_panel");
        ui_slip_panel_down.normal.background = (Texture2D)as_notice.Load("ui_slip_panel_down");
        ui_slip_panel_up.normal.background = (Texture2D)as_notice.Load("ui_slip_panel_up");

        ui_zi_new.normal.background = (Texture2D)as_notice.Load("ui_zi_new");
        ui_zi_zuijindenglu.normal.background = (Texture2D)as_notice.Load("ui_zi_zuijindenglu");
        zbutton_mobileradio.normal.background = (Texture2D)as_notice.Load("zbutton_mobileradio");

        ui_zi_ydcsf.normal.background = (Texture2D)as_notice.Load("ui_zi_ydcsf");
        ui_zi_sxq.normal.background = (Texture2D)as_notice.Load("ui_zi_sxq");
        ui_zi_csf.normal.background = (Texture2D)as_notice.Load("ui_zi_csf");
        ui_zi_ydq.normal.background = (Texture2D)as_notice.Load("ui_zi_ydq");

        mobileRadioBtn.make(as_notice, "button_mobileradio");
        kaishiBtn.make(as_notice, "button_kaishi");
        allSeversBtn.make(as_notice, "button_allsevers");
        panelBtn.make(as_notice, "button_slip_panel");
        exitBtn.make(as_notice, "button_exit");
        _Bt_Official.make(as_notice, "button_Official");

        //数字图片
        for (int i = 0; i < 10; i++)
        {
            // Loads the textures named "ui_zi_0" through "ui_zi_9" into slots 0 to 9.
            numberTex[i] = (Texture2D)as_notice.Load("ui_zi_" + i);
        }

        // The thumb keeps a fixed 6-pixel width and stretches only vertically.
        this._verticalScrollbarThumb.normal.background = (Texture2D)as_notice.Load("ui_phone_verticalScrollbar");
        this._verticalScrollbarThumb.border = new RectOffset(3, 3, 3, 3);
        this._verticalScrollbarThumb.padding = new RectOffset(0, 0, 8, 8);
        this._verticalScrollbarThumb.overflow = new RectOffset(-1, -1, 0, 0);
        this._verticalScrollbarThumb.fixedWidth = 6;
        this._verticalScrollbarThumb.stretchWidth = false;
        this._verticalScrollbarThumb.stretchHeight = true;

        severChineseNameArray [0] = ui_zi_ydcsf;
        severChineseNameArray [1] = ui_zi_sxq;
        severChineseNameArray [2] = ui_zi_csf;
        severChineseNameArray [3] = ui_zi_ydq;


        // Colour components are given in 0 to 255 and divided by 255 into Unity's 0 to 1 range.
        panelYellow1 = new Color(209.0f / 255.0f, 157.0f / 255.0f, 66.0f / 255.0f);
        panelYellow2 = new Color(217.0f / 255.0f, 208.0f / 255.0f, 157.0f / 255.0f);

        // Both text styles copy the font from BaseUI._textNLeft and wrap words. This lets
        // CalcHeight in initRealNoticesData return multi-line heights.
        t_warp_t.font = BaseUI._textNLeft.font;
        t_warp_t.fontSize = 20;
        t_warp_t.fontStyle = BaseUI._textNLeft.fontStyle;
        t_warp_t.normal.textColor = panelYellow1;
        t_warp_t.wordWrap = true;

        t_warp_d.font = BaseUI._textNLeft.font;
        t_warp_d.fontSize = 20;
        t_warp_d.fontStyle = BaseUI._textNLeft.fontStyle;
        t_warp_d.normal.textColor = panelYellow2;
        t_warp_d.wordWrap = true;

        // The cached list is available immediately, for use once the 3-second timer fires. The
        // coroutine replaces it only if the web reply holds at least one notice.
        noticeJsomList = getNoticesListFromLocalFile();
        StartCoroutine(getNoticesFromWeb());

        // initSeverData must run first, because fixedSeverList reads the lists it fills.
        initSeverData();
        fixedSeverList();

        BaseAsset.lds.Hide();
        this.Visible();
        this.EnableAll();
    }

    private void initData() {
        string _one = getListByNumber(6);
        string _two = getListByNumber(12);
        string _three = getListByNumber(312);

        sever_info severOne = new sever_info();
        severOne.isnew = true;
        severList.Add(severOne);
        sever_info severTwo = new sever_info();
        severTwo.isnew = true;
        severList.Add(severTwo);
        sever_info severThree = new sever_info();
        severThree.isnew = true;
        severList.Add(severThree);
        sever_info severFour = new sever_info();
        severFour.isnew = false;
        severList.Add(severFour);
    }
    /// <summary>
    /// Takes only the first last-logon entry and the first three newest entries. For example, 2
    /// last-logon and 5 newest entries give rows last[0], new[0], new[1], new[2]. isnew is
    /// recomputed for every entry, including those not added.
    /// </summary>
    private void fixedSeverList(){
        severList.Clear();
        for (int i=0; i < LastLogonSeverList.Count; i++) {
            sever_info severObject = (sever_info)LastLogonSeverList[i];
            Debug.Log("=====LastLogonSeverList====severObject.name=========="+severObject.name);
            severObject.isnew = getisNew(severObject.time);
            if(i == 0){
                severList.Add(severObject);
            }
        }
        for (int i=0; i < NewestSeverList.Count; i++) {
            sever_info severObject = (sever_info)NewestSeverList[i];
            Debug.Log("=====NewestSeverList====severObject.name=========="+severObject.name);
            severObject.isnew = getisNew(severObject.time);
            if(i < 3){
                severList.Add(severObject);
            }
        }

    }
    /// <summary>
    /// Converts DateTime.Now to seconds since 1970-01-01 and marks an entry as new when it is at
    /// most 259200 seconds (3 days) old. For example, a timestamp 100000 seconds ago gives 100000
    /// &lt;= 259200, which is true. Future timestamps give a negative difference and also count as
    /// new.
    /// </summary>
    private bool getisNew( int _time ){
        DateTime baseTime = new DateTime(1970, 1, 1);
        TimeSpan ts = DateTime.Now - baseTime;
        double unixTime = ts.TotalSeconds;
        int currentSeconds = Convert.ToInt32(unixTime);//现在的时间戳
        int subTime = currentSeconds - _time;
        int _seconds = 3*24*60*60;//3天
        if(subTime <= _seconds){
            return true;
        }
        return false;
    }

    
    /// <summary>
    /// Splits the server string on '|': part 0 holds last-logon entries and part 1 holds newest
    /// entries. Each part is split on ';' into entries, and each entry is split on ',' and ':'.
    /// Tokens 1, 3, 5 and 7 become app, name, sid and time, and the even tokens are ignored. An
    /// empty or null string leaves both lists untouched.
    /// </summary>
    private void initSeverData(){
        List<sever_info> severList1 = new List<sever_info>();
        List<sever_info> severList2 = new List<sever_info>();
        string severStr = XCodeMsgManager.newServerList;
        if (severStr == string.Empty || severStr == null) {
            return;
        }
        string lastStr = string.Empty;
        string newStr = string.Empty;

        Debug.Log ("severStr : " + severStr);

        if (severStr == null) {
            return;
        }
        string[] strList = severStr.Split('|');
        
        if (strList != null && strList.Length > 1) {
            lastStr = strList[0];
            newStr = strList[1];
        } else {
            lastStr = strList[0];
        }
        
        if(!string.Empty.Equals(lastStr) && lastStr.Length > 0){
            // Drops the final character of each part, so "A;B;" splits into two entries rather
            // than three.
            lastStr = lastStr.Substring(0,lastStr.Length - 1);
        }
        if(!string.Empty.Equals(newStr) && newStr.Length > 0){
            newStr = newStr.Substring(0,newStr.Length - 1);
        }

        Debug.Log("=====lastStr======="+lastStr);
        Debug.Log("=====newStr======="+newStr);

        string[] severLastRorms = lastStr.Split(';');
        if (severLastRorms != null && severLastRorms.Length > 0) {
            for (int i = 0; i < severLastRorms.Length; i++) {
                sever_info severServerObject = new sever_info ();
                severServerObject.id = i;
                string severLastformInfo = severLastRorms [i];
                
                // For example, "a:x,b:y,c:z,d:123" gives tokens [a,x,b,y,c,z,d,123], so app is x,
                // name is y, sid is z and time is 123. A non-numeric token 7 makes int.Parse
                // throw.
                string[] severOneFormInfo = severLastformInfo.Split(new char[2]{',', ':'});

                for (int j = 0; j < severOneFormInfo.Length; j++) {
                    if (j == 1) {
                            severServerObject.app = severOneFormInfo [j];
                    }
                    if (j == 3) {
                        severServerObject.name = severOneFormInfo [j];
                    }
                    if (j == 5) {
                        severServerObject.sid = severOneFormInfo [j];
                    }
                    if (j == 7) {
                        severServerObject.time = int.Parse(severOneFormInfo [j]);
                        
                        }
                }
                severList1.Add (severServerObject);
            }
        }
        // When there is no '|' part, newStr stays empty and no entry is added to the newest list.
        string[] severNewformsData = newStr.Split(';');
        if (newStr.Length > 0 && severNewformsData != null && severNewformsData.Length > 0) {
            for (int i = 0; i < severNewformsData.Length; i++) {
                sever_info severServerObject = new sever_info ();
                severServerObject.id = i;
                string severNewform = severNewformsData [i];
                string[] serverOneForm = severNewform.Split (new char[2] { ',', ':' });
                for (int j = 0; j < serverOneForm.Length; j++) {
                    if(j == 1){
                        severServerObject.app = serverOneForm[j];
                    }
                    if(j == 3){
                        severServerObject.name = serverOneForm[j];
                    }
                    if(j == 5){
                        severServerObject.sid = serverOneForm[j];
                    }
                    if(j == 7){
                        severServerObject.time = int.Parse(serverOneForm[j]);
                    }
                }
                severList2.Add (severServerObject);
            }
        }
        // The parsed lists replace the old ones only after both parts have been parsed.
        LastLogonSeverList.Clear();
        NewestSeverList.Clear();
        LastLogonSeverList = severList1;
        NewestSeverList = severList2;
    }
    /// <summary>
    /// Called on every GUI pass. After 3 accumulated seconds it raises both flags once, so cached
    /// notices get built even if the web request never returns.
    /// </summary>
    private void getNoticeList () {
        if (!isFinished) {
            start_Began_Time += Time.deltaTime;
            if (start_Began_Time >= 3f) {
                isFinished = true;
                isLoadList = true;
            }
        }
    }
    /// <summary>
    /// Rebuilds noticeList once per raised isLoadList, which resets every panel to collapsed. A web
    /// reply that arrives after the timer has fired therefore collapses any opened panels.
    /// </summary>
    private void initRealNoticesData () {//获取公告信息
        //==========初始化数据==============
        if (isFinished && isLoadList && noticeJsomList.Count > 0) {
            noticeList.Clear ();
            for(int i=0; i<noticeJsomList.Count  ;i++){
                // Each element must be a JSON object holding non-null "title" and "content"
                // values, or the cast or ToString fails.
                IDictionary _iDict = (IDictionary)noticeJsomList[i];
                notice_info noticeInfoT = new notice_info ();

                string _title = _iDict["title"].ToString();
                // Titles longer than 28 characters are cut to their first 28.
                if(_title != null && _title.Length > 28){
                    _title = _title.Substring(0,28);
                }
                noticeInfoT.title = _title;
                noticeInfoT.desc = _iDict["content"].ToString();;

                // The widths 280 and 320 match the title and description label widths in
                // Phone_OnGUI, so the measured heights fit the drawn labels.
                int titleHeight = (int)t_warp_t.CalcHeight(new GUIContent(noticeInfoT.title), 280);

                int descHeight = (int)t_warp_d.CalcHeight (new GUIContent(noticeInfoT.desc), 320);
                noticeInfoT.titleHeight = titleHeight;
                noticeInfoT.descHeight = descHeight + 34;
                noticeInfoT.preDescHeight = 0;

                noticeInfoT.id = 1;
                noticeInfoT.isOn = false;

                noticeInfoT.panelHeight = 78;
                noticeInfoT.isMove = false;
                // Panels are 78 high and stacked every 76 from 127, giving y values 127, 203, 279
                // and so on. They are drawn at 0, 76, 152 inside the scroll content.
                noticeInfoT.currentPositionY = 127 + 76 * i;

                noticeInfoT.yHeight = 0;
                noticeInfoT.state = 0;
                noticeInfoT.isCanClick = true;
                noticeInfoT.isExtend = false;
                
                noticeList.Add(noticeInfoT);
            }
            isLoadList = false;
        }

    }

    //加载文本
    public static string ReadText(string fileName)
    {
        string pathName = Path.Combine(Application.persistentDataPath, fileName);
        Debug.Log(pathName);
        if (!File.Exists(pathName))  //如果不存在文件
        {
            string newPath = Path.ChangeExtension(pathName, ".csv");
            if (!File.Exists(newPath))
            {
                return ReadTextFromResources(fileName);
            }
            else
            {
                pathName = newPath;
            }
        }
        StreamReader r = new StreamReader(pathName, System.Text.Encoding.UTF8);
        string info = r.ReadToEnd();
        r.Close();
        return info;
    }

    public static string ReadTextFromResources(string fileName)
    {
        // Drops the last four characters of the name. A name shorter than 4 characters makes
        // Substring throw.
        string path = fileName.Substring(0, fileName.Length - 4);

        path = "ConfigInfos/" + path;
        TextAsset texts = (TextAsset)Resources.Load(path, typeof(TextAsset));
        if (texts == null)
            return null;
        return texts.text;
    }

    /// <summary>
    /// 写入文件到 persistentDataPath 目录
    /// </summary>
    /// <param name="fileName">相对于这个路径的文件名及后缀</param>
    /// <param name="s">写入的数据</param>
    public static void WriteText(string fileName, string s)
    {
        print("WriteText" + fileName);

        string pathName = Path.Combine(Application.persistentDataPath, fileName);

        File.WriteAllText(pathName, s, System.Text.Encoding.UTF8);
    }

    /// <summary>
    /// Returns only the last line of the file. It returns an empty string for an empty file and
    /// null when the file cannot be opened.
    /// </summary>
    private string getStrFromLocalFile(string filename)
    {
        string _strReturn = string.Empty;
        StreamReader sr = null;
        string _filePath = Application.persistentDataPath + "/" + filename;
        try
        {
            sr = System.IO.File.OpenText(_filePath);
        }
        catch (Exception e)
        {
            Debug.Log("========Exception e======= :" + e);
            return null;
        }
        string line;
        while ((line = sr.ReadLine()) != null)
        {
            _strReturn = line;
            Debug.Log("========strReturn======= :" + _strReturn);
        }
        sr.Close();
        sr.Dispose();
        return _strReturn;
    }
    /// <summary>
    /// Returns an empty list when no text is found, so initRealNoticesData's Count check skips the
    /// rebuild.
    /// </summary>
    private List<object> getNoticesListFromLocalFile()
    {
        List<object> _list = new List<object>();
        string _jsonStr = ReadText("notice_txt");
        Debug.Log("ReadText : jsonStr : " + _jsonStr);
        if (_jsonStr != null)
        {
            _list = (List<object>)Json.Deserialize(_jsonStr);
            Debug.Log("========getNoticesListFromLocalFile===idictlist.Count==== :" + _list.Count);
        }
        return _list;
    }
    //获取本地notice.txt文件
    private ArrayList getNoticesArrayListFromLocalFile()
    {
        StreamReader sr = null;
        string _filePath = Application.persistentDataPath + "/" + "notices.txt";
        try
        {
            sr = System.IO.File.OpenText(_filePath);
        }
        catch (Exception e)
        {
            Debug.Log("========Exception e======= :" + e);
            return null;
        }
        string line;
        ArrayList _listStr = new ArrayList();
        while ((line = sr.ReadLine()) != null)
        {
            _listStr.Add(line);
        }
        sr.Close();
        sr.Dispose();
        return _listStr;
    }
    //写入服务器获取到的notice数据到 notices.txt
    private void writerNewNoticeIntoTxt(string str)
    {
        StreamWriter sw;
        string _filePath = Application.persistentDataPath + "/" + "notices.txt";
        FileInfo fi = new FileInfo(_filePath);
        Debug.Log("========true===file======= :");
        sw = fi.CreateText();
        sw.WriteLine(str);
        sw.Close();
        sw.Dispose();
    }


    /// <summary>
    /// url is reassigned before use, so only the second address is requested. Only a non-empty
    /// array replaces the notices. It raises both flags for a rebuild on the next GUI pass and
    /// caches the text as "notice_txt", where ReadText finds it on the next Show.
    /// </summary>
    IEnumerator getNoticesFromWeb()
    {
		string url = "http://notice.example/announce?type=ios&name=game_ios";
		url = "http://notice.example/announce?type=android&name=game_android";
        WWW www = new WWW(url);

        yield return www;
        
        string xx = www.text;

        List<object> _idictlist = (List<object>)Json.Deserialize(xx);
        int listCount = _idictlist.Count;

        Debug.Log("======WWW====idictlist========idictlist.Count============= :  " + _idictlist.Count);
        Debug.Log("======WWW====idictlist========xx============= :  " + xx);
        if(listCount > 0){
            noticeJsomList.Clear();
            noticeJsomList = _idictlist;
            isFinished = true;
            isLoadList = true;
            urlstr = xx;
            WriteText("notice_txt",xx);
        }
    }
    /// <summary>
    /// Both platforms draw through the same phone layout.
    /// </summary>
    protected override void Web_OnGUI()
    {
        this.Phone_OnGUI();

    }
    /// <summary>
    /// Runs the timer and rebuild before drawing, so new notices appear in the same pass.
    /// Everything except the exit button sits in a centred 960x640 group.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        getNoticeList ();
        initRealNoticesData ();
        GUI.Box(BaseUI._rect_container(0, 0, phone_screen_width, phone_screen_height), string.Empty, ui_bg);
        GUI.BeginGroup(BaseUI._rect_beginGroup((phone_screen_width-960)/2, (phone_screen_height-640)/2, 960, 640));
        GUI.Box(BaseUI._rect_container(26, 11, 500, 632), string.Empty, ui_bg_left);
        GUI.Box(BaseUI._rect_container(102, 101, 340, 442), string.Empty, ui_bg_left_line);
        int oldContentWidth = 127;
        // Content height is the sum of panel heights, plus descHeight for expanded panels, plus
        // 127. For example, three panels with one expanded at descHeight 100 give 78*3 + 100 + 127
        // = 461.
        int oldContentHeight = getScrollHight() + 127;

        GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
        GUI.skin.verticalScrollbar = _verticalScrollbar;
        // While dragging, the thumb texture is shown. Otherwise the thumb uses the plain scrollbar
        // style, which has no background, so the thumb is hidden.
        if(scrollStart){
            GUI.skin.verticalScrollbarThumb = _verticalScrollbarThumb;
        }else{
            GUI.skin.verticalScrollbarThumb = _verticalScrollbar;
        }


        this.scrollViewrect = BaseUI._rect_container(102, 104, 340, 432);

        this.scrollPosition = GUI.BeginScrollView(this.scrollViewrect, this.scrollPosition, BaseUI._rect_container(0, 0, 340, oldContentHeight), _verticalScrollbar, _verticalScrollbar);
        
        if (noticeList.Count > 0) {
            for (int i=0; i<noticeList.Count; i++) {
                notice_info noticeInfoT = noticeList[i];

                // selectedSlipId must be set before changeMoveState, which reads it. Clicks are
                // locked until the shift ends, except on the last panel, which has nothing below
                // it to move.
                if (panelBtn.Button(noticeInfoT.isCanClick, BaseUI._rect_container(0, noticeInfoT.currentPositionY - 127, 340, 78), string.Empty)) {
                    selectedSlipId = i;
                    noticeInfoT.isOn = !noticeInfoT.isOn;
                    noticeInfoT.state = 0;
                    changeMoveState (noticeInfoT.isOn, noticeInfoT.descHeight);
                    if(!noticeInfoT.isExtend){
                        noticeInfoT.isExtend = true;
                    }else{
                        noticeInfoT.isExtend = false;
                    }
                    if(i != noticeList.Count-1){
                        changeCanClick(false);
                    }
                }
                // Offsets add to currentPositionY, and the 127 subtraction maps them into
                // scroll-content coordinates.
                GUI.Label (BaseUI._rect_container(12, noticeInfoT.currentPositionY + 17 - 127, 280, noticeInfoT.titleHeight), noticeInfoT.title, t_warp_t);

                if (!noticeInfoT.isOn) {
                    GUI.Box (BaseUI._rect_container(306, noticeInfoT.currentPositionY + 30 - 127, 20, 20), string.Empty, ui_slip_panel_down);
                } else {
                    GUI.Box (BaseUI._rect_container(306, noticeInfoT.currentPositionY + 30 - 127, 20, 20), string.Empty, ui_slip_panel_up);
                }
                if(noticeInfoT.isExtend){
                    // The description starts 10 pixels below the 78-pixel header. Its height
                    // removes the 34 pixels of padding added in initRealNoticesData.
                    GUI.Label (BaseUI._rect_container(10, noticeInfoT.currentPositionY + 10 +78 - 127, 320, noticeInfoT.descHeight-34), noticeInfoT.desc, t_warp_d);
                }
                
            }
        }



        GUI.EndScrollView();




        if(_Bt_Official.Button(true,BaseUI._rect(190, 547, 158, 49),  string.Empty)){
            Application.OpenURL("http://portal.example/");
        }
        GUI.Box(BaseUI._rect_container(510, 6, 437, 539), string.Empty, ui_bg_right);

        Label(BaseUI._rect_container(615, 92, 164, 24), string.Empty, ui_zi_zuijindenglu);
        // Draws at most four rows, matching buttons_RectArray. The last-logon entry, when present,
        // is row 0.
        for (int i=0; i < severList.Count; i++) {
            if(i < 4){
                sever_info severServer = severList[i];
                Rect _rect = buttons_RectArray [i];
                if (mobileRadioBtn.Button(true, _rect, string.Empty)) {
                    selectedRadioVale = i;
                }


                Label(BaseUI._rect(_rect.x + 68, _rect.y + 23, 100, 22), severServer.name, t_warp_t);

                if (selectedRadioVale == i) {
                    Label(BaseUI._rect_container(_rect.x + 2, _rect.y + 2, 64, 64), string.Empty, zbutton_mobileradio);
                }
                if(severServer.isnew){
                    Label(BaseUI._rect_container(_rect.x + 178, _rect.y + 3, 36, 30), string.Empty, ui_zi_new);
                }
            }
        }

        if (allSeversBtn.Button(true, BaseUI._rect_container(592, 420, 206, 70), string.Empty)) {
            PluginsCtl.OptionServiceList();
        }

        if (kaishiBtn.Button(true, BaseUI._rect_container(612, 521, 172, 68), string.Empty)) {
            Debug.Log("=======VVVVVVVVV====selectedRadioVale============"+selectedRadioVale);
            Disable();
            Hide();
            BaseAsset.lds.Visible();
            // Row 0 starts the level directly. Other rows pass that entry's app, name and sid to
            // ReLogin. The screen is disabled and hidden, and the loader shown, before either
            // call.
            if(selectedRadioVale == 0){
                GameObject.Find("Share").GetComponent<RootMessenger>().LevelStart(false, false);
            }else{
                sever_info severServer = (sever_info)severList[selectedRadioVale];
                PluginsCtl.ReLogin(severServer.app,severServer.name,severServer.sid);
            }
        }
        // Shifts run after drawing, so moved panels appear at their new positions on the next
        // pass.
        moveOtherPanel();
        GUI.EndGroup();

        // Drawn after EndGroup, so it is anchored to the bottom-right of the full screen rather
        // than the group.
        if(exitBtn.Button(true,BaseUI._rect(phone_screen_width-110, phone_screen_height-54, 110, 54), string.Empty)){
            PluginsCtl.OptionUserCenter();
        }
    }
    /// <summary>
    /// Sums header heights plus descHeight for expanded panels. Phone_OnGUI adds 127 to this for
    /// the scroll content size.
    /// </summary>
    private int getScrollHight(){
        int _contentHight = 0;
        for (int i = 0; i < noticeList.Count; i++) {

            notice_info _noticeInfo = noticeList[i];
            _contentHight += _noticeInfo.panelHeight;
            if(_noticeInfo.isExtend){
                _contentHight += _noticeInfo.descHeight;
            }
        }
        return _contentHight;
    }
    private void changeCanClick(bool _isCanClick){
        for (int i = 0; i < noticeList.Count; i++) {
            notice_info _noticeInfo = noticeList[i];
            _noticeInfo.isCanClick = _isCanClick;
        }
    }
    /// <summary>
    /// Marks every idle panel after the clicked one to move by that panel's descHeight. An opened
    /// panel pushes them down (state 1), and a closed one pulls them up (state 2). Panels already
    /// moving keep their current move.
    /// </summary>
    private void changeMoveState(bool isOn, int _preDescHight){
        for (int i = selectedSlipId +1; i < noticeList.Count; i++) {
            
            notice_info _noticeInfo = noticeList[i];
            
            if(!_noticeInfo.isMove){
                _noticeInfo.isMove = true;
                if(!isOn){
                    _noticeInfo.state = 2;
                }else{
                    _noticeInfo.state = 1;
                }
                
                _noticeInfo.preDescHeight = _preDescHight;
            }
        }
    }

    /// <summary>
    /// moveOffset restarts at 0 for each panel, so a moving panel shifts by its full preDescHeight
    /// in one call. It then resets to idle and re-enables clicks. For example, opening panel 0 with
    /// descHeight 134 moves panel 1 from 203 to 337.
    /// </summary>
    private void moveOtherPanel(){
        
        int _noticeListCount = noticeList.Count;
        for (int i = selectedSlipId +1; i < noticeList.Count; i++) {
            notice_info _noticeInfo = noticeList[i];
            float moveOffset = 0;
            if(_noticeInfo.isMove && moveOffset < _noticeInfo.preDescHeight){
                moveOffset += _noticeInfo.preDescHeight;
                
                _noticeInfo.yHeight += moveOffset;
                if(_noticeInfo.state == 1){
                    _noticeInfo.currentPositionY += moveOffset;
                }
                if(_noticeInfo.state == 2){
                    _noticeInfo.currentPositionY -= moveOffset;
                }
               
                Debug.Log("========ffffffffff=====yheight======"+moveOffset);
                Debug.Log("========ffffffffff=====noticeInfoT.yHeight======"+_noticeInfo.yHeight);
            }

            if(_noticeInfo.isMove && _noticeInfo.yHeight >= _noticeInfo.preDescHeight){
                Debug.Log("========GGGGGGG===yheight======"+moveOffset);
                moveOffset = 0;
                _noticeInfo.yHeight = moveOffset;
                _noticeInfo.currentPositionY = _noticeInfo.currentPositionY;
                _noticeInfo.isMove = false;
                _noticeInfo.state = 0;
                changeCanClick(true);
            }
        }
        
    }
    /// <summary>
    /// Left-pads with zero textures to three digits, then adds one texture per digit. For example,
    /// 12 gives [0,1,2], and 1234 gets no padding. Negative numbers make int.Parse throw on the '-'
    /// character.
    /// </summary>
    private List<Texture2D> getListTexByNumber (int _severNumber) {
        List<Texture2D> _arrayList = new List<Texture2D>();
        
        string _severNumberStr = string.Empty + _severNumber;
        int _severNumberStrLength = _severNumberStr.Length;

        if(_severNumberStrLength < 3){
            for(int i = 0; i < 3 - _severNumberStrLength; i++){
                _arrayList.Add(numberTex[0]);
            }
        }
        for(int i=0; i< _severNumberStrLength; i++){
            string _numberString = _severNumberStr.Substring(i, 1);
            _arrayList.Add(numberTex[int.Parse(_numberString)]);
        }
        return _arrayList;
    }
    
    /// <summary>
    /// Builds the same zero-padded digits as a string alongside the textures. For example, 6 gives
    /// "006" and 312 gives "312".
    /// </summary>
    private string getListByNumber (int _severNumber) {
        List<Texture2D> _arrayList = new List<Texture2D>();
        
        string _severNumberStr = string.Empty + _severNumber;
        int _severNumberStrLength = _severNumberStr.Length;
        string _strReturn = string.Empty;
        if(_severNumberStrLength < 3){
            for(int i = 0; i < 3 - _severNumberStrLength; i++){
                _arrayList.Add(numberTex[0]);
                _strReturn += "0";
            }
        }
        for(int i=0; i< _severNumberStrLength; i++){
            string _numberString = _severNumberStr.Substring(i, 1);
            _arrayList.Add(numberTex[int.Parse(_numberString)]);
            _strReturn += _numberString;
        }
        return _strReturn;
    }
    /// <summary>
    /// _n must be a single digit from 0 to 9 to stay inside numberTex.
    /// </summary>
    private Texture2D getTexByNumber(int _n){
        return numberTex[_n];
    }

    public void MyLocalNotification()
    {
    }
}
