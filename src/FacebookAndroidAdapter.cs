/*
 * Adapts a FacebookAndroid object to the Facebook base. It keeps an app ID, a permission list, a
 * login flag, a pseudonym map and the parameters of a pending post, and handles login success and
 * failure.
 */
using System.Collections.Generic;

public class FacebookAndroidAdapter : Facebook
{
    Dictionary<string, string> pseudonyms;
    string[] permissions;
    FacebookAndroid facebook;
    bool logined;
    string appID;
    Dictionary<string, string> postParam;

    void OnDestroy()
    {
    }

    protected override void OnCreate()
    {
    }

    void Register(FacebookAndroid fb)
    {
    }

    public override void Post(Dictionary<string, string> param)
    {
    }

    void OnLoginFailed(FacebookAndroid fb)
    {
    }

    void OnLoginSuccess(FacebookAndroid fb)
    {
    }
}
