using UnityEngine;

/* 
 * Level-Reward-Soc_Network-FinishGame_AlienForest - publish score to social network
 * Parameters: publisher - component for posting score to SN
 */
public class PostDecorator : Decorator
{
    PostingController mcPostingController;
    public Publisher publisher;

    //get current postingController
    protected override void Job(MenuController mc)
    {
        // The cast throws if the decorator is attached to a controller that is not a
        // PostingController.
        mcPostingController = (PostingController)mc; 
        // Handlers are attached before OnPost, so a result reported during the call is still
        // caught.
        RegisterPublisher(publisher);
        publisher.OnPost();
    }

    //notifies that score was post success
    void RegisterPublisher(Publisher p)
    {
        publisher.onPosted += OnPosted;
        publisher.onFailed += OnFailed;
    }

    void UnregisterPublisher(Publisher p)
    {
        publisher.onPosted -= OnPosted;
        publisher.onFailed -= OnFailed;
    }

    /// <summary>
    /// Both handlers detach on either outcome, so each Job call reports exactly one Post or Fail.
    /// </summary>
    void OnPosted(Publisher p)
    {
        UnregisterPublisher(publisher);
        mcPostingController.Posted();
    }

    //notifies that posting score was failed
    void OnFailed(Publisher p)
    {
        UnregisterPublisher(publisher);
        mcPostingController.Failed();
    }
}
