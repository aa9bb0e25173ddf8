/*
 * Runs the artifact forge screen: it lists the forgeable artifacts on the left and shows the
 * selected one's requirements, forging progress or finished state on the right. Loading sends
 * request 0x804, and its reply fills mForgeList from the artifact templates and queues icon
 * assets, which AssetLoaded attaches as they arrive. A button press opens a confirmation box, and
 * its callback either sends a network request or opens another sub-screen that returns here when
 * closed. Requests 0x805 and 0x806 share mMsgIsBack so that only one is pending at a time. Their
 * replies update mForgeExperience, the character's resources and each entry's status, which the
 * next OnGUI pass draws.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using System.IO;
using JSProtoBuf;
using System;
using IxroDex;

public class ArtifactForgeUI : BaseUI
{
  /// <summary>
  /// Per-entry forge state, chosen in init: FORGING when the character's id_forging equals the
  /// entry's id, FORGEFINISH when the owned artifact has forge_level 1, otherwise READY.
  /// </summary>
  public enum ArtifactStatus
  {
    READY,
    FORGING,
    FORGEFINISH,
  }

  /// <summary>
  /// Direction of the left-list scroll animation: UP reveals the entry above the first visible one,
  /// Down reveals the entry below the last.
  /// </summary>
  public enum MoveStatus
  {
    UP,
    Down,
  }

  /// <summary>
  /// One row of the forge list. The my* fields come from the artifact_forge_info row at forge level
  /// 0 and the target* fields from the row at level 1. treasures holds the two requirement items in
  /// requirement order, or stays empty when no requirement template exists.
  /// </summary>
  public class ArtifactInfo
  {
    public bool isInShop = false;
    public ushort myId;
    public string myName;
    public int myIconId;
    public GUIStyle myIcon = new GUIStyle();
    public ushort myLevel;
    public string targetName;
    public int targetIconId;
    public GUIStyle targetIcon = new GUIStyle();
    public ushort targetLevel;
    public ushort requiredlevel;

    public List<_Treasure> treasures = new List<_Treasure>();
    public ArtifactStatus status;
  }

  /// <summary>
  /// A pending scroll of the left list from first-visible index beginIdx to endIdx, consumed by
  /// drawMoveAnim.
  /// </summary>
  public class MoveAnim
  {
    public MoveStatus status;
    public int beginIdx;
    public int endIdx;
  }

  #region 界面样式
  GUIStyle ui_zi_rlcl = new GUIStyle();
  GUIStyle ui_icon_di = new GUIStyle();
  GUIStyle ui_di1 = new GUIStyle();
  GUIStyle ui_bar2 = new GUIStyle();
  GUIStyle ui_bar3 = new GUIStyle();
  GUIStyle ui_bar5 = new GUIStyle();
  GUIStyle ui_bar6 = new GUIStyle();
  GUIStyle ui_tiao = new GUIStyle();
  GUIStyle ui_light = new GUIStyle();
  GUIStyle ui_zi_mf = new GUIStyle();
  GUIStyle ui_zi_krl = new GUIStyle();
  GUIStyle ui_zi_rlz = new GUIStyle();
  GUIStyle ui_zi_yrl = new GUIStyle();
  GUIStyle ui_zi_xzfs = new GUIStyle();
  GUIStyle ui_zi_rlwc = new GUIStyle();
  GUIStyle ui_zi_jiesu = new GUIStyle();
  GUIStyle icon_zi_jyz = new GUIStyle();
  GUIStyle ui_biaoti1 = new GUIStyle();
  GUIStyle ui_anniujia = new GUIStyle();
  GUIStyle ui_bar1_hover = new GUIStyle();
  GUIStyle button_bar1_unable = new GUIStyle();

  _ButtonStyle btnPt = new _ButtonStyle();
  _ButtonStyle btnGj = new _ButtonStyle();
  _ButtonStyle btnDj = new _ButtonStyle();
  _ButtonStyle btnBar1 = new _ButtonStyle();
  _ButtonStyle btnFbqh = new _ButtonStyle();
  _ButtonStyle btnForge = new _ButtonStyle();
  #endregion

  /// <summary>
  /// Index in mForgeList of the first of the five visible left-hand rows; kept between 0 and Count
  /// - 5 by the up/down button conditions.
  /// </summary>
  int mRenderIdx = 0;
  /// <summary>
  /// Index in mForgeList of the entry shown on the right; every drawing path indexes mForgeList
  /// with it, so it must stay below Count.
  /// </summary>
  int mNowSelect = 0;
  /// <summary>
  /// Accumulated rotation of the forging light in degrees, growing 15 per second while drawForging
  /// runs.
  /// </summary>
  float mRotAngel = 0.0f;
  /// <summary>
  /// Seconds elapsed in the current scroll animation; reset to zero when an animation ends after
  /// more than one second.
  /// </summary>
  float mTimer = 0.0f;

  /// <summary>
  /// Forge experience as last reported by the server; growup moves it to the new value after
  /// starting the bar animation from the old one.
  /// </summary>
  uint mForgeExperience;
  /// <summary>
  /// True when no 0x805 or 0x806 request is awaiting its reply; each send clears it and each reply
  /// handler sets it back.
  /// </summary>
  bool mMsgIsBack = true;
  List<ArtifactInfo> mForgeList = new List<ArtifactInfo>();

  /// <summary>
  /// Null while the list is idle; setMoveAnim ignores new scroll requests until drawMoveAnim has
  /// finished and cleared it.
  /// </summary>
  MoveAnim mMoveAnim = null;

  IxroDex.GrowupAnim growupAnim = new IxroDex.GrowupAnim();

  public override void Start ()
  {
    base.Start ();
  }

  /// <summary>
  /// Begins opening the screen: it queues the bundle that Phone_Show reads its styles from and
  /// sends the init request whose reply builds the list. It then disables other input and starts
  /// loading.
  /// </summary>
  public void MyLoading ()
  { 
    BaseAsset.lds.Visible_sub();
    AddAsset ("ui_artifactforge");

    cs_artifact_forge_init_0x804 ();

    DisableAll ();
    CollectingStart (false);
    StartLoading ();
    return;
  }

  /// <summary>
  /// Called per loaded asset. Names starting with "item" are matched against each entry's own and
  /// target icon ids, so one texture can fill several entries. Any other name is matched against
  /// the requirement treasures' names.
  /// </summary>
  protected override void AssetLoaded(string AssetName) 
  {
    if (AssetName.StartsWith("item"))
    {
      foreach (ArtifactInfo info in mForgeList)
      {
        if (AssetName == "item" + info.myIconId)
        {
          info.myIcon.normal.background = BaseAsset.LoadTexture(AssetName);
        }
        if (AssetName == "item" + info.targetIconId)
        {
          info.targetIcon.normal.background = BaseAsset.LoadTexture(AssetName);
        }
      }
    }
    else
    {
      foreach (ArtifactInfo info in mForgeList)
      {
        foreach (_Treasure t in info.treasures)
        {
          if (AssetName == t.name)
          {
            t.setTexIcon(BaseAsset.LoadTexture(AssetName));
          }
        }
      }
    }
  }
  
  /// <summary>
  /// Runs once the bundle has loaded: it pulls every background texture and button style out of it,
  /// hides the loading display and makes the screen visible and interactive.
  /// </summary>
  protected override void Phone_Show()
  {
    base.Phone_Show();
    
    // styles
    AssetBundle ab = BaseAsset.was.GetAsset ("ui_artifactforge");
    ui_di1.normal.background = ab.Load ("ui_di1") as Texture2D;
    ui_bar2.normal.background = ab.Load ("ui_bar2") as Texture2D;
    ui_bar3.normal.background = ab.Load ("ui_bar3") as Texture2D;
    ui_bar5.normal.background = ab.Load ("ui_bar5") as Texture2D;
    ui_bar6.normal.background = ab.Load ("ui_bar6") as Texture2D;
    ui_tiao.normal.background = ab.Load ("ui_tiao") as Texture2D;
    ui_light.normal.background = ab.Load ("ui_light") as Texture2D;
    ui_zi_rlz.normal.background = ab.Load ("ui_zi_rlz") as Texture2D;
    ui_zi_xzfs.normal.background = ab.Load ("ui_zi_xzfs") as Texture2D;
    ui_zi_rlwc.normal.background = ab.Load ("ui_zi_rlwc") as Texture2D;
    ui_zi_rlcl.normal.background = ab.Load ("ui_zi_rlcl") as Texture2D;
    ui_biaoti1.normal.background = ab.Load ("ui_biaoti1") as Texture2D;
    ui_icon_di.normal.background = ab.Load ("ui_icon_di") as Texture2D;
    icon_zi_jyz.normal.background = ab.Load ("icon_zi_jyz") as Texture2D;
    ui_zi_jiesu.normal.background = ab.Load ("ui_zi_jiesu") as Texture2D;
    ui_bar1_hover.normal.background = ab.Load ("ui_bar1_hover") as Texture2D;
    button_bar1_unable.normal.background = ab.Load ("button_bar1_unable") as Texture2D;

    btnPt.make (ab, "button_pt");
    btnGj.make (ab, "button_gj");
    btnDj.make (ab, "button_dj");
    btnBar1.make (ab, "button_bar1");
    btnFbqh.make (ab, "button_fbqh");
    btnForge.make (ab, "button_ronglian");
    
    // 关闭读条
    BaseAsset.lds.Hide();
    
    Visible ();
    Enable ();
  }
  
  /// <summary>
  /// Draws one frame: the top bar with the character's money and two stone counts, then both
  /// panels. The panels are drawn only when mNowSelect is a valid index, so nothing is drawn while
  /// the list is still empty before the init reply arrives.
  /// </summary>
  protected override void Phone_OnGUI()
  {
    // Sub UI
    if (! BeginGUI_PHONE (UIDepth_Sub, _bgStyle_phone, ui_biaoti1.normal.background)) 
      return;
    BeginGroup (_rect_beginGroup (0, 0, 960, 640));

    Label (_rectCT (240, 15, 600, 54), string.Empty, _box15Style);

    Box(_rect(280, 30, 42, 24), _ziMoney);
    Label (_rect (320, 22, 38, 36), string.Empty, _moneyIcon2);
    Label (_rect (355, 27, 100, 30), Global.character_.money, _numLeft, _clrWhite);
    Box(_rect(460, 30, 42, 24), _ziStone);
    Box(_rect(500, 22, 38, 36), _iconStone);
    Label (_rect (535, 27, 100, 30), Global.character_.stone, _numLeft, _clrWhite);
    Box(_rect(610, 30, 82, 23), _ziHighStone);
    Box(_rect(687, 22, 38, 36), _iconHighStone);
    Label (_rect (720, 27, 100, 30), Global.character_.high_stone, _numLeft, _clrWhite);

    if (mForgeList.Count >= 0 && mNowSelect < mForgeList.Count)
    {
      // 绘制左侧按钮

      drawLeft();

      // 绘制右侧按钮

      drawRight();
    }

    EndGroup ();
    
    // When EndGUI_PHONE reports true the screen closes: input is re-enabled and the main UI drops
    // this sub-screen.
    if (EndGUI_PHONE (true, false))
    {
      EnableAll ();
      
      MainUI.SetSubUI(null);
    }
  }

  #region 绘制左侧按钮

  /// <summary>
  /// With fewer than five entries it draws them all and fills the rest of the five 100-pixel slots
  /// with disabled placeholders. For example, with 3 entries, rows 0–2 are buttons and slots at
  /// heights 300 and 400 are placeholders. With five or more it shows a five-row window starting at
  /// mRenderIdx, or the scroll animation, plus up/down arrows.
  /// </summary>
  private void drawLeft()
  {
    if (mForgeList.Count < 5)
    {
      for (int i = 0; i < mForgeList.Count; i++)
      {
        drawOneButton(i, i * 100);
      }

      for (int i = mForgeList.Count; i < 5; i++)
      {
        float height2 = i * 100;

        BeginGroup (_rect (20, 100, 264, 500));
        {
          Label (_rect (0, height2, 264, 95), string.Empty, button_bar1_unable);
        }
        EndGroup ();
      }
    }
    else
    {
      if (mMoveAnim != null)
      {
        drawMoveAnim(100);
      }
      else
      {
        for (int i = 0; i < 5; i++)
        {
          drawOneButton(i + mRenderIdx, i * 100);
        }
      }

      // 【向上】按钮
      if (mRenderIdx > 0)
      {
        if (_btnBigUp.Button(true, _rect(107, 50, 56, 38), string.Empty))
        {
          setMoveAnim(MoveStatus.UP, mRenderIdx, mRenderIdx - 1);
        }
      }

      // 【向下】按钮
      if (mRenderIdx < mForgeList.Count - 5)
      {
        if (_btnBigDown.Button(true, _rect(107, 443, 56, 38), string.Empty))
        {
          setMoveAnim(MoveStatus.Down, mRenderIdx, mRenderIdx + 1);
        }
      }
    }
  }

  /// <summary>
  /// Draws list entry idx at vertical offset h within the left group. Clicking it makes it the
  /// selection, and the selected row gets the hover overlay drawn on top.
  /// </summary>
  private void drawOneButton(int idx, float h)
  {
    BeginGroup (_rect (20, 100, 264, 500));
    {
      if (btnBar1.Button(true, _rect (0, h, 264, 95), string.Empty))
      {
        mNowSelect = idx;
      }

      if (mNowSelect == idx)
      {
        Label (_rect (0, h, 264, 95), string.Empty, ui_bar1_hover);
      }

      // The tooltip key prefix follows the owned artifact's forge_level: 0 or not owned gives
      // "NewArtifact" and 1 gives "MyArtifact". Any other level leaves the prefix empty, and
      // drawTooltips then matches none of its cases.
      string type = string.Empty;

      if (Global.character_.artifacts.ContainsKey(mForgeList[idx].myId))
      {
        switch (((Database._character_artifact)Global.character_.artifacts[mForgeList[idx].myId]).forge_level)
        {
          case 0:
            type = "NewArtifact";
            break;
          case 1:
            type = "MyArtifact";
            break;
        }
      }
      else
      {
        type = "NewArtifact";
      }

      Label (_rect (14, h + 13, 64, 64), new GUIContent(string.Empty, type + mForgeList[idx].myId), mForgeList[idx].targetIcon, _clrWhite); 
      Label (_rect (125, h + 12, 100, 30), mForgeList[idx].targetName, _textCenter, 15, _clrYellowDark);

      switch (mForgeList[idx].status)
      {
        case ArtifactStatus.READY:
          Label(_rect (125, h + 46, 100, 30), load_str (21522), _textCenter, _clrGreen); 
          break;
        case ArtifactStatus.FORGING:
          Label (_rect (104, h + 45, 143, 30), string.Empty, ui_zi_rlz);
          break;
        case ArtifactStatus.FORGEFINISH:
          Label(_rect (125, h + 46, 100, 30), load_str (21523), _textCenter, _clrGreen); 
          break;
      }
    }
    EndGroup ();
  }

  #endregion

  #region 绘制右侧按钮

  /// <summary>
  /// Draws the right panel: background, the selected entry's target icon with a tooltip key built
  /// as in drawOneButton, then the content for the entry's status.
  /// </summary>
  private void drawRight()
  {
    BeginGroup (_rect (320, 70, 625, 557));
    {
      Label (_rect (0, 0, 625, 557), string.Empty, ui_di1);

      string type = string.Empty;

      if (Global.character_.artifacts.ContainsKey(mForgeList[mNowSelect].myId))
      {
        switch (((Database._character_artifact)Global.character_.artifacts[mForgeList[mNowSelect].myId]).forge_level)
        {
          case 0:
            type = "NewArtifact";
            break;
          case 1:
            type = "MyArtifact";
            break;
        }
      }
      else
      {
        type = "NewArtifact";
      }

      // 法宝小图标
      Label (_rectCT (38, 90, 76, 76), new GUIContent(string.Empty, type + mForgeList[mNowSelect].myId), mForgeList[mNowSelect].targetIcon, _clrWhite);

      // 图标底图
      Label (_rectCT (60, 70, 120, 120), string.Empty, ui_bar2);
      
      if (mNowSelect < mForgeList.Count)
      {
        switch (mForgeList[mNowSelect].status)
        {
          case ArtifactStatus.READY:
            drawReady();
            break;
          case ArtifactStatus.FORGING:
            drawForging();
            break;
          case ArtifactStatus.FORGEFINISH:
            drawForgeFinish();
            break;
        }
      }
    }
    EndGroup ();
  }

  /// <summary>
  /// Shows the two requirement items and the level check for the selected entry, colouring each
  /// green or red. The forge button then opens a dialog chosen by the first unmet condition. All
  /// three checks stay false when no requirement template exists, so the button falls into the
  /// level-not-met branch.
  /// </summary>
  private void drawReady()
  {
    Label (_rectCT (42, 185, 84, 42), string.Empty, ui_zi_rlcl);

    // 【底框】
    Label (_rectCT (195.5f, 230, 391, 148), string.Empty, ui_bar3);

    // 【装备图标】
    Label (_rect (198.5f, 270, 66, 66), string.Empty, ui_icon_di);
    Label (_rect (279.5f, 270, 66, 66), string.Empty, ui_icon_di);
    Label (_rect (360.5f, 270, 66, 66), string.Empty, ui_icon_di);

    bool[] requirementIsOK = new bool[3];

    // 显示物品 
    Database._artifact_forge_requirement infoR = Global.getTemplate("artifact_forge_requirement", mForgeList[mNowSelect].myId) as Database._artifact_forge_requirement;

    if (infoR != null)
    {
      string name = string.Empty;
      
      GUIStyle style = new GUIStyle ();
      style.alignment = TextAnchor.LowerRight;
      style.fontStyle = FontStyle.Bold;
      style.fontSize = _textLeft.fontSize;
      
      ArtifactInfo artifactInfo = mForgeList[mNowSelect];
      
      // The level check is an exact match with required_level. An artifact the character does not
      // own has myLevel 1 from init.
      requirementIsOK[0] = artifactInfo.myLevel == infoR.required_level ? true : false;
      // Each treasure check passes the treasure's type and its two params to checkBonus; the
      // second param is also the amount displayed under the icon.
      requirementIsOK[1] = Global.character_.checkBonus((int)artifactInfo.treasures[0].type, 
                                                        artifactInfo.treasures[0].param[0],
                                                        artifactInfo.treasures[0].param[1]);
      requirementIsOK[2] = Global.character_.checkBonus((int)artifactInfo.treasures[1].type, 
                                                        artifactInfo.treasures[1].param[0],
                                                        artifactInfo.treasures[1].param[1]);
      
      Rect ReqRect = _rect (183, 336, 100, 30);
      
      // For an owned artifact, only a level mismatch draws the red overlay on the icon. For an
      // artifact not owned, the overlay and red text are always drawn.
      if (Global.character_.artifacts.ContainsKey(mForgeList[mNowSelect].myId))
      {
        Label (_rect(199.5f, 271, 64, 64), new GUIContent(string.Empty, "MyArtifact" + artifactInfo.myId), artifactInfo.myIcon, _clrWhite); 
        if (requirementIsOK[0])
        {
          name = load_str (21487);

          Label (ReqRect, name, _textCenter, _clrGreen);
        }
        else
        {
          Label (_rect(199.5f, 271, 64, 64), load_str (753), style, _clrRed);

          name = load_str (21487);

          Label(ReqRect, name, _textCenter, _clrRed);
        }
      }
      else
      {
        Label (_rect(199.5f, 271, 64, 64), new GUIContent(string.Empty, "NotGetArtifact" + artifactInfo.myId), artifactInfo.myIcon, _clrWhite); 
        
        Label (_rect (199.5f, 271, 64, 64), load_str (753), style, _clrRed);
        
        name = load_str (21508);

        Label(ReqRect, name, _textCenter, _clrRed);
      }

      Box(_rect (280.5f, 271, 64, 64), new GUIContent(string.Empty, "Treasure" + artifactInfo.treasures[0].type), artifactInfo.treasures[0].texIcon);
      if (!requirementIsOK[1])
      {
        Label (_rect (280.5f, 271, 64, 64), load_str (753), style, _clrRed);
      }

      Label(_rect (264, 336, 100, 30), string.Empty + BaseFunc.greaterThanTenThousand((uint)artifactInfo.treasures[0].param[1]), _textCenter, requirementIsOK[1] ? _clrGreen : _clrRed);

      Box(_rect (361.5f, 271, 64, 64), new GUIContent(string.Empty, "Treasure" + artifactInfo.treasures[1].type), artifactInfo.treasures[1].texIcon);
      if (!requirementIsOK[2])
      {
        Label (_rect (361.5f, 271, 64, 64), load_str (753), style, _clrRed);
      }

      Label(_rect (345, 336, 100, 30), string.Empty + BaseFunc.greaterThanTenThousand((uint)artifactInfo.treasures[1].param[1]), _textCenter, requirementIsOK[2] ? _clrGreen : _clrRed);
    }

    if (btnForge.Button(true, _rectCT(119.5f, 420, 239, 64), string.Empty))
    {
      // A non-zero id_forging means some artifact is already being forged, and only a message is
      // shown. Otherwise the conditions are checked in order: level first, then the first
      // treasure, then the second. Only the first failure picks the dialog.
      if (Global.character_.id_forging == 0)
      {
        if (requirementIsOK[0] && requirementIsOK[1] && requirementIsOK[2])
        {
          GetMessageBox().setMessage (string.Empty, load_str (21484), BaseAsset.lds.GetCurUI (), forgeOK, true);
        }
        else if (!requirementIsOK[0])
        {
          // For a failing level, an owned artifact leads to the upgrade screens. Otherwise an
          // entry found in the buyback list leads to the shop, and anything else leads to
          // EightGraphicUI.
          if (Global.character_.artifacts.ContainsKey(mForgeList[mNowSelect].myId))
          {
            GetMessageBox().setMessage (string.Empty, load_str (21495), BaseAsset.lds.GetCurUI (), artifactLevelNotEnough, true, mForgeList[mNowSelect].myId);
          }
          else if (checkIsInShop(mForgeList[mNowSelect].myId))
          {
            GetMessageBox().setMessage(string.Empty, load_str(21499), BaseAsset.lds.GetCurUI(), gotoShop, true); 
          }
          else
          {
            GetMessageBox().setMessage(string.Empty, load_str(21501), BaseAsset.lds.GetCurUI(), gotoDKG, true); 
          }
        }
        else if (!requirementIsOK[1])
        {
          GetMessageBox().setMessage (string.Empty, load_str (21496), BaseAsset.lds.GetCurUI (), moneyNotEnough, true);
        }
        else if (!requirementIsOK[2])
        {
          GetMessageBox().setMessage (string.Empty, load_str (21497), BaseAsset.lds.GetCurUI (), highStoneNotEnough, true);
        }
      }
      else
      {
        GetMessageBox().setMessage (string.Empty, load_str (21483), BaseAsset.lds.GetCurUI (), EnableAll);
      }
    }
  }

  /// <summary>
  /// Draws the forging state. A light rotates about the icon centre, and a progress bar is filled
  /// to mForgeExperience out of the template's total_experience. While growupAnim's flag is set,
  /// the animated bar replaces the static bar and number. For example, 60 of 200 gives a scale of
  /// 0.3 and a 90-pixel fill. Below are three growth buttons or, if today's forging is used up, a
  /// finished notice.
  /// </summary>
  private void drawForging()
  {
    mRotAngel += Time.deltaTime * 15.0f;

    Vector2 pivotPoint = new Vector2(312.5f, 130);
    // GUI.matrix is saved before rotating and restored right after the light is drawn, so the
    // rotation does not carry over to the rest of the panel.
    Matrix4x4 matrixBak = GUI.matrix;

    GUIUtility.RotateAroundPivot(mRotAngel, pivotPoint);

    Label (_rectCT (66, 65, 132, 132), string.Empty, ui_light);

    GUI.matrix = matrixBak;

    // Every artifact uses the growup template with key 1; if it is missing, only the rotating
    // light is drawn.
    Database._artifact_forge_growup infoG = Global.getTemplate("artifact_forge_growup", 1) as Database._artifact_forge_growup;

    if (infoG == null)
      return;

    float scale = (float)mForgeExperience / (float)infoG.total_experience;

    Label (_rectCT (99.5f, 216, 199, 27), string.Empty, ui_bar6);
    Label(_rectCT(-35, 220, 100, 20), mForgeExperience * 100 / infoG.total_experience + "%", _numLeft, _clrWhite);
    
    if (!growupAnim.getFlag())
    {
      Label (_rect (160, 256, scale * 300, 35), string.Empty, ui_tiao);
      
      OutlinedLabel (_rect (190, 258, 100, 30), mForgeExperience.ToString(), _numRight, _clrGreen);
    }
    else 
    {
      growupAnim.play();
    }

    Label (_rectCT (178.5f, 240, 357, 63), string.Empty, ui_bar5);
    OutlinedLabel(_rect (290, 258, 100, 30), "/" + infoG.total_experience, _numLeft, _clrWhite);

    // today_is_forged 0 shows the three growth options and 1 shows the finished notice; any other
    // value draws neither.
    switch (Global.character_.today_is_forged)
    {
      case 0:
        Label (_rectCT (61, 330, 122, 22), string.Empty, ui_zi_xzfs);
        
        // The first option always goes to confirmation. The other two first check the character's
        // stock of the template's treasure against its requirement. The option index 0, 1 or 2 is
        // passed on to growupOK and also appears in the "Growup" tooltip key.
        if (btnPt.Button(true, _rect (117.5f, 360, 110, 110), new GUIContent(string.Empty, "Growup" + (uint)0)))
        {
          GetMessageBox().setMessage (string.Empty, load_str (21485), BaseAsset.lds.GetCurUI (), growupOK, true, 0);
        }
        if (btnGj.Button(true, _rect (257.5f, 360, 110, 110), new GUIContent(string.Empty, "Growup" + (uint)1))) 
        { 
          if (Global.character_.checkBonus ((int)infoG.idtreasure2, 0, (int)infoG.requirement2))
          {
            GetMessageBox().setMessage (string.Empty, load_str (21485), BaseAsset.lds.GetCurUI (), growupOK, true, 1);
          }
          else
          {
            GetMessageBox().setMessage (string.Empty, load_str (21498), BaseAsset.lds.GetCurUI (), growupNotEnough, true);
          }
        }
        if (btnDj.Button(true, _rect (397.5f, 360, 110, 110), new GUIContent(string.Empty, "Growup" + (uint)2))) 
        { 
          if (Global.character_.checkBonus ((int)infoG.idtreasure3, 0, (int)infoG.requirement3))
          {
            GetMessageBox().setMessage (string.Empty, load_str (21485), BaseAsset.lds.GetCurUI (), growupOK, true, 2);
          }
          else
          {
            GetMessageBox().setMessage (string.Empty, load_str (21498), BaseAsset.lds.GetCurUI (), growupNotEnough, true);
          }
        }

        Label (_rect (123, 468, 100, 30), load_str (20269), _textCenter, _clrWhite); 
        Label (_rectCT (50, 468, 100, 30), load_str (21482) + BaseFunc.greaterThanTenThousand(infoG.requirement2), _textCenter, _clrWhite); 
        Label (_rect (403, 468, 100, 30), load_str (21482) + BaseFunc.greaterThanTenThousand(infoG.requirement3), _textCenter, _clrWhite); 
        break;

      case 1:
        Label (_rectCT (160, 380, 320, 69), string.Empty, ui_zi_jiesu);
        Label (_rectCT (150, 450, 300, 30), load_str (21509), _textCenter, _clrYellow); 
        break;
    }
  }

  /// <summary>
  /// Like the other dialog callbacks here, confirming opens another sub-screen set up to reopen
  /// this forge screen when it closes, and cancelling only re-enables input.
  /// </summary>
  private void gotoShop(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      ShopUI ui = BaseUI.GetRootUI().GetComponent<ShopUI>();
      
      if (MainUI.handle_sub_ui(ui))
      {
        ui.SubLoading(0, MainUI.goto_ArtifactForgeUI);
      }
    }
    else
    {
      EnableAll();
    }
  }

  private void gotoDKG(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      EightGraphicUI ui = BaseUI.GetRootUI().GetComponent<EightGraphicUI>();
      
      if (MainUI.handle_sub_ui(ui))
      {
        ui.MyLoading ();
        ui.setOnClose(MainUI.goto_ArtifactForgeUI);
      }
    }
    else
    {
      EnableAll();
    }
  }

  /// <summary>
  /// On confirmation, sends the forge request for the currently selected entry.
  /// </summary>
  private void forgeOK(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      cs_artifact_forge_wantforge_0x806 (mForgeList[mNowSelect].myId);
    }
    else
    {
      EnableAll ();
    }
  }

  /// <summary>
  /// objs[0] is the artifact id passed in drawReady. If the first formation general's equipped
  /// artifact has that template id, the reinforce screen opens on its artifact page; otherwise the
  /// equipment screen opens.
  /// </summary>
  private void artifactLevelNotEnough(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      if (Global.character_.form_generals_[0].artifact != null && ((Database._character_artifact)Global.character_.form_generals_[0].artifact).idartifact_template == (ushort)objs[0])
      {
        EquipmentReinforceUI ui = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
        
        if (MainUI.handle_sub_ui(ui))
        {
          ui.MyLoading(0, EquipmentReinforceUI.pageItem.artifact);
          ui.setOnClose(MainUI.goto_ArtifactForgeUI);
        }
      }
      else
      {
        EquipmentUI ui = BaseUI.GetRootUI().GetComponent<EquipmentUI>();
        
        if (MainUI.handle_sub_ui(ui))
        {
          ui.MyLoading ();
          ui.setOnClose(MainUI.goto_ArtifactForgeUI);
        }
      }
    }
    else
    {
      EnableAll();
    }
  }

  private void moneyNotEnough(bool bOk, params object[] objs)
  {
    if (bOk)
    {
      ExchangeUI ui = BaseUI.GetRootUI().GetComponent<ExchangeUI>();
      
      if (MainUI.handle_sub_ui(ui))
      {
        ui.MyLoading ();
        ui.setOnClose(MainUI.goto_ArtifactForgeUI);
      }
    }
    else
    {
      EnableAll();
    }
  }

  private void highStoneNotEnough(bool bOk, params object[] objs)
  {
    if (bOk)
    {
      EightGraphicUI ui = BaseUI.GetRootUI().GetComponent<EightGraphicUI>();
      
      if (MainUI.handle_sub_ui(ui))
      {
        ui.MyLoading ();
        ui.setOnClose(MainUI.goto_ArtifactForgeUI);
      }
    }
    else
    {
      EnableAll();
    }
  }

  /// <summary>
  /// On confirmation, asks the root UI to enter the divinity flow, returning here afterwards.
  /// </summary>
  private void growupNotEnough(bool bOk, params object[] objs)
  {
    if (bOk)
    {
      BaseUI.GetRootUI().cs_divinity_enter(BaseAsset.lds.GetCurUI(), MainUI.goto_ArtifactForgeUI);
    }
    else
    {
      EnableAll();
    }
  }

  /// <summary>
  /// objs[0] is the boxed int option index supplied in drawForging, sent as the growup id.
  /// </summary>
  private void growupOK(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      int idx = (int)objs[0];

      cs_artifact_forge_growup_0x805((uint)idx);
    }
    else
    {
      EnableAll();
    }
  }

  #endregion

  /// <summary>
  /// Draws the finished state with a full 300-pixel bar. Its button offers to open the reinforce
  /// screen for the selected artifact.
  /// </summary>
  private void drawForgeFinish()
  {
    Label (_rect (160, 256, 300, 35), string.Empty, ui_tiao);

    Label (_rectCT (178.5f, 240, 357, 63), string.Empty, ui_bar5);

    Label (_rectCT (56.5f, 235, 113, 32), string.Empty, ui_zi_rlwc);

    if (btnFbqh.Button(true, _rectCT(119.5f, 410, 239, 64), string.Empty))
    {
      GetMessageBox().setMessage (string.Empty, load_str (21486), BaseAsset.lds.GetCurUI (), forgeFinishOK, true, mForgeList[mNowSelect].myId);
    }
  }

  private void forgeFinishOK(bool bOK, params object[] objs)
  {
    if (bOK)
    {
      EquipmentReinforceUI ui = BaseUI.GetRootUI().GetComponent<EquipmentReinforceUI>();
      
      if (MainUI.handle_sub_ui(ui))
      {
        ui.MyLoading(0, EquipmentReinforceUI.pageItem.artifact);
        ui.setOnClose(MainUI.goto_ArtifactForgeUI);
      }
    }
    else
    {
      EnableAll();
    }
  }

  /// <summary>
  /// Passed to growupAnim when the server reports full experience. It clears the character's
  /// forging id and the local experience, sets the artifact's forge_level to 1 and marks the
  /// selected entry finished. The cast assumes the selected artifact is in the character's
  /// collection.
  /// </summary>
  private void growupAnimOK()
  {
    Global.character_.id_forging = 0;
    mForgeExperience = 0;

    ((Database._character_artifact)Global.character_.artifacts[mForgeList[mNowSelect].myId]).forge_level = 1;
    mForgeList[mNowSelect].status = ArtifactStatus.FORGEFINISH;
  }

  #region 数据处理

  /// <summary>
  /// Starts the progress-bar animation from the current experience width to endValue's width over
  /// the same 300-pixel scale as drawForging, then stores endValue. The order matters, because the
  /// start width is computed from the old value.
  /// </summary>
  private void growup(uint endValue)
  {
    Database._artifact_forge_growup infoG = Global.getTemplate("artifact_forge_growup", 1) as Database._artifact_forge_growup;
    
    if (infoG == null)
      return;

    Rect fromBar = _rect(160, 256, (float)mForgeExperience / (float)infoG.total_experience * 300, 35);
    Rect toBar = _rect(160, 256, (float)endValue / (float)infoG.total_experience * 300, 35);
    Rect numPos = _rect (190, 258, 100, 30);

    growupAnim.set(fromBar, toBar, ui_tiao, mForgeExperience, endValue, numPos, _numRight, _clrGreen);
    mForgeExperience = endValue;
  }

  /// <summary>
  /// Rebuilds mForgeList from every artifact template with a non-zero max_forge_level, in Hashtable
  /// enumeration order, which is not sorted. It fills each entry's level, status, forge names and
  /// icons and its two requirement treasures. It queues each needed icon asset, then starts loading
  /// them so that AssetLoaded can fill the styles.
  /// </summary>
  private void init()
  {
    mForgeList.Clear();

    Hashtable table = Global.getTemplates("artifact_template");

    foreach (DictionaryEntry de in table)
    {
      Database._artifact_template info = de.Value as Database._artifact_template;

      if (info.max_forge_level != 0)
      {
        ArtifactInfo artifactInfo = new ArtifactInfo();

        if (Global.character_.artifacts.ContainsKey((ushort)info.idartifact_template))
        {
          Database.Artifact cItem = Global.character_.artifacts[(ushort)info.idartifact_template];
          
          artifactInfo.myLevel = (ushort)((Database._character_artifact)cItem).level;
        }
        else
        {
          artifactInfo.myLevel = 1;
        }

        if (Global.character_.id_forging == info.idartifact_template)
        {
          artifactInfo.status = ArtifactStatus.FORGING;
        }
        else if (Global.character_.artifacts.ContainsKey((ushort)info.idartifact_template) && ((Database._character_artifact)Global.character_.artifacts[(ushort)info.idartifact_template]).forge_level == 1)
        {
          artifactInfo.status = ArtifactStatus.FORGEFINISH;
        }
        else
        {
          artifactInfo.status = ArtifactStatus.READY;
        }

        if (checkIsInShop(info.idartifact_template))
        {
          artifactInfo.isInShop = true;
        }

        // getArtifactForgeInfo returns null when no row matches, and the result is dereferenced
        // directly, so each listed template needs rows for forge levels 0 and 1.
        Database._artifact_forge_info tItem = getArtifactForgeInfo(info.idartifact_template, 0);

        artifactInfo.myId = (ushort)info.idartifact_template;
        artifactInfo.myName = tItem.name;
        artifactInfo.myIconId = tItem.icon;
        AddAssetSub("item" + artifactInfo.myIconId);

        Database._artifact_forge_info kItem = getArtifactForgeInfo(info.idartifact_template, 1);

        artifactInfo.targetName = kItem.name;
        artifactInfo.targetIconId = kItem.icon;
        AddAssetSub("item" + artifactInfo.targetIconId);

        Database._artifact_forge_requirement infoR = Global.getTemplate("artifact_forge_requirement", (uint)info.idartifact_template) as Database._artifact_forge_requirement;

        if (infoR != null)
        {
          artifactInfo.requiredlevel = infoR.required_level;

          _Treasure t1 = new _Treasure ();
          t1.make(infoR.idtreasure1, 0, (int)infoR.param1);
          AddAssetSub(t1.name);

          _Treasure t2 = new _Treasure ();
          t2.make(infoR.idtreasure2, 0, (int)infoR.param2);
          AddAssetSub(t2.name);

          artifactInfo.treasures.Add(t1);
          artifactInfo.treasures.Add(t2);
        }

        mForgeList.Add(artifactInfo);
      }
    }

    StartLoadingSub();
  }

  /// <summary>
  /// Records a scroll from beginIdx to endIdx unless one is already running; clicks during an
  /// animation are dropped.
  /// </summary>
  private void setMoveAnim(MoveStatus status, int beginIdx, int endIdx)
  {
    if (mMoveAnim != null)
      return;

    mMoveAnim = new MoveAnim();
    mMoveAnim.status = status;
    mMoveAnim.beginIdx = beginIdx;
    mMoveAnim.endIdx = endIdx;
  }

  /// <summary>
  /// Animates the five-row window for one second using mTimer. UP draws six rows starting one index
  /// earlier at -offset and slides them down by up to offset. Down draws six rows from mRenderIdx
  /// and slides them up. For example, halfway through an UP scroll with offset 100, the rows sit at
  /// -50, 50, 150, and so on.
  /// </summary>
  private void drawMoveAnim(float offset)
  {
    if (mMoveAnim == null)
      return;

    mTimer += Time.deltaTime;

    // After one second the animation commits endIdx as the new first row and draws the static
    // window for this frame.
    if (mTimer > 1)
    {
      mRenderIdx = mMoveAnim.endIdx;
      mMoveAnim = null;
      mTimer = 0.0f;

      for (int i = 0; i < 5; i++)
      {
        drawOneButton(i + mRenderIdx, i * offset);
      }
    }
    else
    {
      int renderIdx = 0;
      float hOffset = 0.0f;
      switch (mMoveAnim.status)
      {
        case MoveStatus.UP:
          // Mathf.Lerp clamps its third argument to 0..1, so hOffset never overshoots one row
          // height.
          hOffset = Mathf.Lerp(0, offset, mTimer);
          for (int i = -1; i < 5; i++)
          {
            renderIdx = i + mRenderIdx;
            drawOneButton(renderIdx, i * offset + hOffset);
          }
          break;
        case MoveStatus.Down:
          hOffset = Mathf.Lerp(0, -offset, mTimer);
          for (int i = 0; i < 6; i++)
          {
            renderIdx = i + mRenderIdx;
            drawOneButton(renderIdx, i * offset + hOffset);
          }
          break;
      }
    }
  }

  /// <summary>
  /// Linear search of artifact_forge_info for the row with this template id and forge level;
  /// returns null if none matches.
  /// </summary>
  private Database._artifact_forge_info getArtifactForgeInfo(uint idartifact_template, short forge_level)
  {
    Hashtable table = Global.getTemplates("artifact_forge_info");
    
    foreach (DictionaryEntry de in table)
    {
      Database._artifact_forge_info info = de.Value as Database._artifact_forge_info;

      if (info.idartifact_template == idartifact_template && info.forge_level == forge_level)
      {
        return info;
      }
    }

    return null;
  }

  /// <summary>
  /// Reports whether the character's buyback list holds an entry with treasure type 36 whose param0
  /// equals id.
  /// </summary>
  private bool checkIsInShop(uint id)
  {
    foreach (game.net.data.StoC.Treasure t in Global.character_.shop_buyback)
    {
      if (t.idtreasure_type == 36 && t.param0 == id)
      {
        return true;
      }
    }

    return false;
  }

  #endregion

  #region Tooltip相关函数

  /// <summary>
  /// Turns the tooltip key set on a hovered control into the matching tooltip. The text after the
  /// prefix is parsed as a number, so keys must be a known prefix followed by digits. "Growup" keys
  /// 0 to 2 select the experience text for each growth option.
  /// </summary>
  public override void drawTooltips(string tip)
  {
    if (tip.StartsWith("MyArtifact"))
    {
      string idStr = tip.Replace("MyArtifact", string.Empty);
      GetTooltipUI().ShowTooltipArtifact(string.Empty, ushort.Parse(idStr));
    }
    else if (tip.StartsWith("NewArtifact"))
    {
      string idStr = tip.Replace("NewArtifact", string.Empty);
      GetTooltipUI().ShowTooltipArtifacTemplateOfNew("ArtifactForge", ushort.Parse(idStr), 1, 0);
    }
    else if (tip.StartsWith("NotGetArtifact"))
    {
      string idStr = tip.Replace("NotGetArtifact", string.Empty);
      GetTooltipUI().ShowTooltipArtifacTemplateOfOld("ArtifactForge", ushort.Parse(idStr), 0);
    }
    else if (tip.StartsWith("Treasure"))
    {
      string idStr = tip.Replace("Treasure", string.Empty);
      string content = string.Empty;
      Database._treasure_type infoT = Global.getTemplate("treasure_type", uint.Parse(idStr)) as Database._treasure_type;
      
      if (infoT != null)
      {
        // The treasure tooltip is the description, followed by the extra tooltip text on a new
        // line only when that text is not empty.
        string t = infoT.tooltip == string.Empty ? string.Empty : "\n" + infoT.tooltip;
        content = infoT.desc + t;
      }
      
      GetTooltipUI().ShowTooltipContent("ArtifactForge", content, 250, _fontSize);
    }
    else if (tip.StartsWith("Growup"))
    {
      string fst = tip.Replace("Growup", string.Empty);

      string content = string.Empty;
      Database._artifact_forge_growup infoG = Global.getTemplate("artifact_forge_growup", 1) as Database._artifact_forge_growup;

      if (infoG != null)
      {
        switch (uint.Parse(fst))
        {
          case 0:
            content = load_str(21492, infoG.exp1);
            break;
          case 1:
            content = load_str(21493, infoG.requirement2, infoG.exp2);
            break;
          case 2:
            content = load_str(21493, infoG.requirement3, infoG.exp3);
            break;
          default:
            break;
        }
      }

      GetTooltipUI().ShowTooltipContent("ArtifactForge", content, 350, _fontSize); 
    }
  }

  #endregion

  #region 网络消息处理

  /// <summary>
  /// Requests the initial forge data; the reply handler builds the list.
  /// </summary>
  private void cs_artifact_forge_init_0x804()
  {
    CSArtifactForgeInit_0x804 t = new CSArtifactForgeInit_0x804();
    
    RootUI.m_client.Send<CSArtifactForgeInit_0x804> (0x0804, t, sc_artifact_forge_init_0x804);
  }

  /// <summary>
  /// A null stream ends processing without building the list. Otherwise the reply sets the
  /// experience and the daily flag before init builds the entries.
  /// </summary>
  private void sc_artifact_forge_init_0x804(MemoryStream stream, object arg)
  {
    if (null == stream)
      return;

    SCArtifactForgeInit_0x804 t = Serializer.Deserialize<SCArtifactForgeInit_0x804> (stream);

    mForgeExperience = t.forge_experience;
    Global.character_.today_is_forged = (ushort)t.today_isforged;
    init ();
  }

  /// <summary>
  /// If a previous request is still pending, this only re-enables input and sends nothing. The
  /// option index travels with the request as the callback argument.
  /// </summary>
  private void cs_artifact_forge_growup_0x805(uint id_growup)
  {
    if (mMsgIsBack)
    {
      mMsgIsBack = false;
    }
    else
    {
      EnableAll ();
      return;
    }

    CSArtifactForgeGrowup_0x805 t = new CSArtifactForgeGrowup_0x805 ();
    
    t.id_growup = id_growup;

    RootUI.m_client.Send<CSArtifactForgeGrowup_0x805> (0x0805, t, sc_artifact_forge_growup_0x805, id_growup);
  }

  /// <summary>
  /// mMsgIsBack is reset before the null check, so a failed reply still frees the next request.
  /// Nothing changes unless the experience differs. For example, going from 40 to 70 shows a +30
  /// bubble, and reaching total_experience also passes growupAnimOK to the animation. Any treasure
  /// the server reports as spent is subtracted by name.
  /// </summary>
  private void sc_artifact_forge_growup_0x805(MemoryStream stream, object arg)
  {
    mMsgIsBack = true;

    if (null == stream)
      return;

    SCArtifactForgeGrowup_0x805 t = Serializer.Deserialize<SCArtifactForgeGrowup_0x805> (stream);

    Database._artifact_forge_growup infoG = Global.getTemplate("artifact_forge_growup", 1) as Database._artifact_forge_growup;
    
    if (infoG != null)
    {
      if (mForgeExperience != t.forge_experience)
      {
        int diffValue = (int)(t.forge_experience - mForgeExperience);

        Global.character_.today_is_forged = (ushort)t.today_is_forged;

        if (t.forge_experience == infoG.total_experience)
        {
          growup(t.forge_experience);
          
          growupAnim.set(growupAnimOK);
        }
        else
        {
          growup(t.forge_experience);
        }

        if (t.idtreasure != 0 && t.param != 0)
        {
          Database._treasure_type infoT = Global.getTemplate("treasure_type", t.idtreasure) as Database._treasure_type;
          
          if (infoT != null)
          {
            Global.character_.remParam(infoT.name, (int)t.param);
            
            GetRootUI()._drawBubble(-(int)t.param, _rect(Screen.width * 0.55f, Screen.height * 0.07f, 200, 100), null);
          }
        }
        
        GetRootUI()._drawBubble(diffValue, _rect (Screen.width *0.66f, Screen.height * 0.55f, 200, 100), icon_zi_jyz.normal.background, 1f, 10f, -10f);
      }
    }
  }

  /// <summary>
  /// Uses the same single-pending-request guard as the growup request.
  /// </summary>
  private void cs_artifact_forge_wantforge_0x806(ushort id)
  {
    if (mMsgIsBack)
    {
      mMsgIsBack = false;
    }
    else
    {
      EnableAll ();
      return;
    }

    CSArtifactForgeWantForge_0x806 t = new CSArtifactForgeWantForge_0x806 ();
    
    t.id = id;
    
    RootUI.m_client.Send<CSArtifactForgeWantForge_0x806> (0x0806, t, sc_artifact_forge_wantforge_0x806);
  }
  
  /// <summary>
  /// When forging is allowed, the reply's two params are subtracted from money and high_stone. The
  /// bubbles show the requirement template's amounts instead. The forging id is recorded,
  /// experience restarts at 0, and whichever entry is selected when the reply arrives is marked
  /// FORGING.
  /// </summary>
  private void sc_artifact_forge_wantforge_0x806(MemoryStream stream, object arg)
  {
    mMsgIsBack = true;

    if (null == stream)
      return;

    SCArtifactForgeWantForge_0x806 t = Serializer.Deserialize<SCArtifactForgeWantForge_0x806> (stream);
    
    if (t.isCanForge == true)
    {
      Database._artifact_forge_requirement infoR = Global.getTemplate("artifact_forge_requirement", t.id_forging) as Database._artifact_forge_requirement;
      
      Global.character_.remParam("money", (int)t.param[0]);
      Global.character_.remParam("high_stone", (int)t.param[1]);

      GetRootUI()._drawBubble(-(int)infoR.param1, _rect(Screen.width * 0.36f, Screen.height * 0.07f, 200, 100), null);
      GetRootUI()._drawBubble(-(int)infoR.param2, _rect(Screen.width * 0.74f, Screen.height * 0.07f, 200, 100), null);
      
      Global.character_.id_forging = (ushort)t.id_forging;
      mForgeExperience = 0;
      mForgeList[mNowSelect].status = ArtifactStatus.FORGING;
    }
  }

  #endregion
  
  #region 外部接口函数

  /// <summary>
  /// Lets other screens ask whether the given artifact id is the one the character is currently
  /// forging.
  /// </summary>
  public static bool checkIsForging(ushort id)
  {
    if (Global.character_.id_forging == id)
    {
      return true;
    }
    
    return false;
  }

  #endregion
}
