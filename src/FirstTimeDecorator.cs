/// <summary>
/// Decorator link with a write-only private isFirstTime property and a Job that receives the
/// MenuController.
/// </summary>
public class FirstTimeDecorator : Decorator {
    private bool isFirstTime {
        set {
        }
    }
    protected override void Job(MenuController mc) {
    }
}
