/*
 * Moves this object toward target_transform's position plus offset at up to max_dist_per_second
 * units per second, and destroys it live_time seconds after Start.
 */
using UnityEngine;

public class MazeGodFlyEffect : MonoBehaviour 
{
    public Transform target_transform;
    public float max_dist_per_second = 16f;
    public float live_time = 3.0f;
    public Vector3 offset = Vector3.up;

    public MazeGodFlyEffect() {
    }

    void Start () 
    {
        Destroy (this.gameObject, live_time);
    }

    void Update()
    {
        transform.position = Vector3.MoveTowards(transform.position, target_transform.position + offset, Time.deltaTime * max_dist_per_second);
    }
}
