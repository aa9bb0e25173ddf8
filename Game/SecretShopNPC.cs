/*
 * Draws a button floating above this NPC that opens the secret shop; clicking the NPC's mesh does
 * the same. Each frame, Update projects a point height units above the NPC into GUI space, and
 * OnGUI draws the button there. The SpecialDay setter swaps the button's textures. btnSize is read
 * in Start only, so it stays zero unless SpecialDay was set before then.
 */
using UnityEngine;

public class SecretShopNPC : MeshScript
{
	public Texture2D tex_btn_normal;
	public Texture2D tex_btn_down;
	public Texture2D tex_btn_hover;

	public Texture2D tex_special_btn_normal;
	public Texture2D tex_special_btn_down;
	public Texture2D tex_special_btn_hover;
	
	public float height = 2;

    private GUIStyle btnStyle = new GUIStyle();
	
	private Vector2 btnSize = Vector2.zero;
    private Vector3 btnPos = Vector3.zero;

	public bool SpecialDay
	{
		set {
			if(value){
				btnStyle.normal.background = tex_special_btn_normal;
				btnStyle.hover.background = tex_special_btn_hover;
				btnStyle.active.background = tex_special_btn_down;
			} else {
				btnStyle.normal.background = tex_btn_normal;
				btnStyle.hover.background = tex_btn_hover;
				btnStyle.active.background = tex_btn_down;
			}
		}
	}
	
    public override void Start()
    {
        base.Start();
		
        if (btnStyle.normal.background != null)
        {
            btnSize.x = btnStyle.normal.background.width;
            btnSize.y = btnStyle.normal.background.height;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (Camera.main != null)
        {
            Vector3 pos = transform.position;
            pos.y += height;
            btnPos = Camera.main.WorldToScreenPoint(pos);
            // WorldToScreenPoint has its origin at the bottom left, and GUI at the top left, so y
            // is flipped.
            btnPos.y = Screen.height - btnPos.y;
        }
    }
	
	protected override void MyMouseDown ()
	{
		SendMessage("SwitchToIdle", SendMessageOptions.DontRequireReceiver);
		MainUI._secret_shop();
	}
    void OnGUI()
    {
		GUI.depth = __BaseUI.UIDepth_Scene;
        // The button is centred on the projected x, its bottom edge sits at that point, and its
        // size is scaled: a width of 64 with a scale of 1.5 gives 96, with the left edge at x−48.
        if (GUI.Button(new Rect(btnPos.x-btnSize.x*__BaseUI._screenScale/2, btnPos.y-btnSize.y*__BaseUI._screenScale, btnSize.x*__BaseUI._screenScale, btnSize.y*__BaseUI._screenScale), new GUIContent(string.Empty, "ButtonSecretShop"), btnStyle))
        {
            SendMessage("SwitchToIdle", SendMessageOptions.DontRequireReceiver);
            MainUI._secret_shop();
        }
		drawTooltips();
	}
	
	public override void drawTooltips(string tip)
	{
		TooltipUI tip_window = __BaseUI.GetTooltipUI();
		// Matches the tooltip set on the button's GUIContent.
		if(tip == "ButtonSecretShop")
		{
			tip_window.ShowTooltipCommon2(__BaseUI.get_string("ms_btn_tooltip"), tip, 200);
		}
	}
}
