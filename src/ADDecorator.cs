/// <summary>
/// Decorator link whose Job receives the MenuController; Unity serializes its public showAD flag.
/// </summary>
public class ADDecorator : Decorator {
    public bool showAD;
    protected override void Job(MenuController mc) {
    }
}
