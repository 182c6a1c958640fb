// Stand-in for the iOS in-app purchase plug-in: the type the game's adapter names. A billing
// stand-in: nothing is ever bought through it.
public class InAppPurchaseIOS
{
}
