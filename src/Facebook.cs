/*
 * Base for platform Facebook posters. Subclasses implement Post with string-keyed parameters and
 * report outcomes through onPosted and onFailed, using the protected Notify methods.
 */
using System;
using System.Collections.Generic;

public abstract class Facebook : CreatableSingleton
{
    public enum MethodField : int
    {
        message,
        picture,
        link,
        name,
        caption,
        description,
    }

    public event Action<Facebook> onPosted;
    public event Action<Facebook> onFailed;

    public abstract void Post(Dictionary<string, string> param);

    protected void NotifyPosted()
    {
    }

    protected void NotifyFailed()
    {
    }
}
