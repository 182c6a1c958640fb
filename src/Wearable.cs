/*
 * A serializable item with a name, model and texture; SetState turns the model on or off and does
 * nothing when no model is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Wearable
{
    public string name;
    public GameObject model;
    public Texture2D texture;

    public void SetState(bool wear)
    {
        if (model != null)
            model.SetActive(wear);
    }
}
