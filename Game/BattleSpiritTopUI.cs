/*
 * Draws each army's spirit-beast badge in the top corners of the battle screen and shows that
 * beast's tooltip while the mouse is over its badge. PrepareLoading reads both armies' beasts on
 * first visibility and queues the spirit bundles only if at least one beast exists. Show then
 * loads head, name and background textures from those bundles into one slot per army. Web_OnGUI
 * draws the left_side army's badge normally and the other army's badge mirrored at the right edge,
 * then draws the hovered tooltip last.
 */
using UnityEngine;

public class BattleSpiritTopUI : BaseUI
{
	private BattleUI battle_ui;
	private Texture2D tex_spirit_bg; //魂兽右下角底图
	/// <summary>
	/// Army index drawn on the left: 0 normally and 1 when the battle UI inverts display sides; the
	/// other army, 1 - left_side, is drawn on the right.
	/// </summary>
	private int left_side;

	/// <summary>
	/// Layout offsets for the left badge; the right badge reuses them as Screen.width minus the
	/// offset minus the element width.
	/// </summary>
	private readonly float dragon_head_left_x = 30f;
	private readonly float dragon_head_start_y = -30f;

	private readonly float dragon_di_left_x = 46f;
	private readonly float dragon_di_start_y = 36f;

	private readonly float dragon_name_left_x = 55f;
	private readonly float dragon_name_start_y = 98f;

	/// <summary>
	/// Filled from army 0 and army 1 in PrepareLoading; drawing picks the screen side through
	/// left_side.
	/// </summary>
	private game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo[] spirit_info = new game.net.data.StoC.BattleReport.ArmyInfo.SpiritBeastInfo[2]; //当前展示的魂兽，左边数组0，右边数组1

	private Texture2D[] tex_spirit_head_array = new Texture2D[2]; //当前显示的魂兽龙头，左右各1个
	private Texture2D[] tex_spirit_name_array = new Texture2D[2]; //当前显示的魂兽文字名，左右各1个

	/// <summary>
	/// Set by whichever badge the mouse is over during a Web_OnGUI pass, so a tooltip appears only
	/// while hovering.
	/// </summary>
	private SpiritBeastTooltip active_spirit_tt; //活动魂兽tooltip信息

	public override void Start()
	{
		visible_count = false;
		base.Start();
		battle_ui = GetComponent<BattleUI> ();
	}

	public override void PrepareLoading (string id)
	{
		if(first_visible)
        {
            left_side = battle_ui.InvertDisplaySide ? 1 : 0;

            spirit_info[0] = battle_ui.getArmyInfo(0).beast;
            spirit_info[1] = battle_ui.getArmyInfo(1).beast;

            // The spirit bundles are skipped only when neither army has a beast.
            if(!(null == spirit_info[0] && null == spirit_info[1]))
            {
                AddAsset("ui_spirit");
                AddAsset("ui_spiriticon");
			}

			CollectingStart();
		}
	}

	protected override void Show()
	{
		base.Show();
		InitSpiritResource();

		Visible();
	}

    private void InitSpiritResource()
    {
        AssetBundle ui_spiriticon = BaseAsset.was.GetAsset("ui_spiriticon");
        // Returning here leaves the texture slots as they were; on a first show they are still
        // null, so neither badge is drawn.
        if (ui_spiriticon == null)
            return;

        for (int i = 0; i < 2; i++)
        {
            // Clearing both slots hides this army's badge, because the draw methods check the head
            // texture before drawing anything.
            if (spirit_info[i] == null)
            {
                tex_spirit_head_array[i] = null;
                tex_spirit_name_array[i] = null;
                continue;
            }

            // Asset names join a prefix with the beast id, e.g. id 3 gives "icon_long3" and
            // "icon_zi3"; anything that is not a Texture2D becomes null through the as cast and
            // hides the badge.
            tex_spirit_head_array[i] = ui_spiriticon.Load("icon_long" + spirit_info[i].id) as Texture2D;
            tex_spirit_name_array[i] = ui_spiriticon.Load("icon_zi" + spirit_info[i].id) as Texture2D;
        }

        if (spirit_info[0] != null || spirit_info[1] != null)
        {
            tex_spirit_bg = ui_spiriticon.Load("ui_longdi") as Texture2D;
            // texStar is static, so this one star texture is shared by every SpiritBeastTooltip.
            SpiritBeastTooltip.texStar = BaseAsset.was.GetAsset("ui_spirit").Load("ui_star") as Texture2D;
        }
    }

	protected override void Web_OnGUI ()
	{
		GUI.depth = UIDepth_Announce;
		if(battle_ui.ArmyBehaviourCreated)
        {
            // Cleared every frame so a tooltip from an earlier frame does not linger once the
            // mouse leaves the badge.
            active_spirit_tt = null;
            
            //画攻守两方魂兽
            drawAttackerSpirit(tex_spirit_head_array[left_side], tex_spirit_name_array[left_side], battle_ui.getSpiritTooltip(left_side));
            drawDefenderSpirit(tex_spirit_head_array[1 - left_side], tex_spirit_name_array[1 - left_side], battle_ui.getSpiritTooltip(1 - left_side));

			//活动魂兽光环说明画tooltip，必须在最后才会遮挡在上面
			if( active_spirit_tt != null )
            {
                active_spirit_tt.draw();
			}
		}
	}

	private void drawAttackerSpirit(Texture2D tex_spirit_head, Texture2D tex_spirit_name, SpiritBeastTooltip spirit_tooltip)
    {
		if(tex_spirit_head != null)
        {
			GUI.DrawTexture (_rect (dragon_di_left_x, dragon_di_start_y, 99, 99), tex_spirit_bg);
			GUI.DrawTexture (_rect (dragon_head_left_x, dragon_head_start_y, 128, 159), tex_spirit_head);
			GUI.DrawTexture (_rect (dragon_name_left_x, dragon_name_start_y, 51, 30), tex_spirit_name);

			Rect activeRect = _rect (dragon_head_left_x, 0, 128, 120);
			// GUI rects measure y from the top of the screen while Input.mousePosition measures
			// from the bottom, so the rect is flipped: its new y is Screen.height minus its bottom
			// edge.
			activeRect.y = Screen.height - (activeRect.y + activeRect.height);
			if (activeRect.Contains (Input.mousePosition))
            {
				active_spirit_tt = spirit_tooltip;
			}
		}
	}

	private void drawDefenderSpirit(Texture2D tex_spirit_head, Texture2D tex_spirit_name, SpiritBeastTooltip spirit_tooltip)
    {
		if(tex_spirit_head != null)
        {
			//反转贴图，作镜像
			Rect reverse_image_info = new Rect (1f, 0, -1f, 1);

			// Right-aligned x example: with Screen.width 1280, 1280 - 46 - 99 = 1135 is passed to
			// _rect.
			GUI.DrawTextureWithTexCoords (_rect (Screen.width - dragon_di_left_x - 99, dragon_di_start_y, 99, 99), tex_spirit_bg, reverse_image_info); //图片右对齐
			GUI.DrawTextureWithTexCoords (_rect (Screen.width - dragon_head_left_x - 128, dragon_head_start_y, 128, 159), tex_spirit_head, reverse_image_info); //图片右对齐
			GUI.DrawTexture (_rect (Screen.width - dragon_name_left_x - 51, dragon_name_start_y, 51, 30), tex_spirit_name); //图片右对齐

			Rect activeRect = _rect (Screen.width - dragon_head_left_x - 128, 0, 128, 120); //图片右对齐
			activeRect.y = Screen.height - (activeRect.y + activeRect.height);
			if (activeRect.Contains (Input.mousePosition))
            {
				active_spirit_tt = spirit_tooltip;
			}
		}
	}
}
