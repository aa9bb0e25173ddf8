/*
 * Moves this transform by one-finger drags, keeping its position inside m_rect. Init places it and
 * supplies the camera used for screen-to-world conversion, so Update needs Init to have run first.
 * SetRect replaces the bounds and re-clamps the current position at once by calling OnMove with a
 * zero delta.
 */
using UnityEngine;

public class EntityMove : MonoBehaviour {
    private Camera m_camera;
    public Rect m_rect;
    private float m_moveScale;

    public void SetRect(Rect rect) {
        Debug.Log("Move Rect : " + rect);
        m_rect = rect;
        OnMove(Vector2.zero);
    }

    public void Init(Vector2 initPos, Camera c) {
        Init(initPos, c, 1);
    }
    public void Init(Vector2 initPos, Camera c,float moveScale) {
        transform.position = new Vector3(initPos.x, initPos.y, transform.position.z);
        m_moveScale = moveScale;
        m_camera = c;
    }

    void Update() {
        Debug.Log("uuuuu"+Input.touchCount);
        //单点触摸，拖拽移动摄像机
        if (Input.touchCount == 1) {
            if (Input.GetTouch(0).phase == TouchPhase.Moved) {
                Vector3 Sss=new Vector3(Input.GetTouch(0).deltaPosition.x, Input.GetTouch(0).deltaPosition.y, transform.position.z);
                // Subtracting the world point of the screen origin turns the finger's pixel delta
                // into a world-space delta at this depth.
                Sss=m_camera.ScreenToWorldPoint(Sss)-m_camera.ScreenToWorldPoint(new Vector3(0,0,transform.position.z));
                Debug.Log("uuuuu"+Sss);
                // The transform follows the finger's direction, scaled by m_moveScale, which
                // defaults to 1 in the short Init.
                OnMove(new Vector2(Sss.x, Sss.y) * m_moveScale);
            }
        }
    }
    //根据鼠标和手指移动移动摄像机
    void OnMove(Vector2 deltaMove) {
        Debug.Log(deltaMove);
        // When a bound has zero width or height, as CameraZoom produces when fully zoomed out,
        // that coordinate is pinned to the single allowed value.
        Vector3 newPos = transform.position;
        newPos = newPos + (Vector3)deltaMove;
        newPos.x=Mathf.Clamp(newPos.x,m_rect.xMin,m_rect.xMax);
        newPos.y = Mathf.Clamp(newPos.y,m_rect.yMin,m_rect.yMax);
        transform.position = newPos;
    }
}
