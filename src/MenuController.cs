using UnityEngine;
/// <summary>
/// Abstract base for every menu screen. As a MonoBehaviour, each screen lives as a component on a
/// GameObject.
/// </summary>
public abstract class MenuController : MonoBehaviour {
    /// <summary>
    /// Callback fields like these two stay null until something assigns them.
    /// </summary>
    public System.Action<MenuController> OnRecieveControl;
    public System.Action<MenuController> OnDelegateControl;
    public UILayer uilCurrent;
    public MenuController mcParent;
    /// <summary>
    /// Decorator keeps a reference to another Decorator, so each of these can be the head of a
    /// chain.
    /// </summary>
    public Decorator preDecorator;
    public Decorator postDecorator;
    public MenuController delegateController;
    /// <summary>
    /// Raised with the screen that show turns on or off.
    /// </summary>
    public static event System.Action<MenuController> shouldBeShown;
    public static event System.Action<MenuController> shouldBeHidden;
    /// <summary>
    /// Shows the screen, runs the preDecorator chain and registers the buttons, or hides it,
    /// unregisters them and runs the postDecorator chain; then tells the listeners of
    /// shouldBeShown or shouldBeHidden.
    /// </summary>
    public bool show {
        set {
            gameObject.SetActive(value);
            if (value) {
                if (preDecorator != null)
                    preDecorator.Run(this);
                RegisterButtons();
            } else {
                UnRegisterButtons();
                if (postDecorator != null)
                    postDecorator.Run(this);
            }
            System.Action<MenuController> handler = value ? shouldBeShown : shouldBeHidden;
            if (handler != null)
                handler(this);
        }
    }
    /// <summary>
    /// Every concrete screen must override both of these methods.
    /// </summary>
    protected abstract void RegisterButtons();
    protected abstract void UnRegisterButtons();
    public void GetDelegateControl(MenuController mc) {
    }
    public void DelegateControl(MenuController mc) {
    }
}
