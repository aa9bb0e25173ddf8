/*
 * Shows a window of three rows of main-menu buttons from MainUI.btnTop, one button type per row,
 * each row scrolled sideways one button at a time. Show builds styles from the bundles queued by
 * MyLoading and resets every row. Each GUI pass recounts the buttons, draws each row clipped and
 * offset by posX, and lets drawPageTurning move btnIdx, after which Update slides posX to the new
 * position over paging_time seconds.
 */
using UnityEngine;

[DoNotObfuscate]
public class SecretaryUI : BaseUI {
  /// <summary>
  /// Pixel pitch of one button, and the distance one page step slides a row.
  /// </summary>
  const int btnstep = 79;
  const float paging_time = 0.3f;
  Texture2D texTitle;
  GUIStyle ui_di1 = new GUIStyle();
  GUIStyle[] ui_zi_type = new GUIStyle[3];
  public System.Collections.Generic.List<GUIStyle> tipLightstyList = new System.Collections.Generic.List<GUIStyle>();

  /// <summary>
  /// Shared by all rows, so every page button is disabled while any row slides.
  /// </summary>
  bool paging;
  int[] btnIdx = new int[3];
  int[] btnCount = new int[3];
  float[] paging_timer = new float[3];
  float[] posX = new float[3];

  public override void Start() {
    base.Start();
  }

  void Update() {
    for (int i = 0; i < 3; ++i) {
      // On the frame the timer drops below zero the row snaps to btnIdx * -btnstep and paging is
      // released, absorbing any overshoot from the per-frame steps.
      if (paging_timer[i] > 0.0f) {
        paging_timer[i] -= Time.deltaTime;
        if (paging_timer[i] < 0.0f) {
          paging = false;
          posX[i] = btnIdx[i] * -btnstep;
        }
        else {
          float d;
          // Moves at btnstep pixels per paging_time seconds toward the target, so one 79-pixel
          // step takes about 0.3 s in either direction.
          if (posX[i] < btnIdx[i] * -btnstep) d = btnstep * Time.deltaTime / paging_time;
          else d = -btnstep * Time.deltaTime / paging_time;
          posX[i] += d;
        }
      }
    }
  }

  public void MyLoading() {
    BaseAsset.lds.Visible_sub();

    DisableAll();
    AddAsset("ui_secretary");
    AddAsset("ui_main");
    CollectingStart(false);
    this.StartLoading();
  }

  protected override void Show() {
    AssetBundle ass = BaseAsset.was.GetAsset("ui_secretary");
    {
      texTitle = ass.Load("ui_biaoti_xiaozhushou") as Texture2D;
    }
    ui_di1.normal.background = ass.Load("ui_di1") as Texture2D;

    for (int i = 0; i < 3; ++i) {
      ui_zi_type[i] = new GUIStyle();
      ui_zi_type[i].normal.background = ass.Load("ui_zi" + (i + 1) + "") as Texture2D;
    }

    for (int i = 0; i < 3; ++i) {
      btnIdx[i] = 0;
      posX[i] = btnIdx[i] * -79;
      btnCount[i] = 0;
    }

    getBtnCount();

    AssetBundle ui_main = BaseAsset.was.GetAsset("ui_main");
    tipLightstyList.Clear();
    for (int i = 0; i < 16; ++i) {
      GUIStyle tipLightsty = new GUIStyle();
      tipLightsty.normal.background = ui_main.Load((i + 1) + "") as Texture2D;
      tipLightstyList.Add(tipLightsty);
    }

    BaseAsset.lds.Hide();

    EnableAll();
    Visible();
  }

  protected override void Web_OnGUI() {
    if (!BeginGUI(784, 500, UIDepth_Sub, _bgStyle, texTitle))
      return;

    Label(_rectCT(358, 60, 716, 409), string.Empty, _boxnew2Style);
    getBtnCount();
    for (int i = 0; i < 3; i++) {
      Label(_rectCT(338, 90 + i * 123, 676, 105), string.Empty, _boxnewStyle);
      // The outer group clips a row to 630 pixels; the inner one, shifted by posX, is 23 + 79 per
      // button wide.
      BeginGroup(_rectCT(315, 90 + i * 123, 630, 105));
      BeginGroup(_rect(posX[i], 0, 23 + btnstep * btnCount[i], 105));
      {
        MainUI mainUI = GetMainUI();
        if (mainUI != null) {
          int j = 0;
          foreach (_ButtonMain btn in mainUI.btnTop) {
            // Rows match buttons by the numeric type i + 1, while getBtnCount counts KNOWLEDGE,
            // WORLD and CAST into rows 0 to 2, so those types need the values 1, 2 and 3 for
            // counts and drawn buttons to agree.
            if ((int)btn.btnMain_type != i + 1)
              continue;

            if (btn.Button(_rectLC(10 + j * btnstep, 29, 59, 59))) {
              j++;
            }
          }
        }
      }
      EndGroup();
      EndGroup();
      drawPageTurning(i);
      Label(_rectCT(328, 77 + i * 123, 656, 38), string.Empty, ui_di1);
      Label(_rectCT(46, 85 + i * 123, 93, 21), string.Empty, ui_zi_type[i]);
    }

    if (EndGUI())
      if (OnClose == null)
        MainUI.SetSubUI(null);
  }

  /// <summary>
  /// Recounts per row every frame, skipping any button whose checker exists and returns false for
  /// its name; other button types are counted nowhere.
  /// </summary>
  void getBtnCount() {
    for (int i = 0; i < 3; i++) {
      btnCount[i] = 0;
    }
    MainUI mainUI = GetMainUI();
    if (mainUI != null) {
      foreach (_ButtonMain btn in mainUI.btnTop) {
        if (btn.checker != null && !btn.checker(btn.name))
          continue;

        if (btn.btnMain_type == _ButtonMain.btnType.KNOWLEDGE) {
          btnCount[0]++;
        }
        else if (btn.btnMain_type == _ButtonMain.btnType.WORLD) {
          btnCount[1]++;
        }
        else if (btn.btnMain_type == _ButtonMain.btnType.CAST) {
          btnCount[2]++;
        }
      }
    }
  }

  void drawPageTurning(int idx) {
    // Eight buttons fit in a row, so paging right is offered only while more than eight remain
    // from btnIdx on; with 11 buttons btnIdx can rise to 3.
    if (btnIdx[idx] > 0 && _btnPageDown5.Button(!paging, _rect(23, 112 + idx * 123, 48, 61), string.Empty)) {
      paging = true;
      btnIdx[idx]--;
      paging_timer[idx] = paging_time;
    }
    if (btnIdx[idx] < btnCount[idx] - 8 && _btnPageUp5.Button(!paging, _rectR(71, 112 + idx * 123, 48, 61), string.Empty)) {
      paging = true;
      btnIdx[idx]++;
      paging_timer[idx] = paging_time;
    }
  }

  void drawButtonLight() {
    MainUI mainUI = GetMainUI();

    if (mainUI != null) {
      if (mainUI._craft_check(string.Empty) && Global.craft_.status != 7 && Global.craft_.status < 14) {
        Rect rc = mainUI.getButtonRect("craft");
        addFrameAnimation("SecretaryCraft", tipLightstyList, mainUI.anime_timer, mainUI.anime_time, _rect(rc.x - 12, rc.y - 12, 84, 84), mainUI.anime_idx, true);
      }
      if (mainUI._craft_tactic_check(string.Empty) && Global.craft_tactic.status != 7 && Global.craft_tactic.status < 14) {
        Rect rc = mainUI.getButtonRect("craft_tactic");
        addFrameAnimation("SecretaryCraftTactic", tipLightstyList, mainUI.anime_timer, mainUI.anime_time, _rect(rc.x - 12, rc.y - 12, 84, 84), mainUI.anime_idx, true);
      }

      if (MainUI.checkUI("daily_ranking") && DailyRankingUI.showLight) {
        Rect rc = mainUI.getButtonRect("daily_ranking");
        addFrameAnimation("SecretaryDailyRanking", tipLightstyList, mainUI.anime_timer, mainUI.anime_time, _rect(rc.x - 12, rc.y - 12, 84, 84), mainUI.anime_idx, true);
      }
    }
  }
}
