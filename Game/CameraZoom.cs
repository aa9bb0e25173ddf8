/*
 * Pinch-zooms an orthographic camera and keeps the pan limits of an EntityMove in step with the
 * zoom. Awake caches the Camera, and Init must come after it because Init writes through that
 * reference. Init sets the size, the limits and the outer rectangle. Update turns a two-finger
 * move into a world-space change in finger spacing. OnZoom clamps the new size, and ScaleRect
 * shrinks the outer rectangle by the visible half-extents and hands the result to
 * EntityMove.SetRect.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraZoom : MonoBehaviour {
    private Camera m_camera;
    //fov的领域
    public float m_maxFOV;
    //最小值
    public float m_minFOV;
    public EntityMove m_move;
    public float m_rectScale;
    public float m_init;
    //最大视域下的矩形
    public Rect m_scopeRect;
    /// <summary>
    /// Multiplier on the pinch delta. It is set only by Init, so until Init runs it is 0 and
    /// pinches leave the size unchanged.
    /// </summary>
    private float m_zoomScale;

    private Vector2 curDist;
    private Vector2 preDist;
    private float touchDelta;
    

    void Awake() {
        m_camera = GetComponent<Camera>();
    }
    
    public void Init(float init,Rect scopeRect,float min,float max) {
        Init(init, scopeRect, min, max, null, 1);
    }
   

    public void Init(float init, Rect scopeRect, float min, float max,EntityMove move,float zoomScale) {
        m_camera.orthographicSize = init;
        m_minFOV = min;
        m_maxFOV = max;
        m_zoomScale = zoomScale;
        m_move = move;
        m_scopeRect = scopeRect;
        m_init = init;
        ScaleRect(init);
    }

    /// <summary>
    /// Maps the current size to 1 at m_minFOV and 0 at m_maxFOV. For example, with min 2, max 10
    /// and size 6 it returns 1 - 4/8 = 0.5. The min and max must differ.
    /// </summary>
    public float GetScale() {
        return 1 - ((camera.orthographicSize - m_minFOV) / (m_maxFOV - m_minFOV));
    }

    void Update() {
        
        //多点触摸, 放大缩小
        if (Input.touchCount == 2) {
            // Both touches must be in the Moved phase, so a pinch with one finger held still does
            // not zoom.
            if (Input.GetTouch(0).phase == TouchPhase.Moved) {
                if (Input.GetTouch(1).phase == TouchPhase.Moved) {
                    curDist = Input.GetTouch(0).position - Input.GetTouch(1).position; //计算位置
                    Vector3 ssss=new Vector3(curDist.x, curDist.y, transform.position.z);
                    // Converting the offset and the screen origin, then subtracting, leaves only
                    // the screen-to-world scale, so the finger spacing is measured in world units.
                    ssss=m_camera.ScreenToWorldPoint(ssss)-m_camera.ScreenToWorldPoint(new Vector3(0,0,transform.position.z));
                    curDist = new Vector2(ssss.x, ssss.y);
                    // Subtracting deltaPosition from each touch gives its position in the previous
                    // frame, and that spacing is converted the same way.
                    preDist = ((Input.GetTouch(0).position - Input.GetTouch(0).deltaPosition) - (Input.GetTouch(1).position - Input.GetTouch(1).deltaPosition));//计算前一帧的位置
                    ssss = new Vector3(preDist.x, preDist.y, transform.position.z);
                    ssss = m_camera.ScreenToWorldPoint(ssss) - m_camera.ScreenToWorldPoint(new Vector3(0,0,transform.position.z));
                    preDist = new Vector2(ssss.x, ssss.y);
                    touchDelta = curDist.magnitude - preDist.magnitude; //算出前后两帧的位置        
                    if (touchDelta != 0)
                    {
                        // Spreading the fingers gives a positive delta, which lowers
                        // orthographicSize and zooms in. Pinching together raises it.
                        OnZoom(-touchDelta*m_zoomScale);
                    }
                }
            }
        }
    }

    void OnZoom(float para) {
        Debug.Log(m_camera.orthographicSize + "  "+ para);
        m_camera.orthographicSize = Mathf.Clamp(m_camera.orthographicSize + para,m_minFOV,m_maxFOV);
        Debug.Log(m_camera.orthographicSize);
        ScaleRect(m_camera.orthographicSize);
    }
    /// <summary>
    /// The orthographic size is half the view height, and size times aspect is half its width.
    /// Insetting the outer rect by these keeps the whole view inside it. For example, an outer x
    /// range of 0..100 with size 10 and aspect 1.5 gives an allowed center range of 15..85.
    /// </summary>
    void ScaleRect(float fov) {
        Rect newRc = new Rect(m_scopeRect.xMin + fov*camera.aspect, m_scopeRect.yMin + fov, m_scopeRect.xMax - fov * camera.aspect - (m_scopeRect.xMin + fov * camera.aspect), m_scopeRect.yMax - fov - (m_scopeRect.yMin + fov));
        // If the view is wider or taller than the outer rect, that axis collapses to the rect's
        // center with zero extent, which pins the camera there.
        if (m_scopeRect.width*0.5f < fov * camera.aspect) {
            newRc.x = (m_scopeRect.xMin + m_scopeRect.xMax) * 0.5f;
            newRc.width = 0;
        }
        if(m_scopeRect.height*0.5f < fov)
        {
            newRc.y = (m_scopeRect.yMin + m_scopeRect.yMax) * 0.5f;
            newRc.height = 0;
        }
        newRc.x += -177;
        newRc.y += -177;
         // Without a linked EntityMove the computed rect is discarded.
         if (m_move != null) {
            m_move.SetRect(newRc);
        }
    }

}
