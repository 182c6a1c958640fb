// Stand-in for the iOS Facebook plug-in: the type the game's adapter names.
public class FacebookIOS
{
}
