/*
 * Plays a four-digit slot-machine roll that lands on a given number. MyLoading stores the result
 * and starts loading the "ui_maze" bundle. Phone_Show then builds four RollingAnim reels of ten
 * digit sprites each, giving each reel one digit of the result. Update advances every reel's
 * scroll each frame, and Phone_OnGUI draws them. Once all four reels stop, theEnd sets a close
 * time 1.5 seconds ahead, and the next OnGUI pass after that time clears the sub UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MazeMammonUI : BaseUI
{
    private bool is_running = false;
    private uint result_num = 0;

    private GUIStyle ui_bar1 = new GUIStyle();
    private GUIStyle ui_bar2 = new GUIStyle();
    private GUIStyle ui_icon = new GUIStyle();
    private List<RollingAnim> mRenderList = new List<RollingAnim>();

    private class NumberInfo
    {
        public bool visible = false;
        public int value = 0;
        public GUIStyle style = new GUIStyle();
        public Rect rect = new Rect();


    }

	/// <summary>
	/// One reel showing at most two adjacent digit sprites at a time. rollingIndex[0] is the digit
	/// scrolling down through the window, and rollingIndex[1] is the next digit, held one height
	/// above it.
	/// </summary>
	private class RollingAnim
    {
        public bool isFirstIn = false;
        public bool isStop = false;
        public float beginTime = 0;
        public float durTime = 0;
        public int target_num = 0;
        public float width = 51;
        public float height = 107;
        private int[] rollingIndex = new int[2];
        public List<NumberInfo> infoList = new List<NumberInfo>();

        /// <summary>
        /// Clips the digits to a width-by-height group, so only the part of the two visible sprites
        /// inside the window shows.
        /// </summary>
        public void playRolling(float x,float y)
        {
            BeginGroup(_rect(x, y, width, height));
            for (int i = 0; i < infoList.Count;i++)
            {
                if (infoList[i].visible)
                {
                    Label(infoList[i].rect, string.Empty, infoList[i].style);
                }
            }
            EndGroup();
        }

        /// <summary>
        /// Called once per frame. A larger y moves a sprite down, and speed is in pixels per
        /// second.
        /// </summary>
        public void CalcRolling(float dur4)
        {
            if (!isFirstIn)
            {
                isFirstIn = true;
                beginTime = Time.time;
                // The int Range excludes its upper bound, so the starting digit is 0 to 8.
                rollingIndex[0] = UnityEngine.Random.Range(0, 9);
                rollingIndex[1] = (rollingIndex[0] + 1) % 10;
                NumberInfo ni;
                ni = infoList[rollingIndex[0]];
                ni.visible = true;
                ni.rect.y = 0;
                ni = infoList[rollingIndex[1]];
                ni.visible = true;
                ni.rect.y = -height;
            }

            // When the current digit has left the bottom, the one above takes its place and the
            // digit after it (9 wraps to 0) appears above.
            if (infoList[rollingIndex[0]].rect.y > height)
            {
                infoList[rollingIndex[0]].visible = false;
                rollingIndex[0] = rollingIndex[1];
                rollingIndex[1] = (rollingIndex[0] + 1) % 10;
                infoList[rollingIndex[1]].visible = true;
            }

            float dur1 = 0.5f;
            float dur2 = 1f;
            float dur3 = 1.5f;
            
            float speed1 = 100;
            float speed2 = 1200;
            float speed3 = speed2;
            float speed4 = 0;

            durTime = Time.time - beginTime;

            // The speed profile ramps from 0 to 100 by 0.5 s. From 0.5 s it rises by 1100 per
            // second, reaching 650 at 1 s. It holds at 1200 until 3 s, then falls linearly toward
            // 200 over dur4 seconds. Update passes a new random dur4 each frame.
            if (durTime < dur1)
            {
                float k1 = speed1 / dur1;
                speed4 = k1 * durTime;
            }
            else if (durTime < dur2)
            {
                float k2 = (speed3-speed1) / dur2;
                speed4 = speed1 + k2 * (durTime - dur1);
            }
            else if (durTime < (dur1 + dur2 + dur3))
            {
                speed4 = speed3;
            }
            else if (durTime < (dur1 + dur2 + dur3 + dur4))
            {
                float k3 = ((200) - speed3) / dur4;
                speed4 = speed3 + k3 * (durTime - (dur1 + dur2 + dur3));
            }
            else
            {
                speed4 = 200;
                // After the slowdown, the reel keeps crawling at 200 until the target digit is the
                // current one and has reached the top of the window. It then snaps into place and
                // stops moving.
                if (infoList[rollingIndex[0]].value == target_num && infoList[rollingIndex[0]].rect.y >= 0)
                {
                    isStop = true;
                    infoList[rollingIndex[0]].rect.y = 0;
                    infoList[rollingIndex[1]].rect.y = -height;
                }
            }

            if (!isStop)
            {
                infoList[rollingIndex[0]].rect.y += Time.deltaTime * speed4;
                infoList[rollingIndex[1]].rect.y = infoList[rollingIndex[0]].rect.y - height;
            }
        }
    }

    /// <summary>
    /// Stays infinite, so the UI never closes, until theEnd sets a real time.
    /// </summary>
    private float close_time = float.PositiveInfinity;

    public override void Start()
    {
        base.Start();
    }
	
	/// <summary>
	/// The number must be shown before the reels exist, because Phone_Show reads result_num when it
	/// builds them.
	/// </summary>
	public void MyLoading(uint num)
    {
        is_running = true;
        result_num = num;
        BaseAsset.lds.Visible_sub();
        DisableAll();
        AddAsset("ui_maze");
        CollectingStart(false);
        StartLoading();
    }

    public bool Running
    {
        get { return is_running; }
    }

    public override void Hide()
    {
        init();
        is_running = false;
        base.Hide();
        EnableAll();
    }

    /// <summary>
    /// Resets and drops all reels. Phone_Show rebuilds them, so a replay starts from a fresh first
    /// frame.
    /// </summary>
    private void init()
    {
        for (int i = 0; i < mRenderList.Count;i++)
        {
            mRenderList[i].isFirstIn = false;
            mRenderList[i].isStop = false;
            mRenderList[i].beginTime = 0;
            mRenderList[i].durTime = 0;
            mRenderList[i].infoList.Clear();
        }
        mRenderList.Clear();
    }

	protected override void Phone_Show()
    {
        base.Phone_Show();
        AssetBundle ab = BaseAsset.was.GetAsset("ui_maze");
        init();
        // Digits are taken least-significant first. For 1234, reels 0 to 3 get targets 4, 3, 2 and
        // 1. Only the four lowest digits are kept.
        int num = (int)result_num;
        for (int i = 0; i < 4; i++)
        {
            RollingAnim ra = new RollingAnim();
            for (int j = 0; j < 10;j++)
            {
                NumberInfo ni = new NumberInfo();
                ni.value = j;
                ni.style.normal.background = ab.Load("ui_shuzi_" + j) as Texture2D;
                // All ten sprites start at y 0 but stay invisible until CalcRolling picks which
                // two to show.
                ni.rect = BaseUI._rect(0, 0, 51, 107);
                ra.infoList.Add(ni);
            }
            ra.target_num = num % 10;
            num /= 10;
            mRenderList.Add(ra);
        }
        
        ui_bar1.normal.background = ab.Load("ui_shilian_bar5_2") as Texture2D;
        ui_bar2.normal.background = ab.Load("ui_shilian_bar6") as Texture2D;
        ui_icon.normal.background = ab.Load("ui_shilian_zi_ss") as Texture2D;

        BaseAsset.lds.Hide();
        Visible();
        Enable();

        auto_close = false;
        close_time = float.PositiveInfinity;
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(401, 230, UIDepth_Sub, normalStyle, normalStyle.normal.background))
        {
            return;
        }
        Label(_rect(0, 20, 401, 210), string.Empty, ui_bar1);
        Label(_rectCT(124, 0, 248, 96), string.Empty, ui_icon);
        if (mRenderList.Count > 0)
        {
            // Reel 3, the highest digit, is drawn leftmost, so the reels read in normal order,
            // such as 1234.
            mRenderList[3].playRolling(56, 84);
            mRenderList[2].playRolling(136, 84);
            mRenderList[1].playRolling(217, 84);
            mRenderList[0].playRolling(298, 84);
        }
        Label(_rectCT(172, 69, 344, 140), string.Empty, ui_bar2);

        // Checked only while drawing. Once close_time passes, the UI re-enables other UI and
        // removes itself as the sub UI.
        if (Time.time > close_time)
        {
            EnableAll();
            MainUI.SetSubUI(null);
        }
        EndGUI(false);
    }

    void Update()
    {
        mRenderList[0].CalcRolling(UnityEngine.Random.Range(3.0f, 5.0f));
        mRenderList[1].CalcRolling(UnityEngine.Random.Range(3.0f, 5.0f));
        mRenderList[2].CalcRolling(UnityEngine.Random.Range(3.0f, 5.0f));
        mRenderList[3].CalcRolling(UnityEngine.Random.Range(3.0f, 5.0f));
        int stopCount = 0;
        for (int i = 0; i < 4;i++)
        {
            if (mRenderList[i].isStop)
            {
                stopCount++;
            }
        }
        // A stopped reel stays stopped, so this count stays at 4 on every later frame. theEnd
        // relies on auto_close so that the close time is set only once.
        if (stopCount == 4)
        {
            theEnd();
        }
    }

    private bool auto_close = false;
    private void theEnd()
    {
        if (!this.auto_close)
        {
            this.auto_close = true;
            this.close_time = Time.time + 1.5f;
        }
    }
}
