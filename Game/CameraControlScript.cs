/*
 * Moves the capital camera within limits set for the current area. Mouse drags, edge scrolling in
 * edit mode and the scroll wheel add up in mesh_mp, which is clamped to the active
 * CameraControlParam. Each input frame rebuilds the camera from a saved base pose: it dollies
 * along the camera's forward axis, then turns and orbits around mesh_lookat. changeArea switches
 * the area and its limits and starts a timed cutscene. While the cutscene runs, input is ignored;
 * when it ends, ResetCamera makes the new pose the base and the hidden UI is restored. OnGUI draws
 * arrows that call changeArea.
 */
using UnityEngine;
using System;

/// <summary>
/// Limits for one area. The mouse limits clamp mesh_mp. pos_limit z is the dolly distance reached
/// at the mouse z limit. angle_limit x and y are the yaw and pitch, in degrees, reached at the
/// mouse x and y limits.
/// </summary>
[Serializable]
public class CameraControlParam
{
    public string name = string.Empty;

    public Vector3 mouse_limit_min = new Vector3(-200, -200, -200);
    public Vector3 mouse_limit_max = new Vector3(200, 200, 200);
    public Vector3 pos_limit_min = new Vector3(-20, -20, -40);
    public Vector3 pos_limit_max = new Vector3(20, 20, 40);
    public Vector3 angle_limit_min = new Vector3(-5, -5, 0);
    public Vector3 angle_limit_max = new Vector3(5, 5, 0);
}
public class CameraControlScript : MonoBehaviour
{
    /// <summary>
    /// Area id n uses element n-1; Start takes element 0.
    /// </summary>
    public CameraControlParam[] control_params = new CameraControlParam[1];
    public CameraControlParam cur_param;

    /// <summary>
    /// Base pose from ResetCamera; each input frame starts again from it, so offsets do not
    /// compound.
    /// </summary>
    private Vector3 mesh_angle;
    private Vector3 mesh_pos;

    private Vector3 mesh_right;
    private Vector3 mesh_up;
    public Vector3 mesh_lookat = new Vector3(38.9f, 55.8f, 48.9f);
    /// <summary>
    /// Accumulated input offset, clamped to cur_param's mouse limits and zeroed by ResetCamera.
    /// </summary>
    private Vector3 mesh_mp;

    /// <summary>
    /// Mouse position at the press and after each drag step; the next drag delta is measured from
    /// it.
    /// </summary>
    Vector3 m_mousePos;
    bool m_bDrag = false;


    /// <summary>
    /// Seconds left in the running cutscene; while m_bCutScene is set, input and arrows are off.
    /// </summary>
    float m_fTime = 0;
    bool m_bCutScene = false;

    /// <summary>
    /// Drives the arrow blink and only advances while camera input is live.
    /// </summary>
    float m_fArrowTime;



    // Use this for initialization
    void Start()
    {
        cur_param = control_params[0];
        ResetCamera();

       

        // If an area is already chosen, the cutscene helper is removed; otherwise its scenes are
        // sent to PlayScene.
        CutSceneHelper temp = GetComponent<CutSceneHelper>();
        if (temp != null)
        {
            if (CapitalUI.curArea != null)
            {
                Destroy(temp);
            }
            else
            {
                temp.setOnPlayScene(PlayScene);
            }
        }
    }

    /// <summary>
    /// Maps a scene index to an area id, and other indices do nothing. bPlay is false, so
    /// changeArea only sets the timer, area and limits without calling Play.
    /// </summary>
    void PlayScene(int idx)
    {
        if (idx == 0)
        {
            changeArea(2, (byte)idx , false);
        }
        else if (idx == 2 || idx == 4)
        {
            changeArea(1, (byte)idx, false);
        }
        else if (idx == 3)
        {
            changeArea(4, (byte)idx, false);
        }
        else if (idx == 5)
        {
            changeArea(3, (byte)idx, false);
        }
    }

    /// <summary>
    /// Called after each cutscene so that the pose it leaves becomes the centre of the drag limits.
    /// </summary>
    void ResetCamera()
    {
        mesh_angle = camera.transform.eulerAngles;
        mesh_pos = camera.transform.position;

        mesh_right = camera.transform.right;
        mesh_up = camera.transform.up;
        mesh_mp = new Vector3(0, 0, 0);
    }

    void changeArea(byte idarea, byte idscene, bool bPlay)
    {
        if (CapitalUI.m_bFriend)
        {
            GameObject ui = GameObject.Find("CapitalFriend/CapitalFriendUI");
            if (ui != null)
            {
                ui.GetComponent<MainUI>().Hide();
                ui.GetComponent<CapitalFriendUI>().Hide();

                GameObject.Find("/Root/RootUI").GetComponent<ChatBehaviour>().Hide();
            }
        }
        else
        {
            GameObject ui = GameObject.Find("Capital/CapitalUI");

            if (ui != null)
            {
                // The build flag is raised only when BuildingBuildUI is not showing, which hides
                // the arrows during the cutscene; Update lowers it afterwards under the same test.
                if (!ui.GetComponent<BuildingBuildUI>().IsVisible())
                {
                    BuildingBuildUI.m_bBuildVisible = true;
                }

               
            }
        }

        CutSceneManager man = GetComponent<CutSceneManager>();
        // idscene must be a valid index into SceneList; the cutscene length comes from that entry.
        CutSceneSeq seq = man.SceneList[idscene];
        m_fTime = seq.scene_time;
        m_bCutScene = true;
        if (bPlay)
        {
            man.Play(idscene);
        }

        if (CapitalUI.building_areas != null && CapitalUI.building_areas.ContainsKey(idarea))
        {
            CapitalUI.curArea = CapitalUI.building_areas[idarea];
        }
        // Ids beyond the array keep the current limits.
        if (control_params.Length > idarea - 1)
        {
            cur_param = control_params[idarea - 1];			
        }
	}
	
	// Update is called once per frame
	void Update () {

        // Stores the press position so that the first drag frame measures from it.
        if (Input.GetMouseButtonDown(0))
        {
            m_mousePos = Input.mousePosition;
        }

        if (m_bCutScene)
        {
            m_fTime -= Time.deltaTime;
            if (m_fTime <= 0)
            {
                m_bCutScene = false;
                CutSceneManager man = GetComponent<CutSceneManager>();
                man.Stop();

                ResetCamera();
                if (CapitalUI.m_bFriend)
                {
                    GameObject ui = GameObject.Find("CapitalFriend/CapitalFriendUI");
                    if (ui != null)
                    {
                        ui.GetComponent<MainUI>().Visible();
                        ui.GetComponent<CapitalFriendUI>().Visible();

                        GameObject.Find("/Root/RootUI").GetComponent<ChatBehaviour>().Visible();
                    }
                }
                else
                {
                    GameObject ui = GameObject.Find("Capital/CapitalUI");

                    if (ui != null)
                    {
                        if (!ui.GetComponent<BuildingBuildUI>().IsVisible())
                        {
                            BuildingBuildUI.m_bBuildVisible = false;
                        }

                    }

                    if (ui == null) 
                    {
                        return;
                    }

                    // A building being placed is moved to the point under the screen centre. The
                    // ray skips layer 10 and reaches up to 1000 units; on a miss the point is 30
                    // units along the ray.
                    if (BuildingBuildUI.building != null)
                    {
                        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0));
                        RaycastHit hit;
                        int mask = ~(1 << 10);
                        Vector3 buildPos = ray.origin + ray.direction * 30;
                        if (Physics.Raycast(ray, out hit, 1000, mask))
                        {
                            buildPos = hit.point;
                        }

                        BuildingBuildUI.building.root.transform.position = buildPos;
                        BuildingBuildUI.building.idisland = 0;
                        BuildingBuildUI.building.setColor();
                    }
                }
            }
            return;
        }

        // An open screen freezes both the camera and the arrow blink.
        if (BaseUI.UICount_Visible > 0)
        {
            return;
        }

        m_fArrowTime += Time.deltaTime;

        Vector3 deltaMesh = Vector3.zero;

        // In edit mode, a pointer within 10 px of a screen edge scrolls at 200 units/s and
        // replaces dragging. Unity measures mousePosition.y from the bottom.
        if (BuildingBehaviourScript.m_bEditVisible)
        {
            float speed = 200 * Time.deltaTime;
            if (Input.mousePosition.x < 10)
            {
                deltaMesh.x = -speed;
            }
            else if (Input.mousePosition.x > Screen.width - 10)
            {
                deltaMesh.x = speed;
            }

            if (Input.mousePosition.y < 10)
            {
                deltaMesh.y = -speed;
            }
            else if (Input.mousePosition.y > Screen.height - 10)
            {
                deltaMesh.y = speed;
            }

        }
        else if (Input.GetMouseButton(0))
        {
            if (!Input.mousePosition.Equals(m_mousePos))
            {
                // A drag can start only outside the chat boxes; once started, it continues over
                // them.
                if (!m_bDrag && !ChatBehaviour.isMouseInChatBox() && !MessengerUI.isMouseInChatBox() )
                {
                    m_bDrag = true;
                }

                if (m_bDrag)
                {
                    // Old minus new, so the offset moves opposite to the pointer.
                    deltaMesh = m_mousePos - Input.mousePosition;
                }
                m_mousePos = Input.mousePosition;
            }

        }

        if (Input.GetMouseButtonUp(0))
        {
            if (m_bDrag || BuildingBehaviourScript.m_bEditVisible)
            {
                if (m_bDrag)
                {
                    m_bDrag = false;
                    transform.root.BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        if (Input.GetAxis("Mouse ScrollWheel") != 0 && !ChatBehaviour.isMouseInChatBox())
        {
            deltaMesh.z = Input.GetAxis("Mouse ScrollWheel") * 100;
        }

        if (deltaMesh.x != 0 || deltaMesh.y != 0 || deltaMesh.z != 0)
        {
            // The factor is 1 - z/400 on both sides. At z = 200 it is 0.5, which halves pan speed
            // when zoomed in; at z = -200 it is 1.5.
            float zoom = 1.0f;
            if (mesh_mp.z > 0)
            {
                zoom = 1.0f - mesh_mp.z / 400;
            }
            else if (mesh_mp.z < 0)
            {
                zoom = 1.0f - mesh_mp.z / 400;
            }


            mesh_mp.x += deltaMesh.x * zoom;
            mesh_mp.y += deltaMesh.y * zoom;
            mesh_mp.z += deltaMesh.z;

            // x, y and z are each clamped to the current area's mouse limits.
            if (mesh_mp.x > cur_param.mouse_limit_max.x)
            {
                mesh_mp.x = cur_param.mouse_limit_max.x;
            }
            if (mesh_mp.x < cur_param.mouse_limit_min.x)
            {
                mesh_mp.x = cur_param.mouse_limit_min.x;
            }

            if (mesh_mp.y > cur_param.mouse_limit_max.y)
            {
                mesh_mp.y = cur_param.mouse_limit_max.y;
            }
            else if (mesh_mp.y < cur_param.mouse_limit_min.y)
            {
                mesh_mp.y = cur_param.mouse_limit_min.y;
            }

            if (mesh_mp.z > cur_param.mouse_limit_max.z)
            {
                mesh_mp.z = cur_param.mouse_limit_max.z;
            }
            else if (mesh_mp.z < cur_param.mouse_limit_min.z)
            {
                mesh_mp.z = cur_param.mouse_limit_min.z;
            }


            camera.transform.position = mesh_pos;
            camera.transform.eulerAngles = mesh_angle;

            //z
            if (mesh_mp.z > 0)
            {
                // The dolly distance is proportional to mesh_mp.z. With the defaults, z = 100
                // gives 100/200*40 = 20 units forward. On the negative side, -100/-200*-40 gives
                // 20 units back.
                camera.transform.position += camera.transform.forward * mesh_mp.z / cur_param.mouse_limit_max.z * cur_param.pos_limit_max.z;
            }
            else if (mesh_mp.z < 0)
            {
                camera.transform.position += camera.transform.forward * mesh_mp.z / cur_param.mouse_limit_min.z * cur_param.pos_limit_min.z;
            }


            // The distance to mesh_lookat after the dolly is kept while the camera turns.
            float dis = (camera.transform.position - mesh_lookat).magnitude;


            //x
            if (mesh_mp.x > 0)
            {
                // Yaw follows mesh_mp.x, reaching angle_limit x at the mouse limit: 5 degrees at
                // 200, and -5 at -200.
                camera.transform.eulerAngles += new Vector3(0, mesh_mp.x / cur_param.mouse_limit_max.x * cur_param.angle_limit_max.x, 0);
            }
            else if (mesh_mp.x < 0)
            {
                camera.transform.eulerAngles += new Vector3(0, mesh_mp.x / cur_param.mouse_limit_min.x * cur_param.angle_limit_min.x, 0);
            }
            //y
            if (mesh_mp.y > 0)
            {
                camera.transform.eulerAngles += new Vector3(mesh_mp.y / cur_param.mouse_limit_max.y * cur_param.angle_limit_max.y, 0, 0);

            }
            else if (mesh_mp.y < 0)
            {
                camera.transform.eulerAngles += new Vector3(mesh_mp.y / cur_param.mouse_limit_min.y * cur_param.angle_limit_min.y, 0, 0);
            }


            // Places the camera dis behind the turned forward axis, then faces mesh_lookat, so the
            // camera orbits the point at a fixed distance.
            camera.transform.position = mesh_lookat - camera.transform.forward * dis;

            camera.transform.LookAt(mesh_lookat);
          

        }
	}

    void OnGUI()
    {
        if (m_bCutScene)
        {
            return;
        }

        Database.BuildingArea cur = CapitalUI.curArea;
        if (cur == null)
        {
            return;
        }

        // The arrows to the neighbouring areas (left, right, up, bottom), each beside the
        // neighbour's name, blink with m_fArrowTime; a click takes the camera there through the
        // side's cutscene. They rest while a screen is open or a building is placed, as the
        // camera's input does.
        if (BaseUI.UICount_Visible > 0 || BuildingBuildUI.m_bBuildVisible)
        {
            return;
        }

        GUI.depth = __BaseUI.UIDepth_Main;
        // Alpha pulses between 0.6 and 1.0 with |sin(3t)|, a cycle of about 1.05 s.
        GUI.color = new Color(1f, 1f, 1f, 0.6f + 0.4f * Mathf.Abs(Mathf.Sin(m_fArrowTime * 3f)));
        drawArrow(cur.data.left_area, cur.data.left_scene, 0, new Rect(100, Screen.height / 2, 60, 80), new Rect(160, Screen.height / 2 - 20, 40, 120));
        drawArrow(cur.data.right_area, cur.data.right_scene, 1, new Rect(Screen.width - 70, Screen.height / 2, 60, 80), new Rect(Screen.width - 110, Screen.height / 2 - 20, 40, 120));
        drawArrow(cur.data.up_area, cur.data.up_scene, 2, new Rect(Screen.width / 2 - 40, 100, 80, 60), new Rect(Screen.width / 2 - 60, 160, 120, 40));
        drawArrow(cur.data.bottom_area, cur.data.bottom_scene, 3, new Rect(Screen.width / 2 - 40, Screen.height - 160, 80, 60), new Rect(Screen.width / 2 - 60, Screen.height - 200, 120, 40));
        GUI.color = Color.white;
    }

    /// <summary>
    /// An area id of 0 marks no neighbour on that side. Left and right take the area's upright
    /// name (_v), up and bottom its level one (_h).
    /// </summary>
    void drawArrow(byte idarea, byte idscene, int side, Rect rcArrow, Rect rcName)
    {
        if (idarea == 0)
        {
            return;
        }

        GUI.DrawTexture(rcName, CapitalUI.texAreaNames[idarea - 1, side < 2 ? 1 : 0]);
        // A click plays the side's cutscene, because bPlay is true here.
        if (GUI.Button(rcArrow, new GUIContent(CapitalUI.texAreaArrows[side]), GUIStyle.none))
        {
            changeArea(idarea, idscene, true);
        }
    }
}
