/*
 * Base for platform in-app purchase adapters. Subclasses implement Purchase and report results
 * through NotifySuccess and NotifyFailed, which raise OnSuccess or OnFailed with the item name
 * when anyone is subscribed.
 */
using System;

public abstract class InAppPurchase : CreatableSingleton
{
    public event Action<InAppPurchase, string> OnSuccess;
    public event Action<InAppPurchase, string> OnFailed;

    public abstract void Purchase(string item);

    protected void NotifySuccess(string item)
    {
        if (OnSuccess != null)
            OnSuccess(this, item);
    }

    protected void NotifyFailed(string item)
    {
        if (OnFailed != null)
            OnFailed(this, item);
    }
}
