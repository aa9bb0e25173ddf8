/*
 * Lets the player page through every young beast defined in the "spirit" templates, ordered by
 * level, showing a rotatable 3D model, a portrait, a level bonus and an optional skill. MyLoading
 * builds and sorts the list, picks the starting beast from the character's spirit rank, queues
 * assets and starts loading. Show then creates the model root and camera and loads the textures,
 * and AssetLoaded instantiates the current beast's model under that root. Phone_OnGUI draws each
 * frame, rotates the model on horizontal drags and switches beasts through changeLevel, which
 * keeps only one model alive at a time.
 */
using UnityEngine;
using System;
using System.Collections;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections.Generic;

// 仙灵-幼兽
public class SpiritBeastUI : BaseUI
{
    // 幼兽
    class MySpiritBeast : Database.SpiritBeast
    {
        /// <summary>
        /// Looks up the spirit_skill template named by the spirit record; only when that lookup
        /// succeeds is the skill resolved, otherwise skill stays null.
        /// </summary>
        public MySpiritBeast(UInt32 id, Database._spirit s)
            : base(id)
        {
            spirit = s;
            Database._spirit_skill ss = Global.getTemplate("spirit_skill", (UInt32)s.idspirit_skill) as Database._spirit_skill;
            if (ss != null)
            {
                skill = Global.getSkillTemplate((UInt32)ss.idskill);
            }
        }
        public Database._spirit spirit;
        public Database._skill skill;       // 加持技能,可能为null
        public Texture2D skillIcon;         // 技能图标
        /// <summary>
        /// Read from the template record; it drives the sort order, the displayed bonus and the
        /// unlock check.
        /// </summary>
        public byte level { get { return spirit.level; } }
    }

    /// <summary>
    /// Sorted ascending by level in MyLoading; cur_idx indexes into it and changeLevel moves along
    /// it.
    /// </summary>
    List<MySpiritBeast> beasts = new List<MySpiritBeast>();
    Database.Spirit m_spirit;

    _ButtonStyle btnLeft = new _ButtonStyle();
    _ButtonStyle btnRight = new _ButtonStyle();

    // 鼠标拖动仙灵
    bool beast_drag = false;
    /// <summary>
    /// Stored in GUI coordinates and overwritten on every drag event, so each rotation step uses
    /// only the movement since the previous event.
    /// </summary>
    Vector2 drag_mp;                        // 拖动事件之前的坐标 

    GameObject bgRoot;                      // 灵兽地图物的根
    GameObject bgCamera;                    // 灵兽地图3D相机

    byte cur_idx;
    Texture2D texTitle;
    Texture2D texBeastFrame;                // 绘画框背景图片
    Texture2D texBar;                       // 技能背景图片

    public SpiritBeastUI()
    {

    }

    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    // Update is called once per frame
    void Update()
    {

    }

    protected override void Phone_OnGUI()
    {
        if (!base.BeginGUI_PHONE(BaseUI.UIDepth_Sub, _bgStyle_phone, texTitle)) return;

        GUI.BeginGroup(_rect_beginGroup(0.0f, 0.0f, 960.0f, 640.0f));

        // Indexes the list directly, so it must be non-empty with cur_idx in range before the
        // panel is drawn.
        MySpiritBeast curBeast = beasts[cur_idx];

        GUI.DrawTexture(_rect_container(280.0f, 80.0f, 400.0f, 400.0f), texBeastFrame);

        // 幼兽模型的显示与拖动旋转
        BeginGroup(_rect_container(80.0f, 30.0f, 800.0f, 400.0f));
        if (Event.current.type == EventType.Repaint)
        {
            // Converts the GUI rect (top-left origin) to a bottom-left viewport: with
            // Screen.height 640, y 30 and height 400, y becomes 640 - 30 - 400 = 210.
            Rect rt = _rcCur;
            if (Screen.width == 960)
            {
                rt.y = Screen.height - rt.y - rt.height;
            }
            else if (Screen.width == 1024)
            {
                // On 1024-wide screens the viewport is lowered by a further 80 pixels.
                rt.y = Screen.height - rt.y - rt.height - 80;
            }
            else
            {
                rt.y = Screen.height - rt.y - rt.height;
            }
            // Sent only during Repaint, so the beast camera receives its viewport and renders once
            // per GUI frame rather than once per event.
            bgCamera.BroadcastMessage("SetViewport", rt, SendMessageOptions.DontRequireReceiver);
            bgCamera.BroadcastMessage("InGUIRender", SendMessageOptions.DontRequireReceiver);
        }

        // Input.mousePosition has a bottom-left origin; flipping y makes it comparable with
        // _rcCur.
        Vector2 cur_mp = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
        if (Event.current.type == EventType.MouseDown)
        {
            // 鼠标是否按下
            if (_rcCur.Contains(cur_mp))
            {
                // Dragging only starts when the press lands inside the model area.
                beast_drag = true;
                drag_mp = cur_mp;
            }
        }

        if (Event.current.type == EventType.MouseDrag)
        {
            if (beast_drag)
            {
                // 如果拖动
                float pdx = drag_mp.x - cur_mp.x;
                drag_mp = cur_mp;

                if (curBeast.mesh != null)
                {
                    curBeast.mesh.transform.localEulerAngles
                        = curBeast.mesh.transform.localEulerAngles + new Vector3(0.0f, pdx, 0.0f);
                }
            }
        }

        if (Event.current.type == EventType.MouseUp)
        {
            // 鼠标离开
            if (beast_drag)
            {
                beast_drag = false;
            }
        }
        EndGroup();

        // 技能栏
        BeginGroup(_rect_container(217.0f, 475.0f, 527.0f, 129.0f));

        // 当前可进行聚灵的次数
        int comprehensionCnt = (m_spirit.level - 1) / 10 + 1;

        GUI.Label(_rect_container(0.0f, 0.0f, 527.0f, 129.0f), string.Empty, _boxnew10Style);

        // 幼兽等级
        float ly = 37;
        if (curBeast.skill == null)
        {
            // Without a skill row the bonus row is lowered to sit centred in the box.
            ly = 52;
        }
        Box(_rect_container(60.0f, ly, 334.0f, 21.0f), texBar);
        Label(_rect_container(180.0f, ly, 100.0f, 20.0f), load_str(20370), _textLeft, _clrWhite);
        // Bonus is 200 per level above the first: a level 3 beast shows +400.
        Label(_rect_container(250.0f, ly, 100.0f, 20.0f), "+" + ((curBeast.level - 1) * 200).ToString(), _numRight, _clrGreen);
        ly += 23;

        // 幼兽加持技能取得
        if (curBeast.skill != null)
        {
            Debug.Log(" curBeast.skill null");
            Box(_rect_container(60.0f, ly + 10, 334.0f, 21.0f), texBar);
            Label(_rect_container(180.0f, ly + 10, 100.0f, 20.0f), load_str(20441), _textLeft, _clrWhite);
            Label(_rect_container(700.0f, ly + 10, 100.0f, 20.0f), curBeast.skill.name, _textRight, _clrGreen);

            // 技能栏背景框
            GUI.Label(_rect_container(375.0f, ly - 30.0f + 10, 48.0f, 48.0f), string.Empty, _iconStyle);
            // The tooltip text "skill" plus the id is what drawTooltips parses back into a skill
            // id.
            Box(_rect_container(375.0f, ly - 30.0f + 10, 48.0f, 48.0f), new GUIContent(string.Empty, "skill" + curBeast.skill.id), curBeast.skillIcon);
        }
        EndGroup();

        // 幼兽头像
        Box(_rect_container(230.0f, 430.0f, 128.0f, 159.0f), curBeast.texIcon);

        // 仙灵等级与名称
        BeginGroup(_rect_container(367.0f, 454.0f, 226.0f, 40.0f));
        GUI.Label(_rect_container(0.0f, 0.0f, 226.0f, 40.0f), string.Empty, _box20Style);
        string strName = load_str(20442, Global.getStringFromInt(curBeast.level), curBeast.name);
        Color clrTxt = _clrYellow;
        // A beast whose level is above comprehensionCnt gets the extra suffix text and is drawn in
        // red.
        if (curBeast.level > comprehensionCnt)
        {
            strName = strName + load_str(20443);
            clrTxt = _clrRed;
        }
        Label(_rect_container(0.0f, 10.0f, 226.0f, 20.0f), strName, _textCenter, clrTxt);
        EndGroup();

        // 左侧按钮
        if (cur_idx > 0)
        {
            if (btnLeft.Button(true, _rect_container(90.0f, 488.0f, 70.0f, 84.0f), string.Empty))
            {
                changeLevel((byte)(cur_idx - 1));
            }

            if (cur_idx > 0)
            {
                Label(_rect_container(110.0f, 565.0f, 60.0f, 20.0f), beasts[cur_idx - 1].name, _textLeft, _clrCyan);
            }
        }

        // 右侧按钮
        if (cur_idx < beasts.Count - 1)
        {
            if (btnRight.Button(true, _rect_container(800.0f, 488.0f, 70.0f, 84.0f), string.Empty))
            {
                changeLevel((byte)(cur_idx + 1));
            }

            if (cur_idx < beasts.Count - 1)
            {
                Label(_rect_container(814.0f, 565.0f, 60.0f, 20.0f), beasts[cur_idx + 1].name, _textLeft, _clrCyan);
            }
        }

        GUI.EndGroup();

        // Destroying bgRoot also takes down the camera and any beast model, since both are
        // parented under it; the list is cleared so a later MyLoading rebuilds it from scratch.
        if (base.EndGUI_PHONE())
        {
            if (bgRoot != null)
            {
                MonoBehaviour.Destroy(bgRoot);
            }

            bgRoot = null;
            bgCamera = null;
            beasts.Clear();

            SpiritUI.SetSubUI(null);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tt = GetTooltipUI();
        if (tip.Contains("skill"))
        {
            // Strips the "skill" prefix; the remainder must be the numeric id written by
            // Phone_OnGUI or UInt16.Parse throws.
            UInt16 id = UInt16.Parse(tip.Replace("skill", string.Empty));
            tt.ShowTooltipSkill(string.Empty, id, load_str(20444), string.Empty);
        }
        else
        {
            tt.HideTooltip(string.Empty);
        }
    }

    // 切换显示的幼兽
    private void changeLevel(byte level)
    {
        // Returning early also prevents destroying the model that is currently shown.
        if (cur_idx == level) return;

        // 隐藏老的
        MySpiritBeast tempOld = beasts[cur_idx];
        if (tempOld.mesh != null)
        {
            // The previous model is destroyed rather than hidden, so coming back to it
            // instantiates it again.
            MonoBehaviour.Destroy(tempOld.mesh);
            tempOld.mesh = null;
        }

        // 显示新的
        cur_idx = level;
        MySpiritBeast temp = beasts[level];
        if (temp.mesh == null)
        {
            // Tries the already downloaded bundle first.
            loadBeastMesh(temp);
        }

        // Still null means the bundle is not available locally; it is queued for download and
        // AssetLoaded will call loadBeastMesh for the new cur_idx.
        if (temp.mesh == null)
        {
            // 如果本地没下载，就边下边显示
            AddAssetSub("battle/" + temp.model_name);
            if (temp.skill != null)
            {
                AddAssetSub("skill" + temp.skill.icon);
            }
            StartLoadingSub();
        }
    }

    // 加载灵兽模型
    private void loadBeastMesh(MySpiritBeast sb)
    {
        // 加载模型
        AssetBundle assetMesh = BaseAsset.was.GetAsset("battle/" + sb.model_name);
        // The null-mesh check stops duplicate instances when AssetLoaded fires once per loaded
        // asset.
        if (assetMesh != null && sb.mesh == null)
        {
            sb.mesh = MonoBehaviour.Instantiate(assetMesh.mainAsset) as GameObject;
            if (sb.mesh != null)
            {
                // 挂到灵兽根节点下
                sb.mesh.transform.parent = bgRoot.transform;
                sb.mesh.transform.position = Vector3.zero;
                RandomStartAnimation rsa = sb.mesh.AddComponent<RandomStartAnimation>();
                rsa.interval_min = 1.0f;
                rsa.interval_max = 1.0f;
                rsa.SecondaryAnimation = new string[] { "attack04" };
                // Puts the whole model hierarchy on the beast camera object's layer.
                BaseAsset.SetLayerRecursively(sb.mesh, bgCamera.layer);
            }
        }
        // The skill icon is loaded independently of the mesh and only once per beast.
        if (sb.skill != null && sb.skillIcon == null)
        {
            sb.skillIcon = BaseAsset.LoadTexture("skill" + sb.skill.icon);
        }
    }

    /// <summary>
    /// type_open 1 registers this panel as MainUI's sub UI and keeps the callback, 2 clears the
    /// callback, and any other value leaves OnClose unchanged.
    /// </summary>
    public void MyLoading(delegate_OnClose onClose, int type_open)
    {
        BaseAsset.lds.Visible_sub();

        DisableAll();

        switch (type_open)
        {
            case 1:
                MainUI.SetSubUI(this);
                OnClose = onClose;
                break;
            case 2:
                OnClose = null;
                break;
        }

        m_spirit = Global.character_.spirit;

        base.AddAsset("ui_spirit");
        base.AddAsset("ui_spiriticon");
        base.AddAsset("spirit/spiritcamera");

        // 初始化幼兽列表
        Hashtable spStatus = Global.getTemplates("spirit");
        // Every spirit template becomes a beast entry; there is no filtering.
        foreach (DictionaryEntry de in spStatus)
        {
            Database._spirit dbs = de.Value as Database._spirit;
            MySpiritBeast mySb = new MySpiritBeast(dbs.idspirit_beast, dbs);
            beasts.Add(mySb);
        }
        // 按等级从低到高排序
        beasts.Sort(delegate(MySpiritBeast a, MySpiritBeast b) { return a.level.CompareTo(b.level); });

        // 取得幼兽模型图片
        bool bFind = false;
        int it = 0;
        foreach (MySpiritBeast sb in beasts)
        {
            // First looks for the beast one level above the current rank; it counts its position
            // in the sorted list.
            if (m_spirit.rank + 1 == sb.level)
            {
                // 当前仙灵刚突破订一种幼兽的场合，那么幼兽画像显示刚刚突破的幼兽
                base.AddAssetSub("battle/" + sb.model_name);
                if (sb.skill != null)
                {
                    base.AddAssetSub("skill" + sb.skill.icon);
                }

                bFind = true;
                break;
            }
            it++;
        }

        // 如果不是突破的场合，就显示当前装备的幼兽
        if (!bFind)
        {
            it = 0;
            foreach (MySpiritBeast sb in beasts)
            {
                if (m_spirit.rank == sb.level)
                {
                    base.AddAssetSub("battle/" + sb.model_name);
                    if (sb.skill != null)
                    {
                        base.AddAssetSub("skill" + sb.skill.icon);
                    }
                    break;
                }
                it++;
            }
        }

        // With sorted levels 1, 2, 3 and rank 1, the first search matches level 2 at index 1.
        cur_idx = (byte)it;

        // 当前幼兽左边的幼兽加入预加载
        for (int i = it - 1; i >= 0; i--)
        {
            base.AddAssetSub("battle/" + beasts[i].model_name);
            if (beasts[i].skill != null)
            {
                base.AddAssetSub("skill" + beasts[i].skill.icon);
            }
        }

        // 右边幼兽的取得
        for (int i = it + 1; i < beasts.Count; i++)
        {
            base.AddAssetSub("battle/" + beasts[i].model_name);
            if (beasts[i].skill != null)
            {
                base.AddAssetSub("skill" + beasts[i].skill.icon);
            }
        }
        base.CollectingStart(false);
        this.StartLoading();
    }

    protected override void AssetLoaded(string AssetName)
    {
        // Runs for every finished asset; the guards inside loadBeastMesh make repeated calls
        // harmless.
        loadBeastMesh(beasts[cur_idx]);
    }

    protected override void Show()
    {
        m_bInit = true;

        // Must exist before any call to loadBeastMesh, which parents models under it and reads
        // bgCamera's layer.
        bgRoot = new GameObject();
        bgRoot.transform.parent = this.transform;

        bgCamera = (GameObject)Instantiate(BaseAsset.was.GetAsset("spirit/spiritcamera").mainAsset);
        bgCamera.transform.parent = bgRoot.transform;

        AssetBundle assetTitle = BaseAsset.was.GetAsset("ui_spirit");
        AssetBundle assetIcon = BaseAsset.was.GetAsset("ui_spiriticon");

        texTitle = assetTitle.Load("ui_biaoti") as Texture2D;
        texBeastFrame = assetTitle.Load("ui_di2") as Texture2D;
        texBar = assetTitle.Load("ui_bar1") as Texture2D;

        btnLeft.make(assetTitle, "button_front");
        btnRight.make(assetTitle, "button_next");

        foreach (MySpiritBeast sb in beasts)
        {
            // Portraits for all beasts come from the icon bundle queued in MyLoading.
            sb.texIcon = assetIcon.Load("icon_long" + sb.icon) as Texture2D;
        }

        BaseAsset.lds.Hide();
        Visible();
        EnableAll();
    }
}
