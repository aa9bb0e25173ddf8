/*
 * Dialog offering two ways to break an amulet down: a normal one and a paid one whose shard count
 * is m_shardCountGold. MyLoading stores the caller's callback, objects and amounts, disables the
 * UI and loads the bundle, and Show then takes the textures and buttons from it. Choosing normal
 * calls the callback with false at once, while the paid button goes through ConsumeUI first and
 * calls it with true only after confirmation.
 */
using UnityEngine;

public class AmuletDisassemblyUI : BaseUI
{
    /// <summary>
    /// Caller's callback; it receives whether the paid option was chosen, along with
    /// disassembly_objs as passed to MyLoading.
    /// </summary>
    __BaseUI.delegate_OnOK m_delegateDisassembly;
    object[] disassembly_objs = null;
    int m_goldConsume;
    int m_shardCount;
    int m_essenceCount;
    int m_shardCountGold;
    
    _ButtonStyle btnNormal = new _ButtonStyle();
    _ButtonStyle btnGold = new _ButtonStyle();

    Texture2D texTitle = null;
    Texture2D texNormal = null;
    Texture2D texGold = null;

    // Use this for initialization
    public override void Start ()
    {
		base.Start();
    }
    
    // Update is called once per frame
    void Update () {
        
    }

    // 分解
    public void MyLoading(
        __BaseUI.delegate_OnOK delegateDisassembly, 
        object[] objs,
        int gold_consume, 
        int shard_count,
        int essence_count,
        int shard_count_gold
    )
    {
        m_delegateDisassembly = delegateDisassembly;
        disassembly_objs = objs;
        m_goldConsume = gold_consume;
        m_shardCount = shard_count;
        m_essenceCount = essence_count;
        m_shardCountGold = shard_count_gold;
        
        this.DisableAll();
        AddAsset("ui_amulet");
        CollectingStart(false);
        StartLoading();
    }
    
    protected override void Show()
    {
        Enable();
        Visible();

        AssetBundle curAsset = was.GetAsset("ui_amulet");
        {
            texTitle = curAsset.Load("ui_di05") as Texture2D;
            texNormal = curAsset.Load("ui_di03") as Texture2D;
            texGold = curAsset.Load("ui_di04") as Texture2D;

            btnNormal.make(curAsset, "button_chaijie2", false);
            btnGold.make(curAsset, "button_chaijie", false);
        }
    }
    
    void drawDisassembly_phone(Rect rc, Texture2D texBG, int shardCount, bool bGold, _ButtonStyle btn )
    {
        BeginGroup(rc);
        //showShardDesc  
        {
            Box(_rect(0, 0, 186, 240), texBG);

            // With essence, the shard and essence counts sit side by side; without it, the shard
            // count is centered alone. Both panels show the same essence count.
            if (m_essenceCount > 0)
            {
                Box(_rect(3, 128, 42, 30), _iconGemShard);
                Label(_rect(44, 132, 60, 20), shardCount.ToString(), _numLeft, _clrWhite);
                Box(_rect(98, 128, 42, 30), _iconGemEssence);
                Label(_rect(137, 132, 60, 20), m_essenceCount.ToString(), _numLeft, _clrWhite);
            }
            else
            {
                Box(_rect(46, 128, 42, 30), _iconGemShard);
                Label(_rect(87, 132, 80, 20), shardCount.ToString(), _numLeft, _clrWhite);
            }
        }
        
        if (btn.Button(true, _rect(20, 171, 148, 56), string.Empty))
        {
            if (bGold)
            {
                //如果是钻石分解
                this.Disable();
                // This dialog stays disabled until OnGoldDisassembly receives the confirmation
                // result.
                BaseUI.GetConsumeUI().setConsume(m_goldConsume, (byte)ConsumeItemType.CONSUMETYPE_OTHER, new delegate_OnOK(OnGoldDisassembly), null);

            }
            else
            {
                // Without a callback the click has no effect and the dialog stays open.
                if (m_delegateDisassembly != null)
                {
                    Hide();
                    m_delegateDisassembly(bGold, disassembly_objs);
                }
            }
        }

        EndGroup();
    }

    protected override void Phone_OnGUI()
    {
        if (!base.BeginGUI(530, 391, __BaseUI.UIDepth_Sub2, _bgStyle, null))
            return;
        
        GUI.BeginGroup(_rectC(265, 195, 530, 391));
        {
            GUI.Label(__BaseUI._rect(0, 0, 530, 391), string.Empty, __BaseUI._boxmsgStyle);
            Box(_rect(175, 39, 180, 30), texTitle);
            drawDisassembly_phone(_rect(59, 86, 186, 240), texNormal, m_shardCount, false, btnNormal);
            drawDisassembly_phone(_rect(287, 86, 186, 240), texGold, m_shardCountGold, true, btnGold);

            Debug.Log("cccc");
            // Cancel hides the dialog and re-enables the AmuletUI on the same GameObject; the
            // callback is not called.
            if (_btnCancel3.Button(true, _rect(406, 333, 98, 30), string.Empty))
            {
                Hide();
                GetComponent<AmuletUI>().EnableAll();
            }
        }
        GUI.EndGroup();

        EndGUI(false);
    }

    /// <summary>
    /// Confirmation hides the dialog and calls the callback with true; a refusal, or a missing
    /// callback, re-enables this dialog instead.
    /// </summary>
    void OnGoldDisassembly(bool bOK, object[] objs)
    {
        if (bOK)
        {
            if (m_delegateDisassembly != null)
            {
                Hide();
                m_delegateDisassembly(true, disassembly_objs);
            }
            else
                Enable();
        }
        else
            Enable();
    }
}

