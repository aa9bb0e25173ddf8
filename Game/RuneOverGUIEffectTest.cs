/*
 * Plays a test of effects drawn over an IMGUI panel: it centres a background texture, and clicking
 * a hidden button spawns one flying effect per entry in btn_position, each picked at random from
 * fly_effect_obj. Update moves every live flyer each frame along a straight line to a random
 * target, plus a sideways sine swing. After fly_time, a coroutine sends "Emit" to every over-GUI
 * effect and destroys that click's flyers. On each repaint, OnGUI places the effects under a
 * disabled orthographic camera that only sees layer 13, and renders it by hand into the panel's
 * pixel rectangle. Start must run first, because it creates that camera.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RuneOverGUIEffectTest : MonoBehaviour
{
    public Texture2D tex_bg;
    /// <summary>
    /// Each entry's pos is a point in the panel's GUI coordinates, and OnGUI converts it to a world
    /// position every repaint.
    /// </summary>
    public OverGUIEffectPosition[] effects;

    public Vector2[] btn_position = new Vector2[]{
        new Vector2(388, 129),
        new Vector2(388, 160),
        new Vector2(388, 191),
        new Vector2(388, 222),
        new Vector2(388, 253)
    };

    public Vector2[] effect_target_pos = new Vector2[]{
        new Vector2(200, 200),
    };

    public GameObject[] fly_effect_obj = new GameObject[5];
    public GameObject[] fly_effect_big_obj = new GameObject[5];

    public float fly_time = 0.8f;

    /// <summary>
    /// Must equal the bit in camGUI.cullingMask (1 &lt;&lt; 13), or the camera would not see these
    /// objects.
    /// </summary>
    private const int over_UI_effect_layer = 13;

    private GUIStyle blank = new GUIStyle();

    private class FlyingObj
    {
        public GameObject obj;
        public Vector3 target_pos;
        public Vector3 start_pos;

        public float create_time;
        public float rnd_dir;

        public Vector3 offset_dir;

        public float whole_dist;
    }

    /// <summary>
    /// Holds one inner list per click, and delay_effect removes that list by reference once its
    /// flight ends.
    /// </summary>
    private List<List<FlyingObj>> flying_obj = new List<List<FlyingObj>>();

    private Camera camGUI;

    // Use this for initialization
    void Start()
    {
        GameObject cam = new GameObject("GUICamera");
        cam.transform.parent = this.transform;
        camGUI = cam.AddComponent<Camera>();
        camGUI.enabled = false;
        camGUI.orthographic = true;
        camGUI.orthographicSize = 10f;
        camGUI.cullingMask = (1 << 13);
        camGUI.clearFlags = CameraClearFlags.Nothing;
        for (int i = 0; i < effects.Length; i++)
        {
            if (effects[i].obj != null)
            {
                BaseAsset.SetLayerRecursively(effects[i].obj, over_UI_effect_layer);       // set layer to over_UI_effect_layer
                effects[i].obj.transform.parent = cam.transform;
            }
        }

        for (int i = 0; i < fly_effect_obj.Length; i++)
        {
            if (fly_effect_obj[i] != null)
            {
                fly_effect_obj[i].SetActiveRecursively(false);
            }
        }

        for (int i = 0; i < fly_effect_big_obj.Length; i++)
        {
            if (fly_effect_big_obj[i] != null)
            {
                fly_effect_big_obj[i].SetActiveRecursively(false);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        for (int i = 0; i < flying_obj.Count; i++)
        {
            for (int j = 0; j < flying_obj[i].Count; j++)
            {
                FlyingObj obj = flying_obj[i][j];

                // Lerp clamps its fraction to 1, so after fly_time the object stays at the target
                // while the sine term keeps moving it until it is destroyed 0.5 s later; at a
                // quarter of fly_time, sin(π/2)=1 gives the full sideways offset of rnd_dir.
                obj.obj.transform.position = Vector3.Lerp(obj.start_pos, obj.target_pos, (Time.time - obj.create_time) / fly_time) + obj.offset_dir * Mathf.Sin((Time.time - obj.create_time) / fly_time * Mathf.PI * 2) * obj.rnd_dir;
            }
        }
    }

    void OnGUI()
    {
        if (tex_bg == null)
        {
            GUI.Box(new Rect(100, 100, 100, 100), "Need background texture");
            return;
        }

        float w = tex_bg.width;
        float h = tex_bg.height;

        Rect gui_group_rc = new Rect((Screen.width - tex_bg.width) / 2, (Screen.height - tex_bg.height) / 2, tex_bg.width, tex_bg.height);
        GUI.BeginGroup(gui_group_rc);

        // draw background
        GUI.Box(new Rect(0, 0, tex_bg.width, tex_bg.height), tex_bg, blank);

        // The button has an empty label and a blank style, so only the background art shows where
        // to click.
        if (GUI.Button(new Rect(180, 260, 40, 40), string.Empty, blank))
        {
            List<FlyingObj> flying_obj_per_btn = new List<FlyingObj>();
            for (int i = 0; i < btn_position.Length; i++)
            {
                // btn_position is relative to the group, so it is first converted to screen space,
                // and then y is flipped because GUI y grows downward while screen y grows upward.
                Vector2 start_pos_in_screen = GUIUtility.GUIToScreenPoint(new Vector2(btn_position[i].x, btn_position[i].y));

                start_pos_in_screen.y = Screen.height - start_pos_in_screen.y;

                // A z of 10 is the distance from the camera, so every flyer lies on the same plane
                // in front of camGUI.
                Vector3 start_pos = camGUI.ScreenToWorldPoint(new Vector3(start_pos_in_screen.x, start_pos_in_screen.y, 10f));

                // A null slot is picked at random like any other, so that button gets no flyer on
                // this click.
                GameObject obj_src = fly_effect_obj[Random.Range(0, fly_effect_obj.Length)];

                if (obj_src != null)
                {
                    FlyingObj obj = new FlyingObj();

                    obj.obj = Instantiate(obj_src, start_pos, Quaternion.identity) as GameObject;
                    obj.obj.SetActiveRecursively(true);

                    BaseAsset.SetLayerRecursively(obj.obj, over_UI_effect_layer);

                    Vector2 target_pos_in_screen = GUIUtility.GUIToScreenPoint(effect_target_pos[Random.Range(0, effect_target_pos.Length)]);
                    target_pos_in_screen.y = Screen.height - target_pos_in_screen.y;

                    obj.target_pos = camGUI.ScreenToWorldPoint(new Vector3(target_pos_in_screen.x, target_pos_in_screen.y, 10f));
                    obj.start_pos = start_pos;

                    obj.create_time = Time.time;
                    // Random.Range(0, 2) returns 0 or 1, so the sign is random, and the size lies
                    // between 0.5 and 1.
                    obj.rnd_dir = Random.Range(0.5f, 1f) * (Random.Range(0, 2) > 0 ? 1 : -1);

                    Vector3 dist = obj.target_pos - obj.start_pos;

                    // This rotates the travel direction by 90° in the XY plane: dist (3, 4) gives
                    // (4, -3), normalised to (0.8, -0.6).
                    obj.offset_dir = new Vector3(dist.y, -dist.x, 0).normalized;

                    flying_obj_per_btn.Add(obj);
                }
            }

            // The list is added even if it is empty, and the coroutine removes it later.
            flying_obj.Add(flying_obj_per_btn);

            StartCoroutine(delay_effect(flying_obj_per_btn));
        }

        // The effects are parented to camGUI in Start, so a child count of zero means there is
        // nothing to draw.
        if (Event.current.type == EventType.Repaint && camGUI != null && camGUI.transform.childCount > 0)
        {
            // pixelRect has its origin at the bottom left, so y is flipped: with a screen height
            // of 768, a group y of 184 and a height of 400, this gives 184.
            Rect pixel_rect = new Rect(gui_group_rc.x, Screen.height - gui_group_rc.y - gui_group_rc.height, gui_group_rc.width, gui_group_rc.height);

            camGUI.pixelRect = pixel_rect;

            for (int i = 0; i < effects.Length; i++)
            {
                if (effects[i].obj != null)
                {
                    Vector2 pos_in_screen = GUIUtility.GUIToScreenPoint(effects[i].pos);

                    pos_in_screen.y = Screen.height - pos_in_screen.y;

                    effects[i].obj.transform.position = camGUI.ScreenToWorldPoint(new Vector3(pos_in_screen.x, pos_in_screen.y, 10f));
                }
            }

            // The camera stays disabled, so it draws only here, on top of the GUI drawn so far in
            // this repaint.
            camGUI.Render();
        }

        GUI.EndGroup();
    }

    IEnumerator delay_effect(List<FlyingObj> list_obj)
    {
        // Waits the same fly_time that Update uses, so the effects fire as the flyers reach their
        // targets.
        yield return new WaitForSeconds(fly_time);

        for (int i = 0; i < effects.Length; i++)
        {
            if (effects[i].obj != null)
            {
                effects[i].obj.SendMessage("Emit", SendMessageOptions.DontRequireReceiver);
            }
        }

        for (int i = 0; i < list_obj.Count; i++)
        {
            Destroy(list_obj[i].obj, 0.5f);
        }

        flying_obj.Remove(list_obj);
    }
}
