// Stand-in for the Inneractive ad plug-in (Android banners): the types the game names. Shows no ads.
public class Inneractive
{
    public enum AdPosition { TOP, BOTTOM }
}
