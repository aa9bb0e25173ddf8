/*
 * Draws a phone-layout recharge screen that offers three gold packages, each with a quantity
 * counter, a buy button and a price label. SubLoading shows the sub loader, disables the UI and
 * queues the "ui_iosbuy" bundle. Show then reads textures and button art from that bundle and from
 * "ui_share2", hides the loader and enables the screen again. Phone_OnGUI draws each row and sends
 * a purchase for row i to the matching PluginsCtl call with that row's quantity. Purchases are
 * gated by the shared XCodeMsgManager.allowBuy flag, which a press clears and a coroutine sets
 * again five seconds later.
 */
using UnityEngine;
using System.Collections;

public class IOSBuyUI:BaseUI {
	private Texture2D title;
	private Texture2D ui_jinbi;
	private Vector2 scale = new Vector2(1f, 1f);
	private Vector2 cnScreen = new Vector2(1024, 768);
	/// <summary>
	/// Per-row purchase quantity, indexed like buy_pacakge. It starts at 1, and the minus button
	/// never takes it below 1.
	/// </summary>
	private int[] buyNumber = new int[] {1, 1, 1};
	public static string[] productName = new string[] {"60金币", "600金币", "6000金币"};
	private int[] productCost = new int[] {6, 60, 588};
	/// <summary>
	/// Static default prices, which Phone_OnGUI swaps for XCodeMsgManager's array once that array
	/// has a first entry.
	/// </summary>
	public static string[] productCostName = new string[] {"￥6", "￥60", "￥588"};
	private Texture2D[] buy_pacakge = new Texture2D[3];
	
	private GUIStyle bgBox = new GUIStyle();
	private GUIStyle buyNumberStyle = new GUIStyle();
	private _ButtonStyle btn_left = new _ButtonStyle();
	private _ButtonStyle btn_right = new _ButtonStyle();
	private _ButtonStyle btn_goumai2 = new _ButtonStyle();
	private GUIStyle packageNameText = new GUIStyle();
	private GUIStyle goldKuang = new GUIStyle();
	
	public override void Start() {
		base.Start();
	}
	
	/// <summary>
	/// Must run before Show, because Show loads from the "ui_iosbuy" bundle that AddAsset queues
	/// here.
	/// </summary>
	public void SubLoading() {
		BaseAsset.lds.Visible_sub();
		DisableAll();
		AddAsset("ui_iosbuy");
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show() {
		base.Show();
		AssetBundle ab = BaseAsset.was.GetAsset("ui_iosbuy");
		title = ab.Load("ui_chongzhi") as Texture2D;
		ui_jinbi = ab.Load("ui_jinbi") as Texture2D;
		buy_pacakge[0] = ab.Load("ui_buy_package1") as Texture2D;
		buy_pacakge[1] = ab.Load("ui_buy_package2") as Texture2D;
		buy_pacakge[2] = ab.Load("ui_buy_package3") as Texture2D;
		btn_right.make(ab, "button_add");
		btn_left.make(ab, "button_reduce");
		btn_goumai2.make(ab, "button_goumai2");
		buyNumberStyle.normal.background = ab.Load("ui_kuang") as Texture2D;
		buyNumberStyle.normal.textColor = Color.yellow;
		buyNumberStyle.alignment = TextAnchor.MiddleCenter;
		buyNumberStyle.fontSize = 20;
		buyNumberStyle.fontStyle = FontStyle.Bold;
		packageNameText.alignment = TextAnchor.MiddleCenter;
		packageNameText.fontSize = 20;
		packageNameText.fontStyle = FontStyle.Bold;
		bgBox.normal.background = ab.Load("ui_kuang") as Texture2D;
		ab = BaseAsset.was.GetAsset("ui_share2");
		goldKuang.normal.background = ab.Load("ui_kuang_di15") as Texture2D;
		goldKuang.alignment = TextAnchor.MiddleCenter;
		goldKuang.fontSize = 18;
		goldKuang.fontStyle = FontStyle.Bold;
		bgBox.normal.background = ab.Load("ui_newkuang") as Texture2D;
		bgBox.border.left = 50;
		bgBox.border.right = 50;
		bgBox.border.top = 50;
		bgBox.border.bottom = 50;
		// Undoes the loader and disabled state that SubLoading set up.
		BaseAsset.lds.Hide();
		Visible();
		EnableAll();
	}
	
	protected override void Phone_OnGUI() {
    if (!base.BeginGUI_PHONE(__BaseUI.UIDepth_Sub, __BaseUI._bgStyle_phone, title))
      return;
    __BaseUI.BeginGroup(__BaseUI._rect_beginGroup(0, 0, 960, 640));
    base.DrawTopBar(ui_jinbi, __BaseUI._iconGold, ((Database._character)Global.character_).gold.ToString(), false);
    __BaseUI.Label(__BaseUI._rect_container(11, 53, 937, 576), string.Empty, __BaseUI._boxnew4Style);
    __BaseUI.Label(__BaseUI._rect_container(32, 74, 896, 535), string.Empty, __BaseUI._boxnew11Style);
    for (int i = 0; i < buy_pacakge.Length; i++)
    {
      // Rows are 168 apart and 158 tall, leaving a 10-pixel gap: row 0 starts at y=92, row 1 at
      // 260 and row 2 at 428.
      __BaseUI.BeginGroup(__BaseUI._rect_container(65, 92 + i * 168, 828, 158));
      __BaseUI.Label(__BaseUI._rect(0, 0, 828, 158), string.Empty, __BaseUI._boxnewStyle);
      GUI.DrawTexture(__BaseUI._rect_container(26, 21, 152, 130), buy_pacakge[i]);
      __BaseUI.Label(__BaseUI._rect_container(194, 61, 100, 22), productName[i].ToString(), packageNameText, __BaseUI._clrEarthYellow, 28);
      // Without isOpenNumber the counter buttons are not drawn, so the quantity stays as it is,
      // but it is still shown.
      if (XCodeMsgManager.isOpenNumber)
      {
        // The button is evaluated before the bound check, so it is always drawn; for example 2
        // drops to 1, and later presses are ignored.
        if (btn_left.Button(true, __BaseUI._rect(376, 34, 78, 78), string.Empty) && buyNumber[i] > 1)
        {
          buyNumber[i] = buyNumber[i] - 1;
        }
        if (btn_right.Button(true, __BaseUI._rect(535, 34, 78, 78), string.Empty))
        {
          buyNumber[i] = buyNumber[i] + 1;
        }
      }
      __BaseUI.Label(__BaseUI._rect(455, 56, 78, 36), buyNumber[i].ToString(), buyNumberStyle);
      if (btn_goumai2.Button(XCodeMsgManager.allowBuy, __BaseUI._rect(646, 47, 148, 56), string.Empty))
      {
        // Started before the plugin call, so the button comes back after five seconds whether or
        // not the purchase has finished.
        StartCoroutine(WaitForSetAllowBuy());
        if (i == 0)
        {
          UnityEngine.Debug.Log("IosBuyGold1");
          PluginsCtl.IosBuyGold1(buyNumber[i]);
        }
        else if (i == 1)
        {
          UnityEngine.Debug.Log("IosBuyGold2");
          PluginsCtl.IosBuyGold2(buyNumber[i]);
        }
        else if (i == 2)
        {
          UnityEngine.Debug.Log("IosBuyGold3");
          PluginsCtl.IosBuyGold3(buyNumber[i]);
        }
        // Clearing the shared flag disables all three buy buttons from the next GUI pass.
        XCodeMsgManager.allowBuy = false;
      }
      // This is a reference comparison, so after the first swap the static field already points at
      // XCodeMsgManager's array and later passes skip the assignment.
      if (XCodeMsgManager.productCostName[0] != null && productCostName != XCodeMsgManager.productCostName)
      {
        productCostName = XCodeMsgManager.productCostName;
      }
      __BaseUI.Label(__BaseUI._rect_container(646, 108, 148, 22), productCostName[i], __BaseUI._textCenter, __BaseUI._clrWhite, 22);
      __BaseUI.EndGroup();
    }
    __BaseUI.EndGroup();
    // A true result closes this screen by clearing MainUI's sub UI.
    if (base.EndGUI_PHONE())
      MainUI.SetSubUI(null);
	}
	
	IEnumerator WaitForSetAllowBuy() {
		yield return new WaitForSeconds(5);
		XCodeMsgManager.allowBuy = true;
	}
	
}
