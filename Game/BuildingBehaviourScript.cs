/*
 * Controls one building in the capital scene. setBuilding binds a Database.Building, plays its
 * animation and enters or leaves edit mode. While the shared static edit flag is on, Update drags
 * the building across the island grid under the mouse. Otherwise Web_OnGUI draws a bobbing widget
 * above it: a harvest icon, cooldown, idle or unlock button, chosen by the friend flag, build
 * time, product and timing fields. On release, mouse handlers route a click to a UI picked by
 * building id or type. Edit visibility is static, so every instance shares it, and EditVisible
 * shows or hides the build UI to match.
 */
using UnityEngine;

/// <summary>
/// 资源产出建筑
/// </summary>
public class BuildingBehaviourScript : MeshScript {

	/// <summary>
	/// 据点
	/// </summary>
	private bool m_bFriend = false;
	/// <summary>
	/// Web_OnGUI and the edit-drag part of Update use this without a null check, so setBuilding
	/// must run before they do.
	/// </summary>
	public Database.Building data;

	public bool m_bEdit = false;		// 编辑模式
	/// <summary>
	/// These three statics are shared by all buildings. The stored mouse position lets Update tell
	/// whether the cursor has moved since editing became visible.
	/// </summary>
	public static Vector3 m_prevMP = Vector3.zero;
	public static bool m_bMouseMove = false;
	public static bool m_bEditVisible = false;
	/// <summary>
	/// Only MyMouseUp reads this flag; DisableMouseDown and EnableMouseDown toggle it.
	/// </summary>
	public bool detectMouseClick = true;

	private float m_fTime = 0;			// Commander 移动顶部文字光效控制
	private float yheight;

	public override void Start () {
		base.Start();
		// A random start phase keeps the icons of different buildings from bobbing in step.
		m_fTime = UnityEngine.Random.value;
	}

	/// <summary>
	/// 设置建筑
	/// </summary>
	/// <param name="d">建筑</param>
	/// <param name="bEdit">编辑模式</param>
	/// <param name="bFriend">是不是据点</param>
	public void setBuilding(Database.Building d, bool bEdit, bool bFriend)
	{
		data = d;
		m_bFriend = bFriend;

		data.playAnim();

		CutSceneHelper cutSceneHelper = GetComponent<CutSceneHelper>();
		if(cutSceneHelper != null)
		{
			// 隐藏顶部定位绿箭头
			Destroy(cutSceneHelper);
		}

		// This runs last because the edit path calls EditVisible, which Update then follows using
		// the data set above.
		SetEdit(bEdit);
	}

	private void Update()
	{
        // A highlighted building drops its hover state as soon as a sub UI is open.
        if(bBright)
        {
            BaseUI subUI = MainUI.GetSubUI();
            if (subUI != null)
                base.MyMouseExit();
        }

		// Commander 移动顶部文字光效控制
		m_fTime+=Time.deltaTime;
		float fTime = 0.5f;
		// This is m_fTime modulo 1 second (period 2*fTime), turned into a triangle wave from 0 to
		// 10. For example, m_fTime=1.25 gives yy=0.25 and yheight=(0.5-0.25)/0.5*10=5.
		float yy = m_fTime-(int)(m_fTime/fTime/2)*fTime*2;
		yheight = yy>fTime ? (yy-fTime)/fTime*10 : (fTime-yy)/fTime*10;

		// Everything below only places the building while it is being dragged in edit mode.
		if(!m_bEditVisible)
			return;

		if(!Input.mousePosition.Equals(m_prevMP))
		{
			m_bMouseMove = true;
		}

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		// The mask covers every layer except layer 10.
		int mask = -1-(1 << 10);
		bool bFind=false;
        if (Physics.Raycast(ray,out hit,1000.0f,mask))
        {    
			Vector3 realPoint = hit.point;
			foreach(Database.BuildingIsland m_island in CapitalUI.curArea.m_islands.Values)
			{
				// Islands with zero width are skipped, and a hit more than 0.5 above or below the
				// island plane does not count.
				if(m_island.width == 0)
					continue;
				
				if(System.Math.Abs(m_island.pos.y-realPoint.y) > 0.5f)
					continue;

				Rect r = new Rect(m_island.pos.x,m_island.pos.z,m_island.width*Database.Building._step,m_island.height*Database.Building._step);
				if(r.Contains(new Vector2(realPoint.x,realPoint.z)))
				{
					// The grid cell is truncated toward zero. For example, a hit 2.7 steps from
					// the rect edge gives ax=2, and with area 2 the building centre lands at r.x+3
					// steps, the middle of its 2-cell footprint.
					int ax = (int) ((realPoint.x - r.x)/Database.Building._step);
					int ay = (int) ((realPoint.z - r.y)/Database.Building._step);
					realPoint.x = r.x + (ax+data.data.area/2f)*Database.Building._step;			// 建筑定位到格子中心
					realPoint.z = r.y + (ay+data.data.area/2f)*Database.Building._step;
					data.idisland = m_island.id;
					data.x = (byte)ax;
					data.y = (byte)ay; 
					bFind = true;
					break;
				}
			}
			// The building is lifted slightly above the hit surface.
			realPoint.y+=0.05f;
			data.root.transform.position = realPoint;
		}
		else
		{
			// When nothing is hit, the building keeps its current distance from the camera and
			// slides along the mouse ray.
			Vector3 vdir = Camera.main.transform.position - data.root.transform.position;
			data.root.transform.position = Camera.main.transform.position + vdir.magnitude * ray.direction;
		}

		// idisland 0 marks the position as off any island; setColor runs after this every frame.
		if(!bFind)
		{
			data.idisland = 0;
		}
		
		data.setColor();

        // A release only ends dragging once the mouse has moved, so the click that started editing
        // does not end it at once.
        if (m_bMouseMove && Input.GetMouseButtonUp(0))
            EditVisible(false);
    }

	protected override void Web_OnGUI()
	{
		/// 编辑模式下不显示工作状态
		if(m_bEdit || Camera.main == null)
			return;

		// 如果还没有进驻时间，就不要显示收取按钮
		if(!m_bFriend && data.automatic && TimeUtil.Now < data.start_time+3600)
			return;

		// Enablement is forced for this widget only and restored to true at the end.
		__BaseUI.my_enabled = IsEnable();
		
		GUI.depth = __BaseUI.UIDepth_Scene;
		
		// The anchor is the top of the collider bounds when a collider exists. Screen y is flipped
		// into GUI space, and the 71x130 group is offset up and left.
		Vector3 v = data.mesh.transform.position;
		if(data.mesh.collider != null) v.y = data.mesh.collider.bounds.center.y+data.mesh.collider.bounds.extents.y;
		v = Camera.main.WorldToScreenPoint(v);
		v.y = Screen.height - v.y;
		v.x -= 30;
        v.y -= 80;

        __BaseUI.BeginGroup(new Rect(v.x, v.y, 71, 130));

		if(m_bFriend)
		{
			// 具体建筑收取在 harvest函数里判断
			drawHarvest();
		}
		else if(data.build_time > 0)
		{
			// 建造中不显示
		}
		else
		{
			// 划地 自动建造 或 民房内 收取资源
			if(data.automatic)
			{
				if(TimeUtil.Now >= ((Database.Building)data).start_time+3600)		// 放满资源 1个小时
				{
					drawHarvest();
				}
			}
			else if(data.data.type == 5 && data.idproduct == 0)		// 升星台或兵营 并未生产
			{
				if(data.cd_time > TimeUtil.Now)
				{
					drawCD();
				}
				else
				{
					drawIdle();
				}
			}
			else if(data.idbuilding == 2)	// 国库 前往解锁
			{
				if(CapitalUI.b_shop.Button(true,__BaseUI._rect(0,50,73,73),string.Empty))
				{
					((MainUI)GameObject.Find("Capital/CapitalUI").GetComponent<MainUI>()).SendMessage("_resource_depot");
				}
			}
			else
			{
				drawHarvest();
			}
		}

		__BaseUI.EndGroup();
		
		__BaseUI.my_enabled = true;
	}
	
	/// <summary>
	/// 显示休息
	/// </summary>
	private void drawStop()
	{
		GUI.DrawTexture(__BaseUI._rect(13,yheight,44,44),CapitalUI.texSleep);
		GUI.DrawTexture(__BaseUI._rect(0,40,71,38),CapitalUI.texStop);
	}
	
	/// <summary>
	/// 显示空闲
	/// </summary>
	private void drawIdle()
	{
		GUI.DrawTexture(__BaseUI._rect(13,yheight,44,44),CapitalUI.texSleep);
	}

	/// <summary>
	/// 显示CD
	/// </summary>
	private void drawCD()
	{
		GUI.DrawTexture(__BaseUI._rect(13,yheight,44,44),CapitalUI.texCD);
		GUI.DrawTexture(__BaseUI._rect(0,40,71,23),CapitalUI.texCDFrame);
		
		int rest = (int)(data.cd_time - TimeUtil.Now);
		__BaseUI.Label(__BaseUI._rect(0,40,71,23),Global.getFormatTime(rest),__BaseUI._numCenter,__BaseUI._clrRed);
	}

	/// <summary>
	/// 显示收获按钮、
	/// </summary>
	private void drawHarvest()
	{
		// The timing checks are repeated here because the friend branch of Web_OnGUI calls this
		// without them. For friend buildings, CanInteract decides instead.
		if(data.idproduct == 0)
			return;

		if(!m_bFriend)
		{
			if(data.automatic && data.start_time+3600 > TimeUtil.Now)
				return;

			if(!data.automatic && data.start_time+data.product.time > TimeUtil.Now)
				return;	
		}

		// 据点互动
		if(m_bFriend && !CanInteract())
			return;

		Rect rect = new Rect(0,0,71,78);
		checkHover(rect,"BuildingBehaviourScript");
		if(m_bFriend)
		{
			if(!m_bHover)
				GUI.backgroundColor = new Color(1.0f,1.0f,1.0f,1.0f);

		__BaseUI.Box(__BaseUI._rect(13,yheight,46,50),data.product.texIcon);
			GUI.backgroundColor = new Color(1.1f,1.1f,1.1f,1.0f);
			// The invisible button covers the whole 71x78 area over the icon.
			if(GUI.Button(rect ,	string.Empty, __BaseUI.normalStyle))
			{
				FriendInteract();
			}
		}
		else
		{
			if(!m_bHover)
				GUI.backgroundColor = new Color(0.9f,0.9f,0.9f,1.0f);
			
		__BaseUI.Box(__BaseUI._rect(13,yheight,44,44),data.product.texIcon);
			GUI.backgroundColor = new Color(1.0f,1.0f,1.0f,1.0f);
			if(CapitalUI.btnHarvest.Button(true,rect,string.Empty))
			{
				BuildingHarvestUI.wantHarvest(data, null, true);
			}
		}
	}

	/// <summary>
	/// 据点 互动 - 判断我是否可以互动
	/// </summary>
	/// <returns><c>true</c> if this instance can interact; otherwise, <c>false</c>.</returns>
	private bool CanInteract()
	{
		if(!data.data.interact || data.idproduct == 0)
			return false;		// 未设置

		// Returns false if an interaction is already recorded for this building of the current
		// friend.
		foreach(Database._character_building_interact i in Global.character_.building_interacts)
		{
			if(i.idfriend == CapitalFriendUI.myfriend.id && i.idbuilding == data.id)
			{
				// 互动过了
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// 据点 互动 - 点击处理
	/// </summary>
	private void FriendInteract()
	{
		// Checks run in order: UI 52 unlocked, friend is a fan, fewer than 10 interactions. The
		// first one that fails shows a message and stops.
		if(!Global.character_.checkUI(52))
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty,__BaseUI.load_str(20163),null);
			return;
		}

		if(!CapitalFriendUI.myfriend.isfans)
		{
			string str = __BaseUI.format(100,CapitalFriendUI.myfriend.name);
			__BaseUI.GetMessageBox().setMessage(string.Empty,str, null, EnableAll);
			return;
		}

		if(Global.character_.building_interacts.Count >= 10)
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, __BaseUI.load_str(20164), null);
			return;
		}

		BuildingInteractUI  ui = BaseUI.GetRootUI().GetComponent<BuildingInteractUI>();
		ui.MyLoading(data);
	}

#region 事件响应
	protected override void MyMouseEnter ()
	{
		if(m_bEdit)
			return;

		base.MyMouseEnter();

		if(!ShowTooltip)
		{
			ShowTooltip = true;
			TooltipUI.setTooltip(this,"Building");
		}
	}	

	protected override void MyMouseExit ()
	{
		if(m_bEdit)
			return;

		base.MyMouseExit();

		if (ShowTooltip)
		{
			ShowTooltip = false;
			TooltipUI.setTooltip(this, string.Empty);
		}
	}

	public override void drawTooltips(string tip)
	{
		TooltipUI ui = __BaseUI.GetTooltipUI();
		
		if (tip == "Building")
		{
			ui.ShowTooltipBuilding(data,"Building");
		}
	}

	protected override void MyMouseDown ()
	{
		if(m_bEdit)
		{
			// In edit mode, pressing on the building toggles whether it follows the mouse.
			MyMouseExit();

			VisibleMesh();
			EditVisible(!m_bEditVisible);
		}
	}		

	protected override void MyMouseUp ()
	{
		if(m_bEdit || !detectMouseClick || !enabled || !IsEnable())
			return;

		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		// A second raycast against the building's own geometry makes sure the release actually
		// lands on it.
		if (data == null || !data.Raycast(ray, out hit, 1000.0f))
			return;

		// 互动状态
		if(m_bFriend)
		{
			if(!CanInteract())
				return;

			FriendInteract();
		}
		else
		{
			// 建造中
			if(data.build_time > 0)
				return;
	
			// 建造物 执行特殊操作
			if(data.idbuilding == 1)					// 冥想场
			{
				((MainUI)GameObject.Find("Capital/CapitalUI").GetComponent<MainUI>()).SendMessage("_meditation");
			}
			else if(data.idbuilding == 2)				// 仓库
			{
				((MainUI)GameObject.Find("Capital/CapitalUI").GetComponent<MainUI>()).SendMessage("_resource_depot");
			}
			else if(data.idbuilding == 3)				// 兵营
			{
				MainUI._training();
			}
			else if(data.idbuilding == 4)				// 升星台
			{
				MainUI._army_star();
			}
			else if(data.data.type == 2)				// 划地收集器
			{
				GameObject.Find("Capital/CapitalUI").GetComponent<MainUI>().resource_partrol(data);
			}
			else if(data.data.type == 3)				// 民房
			{
				// Houses only report capacity and return early, so MyMouseExit below is skipped.
				__BaseUI.GetMessageBox().setMessage(string.Empty,__BaseUI.load_str(20165)+data.data.capacity,null);
				return;
			}
			else if(data.data.type == 9)				// 兵工厂
			{}
			else if(data.data.type == 10)				// 变身科技台
			{}
			else if(data.product != null || data.cd_time > TimeUtil.Now)
			{
				if(data.canHarvest())
				{
					BuildingHarvestUI.wantHarvest(data, OpenProductUI, true);
				}
				else
				{
					((BuildingHarvestUI)GameObject.Find("Capital/CapitalUI").GetComponent<BuildingHarvestUI>()).MyLoading(data);
				}
			}
			else
			{
				((BuildingProductUI)GameObject.Find("Capital/CapitalUI").GetComponent<BuildingProductUI>()).MyLoading(data, true, null);
			}
		}

		// Clears hover and tooltip after a handled click.
		MyMouseExit();
	}

	protected override void MyMouseOver ()
	{ 
		if(m_bEdit)
			return;

		TooltipUI.setTooltip(this,"Building");
	}
#endregion

	/// <summary>
	/// 禁用鼠标下压点击
	/// </summary>
	private void DisableMouseDown()
	{
		detectMouseClick = false;
	}

	/// <summary>
	/// 启用鼠标下压点击
	/// </summary>
	private void EnableMouseDown()
	{
		detectMouseClick = true;
	}

	public void SetEdit(bool bEdit)
	{
		m_bEdit = bEdit;
		if(m_bEdit)				// 编辑
		{
			MyMouseExit();

			VisibleMesh();
			EditVisible(true);
		}
		else					// 结束编辑
		{
			// Leaving edit mode clears the static flag directly instead of calling EditVisible, so
			// the build UI is not shown again here.
			m_bEditVisible = false;
		}
	}

	/// <summary>
	/// 编辑模式的UI控制
	/// </summary>
	/// <param name="bVisible"></param>
	public static void EditVisible(bool bVisible)
	{
		// This is static, so it switches dragging on or off for every building at once.
		m_bEditVisible = bVisible;
		if(m_bEditVisible)				// 编辑
		{
			// Saving the cursor position and resetting the move flag here makes the release check
			// in Update wait for fresh movement.
			m_prevMP = Input.mousePosition;
			m_bMouseMove = false;
			((BuildingBuildUI)GameObject.Find("Capital/CapitalUI").GetComponent<BuildingBuildUI>()).Hideme();
		}
		else							// 结束编辑
		{
			((BuildingBuildUI)GameObject.Find("Capital/CapitalUI").GetComponent<BuildingBuildUI>()).Visible();
		}
	}
	
	private void OpenProductUI()
	{
		// Automatic buildings get no product UI after harvesting.
		if(!data.automatic)
			((BuildingProductUI)GameObject.Find("Capital/CapitalUI").GetComponent<BuildingProductUI>()).MyLoading(data, true, null);
	}

}
