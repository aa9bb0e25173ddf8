/*
 * Lists the player's nation phantoms as scrolling rows showing an ordinal, a city name and either
 * a soldier bar or a relive button. MyLoading shows the sub loading screen and queues
 * "ui_nationevent". Show then loads the styles from that bundle and re-enables the UI, and
 * Phone_OnGUI draws it each frame. The scroll position is kept in ScrollControl under the id
 * registered in Start.
 */
using UnityEngine;

public class NationPhantomUI : BaseUI
{
	Texture2D texCaption;
	GUIStyle ui_zi_biao3 = new GUIStyle();
	GUIStyle ui_di_hong = new GUIStyle();
	GUIStyle ui_di_lan = new GUIStyle();
	GUIStyle ui_binglitiao = new GUIStyle();
	_ButtonStyle btnRelive = new _ButtonStyle();

	int step = 59;
	int member_scrollid;

	public NationPhantomUI()
	{
	}
	
	public override void Start(){
		base.Start();
		member_scrollid = ScrollControl.RegisterInfo();
	}
	private void Update(){}
	
	public void MyLoading()
	{
		BaseAsset.lds.Visible_sub();
		DisableAll();
		
		AddAsset("ui_nationevent");
		CollectingStart(false);
		this.StartLoading();		
	}
	
	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_nationevent");
		texCaption = ab.Load("ui_zi_huanying") as Texture2D;
		ui_zi_biao3.normal.background = ab.Load("ui_zi_biao3") as Texture2D;
		ui_di_hong.normal.background = ab.Load("ui_di_hong") as Texture2D;
		ui_di_lan.normal.background = ab.Load("ui_di_lan") as Texture2D;
		ui_binglitiao.normal.background = ab.Load("ui_binglitiao") as Texture2D;
		btnRelive.make(ab, "button_fuhuo");
		
		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}

	protected override void Phone_OnGUI()
	{
		if(!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, texCaption)) return;
		
		BeginGroup(_rect_beginGroup(0, 0, 960, 640));

		Label(_rectCT(468, 53, 937, 576), string.Empty, _boxnew4Style);

		BeginGroup(_rect(42, 84, 878, 516));
		Label(_rect(0, 0, 878, 516), string.Empty, _boxnew6Style);
		Label(_rect(2, 2, 874, 44), string.Empty, ui_zi_biao3);

		BeginGroup(_rect(2, 43, 874, 557));
		int ww = 554;
		Rect viewRect = _rect(0, 0, 874, ww);
		// Content height grows by step per phantom, so 10 phantoms give 590 pixels inside the
		// 554-pixel view.
		Rect allRect = _rect(0, 0, 874, Global.nation_.phantoms.Count * step);
		Vector2 pos = ScrollControl.infos[member_scrollid].scrollpos;
		pos = GUIHacks.BeginScrollView(viewRect, pos, allRect, false, true, new GUIStyle(), _vertScroll1[0], step, 0, member_scrollid);
		ScrollControl.infos[member_scrollid].scrollpos = pos;
		int idx = 0;
		foreach(Database.NationPhantom p in Global.nation_.phantoms.Values) {
			// Rows wholly outside the visible window are skipped, but idx still advances so later
			// rows keep their y offset and numbering. For example, with pos.y at 200, row 2 ends
			// at 177 and is skipped, while row 3, starting at 177, is drawn.
			if((idx + 1) * step < pos.y || idx * step > pos.y + ww) {
				idx++;
				continue;
			}
			if(Global.nation_.me.side == (uint)Database._nation_city_template.SIDE.BLUE) {
				Label(_rect(0, idx * step, 874, 56), string.Empty, ui_di_lan);
			} else if(Global.nation_.me.side == (uint)Database._nation_city_template.SIDE.RED) {
				Label(_rect(0, idx * step, 874, 56), string.Empty, ui_di_hong);
			}
			Label(_rect(0, 56 + idx*step, 874, 9), string.Empty, _hLine);
			BeginGroup(_rect(0, idx*step, 874, step));
			// Phantoms with no soldiers are greyed. Otherwise the color follows the player's side,
			// falling back to green for a side that is neither blue nor red.
			Color clr = p.soldier <= 0 ? new Color(0.4f, 0.4f, 0.4f) : Global.nation_.me.side == (uint)Database._nation_city_template.SIDE.BLUE ? _clrCyanLight : Global.nation_.me.side == (uint)Database._nation_city_template.SIDE.RED ? _clrRed : _clrGreen;
			Label(_rect(59, 19, 120, 20), load_str(SHARE.String_ID.eStr_Nation_FhUiText01, idx+1), _textNLeft, _clrGreen, 20);
			Database.NationCity city = Global.nation_.getCity(p.idcity);
			if(city != null)
				Label(_rect(217, 19, 100, 20), city.data.name, _textNLeft, clr, 20);
			
			if(p.soldier > 0) {
				Label(_rect(390, 18, 259, 24), string.Empty, ui_binglitiao);
				float width = 1.0f;
				if(p.max_soldier != 0)
					width = ((float)p.soldier / (float)p.max_soldier);
				float lvw = (float)(251 * width);
				Box(_rect(394, 23, lvw, 14), _barGreenTex);
				OutlinedLabel(_rect(696, 20, 120, 20), p.soldier + "/" + p.max_soldier, _textLeft, _clrWhite, 20);
			} else {
				if(btnRelive.Button(IsEnable(), _rect(541, 3, 122, 48), string.Empty)) {
					NationPhantomCallUI script = GameObject.Find("Nation/NationUI").GetComponent<NationPhantomCallUI>();
					// The call UI is loaded for this phantom's city only when MainUI accepts it as
					// the active sub UI.
					if(MainUI.handle_sub_ui(script)) {
						script.MyLoading(p.idcity);
					}
				}
			}
			EndGroup();
			idx++;
		}
		GUIHacks.EndScrollView();
		EndGroup();

		EndGroup();
		
		EndGroup();
			
		if(EndGUI_PHONE()) {
			MainUI.SetSubUI(null);
		}
	}
}
