/*
 * Holds inspector references to the choosing, ready, game menu, post, loading and waiting screen
 * controllers.
 */
using UnityEngine;

public class ADController : MonoBehaviour
{
    public ChoosingController mcChoosing;
    public AreYouReady mcAreYouReady;
    public GameMenuController mcGameMenu;
    public PostController mcPost;
    public MenuController mcLoading;
    public MenuController mcWaiting;

    void Start()
    {
    }
}
