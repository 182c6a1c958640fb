/*
 * Adapts a FacebookIOS object to the Facebook base, keeping an app ID and handling its success and
 * failure callbacks.
 */
using System.Collections.Generic;

public class FacebookIOSAdapter : Facebook
{
    string appID;

    protected override void OnCreate()
    {
    }

    public override void Post(Dictionary<string, string> param)
    {
    }

    void Register(FacebookIOS fb)
    {
    }

    void OnFailed(FacebookIOS fb)
    {
    }

    void OnSuccess(FacebookIOS fb)
    {
    }
}
