/*
 * Plays a two-sided dice roll for a duel, then shows who won the roll and the turn order.
 * SubLoading queues two asset bundles, Show loads the textures through assetInit and makes the
 * panel visible, and Phone_OnGUI times the whole animation from the first frame it draws. The dice
 * faces come from setDiceResult, while the local slot, turn order and opponent name are read from
 * PresetDuelUI's static fields.
 */
using UnityEngine;
using JSProtoBuf;
using game.net.data.StoC;
using game.net.data.CtoS;

public class DiceUI : BaseUI
{
    private GUIStyle ui_di1 = new GUIStyle();
    private GUIStyle ui_di2 = new GUIStyle();
    private GUIStyle ui_namebar3 = new GUIStyle();
    private GUIStyle ui_namebar4 = new GUIStyle();
    private GUIStyle ui_zhizhen = new GUIStyle();
    private GUIStyle ui_zi_sfxz = new GUIStyle();
    private GUIStyle ui_nameFont = new GUIStyle();
    private GUIStyle[] ui_icon_player = new GUIStyle[2];

    /// <summary>
    /// Frames loaded from suffixes 1 to 14 into indices 0 to 13. tDonghua16 and tDonghua15 are the
    /// settled frames for the left and right sides.
    /// </summary>
    private Texture2D[] tDonghua = new Texture2D[14];
    private Texture2D[] tDiceIcon = new Texture2D[6];
    private Texture2D[] tUi_dice_result = new Texture2D[2];
    private Texture2D[] tUi_order_result = new Texture2D[2];
    private Texture2D[] tUi_icon_order = new Texture2D[2];

    Texture2D tDonghua15;
    Texture2D tDonghua16;
    private int mAnimIndex;
    /// <summary>
    /// Zero-based dice faces, one per player slot, used to index tDiceIcon.
    /// </summary>
    private int[] mDicePoint = new int[2];

    /// <summary>
    /// mBeginTime is set on the first Phone_OnGUI after Show resets mFirstIn. mTimeOffset shifts
    /// the right side's timeline by up to 0.3 seconds either way.
    /// </summary>
    private float mBeginTime;
    private float mTimeOffset;
    private bool mFirstIn;

    private Vector2 mGroupSize = new Vector2(440, 254);

    public DiceUI()
    {
        
    }

    /// <summary>
    /// Expects at least two values, each from 1 to 6, since they become indices 0 to 5 into
    /// tDiceIcon.
    /// </summary>
    public void setDiceResult(int[] num)
    {
        mDicePoint[0] = num[0] - 1;
        mDicePoint[1] = num[1] - 1;
    }

    public override void Start()
    {
        base.Start();
    }

    public void SubLoading()
    {
        AddAsset("ui_share2");
        AddAsset("ui_duel");
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle ui_share2 = BaseAsset.was.GetAsset("ui_share2");
        AssetBundle abTemple2 = BaseAsset.was.GetAsset("ui_duel");
        assetInit(abTemple2, ui_share2);
        
        // Resetting mFirstIn restarts the animation clock on the next draw.
        mFirstIn = false;
        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    /// <summary>
    /// 图片初始化 
    /// </summary>
    private void assetInit(AssetBundle ui_duel, AssetBundle ui_share2)
    {
        ui_di1.normal.background = ui_duel.Load("ui_di1") as Texture2D;
        ui_di1.border = new RectOffset(24, 24, 24, 24);

        ui_namebar3.normal.background = ui_duel.Load("ui_namebar3") as Texture2D;
        ui_namebar4.normal.background = ui_duel.Load("ui_namebar4") as Texture2D;
        ui_zhizhen.normal.background = ui_duel.Load("ui_zhizhen") as Texture2D;
        ui_di2.normal.background = ui_duel.Load("ui_di2") as Texture2D;
        ui_zi_sfxz.normal.background = ui_duel.Load("ui_zi_sfxz") as Texture2D;

        ui_nameFont.fontStyle = FontStyle.Bold;
        ui_nameFont.normal.textColor = new Color(1,1,1);
        ui_nameFont.alignment = TextAnchor.MiddleCenter;
        ui_nameFont.fontSize = 16;

        string temp;
        for (int i = 1; i <= 14; i++)
        {
            temp = "donghua" + i;
            tDonghua[i - 1] = ui_duel.Load(temp) as Texture2D;
        }
        tDonghua15 = ui_duel.Load("donghua15") as Texture2D;
        tDonghua16 = ui_duel.Load("donghua16") as Texture2D;
        for (int i = 1; i <= 6; i++)
        {
            temp = "icon" + i;
            tDiceIcon[i - 1] = ui_duel.Load(temp) as Texture2D;
        }
        // Index 0 is the win image and 1 the lose image, matching the dice_result and order values
        // computed in Phone_OnGUI.
        tUi_dice_result[0] = ui_duel.Load("ui_win1") as Texture2D;
        tUi_dice_result[1] = ui_duel.Load("ui_lose1") as Texture2D;

        tUi_order_result[0] = ui_duel.Load("ui_win2") as Texture2D;
        tUi_order_result[1] = ui_duel.Load("ui_lose2") as Texture2D;
        tUi_icon_order[0] = ui_duel.Load("ui_icon_xianshou") as Texture2D;
        tUi_icon_order[1] = ui_duel.Load("ui_icon_houshou") as Texture2D;

        
    }

    protected override void Phone_OnGUI()
    {
        if (!mFirstIn)
        {
            mFirstIn = true;
            mBeginTime = Time.time;
            mTimeOffset = Random.Range(-0.3f, 0.3f);
        }

        if (BeginGUI(mGroupSize.x, mGroupSize.y, UIDepth_Sub, ui_di1, null) == false) return;
        float slipH = 10;
        float offsetX = 55;
        float offsetY = 30 + slipH;
        float startTime = 5f;
        // The left die shows the local face. It holds the idle frame for 5 seconds, runs frames 0
        // to 13 at ten per second for 1.4 s, then shows the settled frame and face until 11.4 s
        // plus mTimeOffset, after which it is no longer drawn.
        if (Time.time - mBeginTime <= startTime)
        {
            Box(_rect(offsetX, offsetY, tDonghua[0].width, tDonghua[0].height), tDonghua[0]);
        }
        else if (Time.time - mBeginTime > startTime && Time.time - mBeginTime < (startTime + 1.4f))
        {
            // Example: 5.73 s after start gives 0.73*10 = 7, so index 7. The strict bound below
            // 6.4 s keeps the index at most 13.
            mAnimIndex = (int)((Time.time - mBeginTime - startTime) * 10);
            Box(_rect(offsetX, offsetY, tDonghua[mAnimIndex].width, tDonghua[mAnimIndex].height), tDonghua[mAnimIndex]);
        }
        else if (Time.time - mBeginTime >= (startTime + 1.4f) && Time.time - mBeginTime < (startTime * 2 + 1.4f + mTimeOffset))
        {
            Box(_rect(offsetX, offsetY, tDonghua16.width, tDonghua16.height), tDonghua16);
            Box(_rect(offsetX + 65, offsetY + 85, tDiceIcon[mDicePoint[PresetDuelUI.player_index]].width, tDiceIcon[mDicePoint[PresetDuelUI.player_index]].height),
                tDiceIcon[mDicePoint[PresetDuelUI.player_index]]);
        }

        // The right die follows the same timeline shifted by mTimeOffset. It keeps its settled
        // frame indefinitely, together with the result images.
        if (Time.time - mBeginTime <= (startTime + mTimeOffset))
        {
            Box(_rect(mGroupSize.x - tDonghua[0].width - offsetX, offsetY, tDonghua[0].width, tDonghua[0].height), tDonghua[0]);
        }
        else if (Time.time - mBeginTime > (startTime + mTimeOffset) && Time.time - mBeginTime < (startTime + 1.4f + mTimeOffset))
        {
            mAnimIndex = (int)((Time.time - mBeginTime - startTime - mTimeOffset) * 10);
            Box(_rect(mGroupSize.x - tDonghua[mAnimIndex].width - offsetX, offsetY, tDonghua[mAnimIndex].width, tDonghua[mAnimIndex].height), tDonghua[mAnimIndex]);
        }
        else if (Time.time - mBeginTime >= (startTime + 1.4f + mTimeOffset))
        {
            Box(_rect(mGroupSize.x - tDonghua15.width - offsetX, offsetY, tDonghua15.width, tDonghua15.height), tDonghua15);
            int index;
            // The opponent uses the other of the two player slots.
            if (PresetDuelUI.player_index == 0) index = 1;
            else index = 0;
            Box(_rect(mGroupSize.x - tDiceIcon[mDicePoint[index]].width - offsetX - 65, offsetY + 85, tDiceIcon[mDicePoint[index]].width, tDiceIcon[mDicePoint[index]].height),
                tDiceIcon[mDicePoint[index]]);
            // Ties count as a loss for the local player: 0 (win) only when the local face is
            // strictly higher. Example: local 4 and opponent 4 give 1.
            int dice_result = mDicePoint[PresetDuelUI.player_index] > mDicePoint[1 - PresetDuelUI.player_index] ? 0 : 1;
            int order = ((int)PresetDuelUI.order[PresetDuelUI.player_index]);
            Box(_rectCT(115.5f, 10 + slipH, 231, 37), tUi_dice_result[dice_result]);
            Box(_rectCT(65.5f, 37 + slipH, 124, 28), tUi_order_result[order]);
        }
        // The banner stays until the right die settles.
        if (Time.time - mBeginTime < (startTime + 1.4f + mTimeOffset))
        {
            Label(_rectCT(193.5f, 0, 387, 43), string.Empty, ui_di2);
            Label(_rectCT(167.5f, 0, 335, 27), string.Empty, ui_zi_sfxz);
        }


        // Name bars are drawn every frame, with the local character on the left and the opponent
        // on the right.
        Label(_rect(125, 155 + slipH, 31, 19), string.Empty, ui_zhizhen);
        Label(_rect(70, 165 + slipH, 142, 37), string.Empty, ui_namebar3);
        Label(_rect(70, 165 + slipH, 142, 37), Global.character_.name, ui_nameFont);
        Label(_rect(mGroupSize.x - 212, 165 + slipH, 142, 37), string.Empty, ui_namebar4);
        Label(_rect(mGroupSize.x - 212, 165 + slipH, 142, 37), PresetDuelUI.opponent_name, ui_nameFont);

        EndGUI(false);
    }
}
