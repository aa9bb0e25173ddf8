/*
 * Routes native login messages into the game. On enable it subscribes to XCodeMsgManager's
 * relogin, login and device-model events; the login handlers log, record a tracking view and pass
 * the URL to the LoginUI found at Login/LoginUI.
 */
using UnityEngine;

public class Mobile_Reciever : MonoBehaviour
{
    public Mobile_Reciever()
    {
    }
	
    void OnEnable() 
    {
        XCodeMsgManager.restartLoadingGame += this.relogin_success;
        XCodeMsgManager.login_success += this.LoginSuccess;
        XCodeMsgManager.setDeviceModel += this.SetDeviceModel;
    }

    void LoginSuccess(string url)
    {
        Logger.Log("Login Success " + url);
        // The sub UI is cleared before LoginUI handles the login.
        MainUI.SetSubUI (null);
        PluginsCtl.SendTrackView("Login_Success");
        // login success
        GameObject.Find("Login/LoginUI").GetComponent<LoginUI>().login_success(url);
    }

    private void MemoryWarning (string info)
    {
        // Logs the warning and frees assets through BaseAsset.CleanAssets.
        Logger.Log("Memory Warning");
        BaseAsset.CleanAssets(); // gc
    }
    
    private void AssetList (string longname)
    {
        string[] fnames = longname.Split (":".ToCharArray (), System.StringSplitOptions.RemoveEmptyEntries);
    }

 	//重新登陆成功回调
    void relogin_success(string url) {
        Debug.Log("unity relogin_success...");
        PluginsCtl.SendTrackView("Relogin_Success");
        GameObject.Find("Login/LoginUI").GetComponent<LoginUI>().relogin_success(url);
    }

    void SetDeviceModel(string type)
    {
    }
}
