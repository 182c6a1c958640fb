/// <summary>
/// Subclass of GamePauseDecorator that inherits its pause flag and overrides its Job.
/// </summary>
public class AmbientSoundDecorator : GamePauseDecorator {
    protected override void Job(MenuController mc) {
    }
}
