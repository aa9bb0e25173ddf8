/*
 * Draws an arrow texture rotated about the screen centre. Its visibility, angle and horizontal
 * offset come from SetDirection, and its texture comes from SetTexture. Nothing is drawn until a
 * texture is set and the flag is true.
 */
using UnityEngine;
using game.net.data.StoC;

public class TeamFightCityDirectionIndicator : MonoBehaviour 
{
	private Texture2D direction_arrow_texture;
	private bool show_direction_arrow = false;
	private float direction_arrow_angle = 0f;
	private float direction_arrow_offset = 0f;

	void Start () 
    {
	}
	
	void Update () 
    {
	}

	private void OnGUI()
    {
		if (direction_arrow_texture != null && show_direction_arrow)
        {
			GUI.depth = __BaseUI.UIDepth_Effect;
			// The matrix is saved and restored so the rotation does not affect GUI drawn
			// afterwards.
			Matrix4x4 save_matrix = GUI.matrix;
			GUIUtility.RotateAroundPivot(direction_arrow_angle, new Vector2(Screen.width / 2, Screen.height / 2));
			// The arrow's right edge sits offset pixels right of centre and is centred vertically,
			// so the rotation swings it around the middle of the screen.
			GUI.DrawTexture(new Rect(Screen.width / 2 + direction_arrow_offset - direction_arrow_texture.width, 
				                     (Screen.height - direction_arrow_texture.height) / 2,
				                	 direction_arrow_texture.width, 
				                	 direction_arrow_texture.height), 
				                	 direction_arrow_texture);
			GUI.matrix = save_matrix;
		}
	}

	public void SetDirection(bool flag, float angle, float offset)
    {
		show_direction_arrow = flag;
		direction_arrow_angle = angle;
		direction_arrow_offset = offset;
	}
	
	public void SetTexture(Texture2D tex)
    {
		direction_arrow_texture = tex;
	}
}
