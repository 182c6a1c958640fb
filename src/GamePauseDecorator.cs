/// <summary>
/// Decorator link with a serialized pause flag; AmbientSoundDecorator derives from it and overrides
/// Job.
/// </summary>
public class GamePauseDecorator : Decorator {
    public bool pause;
    protected override void Job(MenuController mc) {
    }
}
