/*
 * Draws one arrow texture rotated about the screen centre on the effect GUI layer. It shows only
 * while SetTexture has supplied a texture and SetDirection has enabled it.
 */
using UnityEngine;

public class NationCityDirectionIndicator : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
    private Texture2D direction_arrow_texture = null;
    private bool show_direction_arrow = false;
    private float direction_arrow_angle = 0.0f;
    private float direction_arrow_offset = 0.0f;
    void OnGUI()
    {
        if (direction_arrow_texture != null && show_direction_arrow)
        {
            GUI.depth = __BaseUI.UIDepth_Effect;

            Matrix4x4 oldGUIMat = GUI.matrix;

            GUIUtility.RotateAroundPivot(direction_arrow_angle, new Vector2(Screen.width / 2, Screen.height / 2));
            // The arrow's right edge sits offset px to the right of the screen centre, and the
            // arrow is vertically centred. The rotation therefore swings it around the centre at
            // that distance. For example, offset 0 with a 64-px-wide texture draws it from
            // centre-64 to centre.
            GUI.DrawTexture(new Rect(Screen.width / 2 + direction_arrow_offset - direction_arrow_texture.width, (Screen.height - direction_arrow_texture.height) / 2, direction_arrow_texture.width, direction_arrow_texture.height), direction_arrow_texture);

            // Restores the matrix so the rotation does not affect later GUI drawing in this frame.
            GUI.matrix = oldGUIMat;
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
