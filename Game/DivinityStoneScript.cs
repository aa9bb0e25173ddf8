/*
 * Draws a floating harvest button above the stone object in the divinity scene and passes clicks
 * to DivinityUI.wantHarvest. Update advances a bobbing offset, and Web_OnGUI anchors a GUI group
 * to the object's projected screen position. Both the button and the mouse-up path require that
 * the VIP template's godharvest_times exceeds today's harvest count. Hovering sets the
 * "DivinityStone" tooltip key, which drawTooltips turns into text about the level, stone yield and
 * harvest counts.
 */
using UnityEngine;
using JSProtoBuf;
using game.net.data.CtoS;
using static game.net.tcp_client;

public class DivinityStoneScript : MeshScript
{
	float m_fTime;
	float yheight;
	public bool detectMouseClick = true;

    public override void Start()
    {
    }

	public override void Hide()
    {
    }

    void Update()
    {
        m_fTime += Time.deltaTime;
        float trend = 0.5f;
        // tmp is m_fTime modulo one second, twice trend, so yheight is a triangle wave from 10
        // down to 0 and back: m_fTime 1.25 gives tmp 0.25 and yheight 5, and m_fTime 1.9 gives tmp
        // 0.9 and yheight 8.
        float tmp = m_fTime - (int)(m_fTime / trend / 2) * trend * 2;
        yheight = tmp > trend ? (tmp - trend) / trend * 10 : (trend - tmp) / trend * 10;
    }

    protected override void Web_OnGUI()
    {
        if (Global.fullScreenUI)
            return;

        if (Camera.main == false)
            return;

        // Controls drawn below follow this object's enable state; my_enabled is set back to true
        // at the end so later GUI code is not affected.
        __BaseUI.my_enabled = IsEnable();
        GUI.depth = __BaseUI.UIDepth_Scene;

        Vector3 pos = gameObject.transform.position;
        if (gameObject.collider != null)
            pos.y = gameObject.collider.bounds.center.y + gameObject.collider.bounds.extents.y;
        pos = Camera.main.WorldToScreenPoint(pos);
        // WorldToScreenPoint counts y up from the bottom while GUI counts down, so y is flipped
        // before the group offset is applied.
        pos.y = Screen.height - pos.y;
        pos.x -= 40;
        pos.y += 40;
        BeginGroup(new Rect(pos.x, pos.y, 85, 150));
        bool isFree = false;

        Database._vip_template vt = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        // Harvests stay free while the VIP allowance exceeds today's count: an allowance of 3 with
        // 2 used shows the button, and 3 used hides it.
        if (vt != null && vt.godharvest_times > ((Database._character)Global.character_).god_bonus_today)
        {
            isFree = true;
        }
        
        if (isFree)
        {
            drawHarvest();
        }
        EndGroup();
        
        __BaseUI.my_enabled = true;
    }

    private void drawHarvest()
    {
        Rect rc = new Rect(0, 20, 85, 83);

        checkHover(rc, "DivinityStoneScript");
        if(!m_bHover)
            GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1.0f);
        // Prices the next harvest, so with 2 harvests done today the reset_god_bonus template at
        // index 3 is read.
        Database._buy_template bt = Global.getBuyTemplate(Database._buy_template.TYPE.reset_god_bonus, ((Database._character)Global.character_).god_bonus_today + 1);
        int gold = 0;
        if (bt != null)
            gold = bt.gold;
        Box(_rect(0, yheight, 85, 83), DivinityUI.texStone);
        GUI.backgroundColor = new Color(1f, 1f, 1f, 1.0f);
        
        // The button moves down when the price line is shown, with its top at 62 without gold and
        // 80 with it.
        float dy = 47;
        if (gold > 0)
        {
            Box(_rect(21, yheight + 60, 65, 25), DivinityUI.texGold);
            Label(_rect(47, yheight + 60 + 2, 45, 23), gold.ToString(), _numNLeft, _clrWhite, 12);
            dy += 18;
        }
		rc = new Rect(12, dy + 15, 71, 58);
        if (CapitalUI.btnHarvest.Button(true, rc, string.Empty))
        {
            DivinityUI ui = GameObject.Find("Divinity/DivinityUI").GetComponent<DivinityUI>();
            ui.wantHarvest();
        }
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        if (!ShowTooltip)
        {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "DivinityStone");
        }
    }

    protected override void MyMouseExit()
    {
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
            TooltipUI.setTooltip(this, string.Empty);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tipUI = __BaseUI.GetTooltipUI();
        if (tip == "DivinityStone")
        {
            int level = ((Database._character)Global.character_).god_challenge_level - 5;
            Database._god_yield gy = Global.getTemplate("god_yield", (uint)level) as Database._god_yield;
            bool isFree = false;
            Database._vip_template vt = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
            if (vt != null && vt.godharvest_times > ((Database._character)Global.character_).god_bonus_today)
            {
                isFree = true;
            }
            int harvestTimes = vt == null ? 0 : vt.godharvest_times;
            string str = __BaseUI.load_str(20225, level);
            // The stone line is skipped when no god_yield entry exists for the level.
            if (gy != null)
                str += __BaseUI.load_str(20226, gy.stone);
            str += __BaseUI.load_str(20227);
            str += __BaseUI.load_str(20228, Global.getStringFromInt(harvestTimes));
            str += __BaseUI.load_str(20229, Global.getStringFromInt(((Database._character)Global.character_).god_bonus_today));
            str += __BaseUI.load_str(20230);
            tipUI.ShowTooltipCommon2(str, "Building", 250);
        }
    }

    protected override void MyMouseUp()
    {
        if (!detectMouseClick)
            return;
        if (!enabled || IsEnable() == false)
            return;
        bool isFree = false;
        Database._vip_template vt = Global.getTemplate("vip_template", (uint)Global.character_.VIPLEVEL) as Database._vip_template;
        // Uses the same allowance gate as Web_OnGUI, so a click does nothing once today's free
        // harvests are used up.
        if (!(vt != null && vt.godharvest_times > ((Database._character)Global.character_).god_bonus_today))
            return;
        
        DivinityUI ui = GameObject.Find("Divinity/DivinityUI").GetComponent<DivinityUI>();
        ui.wantHarvest();
    }

    /// <summary>
    /// These toggle whether MyMouseUp reacts to clicks; the button drawn in Web_OnGUI does not
    /// check the flag.
    /// </summary>
    void DisableMouseDown() { detectMouseClick = false; }
    void EnableMouseDown() { detectMouseClick = true; }
}
