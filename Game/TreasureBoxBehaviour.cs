/*
 * A clickable treasure chest in the scene that bobs an icon above itself and starts a chest
 * purchase when clicked. checkThis gates drawing, hover tooltips and clicks, so only chest 6 or
 * the next unopened chest reacts. A click, through the OnGUI button or OnMouseUp, reaches
 * doBattle. doBattle looks up the cost template for the next attempt and then either asks ParentUI
 * to open the chest, shows a consume prompt, or shows a low-balance message. Open and Refresh only
 * play animations and particles, and Refresh also arms a position reset in Update.
 */
using UnityEngine;
using Database;

public class TreasureBoxBehaviour : MeshScript {
	public GraveChestUI ParentUI;

	/// <summary>
	/// Seeded randomly in Start so that several chests bob out of phase.
	/// </summary>
	float m_fTime = 0;
	float yheight;
	public byte chestid;
	public GameObject mesh;
	public ParticleSystem[] open_new_particles;
	public ParticleEmitter[] opening_particles;
	public ParticleSystem[] refresh_particles;
	public new string name = string.Empty;
	public string open_anim;
	public string refresh_anim;
	private bool detectMouseClick = true;
	
	private bool _showTip = true;
	public bool showTip{
		get{
			return _showTip;
		}
		set{
			_showTip = value;
		}
	}
	
	// Use this for initialization
	public override void Start () {
		m_fTime = Random.value;
	}
	
	// Update is called once per frame
	float refresh_start = -1;
	void	Update () {
		
		m_fTime += Time.deltaTime;
		
		float halfTime = 0.5f;
		// Time within a 1-second period: for m_fTime 1.3, (int)1.3 is 1, so yDelta is 0.3.
		float yDelta = m_fTime - (int)(m_fTime / halfTime / 2f) * halfTime * 2f;
		// Triangle wave from 10 down to 0 and back: yDelta 0.3 gives (0.5-0.3)/0.5*10 = 4.
		yheight = (yDelta > halfTime) ? (yDelta - halfTime) / halfTime * 10 : (halfTime - yDelta) / halfTime * 10;
		
		// About 0.3 seconds after Refresh the chest snaps back to its local origin and the timer
		// is cleared.
		if( refresh_start > 0 && Time.time - refresh_start > 0.3f)
		{
			transform.localPosition = Vector3.zero;
			refresh_start = -1;
		}
	}
	
	private bool checkThis()
	{
		if(chestid == 6)
			return true;
		
		// For example, when chest_open is 2 only chest 3 passes, while chest 6 always passes.
		return chestid == Global.character_.grave.chest_open + 1;
	}
	
	public void Open()
	{
		animation.Rewind(open_anim);
		animation.Play(open_anim);
		for( int i = 0; i < opening_particles.Length; ++i )
		{
			opening_particles[i].emit = true;
		}
		for( int i = 0; i < open_new_particles.Length; ++i )
		{
			open_new_particles[i].Play();
		}
	}
	public void Refresh()
	{
		refresh_start = Time.time;
		//play refresh anim
		animation.Play(refresh_anim);
		for(int i = 0; i < refresh_particles.Length; ++i)
		{
			refresh_particles[i].Play();
		}
	}
	void StopAllEffect()
	{
		for( int i = 0; i < opening_particles.Length; ++i )
		{
			opening_particles[i].emit = false;
		}
		for( int i = 0; i < refresh_particles.Length; ++i )
		{
			refresh_particles[i].Stop();
		}
	}
	new void OnGUI () { 
		
		if( Camera.main == null )
			return;
		
		// Drawing follows this chest's enabled state, and the flag is restored to true after
		// EndGroup.
		__BaseUI.my_enabled = IsEnable();
		GUI.depth = __BaseUI.UIDepth_Scene;
		
		Vector3 pos = mesh.transform.position;
		// Projects the top of the collider to the screen and flips y, because GUI coordinates
		// start at the top-left.
		pos.y = mesh.collider.bounds.center.y+mesh.collider.bounds.extents.y;
		pos = Camera.main.WorldToScreenPoint(pos);
		pos.y = Screen.height - pos.y;
		pos.x -= 5;
		pos.y -= 80;
		
		__BaseUI.BeginGroup(new Rect(pos.x, pos.y, 79, 100));
		if(checkThis())
		{
			Rect rect = new Rect(0, 20, 79, 72);
			checkHover(rect, "TreasureBoxBehaviour");
			if(!m_bHover)
				GUI.backgroundColor = new Color(0.9f,0.9f,0.9f,1f);
			if(_showTip)
			{
				if(chestid == 6)
					__BaseUI.Box(new Rect(5,yheight +15 , 48, 52), GraveChestUI.ui_kaibao2);
				else
					__BaseUI.Box(new Rect(5, yheight +15 , 48, 52), GraveChestUI.key_icon);
			}
			GUI.backgroundColor = new Color(1f,1f,1f,1f);
			if(_showTip && GUI.Button(rect, string.Empty, __BaseUI.normalStyle))
			{
				doBattle();
			}
		}
		__BaseUI.EndGroup();
		__BaseUI.my_enabled = true;
		
	}
	
	void doBattle()
	{
		if(chestid == 6)
		{
			var idx = Global.character_.grave.superchest_times + 1;
			// The super-chest cost index is capped at 8, so superchest_times 10 still reads
			// template 8.
			if(idx > 8)idx = 8;
			_grave_superchest_cost grave_superchest_cost = Global.getTemplate("grave_superchest_cost", (uint)idx) as _grave_superchest_cost;
			// Gold is not checked here; the consume UI calls SuperOk with the player's answer.
			if(grave_superchest_cost != null && showTip)
				BaseUI.GetConsumeUI().setConsume((int)grave_superchest_cost.gold, (byte)42, SuperOk);
		}
		else
		{
			var idx = Global.character_.grave.chest_times + 1;
			_grave_chest_cost grave_chest_cost = Global.getTemplate("grave_chest_cost", (uint)idx) as _grave_chest_cost;
			// The regular chest opens at once only if the template exists and money covers it,
			// otherwise a message box routes to OnNoMoney.
			if(grave_chest_cost != null && grave_chest_cost.money <= Global.character_.money)
			{
				ParentUI.cs_grave_open_chest_0x34E();
			}
			else
			{
				// 显示余额不足窗口
				__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(424u/*余额不足*/), rmg, OnNoMoney, true);	
			}
		}
	}
	
	/// <summary>
	/// 余额不足后的处理
	/// </summary>
	void OnNoMoney(bool bOK, object[] objs)
	{
		// Confirming leads to the wealth UI to top up.
		if(bOK)
		{
			// 补充余额
			MainUI._resource_wealth();
		}
	}
	
	void SuperOk(bool bOK, object[] objs)
	{
		if(bOK)
		{
			ParentUI.cs_grave_super_chest_0x35B();	
		}
	}
	
	protected override void MyMouseEnter ()
	{
		if(checkThis())	
		{
			base.MyMouseEnter ();
			// The tooltip turns on only while the parent UI is enabled.
			if (!ShowTooltip && ParentUI.IsEnable()) {
				ShowTooltip = true;
			}
		}
	}
	
	public override void drawTooltips (string tip)
	{
		TooltipUI tooltip = __BaseUI.GetTooltipUI();
		if(!checkThis())
			return;
		
		// OnMouseOver sets tips starting with "TreasureBox", so other tooltip keys are ignored.
		if (tip.Contains("TreasureBox")) {
			if(chestid == 6)
			{
				var idx = Global.character_.grave.superchest_times + 1;
				if(idx > 8)idx = 8;
				_grave_superchest_cost grave_superchest_cost = Global.getTemplate("grave_superchest_cost", (uint)idx) as _grave_superchest_cost;
				if(grave_superchest_cost != null)
				{
					string tip1 = string.Format(__BaseUI.load_str(493u), grave_superchest_cost.gold) + name;
					tooltip.ShowTooltipCommon2(tip1, "TreasureBox", 200);
				}
			}
			else
			{
				var idx = Global.character_.grave.chest_times + 1;
				_grave_chest_cost grave_chest_cost = Global.getTemplate("grave_chest_cost", (uint)idx) as _grave_chest_cost;
				if(grave_chest_cost != null)
				{
					string tip1 = string.Format(__BaseUI.load_str(476u), grave_chest_cost.money) + name;
					tooltip.ShowTooltipCommon2(tip1, "TreasureBox", 200);
				}
			}
		}
		
	}
	
	void OnMouseDown() {
		ShowTooltip =false;
		TooltipUI.setTooltip (this, string.Empty);
	}
	
	protected override void MyMouseExit ()
	{
		// Exit is ignored while the hover flag is still set.
		if(m_bHover)
			return;
		base.MyMouseExit ();
		
		if(ShowTooltip)
			ShowTooltip =false;
		TooltipUI.setTooltip (this, string.Empty);
	}
	
	void OnMouseOver() {
		TooltipUI.setTooltip (this, "TreasureBox" + Global.character_.grave.superchest_times);
	}
	
	
	void OnMouseUp()
	{
		// Clicks are ignored after DisableMouseDown, or while this component or its UI is
		// disabled.
		if( !detectMouseClick || !enabled || !IsEnable() ) 
			return;
		
		if(checkThis() && _showTip)
		{
			doBattle();
		}
	}
	
	void DisableMouseDown()
	{
		detectMouseClick = false;
	}
	
	void EnableMouseDown()
	{
		detectMouseClick = true;
	}
}
