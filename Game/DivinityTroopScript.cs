/*
 * Marks one god troop in the divinity scene with a bobbing attack button and passes clicks to
 * DivinityUI.wantCombat for that troop. setTroop has to supply the parent UI and the troop before
 * drawing, hover or tooltips run, because those paths read both fields directly. Killed troops get
 * no button and ignore mouse-up. Hovering shows the troop's name, level and stone reward.
 */
using System;
using UnityEngine;
using JSProtoBuf;
using game.net.data.CtoS;
using static game.net.tcp_client;

public class DivinityTroopScript : MeshScript
{
    DivinityUI ParentUI;
    Database.GodTroop Troop;
	float m_fTime;
	float yheight;
    private bool detectMouseClick = true;

    public override void Start()
    {
		// A random starting phase in 0..1 keeps several troops from bobbing in step; the cycle is
		// the same one-second triangle wave that DivinityStoneScript uses.
		m_fTime=UnityEngine.Random.value;
    }

	public override void Hide()
    {
    }

    void Update()
    {
		m_fTime += Time.deltaTime;
		float trend = 0.5f;
		float tmp = m_fTime - (int)(m_fTime / trend / 2) * trend * 2;
		yheight = tmp > trend ? (tmp - trend) / trend * 10 : (trend - tmp) / trend * 10;
    }

    protected override void Web_OnGUI()
    {
        if (Camera.main == null)
            return;

        __BaseUI.my_enabled = IsEnable();
        GUI.depth = __BaseUI.UIDepth_Scene;
        Vector3 pos = Troop.mesh.transform.position;
        // The button is anchored to the top of the troop mesh's collider, flipped into GUI
        // coordinates and moved 5 left and 80 up.
        pos.y = Troop.mesh.collider.bounds.center.y + Troop.mesh.collider.bounds.extents.y;
        pos = Camera.main.WorldToScreenPoint(pos);
        pos.y = Screen.height - pos.y;
        pos.x -= 5;
        pos.y -= 80;
        if(Troop.killed == false)
        {
        BeginGroup(new Rect(pos.x, pos.y, 79, 100));
        Rect rc = new Rect( 0, 20, 79, 72 );
        checkHover(rc, "DivinityTroopScript");
        if (m_bHover == false)
            GUI.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1.0f);
        Box(new Rect(5, yheight + 15, 48, 52), DivinityUI.texAttack);
        GUI.backgroundColor = new Color(1f, 1f, 1f, 1.0f);
        if (GUI.Button(rc, string.Empty, normalStyle))
        {
                ParentUI.wantCombat(Troop);
            }
            EndGroup();
        }

		__BaseUI.my_enabled = true;
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        if (!ShowTooltip)
        {
            if (ParentUI.IsEnable())
            {
                ShowTooltip = true;
                TooltipUI.setTooltip(this, "DivinityTroop");
            }
        }
    }

    protected override void MyMouseExit()
    {
        // While the GUI hover rect still reports hover, the exit is ignored so the tooltip stays
        // up.
        if (m_bHover)
            return;
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
        }
        TooltipUI.setTooltip(this, string.Empty);
    }

    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "DivinityTroop");
    }
    public override void drawTooltips(string tip)
    {
        TooltipUI tipUI = __BaseUI.GetTooltipUI();
        if (tip == "DivinityTroop")
        {
            string str = Troop.name + "  " + __BaseUI.load_str(20088, Troop.level);
            Database._god_bonus gb = Global.getTemplate("god_bonus", (uint)Troop.idtroop) as Database._god_bonus;
            // The reward grows by stone_rank every 5 challenge levels past 30; at level 42, loop
            // is 2 and the reward is stone + 2 × stone_rank, summed in long before narrowing to
            // uint.
            int loop = (((Database._character)Global.character_).god_challenge_level - 30) / 5;
            uint increase = (uint)((long)gb.stone + loop * (long)gb.stone_rank);
            str += __BaseUI.load_str(20231, increase);
            tipUI.ShowTooltipCommon2(str, "DivinityTroop", 200);
        }
    }

    protected override void MyMouseUp()
    {
        if (!detectMouseClick)
            return;
        if (!enabled || IsEnable() == false)
            return;
        if (Troop.killed)  //击杀过的怪物
            return;
        
        ParentUI.wantCombat(Troop);
    }

    public void setTroop(DivinityUI ui, Database.GodTroop troop)
    {
        ParentUI = ui;
        Troop = troop;
    }

    void DisableMouseDown() { detectMouseClick = false; }
    void EnableMouseDown() { detectMouseClick = true; }
}
