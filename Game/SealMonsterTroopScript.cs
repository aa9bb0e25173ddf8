/*
 * Draws a clickable, bobbing icon above a troop's mesh and starts combat when it is clicked.
 * setTroop must run first to supply the parent UI and the troop. Update advances a bounce offset
 * that Web_OnGUI uses for the icon's height. Clicks go through MyMouseUp, which ignores finished
 * troops, shows a cooldown message while the troop's CD lies ahead, and otherwise hands the troop
 * to the parent UI.
 */
using UnityEngine;

public class SealMonsterTroopScript : MeshScript
{
    private SealMonsterUI ParentUI = null;
    private Database.SealMonsterTroop Troop = null;
	
	private float m_fTime = 0f;
	private float yheight = 0;
	private bool detectMouseClick = true;
	private bool deadPlayed = false;
    public override void Start()
    {
		// A random starting phase keeps several icons from bobbing in step.
		m_fTime = Random.value;
    }

    public override void Hide()
    {
    }


    private void Update()
    {
		m_fTime += Time.deltaTime;
		
		const float speed = .5f;
		// Wraps the time into one period of speed * 2 (1 second). For example, 1.3 gives (int)1.3
		// = 1, so t = 0.3.
		float t = m_fTime - (int)(m_fTime / speed / 2.0f) * speed * 2.0f;
		// Triangle wave from 0 to 10 pixels. With t = 0.3 it gives (0.5 - 0.3) / 0.5 * 10 = 4.
		yheight = t > speed ? (t - speed) / speed * 10.0f : (speed - t) / speed * 10.0f;
    }

	protected override void Web_OnGUI()
    {
        if (Camera.main == null)
            return;

       my_enabled = IsEnable();
       GUI.depth = UIDepth_Scene;

        Vector3 player = Troop.mesh.transform.position;


        // Anchors the icon at the top of the collider bounds instead of the mesh origin.
        player.y = Troop.mesh.collider.bounds.center.y + Troop.mesh.collider.bounds.extents.y;
        player = Camera.main.WorldToScreenPoint(player);
        // Screen coordinates count y from the bottom, while GUI rectangles count it from the top.
        player.y = Screen.height - player.y;
        player.x -= 5;
        player.y -= 80;

        // deadPlayed makes the death animation play only once per troop.
        if (Troop.finish() && !deadPlayed)
        {
            deadPlayed = true;
            Troop.mesh.animation.Play("dead");
        }
        if (!Troop.finish())
        {
            BeginGroup(new Rect(player.x, player.y, 79, 100));

            Rect rc = new Rect(0, 20, 79, 72);
            checkHover(rc,"SealMonsterTroopScript");
            if (!m_bHover)
            {
                GUI.backgroundColor = new Color(.9f, .9f, .9f, 1);
            }
            Box(new Rect(5, (yheight + 15), 48, 52), SealMonsterUI.texAttack);
            GUI.backgroundColor = Color.white;
            if (GUI.Button(rc, string.Empty, normalStyle))
            {
                MyMouseUp();
            }
            EndGroup();
        }

        // Restored after drawing, so the IsEnable result only applies during this pass.
        my_enabled = true;
    }
	protected override void MyMouseEnter()
	{
		base.MyMouseEnter();
        if (!ShowTooltip)
        {
            if (ParentUI.IsEnable())
            {               
                ShowTooltip = true;
            }
        }
      
	}
	
	protected override void MyMouseExit()
	{
        // Exit events are ignored while the pointer is still over the button.
        if (m_bHover)
            return;
		base.MyMouseExit();

        if (ShowTooltip)
        {
            ShowTooltip = false;
        }


        TooltipUI.setTooltip(this, string.Empty);
	}
	void OnMouseOver()
	{
        TooltipUI.setTooltip(this, "TrialTroop");
    }
    public override void drawTooltips(string tip)
    {
        var tooltipUI = GetTooltipUI();
        if (tip == "TrialTroop")
        {
            string TipTitle = Troop.getName();

            var diff = Troop.getDifficulty();
            // The difficulty is offset by one when picking the colour prefix.
            TipTitle = _clrQualityStrings[diff + 1] + TipTitle;
            if (!Troop.finish())
            {
                TipTitle = load_str(20659, new object[] {
                    TipTitle,
                   Global.character_.sealmonsterinfo.calcExp(Troop.idtroop)
                });
            }
            tooltipUI.ShowTooltipCommon2(TipTitle, "TrialTroop", 200);
        }
    }
	protected override void MyMouseUp()
	{
        if (!detectMouseClick || !enabled || !IsEnable())
			return;

        if (Troop.finish())
            return;

        // The CD value is an absolute time, and the remaining seconds are formatted for the
        // message.
        if (Troop.getCD() > TimeUtil.Now)
        {
            string s = format("battle_cd", new object[]{
                Troop.getName(),
                Troop.getTimes(),
                Global.getFormatTime((int)(Troop.getCD()-TimeUtil.Now))                
            });
            GetMessageBox().setMessage("妖兽岛", s, null,EnableAll);
            return;
        }
		ParentUI.wantCombat(Troop);
	}
	public void setTroop(SealMonsterUI ui, Database.SealMonsterTroop troop)
	{
        ParentUI = ui;
        Troop = troop;
        // Cleared so that a newly assigned troop can play its own death animation.
        deadPlayed = false;
	}
	private void DisableMouseDown()
	{
		detectMouseClick = false;
	}
	private void EnableMouseDown()
	{
		detectMouseClick = true;
	}
}
