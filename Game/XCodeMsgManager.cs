/*
 * Receives string messages through public instance methods and stores what they mean in static
 * fields, so other code can read the latest values without a reference to this component. Three
 * handlers pass their string on to static events and check for subscribers first. Every flag holds
 * its initializer value until a message changes it.
 */
using System;
using UnityEngine;

public class XCodeMsgManager : MonoBehaviour
{
    public static bool isOpenVip = true;
    public static bool isOpenNumber = true;
    public static bool isIphoneMode = true;
    public static bool isRegist = false;
    public static string newServerList = null;
    public static bool isRelogin = false;
    public static string serverNameStrings = String.Empty;
    public static bool isiosServer = true;
    public static string serverType = String.Empty;
    public static bool allowBuy = true;
    public static bool lastCrash = false;
    public static string playerDevice = String.Empty;

    /// <summary>
    /// Holds three empty entries until RechargeProductName replaces it, after which the length
    /// equals the number of underscore-separated pieces.
    /// </summary>
    public static string[] productCostName = new[] {
        string.Empty, string.Empty, string.Empty
    };
    
    void Start()
    {
        if (Application.platform == RuntimePlatform.OSXEditor)
        {
            isOpenVip = true;
        }
    }

    void SetPlayerDevice(string dv)
    {
        playerDevice = dv;
        Logger.Log("SetPlayerDevice : " + dv);
    }

    public void LastCrash(string info)
    {
        // Only the exact string "0" sets lastCrash, and no call clears it again; the upload call
        // receives the flag either way.
        if (info == "0") lastCrash = true;
        Logger.Upload_Logger(lastCrash);
    }

    public void Login_success_msg(string url)
    {
        Debug.Log("Login_success_msg : " + url);
        if (login_success != null) login_success(url);
    }

    public void Isregist(string regist)
    {
        Debug.Log("regist : " + regist);
        if (regist == "true") isRegist = true;
    }

    public void VipOpen(string open)
    {
        Debug.Log("VipOpen : " + open);
        // Any value other than "0", null included, turns both flags on; BuyNumberOpen sets the
        // same two flags the same way.
        if (open != "0")
        {
            isOpenVip = true;
            isOpenNumber = true;
        }
        else
        {
            isOpenVip = false;
            isOpenNumber = false;
        }
    }

    public void BuyNumberOpen(string open)
    {
        Debug.Log("BuyNumberOpen : " + open);
        if (open != "0")
        {
            isOpenVip = true;
            isOpenNumber = true;
        }
        else
        {
            isOpenVip = false;
            isOpenNumber = false;
        }
    }

    public void RestartLoadingGame(string url)
    {
        if (restartLoadingGame != null)
        {
            // The flag is set only when there is a subscriber, and before the handlers run, so
            // they can read it.
            isRelogin = true;
            restartLoadingGame(url);
        }
    }

    public void ServerType(string name)
    {
        Debug.Log("ServerType : " + name);
        serverType = name;
    }

    public void IsiPhoneSettingsModel(string type)
    {
        if (setDeviceModel != null)
            setDeviceModel(type);
    }


    public void SetNewServerList(string list)
    {
        Debug.Log("SetNewServerList : " + list);
        newServerList = list;
    }

    public void ServerNameStrings(string name)
    {
        serverNameStrings = name;
        Debug.Log("ServerNameStrings : " + serverNameStrings);
    }

    public static event Action<string> login_success;

    public static event Action<string> restartLoadingGame;

    public static event Action<string> setDeviceModel;

    public void Login_ios_service(string value)
    {
        Debug.Log("is ios Server : " + value);
        // Only "1" clears the flag; other values leave it unchanged rather than setting it back to
        // true.
        if (value == "1") isiosServer = false;
    }

    public void FinishPurchase(string state)
    {
        // The state argument is ignored, so every call re-enables buying.
        allowBuy = true;
    }

    private void RechargeProductName(string name)
    {
        Debug.Log("RechargeProductName : " + name);
        // For example, "a_b_c" gives three entries and a name with no underscore gives one; a null
        // name throws.
        productCostName = name.Split('_');
    }
}
