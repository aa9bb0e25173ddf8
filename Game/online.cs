/*
 * Posts a "refresh_online" command to a server on the first frame and then once per 60 minutes. It
 * draws the next scheduled refresh time across the whole screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class online : MonoBehaviour {

    private DateTime m_refreshTime;
    // Use this for initialization
    void Start()
    {
        m_refreshTime = System.DateTime.Now;
    }

    // Update is called once per frame
    void Update()
    {
        // The next due time advances from the previous due time, not from now. After a long pause,
        // one overdue hourly step fires per frame until it catches up.
        if (m_refreshTime <= System.DateTime.Now)
        {
            m_refreshTime = m_refreshTime.AddMinutes(60);
            StartCoroutine("refresh_online");
        }
    }

    private IEnumerator refresh_online()
    {
        WWWForm form = new WWWForm();

        string url;
        // In the Windows editor, the extra field asks the PHP server to start an Xdebug session.
        if (Application.platform == RuntimePlatform.WindowsEditor) form.AddField("XDEBUG_SESSION_START", "netbeans-xdebug");

        url = "http://203.0.113.5/fengshen/online_count.php";

        form.AddField("command", "refresh_online");

        WWW www = new WWW(url, form);
        yield return www;
    }

    private void OnGUI()
    {
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), m_refreshTime.ToString());
    }
}
