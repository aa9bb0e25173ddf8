/*
 * Shows a small dialog naming the beast that has just been unlocked and, when one is given, its
 * skill. MyLoading stores the spirit, skill and close callback, queues the two UI bundles and
 * starts loading; Show then loads the portrait and title image; Web_OnGUI draws the dialog and, on
 * OK, hides it and invokes the callback.
 */
using UnityEngine;

// 仙灵-幼兽解锁界面
public class SpiritRankupUI : BaseUI
{
    private Database.Spirit m_spirit;
    private Database.SpiritSkill m_skill;
    private Texture2D texZi;

    public SpiritRankupUI()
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

    protected override void Web_OnGUI()
    {
        if (!base.BeginGUI(355.0f, 175.0f, __BaseUI.UIDepth_Sub2, __BaseUI._boxmsgStyle, null)) return;

        Box(_rect(10.0f, 10.0f, 128.0f, 159.0f), m_spirit.active_beast.texIcon);
        GUI.DrawTexture(_rect(w / 2.0f - 106.0f, 20.0f, 213.0f, 37.0f), texZi);

        int st = 70;
        // Without a skill line the beast line is moved down to keep the text centred.
        if (m_skill == null)
        {
            st = 80;
        }
        Label(_rect(150.0f, st, 200.0f, 20.0f), load_str(20445), _textLeft, _clrCyan);
        Label(_rect(253.0f, st, 200.0f, 20.0f), m_spirit.active_beast.name, _textLeft, _clrRed);
        st += 20;
        if (m_skill != null)
        {
            Label(_rect(150.0f, st, 200.0f, 20.0f), load_str(20446), _textLeft, _clrCyan);
            Label(_rect(253.0f, st, 200.0f, 20.0f), m_skill.name, _textLeft, _clrGreen);
        }

        if (_btnnewOK.Button(true, _rect(225.0f, 126.0f, 98.0f, 30.0f), string.Empty))
        {
            // Hides before invoking OnClose, so the callback runs with this dialog already hidden.
            Hide();
            if (OnClose != null)
            {
                OnClose();
            }
        }

        EndGUI(false);
    }

    public void MyLoading(Database.Spirit d, Database.SpiritSkill ss, delegate_OnClose onClose)
    {
        this.m_spirit = d;
        this.m_skill = ss;
        this.OnClose = onClose;
        base.AddAsset("ui_spirit");
        base.AddAsset("ui_spiriticon");
        base.CollectingStart(false);
        this.StartLoading();
    }

    protected override void Show()
    {
        Visible();
        Enable();

        AssetBundle assetsilk = BaseAsset.was.GetAsset("ui_spirit");

        // The portrait is written onto the passed-in spirit's active_beast object, so other
        // holders of that object also see it.
        m_spirit.active_beast.texIcon = BaseAsset.was.GetAsset("ui_spiriticon").Load("icon_long" + m_spirit.active_beast.icon) as Texture2D;
        texZi = assetsilk.Load("ui_zi_shengjie") as Texture2D;
        m_spirit.active_beast.texIcon = BaseAsset.was.GetAsset("ui_spiriticon").Load("icon_long" + m_spirit.active_beast.icon) as Texture2D;
    }
}
