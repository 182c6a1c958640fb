// Stand-in for the Android Facebook plug-in: the type the game's adapter names.
public class FacebookAndroid
{
}
