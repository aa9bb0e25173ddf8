/*
 * Shows a popup that sells a phantom for a given city. MyLoading keeps the city id and loads the
 * bundle, and Show loads its textures. Drawing prices the phantom from how many the player has
 * bought. While the next-phantom time is more than 600 away it shows a countdown instead of the
 * buy button.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class NationPhantomCallUI : BaseUI
{	
    private uint idcity;
	
	GUIStyle ui_bar_huanying= new GUIStyle();
	GUIStyle ui_zi_gmhy = new GUIStyle();
	GUIStyle ui_bar_cd = new GUIStyle();

	_ButtonStyle btnCallPhantom = new _ButtonStyle();
	
	void Update()
	{
	}

	public override void Start ()
	{
		base.Start ();
	}

    public void MyLoading(uint _idcity)
	{
        idcity = _idcity;

		BaseAsset.lds.Visible_sub();
		DisableAll();

        AddAsset("ui_nationevent");

		CollectingStart(false);
		
		StartLoading();
	}

	protected override void Show()
	{
		base.Show();

        AssetBundle bundle = BaseAsset.was.GetAsset("ui_nationevent");
		
        ui_bar_huanying.normal.background = bundle.Load("ui_bar_huanying") as Texture2D;
		ui_zi_gmhy.normal.background = bundle.Load("ui_zi_gmhy") as Texture2D;
		ui_bar_cd.normal.background = bundle.Load("ui_bar_cd") as Texture2D;

		
		btnCallPhantom.make(bundle,"button_goumai");

		BaseAsset.lds.Hide();
		EnableAll();
		Visible();
	}

	override protected void Phone_OnGUI()
	{
		if (!BeginGUI(357,302,UIDepth_Sub,_boxmsgStyle, null))
		{
			return;
		}

        // The price is 100 plus 20 per earlier purchase, capped at 500. For example, 3 purchases
        // give 160 and 20 purchases reach 500.
        int cc = (100 + 20 * Global.nation_.me.phantom_times) < 500 ? (100 + 20 * Global.nation_.me.phantom_times) : 500;//当前次数可以购买最大的数量

		Label(_rect(78,19,206,26), "", ui_zi_gmhy);
        Label(_rect(211, 21, 239, 20), load_str(20459, new object[]{Global.nation_.me.phantom_times}), _textNLeft, _clrWhite, (int)20);

        SetMinFontSize_Phone((int)16);
        Label(_rect(111,49,136,20), load_str(21238), _textCenter, _clrCyan, 16);
        SetMinFontSize_Phone();

        BeginGroup(_rectCT(157,87,314,140));

        Label(_rect(0,0,314,140),"", ui_bar_huanying);

        Label(_rect(154,105,100,20), cc.ToString()+load_str(544), _textNLeft, _clrEarthYellow, (int)20);

        EndGroup();

        // Within 600 of the next-phantom time, or once it has passed, the buy button replaces the
        // countdown.
        if (Global.nation_.me.next_phantom_time > TimeUtil.Now && Global.nation_.me.next_phantom_time - TimeUtil.Now > 600)
        {
			Label(_rect(79,241,178,23), "", ui_bar_cd);
            Label(_rect(172,241,178,23), Global.getFormatTime((int)(Global.nation_.me.next_phantom_time - TimeUtil.Now)), _numNLeft, _clrWhite, 13);
            _btnHelp3.Button(IsEnable(),_rect(257,241,23,23), new GUIContent("", load_str(21246)));
        }
        else if (btnCallPhantom.Button(IsEnable(), _rect(120,241,122,48), string.Empty))
		{
            // A city may hold at most three phantoms. The purchase goes through the consume UI at
            // price cc, and NationUI.CallPhantomOK receives the city id.
            if (Global.nation_.getCityPhantomsCount(idcity) < 3)
            {
                BaseUI.GetConsumeUI().setConsume(cc, (byte)ConsumeItemType.BOX_TYPE_CALL_HUANYING, NationUI.CallPhantomOK, new object[] { idcity });
			}
			else
            {
                GetMessageBox().setMessage("", load_str(20959), rmg);
			}
		}

		if (EndGUI_PHONE(true, true, true)) 
		{
			MainUI.SetSubUI(null);
		}
	}

	public override void drawTooltips(string tip)
	{
		//触碰到小提示图标
		if (tip != null)
		{
            // The tip is shown as written; the help icon's tooltip already holds the loaded text.
            GetTooltipUI().ShowTooltipContent(string.Empty, tip, 500, _fontSize);		
		}
	}
}
