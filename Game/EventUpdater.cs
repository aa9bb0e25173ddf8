/*
 * Loads a city event's model and attaches it to this object. CreateEventModel keeps the event
 * data, queues its asset under "city_event/" and starts the base class loading. It returns early
 * when the held event has the same id and stage. Show reads that same event_temp, so
 * CreateEventModel must run first. Show replaces any earlier instance with a new one that carries
 * an EventBehaviour and sits on a matching waypoint child.
 */
using UnityEngine;

public class EventUpdater : BaseAsset
{
    private EventData event_temp;
    private GameObject event_obj;

    private float last_update_time;

    private void Update()
    {
    }

    public override void Start()
    {
        base.Start();

        last_update_time = Time.realtimeSinceStartup;
    }

    private void CheckEventUpdate()
    {
    }

    private void CreateEventModel(EventData event_data)
    {
        // Identity is the pair of event id and stage, so the same event reaching a new stage still
        // reloads its model.
        if (event_temp != null && event_temp.idcity_event == event_data.idcity_event && event_temp.current_stage == event_data.current_stage)
            return;

        event_temp = event_data;
        AddAsset("city_event/" + event_temp.asset_name);

        CollectingStart(false);
        StartLoading();
    }

    private void DestroyEventModel()
    {
        if (event_obj != null)
        {
            Destroy(event_obj);
            event_obj = null;
        }
        event_temp = null;
    }

    protected override void Show()
    {
        //卸载旧的模型
        if (event_obj != null)
        {
            Destroy(event_obj);
            event_obj = null;
        }

        //载入新模型
        if (was.GetAsset("city_event/" + event_temp.asset_name) != null)
        {
            event_obj = Instantiate(was.GetAsset("city_event/" + event_temp.asset_name).mainAsset) as GameObject;
            EventBehaviour eb = event_obj.AddComponent<EventBehaviour>();
            eb.SetEventData(event_temp);

            // For idbuilding 3 and waypoint 2 this looks for the child "event_waypoint3_2". It
            // falls back to "event_waypoint_default" and then to this transform.
            Transform eva_point = transform.FindChild("event_waypoint" + event_temp.idbuilding + "_" + event_temp.waypoint);
            if(eva_point == null)
                eva_point = transform.FindChild("event_waypoint_default");
            event_obj.transform.parent = (eva_point != null ? eva_point : transform);
            event_obj.transform.localPosition = Vector3.zero;
            event_obj.transform.localRotation = Quaternion.identity;
        }
    }
}
